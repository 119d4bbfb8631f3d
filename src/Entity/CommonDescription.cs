/*
 * Holds the fields every A1 command and answer shares, plus a default validation that derived
 * entities override. A new instance has CommandID None (the enum's zero), MessageID and MobitelID
 * at 0, Source null, and ShortID and Message as empty strings.
 */
namespace CyroDor.Entity
{
    /// <summary>
    /// Общая часть всех команд и ответов A1: идентификаторы команды, сообщения и телетрека,
    /// а также закодированный пакет.
    /// </summary>
    public class CommonDescription
    {
        #region поля
        private CommandDescriptor commandID;
        private ushort messageID;
        private string shortID;
        private int mobitelID;
        private byte[] source;
        private string message;
        #endregion

        #region конструкторы
        /// <summary>
        /// Only the two strings get defaults; Source stays null until a caller assigns the packet
        /// bytes.
        /// </summary>
        public CommonDescription()
        {
            this.shortID = "";
            this.message = "";
        }
        #endregion

        #region свойства
        public CommandDescriptor CommandID
        {
            get { return commandID; }
            set { commandID = value; }
        }

        public ushort MessageID
        {
            get { return messageID; }
            set { messageID = value; }
        }

        public string ShortID
        {
            get { return shortID; }
            set { shortID = value; }
        }

        public int MobitelID
        {
            get { return mobitelID; }
            set { mobitelID = value; }
        }

        public byte[] Source
        {
            get { return source; }
            set { source = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        #endregion

        #region методы
        /// <summary>
        /// The base rule accepts everything, returning true with an empty message. Derived classes
        /// that limit string lengths override it and set errorMessage at the first failure.
        /// </summary>
        public virtual bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;
            return true;
        }
        #endregion
    }
}
