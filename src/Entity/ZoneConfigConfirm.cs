/*
 * Holds the values of a zone confirmation: a message ID and two bytes for state and result. There
 * are no checks and no Validate override.
 */
namespace CyroDor.Entity
{
    public class ZoneConfigConfirm : CommonDescription
    {
        #region поля
        private int zoneMsgID;
        private byte zoneState;
        private byte result;
        #endregion

        #region конструкторы
        public ZoneConfigConfirm()
        {
        }
        #endregion

        #region свойства
        public int ZoneMsgID
        {
            get {return zoneMsgID;}
            set { zoneMsgID = value; }
        }

        public byte ZoneState
        {
            get { return zoneState; }
            set { zoneState = value; }
        }

        public byte Result
        {
            get { return result; }
            set { result = value; }
        }
        #endregion
    }
}
