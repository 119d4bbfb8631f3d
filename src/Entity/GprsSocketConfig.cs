/*
 * Holds a socket server name and port. Only the server string is validated, with a limit of 20
 * chars.
 */
namespace CyroDor.Entity
{
    /// <summary>
    /// Сервер и порт сокетного соединения.
    /// </summary>
    public class GprsSocketConfig : CommonDescription
    {
        #region поля
        private string server;
        private ushort port;
        #endregion

        #region конструкторы
        /// <summary>
        /// Only the string needs a default. Port is a ushort, so it starts at 0 and by its type
        /// stays within 0..65535.
        /// </summary>
        public GprsSocketConfig()
        {
            this.server = "";
        }
        #endregion

        #region свойства
        public string Server
        {
            get { return server; }
            set { server = value; }
        }

        public ushort Port
        {
            get { return port; }
            set { port = value; }
        }
        #endregion

        #region методы
        public override bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;

            // A 20-char server passes, while a 21-char one fails and returns false with the
            // formatted message.
            if (this.Server.Length > 20)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "Server(Сервер сокетного соединения)", "GprsSocketConfig(Конфигурация сокетных параметров GPRS)", 20);
                return false;
            }
            return true;
        }
        #endregion
    }
}
