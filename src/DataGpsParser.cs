/*
 * Turns a GPS record into a DataGpsInfo row, either from a raw 32-byte record or from a DataGps
 * that CodeDecodeA1Levels.GetDataGps has already decoded. Both overloads end with coordinates
 * scaled by 10 and apply the same filter. A coordinate beyond MAX_LONGITUDE or MAX_LATITUDE, or a
 * speed above MAX_SPEED, sets Valid to "0"; otherwise the record's own validity decides. Both
 * produce Sensor1_8 as eight comma-joined values, so their rows have the same shape.
 */
using System;
using System.Linq;
using System.Text;

namespace CyroDor
{
    public static class DataGpsParser
    {
        // длина массива, в котором должны быть представлены данные GPS
        private const int DATA_GPS_BYTE_COUNT = 32;
        public const string NULL_VALUE = "NULL";

        //Для фильтрации недостоверных входящих данных
        private const int MAX_LONGITUDE = 108000000; //= 180 * 600000
        private const int MAX_LATITUDE = 54000000; // = 90 * 600000
        /// <summary>
        /// Speed is a byte (0..255), so the MIN_SPEED check never triggers; only values
        /// over 110 are rejected.
        /// </summary>
        private const int MAX_SPEED = 110; // км/с
        private const int MIN_SPEED = 0; // км/с

        public static DataGpsInfo GetDataGpsRow(int mobitelID, params Byte[] packet)
        {
            // A null packet throws NullReferenceException here, and any length other than exactly
            // 32 bytes throws ArgumentOutOfRangeException.
            if (packet.Length != DATA_GPS_BYTE_COUNT)
            {
                throw new ArgumentOutOfRangeException("byte[] PacketToParse",
                    String.Format("Srv_86. Длина параметра-массива метода {0} класса {1} не соответсвует ожиданиям. Ожидалось {2} байт, передано {3} байт.",
                    "GetDataGpsRow", "DataGpsParser", Convert.ToString(DATA_GPS_BYTE_COUNT), Convert.ToString(packet.Length)));
            }

            DataGpsInfo dataGps = new DataGpsInfo();

            dataGps.MobitelID = Convert.ToString(mobitelID);
            // BitConverter reads the four-byte fields at 0, 4, 8 and 12 in the platform's byte
            // order.
            dataGps.LogID = Convert.ToString(BitConverter.ToInt32(packet, 0));
            dataGps.UnixTime = Convert.ToString(BitConverter.ToInt32(packet, 4));
            // Raw coordinates are multiplied by 10 before the range check. Example: a raw latitude
            // of 5,000,000 becomes 50,000,000 and passes, while 5,500,000 becomes 55,000,000 and
            // marks the row invalid.
            int lat = BitConverter.ToInt32(packet, 8) * 10;
            dataGps.Latitude = Convert.ToString(lat);
            int lon = BitConverter.ToInt32(packet, 12) * 10;
            dataGps.Longitude = Convert.ToString(lon);

            int speed = packet[16];
            dataGps.Speed = Convert.ToString(speed);
            dataGps.Direction = Convert.ToString(packet[17]);
            dataGps.Altitude = Convert.ToString(packet[18]);

            //фильтрация недостоверных GPS данных
            if (Math.Abs(lon) > MAX_LONGITUDE || Math.Abs(lat) > MAX_LATITUDE || speed > MAX_SPEED || speed < MIN_SPEED)
            {
                dataGps.Valid = "0";
            }
            else
            {
                // For an in-range record, bit 3 (value 8) of byte 19 decides validity.
                dataGps.Valid = (packet[19] & 8) == 0 ? "0" : "1";
            }

            StringBuilder bld = new StringBuilder();

            // Bytes 20 to 27 become eight decimal values, with a delimiter only between them.
            for (int i = 20; i < 28; i++)
            {
                if (bld.Length > 0)
                {
                    bld.Append(DataGpsInfo.DELIMITER);
                }
                bld.Append(Convert.ToString(packet[i]));
            }
            dataGps.Sensor1_8 = bld.ToString();
            // Bytes 28 to 30 form a 24-bit little-endian value, and byte 31 is not read. Example:
            // 0x01, 0x02, 0x03 give 0x030201 = 197121.
            dataGps.Events = Convert.ToString(packet[30] << 16 | packet[29] << 8 | packet[28]);
            return dataGps;
        }

        public static DataGpsInfo GetDataGpsRow(int mobitelID, Entity.DataGps dataGps)
        {
            DataGpsInfo dataGpsInfo = new DataGpsInfo();
            dataGpsInfo.MobitelID = Convert.ToString(mobitelID);
            dataGpsInfo.LogID = Convert.ToString(dataGps.LogID);
            dataGpsInfo.UnixTime = Convert.ToString(dataGps.Time);
            // DataGps coordinates from GetDataGps are already multiplied by 10 there.
            dataGpsInfo.Latitude = Convert.ToString(dataGps.Latitude);
            dataGpsInfo.Longitude = Convert.ToString(dataGps.Longitude);
            dataGpsInfo.Speed = Convert.ToString(dataGps.Speed);
            dataGpsInfo.Direction = Convert.ToString(dataGps.Direction);
            dataGpsInfo.Altitude = Convert.ToString(dataGps.Altitude);

            //фильтрация недостоверных GPS данных
            if (Math.Abs(dataGps.Longitude) > MAX_LONGITUDE || 
                Math.Abs(dataGps.Latitude) > MAX_LATITUDE || 
                dataGps.Speed > MAX_SPEED || 
                dataGps.Speed < 0)
            {
                dataGpsInfo.Valid = "0";
            }
            else
            {
                // Passes on the Valid flag that GetDataGps already computed from Flags and its own
                // coordinate check.
                dataGpsInfo.Valid = Convert.ToString(dataGps.Valid ? 1 : 0);
            }

            // Gives the same eight comma-separated values as the byte-array overload, so rows from
            // both overloads have the same number of columns.
            dataGpsInfo.Sensor1_8 = String.Format("{0},{1},{2},{3},{4},{5},{6},{7}",
                dataGps.Sensor1, dataGps.Sensor2, dataGps.Sensor3, dataGps.Sensor4,
                dataGps.Sensor5, dataGps.Sensor6, dataGps.Sensor7, dataGps.Sensor8);
            dataGpsInfo.Events = Convert.ToString(dataGps.Events);
            return dataGpsInfo;
        }
    }
}
