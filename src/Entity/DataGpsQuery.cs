/*
 * Carries the parameters of a GPS data request as plain settable numbers. It has no checks and no
 * Validate override, so the base rule accepts any combination. The fields come in groups: a mask
 * and events, three Last values with MaxSmsNumber and WhatSend, a start bound and an end bound
 * with the same eight kinds of value, and five separate log IDs.
 */
namespace CyroDor.Entity
{
    /// <summary>
    /// Запрос GPS данных: маска отбора, число последних записей и границы выборки.
    /// Координаты в тех же единицах, что и у DataGps (в 10 раз больше передаваемых).
    /// </summary>
    public class DataGpsQuery : CommonDescription
    {
        #region поля
        /// <summary>
        /// CheckMask and Events are unsigned 32-bit; this class gives no meaning to their
        /// individual bits.
        /// </summary>
        private uint checkMask;
        private uint events;
        /// <summary>
        /// LastRecords, LastTimes, LastMeters, MaxSmsNumber and WhatSend are uint, so they cannot
        /// be negative. Zero is what any of them holds when unset.
        /// </summary>
        private uint lastRecords;
        private uint lastTimes;
        private uint lastMeters;
        private uint maxSmsNumber;
        private uint whatSend;
        /// <summary>
        /// The start and end bounds mirror DataGps field by field with the same types, so a
        /// record's values can be copied into a bound without conversion. Latitude and longitude
        /// keep the DataGps scaling, so a transmitted 5575 is given as 55750.
        /// </summary>
        private int startTime;
        private byte startSpeed;
        private int startLatitude;
        private int startLongitude;
        private byte startAltitude;
        private byte startDirection;
        private int startLogId;
        private byte startFlags;
        /// <summary>
        /// The end bound is separate from the start bound and nothing here orders them, so an
        /// EndTime smaller than StartTime is accepted as is.
        /// </summary>
        private int endTime;
        private byte endSpeed;
        private int endLatitude;
        private int endLongitude;
        private byte endAltitude;
        private byte endDirection;
        private int endLogId;
        private byte endFlags;
        /// <summary>
        /// Five individual log IDs, each an int defaulting to 0; a zero here looks the same as an
        /// unset ID.
        /// </summary>
        private int logId1;
        private int logId2;
        private int logId3;
        private int logId4;
        private int logId5;
        #endregion

        #region конструкторы
        /// <summary>
        /// Empty, but the base constructor still runs first and sets ShortID and Message to empty
        /// strings, while every query number starts at zero.
        /// </summary>
        public DataGpsQuery()
        {
        }
        #endregion

        #region свойства
        public uint CheckMask
        {
            get { return checkMask; }
            set { checkMask = value; }
        }

        public uint Events
        {
            get { return events; }
            set { events = value; }
        }

        public uint LastRecords
        {
            get { return lastRecords; }
            set { lastRecords = value; }
        }

        public uint LastTimes
        {
            get { return lastTimes; }
            set { lastTimes = value; }
        }

        public uint LastMeters
        {
            get { return lastMeters; }
            set { lastMeters = value; }
        }

        public uint MaxSmsNumber
        {
            get { return maxSmsNumber; }
            set { maxSmsNumber = value; }
        }

        public uint WhatSend
        {
            get { return whatSend; }
            set { whatSend = value; }
        }

        public int StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        public byte StartSpeed
        {
            get { return startSpeed; }
            set { startSpeed = value; }
        }

        public int StartLatitude
        {
            get { return startLatitude; }
            set { startLatitude = value; }
        }

        public int StartLongitude
        {
            get { return startLongitude; }
            set { startLongitude = value; }
        }

        public byte StartAltitude
        {
            get { return startAltitude; }
            set { startAltitude = value; }
        }

        public byte StartDirection
        {
            get { return startDirection; }
            set { startDirection = value; }
        }

        public int StartLogId
        {
            get { return startLogId; }
            set { startLogId = value; }
        }

        public byte StartFlags
        {
            get { return startFlags; }
            set { startFlags = value; }
        }

        public int EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        public byte EndSpeed
        {
            get { return endSpeed; }
            set { endSpeed = value; }
        }

        public int EndLatitude
        {
            get { return endLatitude; }
            set { endLatitude = value; }
        }

        public int EndLongitude
        {
            get { return endLongitude; }
            set { endLongitude = value; }
        }

        public byte EndAltitude
        {
            get { return endAltitude; }
            set { endAltitude = value; }
        }

        public byte EndDirection
        {
            get { return endDirection; }
            set { endDirection = value; }
        }

        public int EndLogId
        {
            get { return endLogId; }
            set { endLogId = value; }
        }

        public byte EndFlags
        {
            get { return endFlags; }
            set { endFlags = value; }
        }

        public int LogId1
        {
            get { return logId1; }
            set { logId1 = value; }
        }

        public int LogId2
        {
            get { return logId2; }
            set { logId2 = value; }
        }

        public int LogId3
        {
            get { return logId3; }
            set { logId3 = value; }
        }

        public int LogId4
        {
            get { return logId4; }
            set { logId4 = value; }
        }

        public int LogId5
        {
            get { return logId5; }
            set { logId5 = value; }
        }
        #endregion
    }
}
