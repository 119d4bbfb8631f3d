/*
 * Plain data holder for one GPS record, with one settable property per field and no constructor. A
 * new record therefore has every number at zero and Valid false until it is filled. There are no
 * range checks; the field types set the limits.
 */
namespace CyroDor.Entity
{
    /// <summary>
    /// Одна запись GPS данных телетрека. Широта и долгота хранятся умноженными на 10.
    /// </summary>
    public class DataGps
    {
        #region поля
        private int time;
        /// <summary>
        /// The value is the received one times ten, so a transmitted 5575 is held as 55750; int
        /// leaves room for the larger value.
        /// </summary>
        private int latitude;
        private int longitude;
        /// <summary>
        /// Altitude, Direction and Speed are bytes, so each holds only 0..255. Assigning an int
        /// needs an explicit cast, which in unchecked code keeps only the low eight bits, so 300
        /// becomes 44.
        /// </summary>
        private byte altitude;
        private byte direction;
        private byte speed;
        private int logID;
        private byte flags;
        /// <summary>
        /// Events is unsigned 32-bit, while Flags beside it has only 8 bits.
        /// </summary>
        private uint events;
        /// <summary>
        /// The eight sensor values are one byte each (0..255), and the four counters below are
        /// ushort (0..65535).
        /// </summary>
        private byte sensor1;
        private byte sensor2;
        private byte sensor3;
        private byte sensor4;
        private byte sensor5;
        private byte sensor6;
        private byte sensor7;
        private byte sensor8;
        private ushort counter1;
        private ushort counter2;
        private ushort counter3;
        private ushort counter4;
        /// <summary>
        /// Defaults to false. Nothing in this class sets it, so whoever builds the record decides
        /// when it becomes true.
        /// </summary>
        private bool valid;
        #endregion

        #region свойства
        public int Time
        {
            get { return time; }
            set { time = value; }
        }

        public int Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }

        public int Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        public byte Altitude
        {
            get { return altitude; }
            set { altitude = value; }
        }

        public byte Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        public byte Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        public int LogID
        {
            get { return logID; }
            set { logID = value; }
        }

        public byte Flags
        {
            get { return flags; }
            set { flags = value; }
        }

        public uint Events
        {
            get { return events; }
            set { events = value; }
        }

        public byte Sensor1
        {
            get { return sensor1; }
            set { sensor1 = value; }
        }

        public byte Sensor2
        {
            get { return sensor2; }
            set { sensor2 = value; }
        }

        public byte Sensor3
        {
            get { return sensor3; }
            set { sensor3 = value; }
        }

        public byte Sensor4
        {
            get { return sensor4; }
            set { sensor4 = value; }
        }

        public byte Sensor5
        {
            get { return sensor5; }
            set { sensor5 = value; }
        }

        public byte Sensor6
        {
            get { return sensor6; }
            set { sensor6 = value; }
        }

        public byte Sensor7
        {
            get { return sensor7; }
            set { sensor7 = value; }
        }

        public byte Sensor8
        {
            get { return sensor8; }
            set { sensor8 = value; }
        }

        public ushort Counter1
        {
            get { return counter1; }
            set { counter1 = value; }
        }

        public ushort Counter2
        {
            get { return counter2; }
            set { counter2 = value; }
        }

        public ushort Counter3
        {
            get { return counter3; }
            set { counter3 = value; }
        }

        public ushort Counter4
        {
            get { return counter4; }
            set { counter4 = value; }
        }

        public bool Valid
        {
            get { return valid; }
            set { valid = value; }
        }
        #endregion
    }
}
