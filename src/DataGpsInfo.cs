/*
 * Holds one GPS record as strings ready for output and joins them into a comma-separated row or a
 * labelled debug line; DataGpsParser fills the settable properties, and WhatIs is always the fixed
 * constant.
 */
namespace CyroDor
{
    public class DataGpsInfo
    {
        /// <summary>
        /// Returned unchanged by WhatIs, so it forms the last column of every assembled row.
        /// </summary>
        public const string DEFAULT_WHATIS_VALUE = "1023";
        /// <summary>
        /// DataGpsParser also uses this to separate the eight sensor values inside Sensor1_8, so
        /// those values become eight separate columns in the assembled row.
        /// </summary>
        public const string DELIMITER = ",";

        private string mobitelID;
        private string logID;
        private string unixTime;
        private string latitude;
        private string longitude;
        private string altitude;
        private string speed;
        private string direction;
        private string valid;
        private string sensor1_8;
        private string events;

        public string MobitelID
        {
            get { return this.mobitelID; }
            set { this.mobitelID = value; }
        }

        public string LogID
        {
            get { return this.logID; }
            set { this.logID = value; }
        }

        public string UnixTime
        {
            get { return this.unixTime; }
            set { this.unixTime = value; }
        }

        public string Latitude
        {
            get { return this.latitude; }
            set { this.latitude = value; }
        }

        public string Longitude
        {
            get { return this.longitude; }
            set { this.longitude = value; }
        }

        public string Altitude
        {
            get { return this.altitude; }
            set { this.altitude = value; }
        }

        public string Speed
        {
            get { return this.speed; }
            set { this.speed = value; }
        }

        public string Direction
        {
            get { return this.direction; }
            set { this.direction = value; }
        }

        public string Valid
        {
            get { return this.valid; }
            set { this.valid = value; }
        }

        public string Sensor1_8
        {
            get { return this.sensor1_8; }
            set { this.sensor1_8 = value; }
        }

        public string Events
        {
            get { return this.events; }
            set { this.events = value; }
        }
            
        public string WhatIs
        {
            get { return DataGpsInfo.DEFAULT_WHATIS_VALUE; }
        }

        public string GetAssembledRow()
        {
            // Column order differs from field order: Speed, Direction and Altitude follow
            // Longitude. With Sensor1_8 holding eight comma-joined values the row has 19 columns,
            // and a property left null adds an empty column instead of throwing.
            return this.MobitelID + DataGpsInfo.DELIMITER + 
                    this.LogID + DataGpsInfo.DELIMITER +
                    this.UnixTime + DataGpsInfo.DELIMITER +
                    this.Latitude + DataGpsInfo.DELIMITER +
                    this.Longitude + DataGpsInfo.DELIMITER +
                    this.Speed + DataGpsInfo.DELIMITER +
                    this.Direction + DataGpsInfo.DELIMITER +
                    this.Altitude + DataGpsInfo.DELIMITER +
                    this.Valid + DataGpsInfo.DELIMITER +
                    this.Sensor1_8 + DataGpsInfo.DELIMITER +
                    this.Events + DataGpsInfo.DELIMITER +
                    this.WhatIs;
        }
				public string GetDebugRow()
				{
					// Labelled name=value pairs separated by "; " and in a different order, meant
					// for reading in logs rather than for parsing like GetAssembledRow.
					return "MobitelID=" + this.MobitelID + "; " +
						"LogID=" + this.LogID + "; " +
						"Valid=" + this.Valid + "; " +
						"Latitude=" + this.Latitude + "; " +
						"Longitude=" + this.Longitude + "; " +
						"Speed=" + this.Speed + "; " +
						"UnixTime=" + this.UnixTime + "; " +						
						"Sensor1_8=" + this.Sensor1_8 + "; " +
						"Direction=" + this.Direction + "; " +
						"Altitude=" + this.Altitude + "; " +
						"Events=" + this.Events + "; " +
						"WhatIs=" + this.WhatIs;
				}
    }
}
