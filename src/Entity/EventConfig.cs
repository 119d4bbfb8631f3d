/*
 * Holds event threshold settings as settable numbers plus an array of event masks. It has no
 * Validate override, so the base rule accepts any values.
 */
namespace CyroDor.Entity
{
    /// <summary>
    /// Пороги событий: изменение скорости, отклонение курса, расстояния, таймеры и 32 маски событий.
    /// </summary>
    public class EventConfig : CommonDescription
    {
        #region поля
        /// <summary>
        /// SpeedChange is signed (-128..127), unlike the other thresholds, which are ushort
        /// (0..65535).
        /// </summary>
        private sbyte speedChange;
        private ushort courseBend;
        private ushort distance1;
        private ushort distance2;
        private ushort[] eventMask;
        private ushort minSpeed;
        private ushort timer1;
        private ushort timer2;
        #endregion

        #region конструкторы
        public EventConfig()
        {
            // Starts with 32 zeroed masks. The EventMask setter takes any array, so a caller can
            // replace it with one of another length or with null, and nothing here checks.
            this.eventMask = new ushort[32];
        }
        #endregion

        #region свойства
        public sbyte SpeedChange
        {
            get { return speedChange; }
            set { speedChange = value; }
        }

        public ushort CourseBend
        {
            get { return courseBend; }
            set { courseBend = value; }
        }

        public ushort Distance1
        {
            get { return distance1; }
            set { distance1 = value; }
        }

        public ushort Distance2
        {
            get { return distance2; }
            set { distance2 = value; }
        }

        public ushort[] EventMask
        {
            get { return eventMask; }
            set { eventMask = value; }
        }

        public ushort MinSpeed
        {
            get { return minSpeed; }
            set { minSpeed = value; }
        }

        public ushort Timer1
        {
            get { return timer1; }
            set { timer1 = value; }
        }

        public ushort Timer2
        {
            get { return timer2; }
            set { timer2 = value; }
        }
        #endregion
    }
}
