/*
 * Holds an FTP server, login, password and two path strings, each limited in length. Validate
 * reports only the first string that is too long. The limits are 25 for the server, 10 for login
 * and password, and 20 for each path.
 */
namespace CyroDor.Entity
{
    /// <summary>
    /// FTP сервер, логин, пароль и пути файлов.
    /// </summary>
    public class GprsFtpConfig : CommonDescription
    {
        #region поля
        private string server;
        private string login;
        private string password;
        private string configPath;
        private string putPath;
        #endregion

        #region конструкторы
        /// <summary>
        /// Empty strings let a new object pass Validate; null in any of them makes its Length check
        /// throw.
        /// </summary>
        public GprsFtpConfig()
        {
            this.server = "";
            this.login = "";
            this.password = "";
            this.configPath = "";
            this.putPath = "";
        }
        #endregion

        #region свойства
        public string Server
        {
            get { return server; }
            set { server = value; }
        }

        public string Login
        {
            get { return login; }
            set { login = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string ConfigPath
        {
            get { return configPath; }
            set { configPath = value; }
        }

        public string PutPath
        {
            get { return putPath; }
            set { putPath = value; }
        }
        #endregion

        #region методы
        /// <summary>
        /// Checks run in the order server, login, password, ConfigPath, PutPath. With a 21-char
        /// ConfigPath and a 21-char PutPath, only the ConfigPath message is returned.
        /// </summary>
        public override bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;

            if (this.Server.Length > 25)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "Server(Сервер FTP)", "GprsFtpConfig(Конфигурация FTP параметров GPRS)", 25);
                return false;
            }
            if (this.Login.Length > 10)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "Login(Логин FTP)", "GprsFtpConfig(Конфигурация FTP параметров GPRS)", 10);
                return false;
            }
            if (this.Password.Length > 10)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "Password(Пароль FTP)", "GprsFtpConfig(Конфигурация FTP параметров GPRS)", 10);
                return false;
            }
            // A path of exactly 20 chars passes, and path separators count as chars like any
            // other.
            if (this.ConfigPath.Length > 20)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "ConfigPath(Путь к файлу конфигурации)", "GprsFtpConfig(Конфигурация FTP параметров GPRS)", 20);
                return false;
            }
            if (this.PutPath.Length > 20)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "PutPath(Путь для выгрузки файлов)", "GprsFtpConfig(Конфигурация FTP параметров GPRS)", 20);
                return false;
            }
            // Reached only when all five strings fit within their limits.
            return true;
        }
        #endregion
    }
}
