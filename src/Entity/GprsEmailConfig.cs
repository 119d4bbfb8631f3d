/*
 * Holds SMTP and POP3 server names, logins and passwords as strings and limits their lengths.
 * Validate checks SMTP before POP3, and within each the server, then the login, then the password.
 * It stops at the first string over its limit and returns a formatted message. Servers allow 25
 * chars; logins and passwords allow 10.
 */
namespace CyroDor.Entity
{
    /// <summary>
    /// Почтовые серверы SMTP и POP3 с их логинами и паролями.
    /// </summary>
    public class GprsEmailConfig : CommonDescription
    {
        #region поля
        private string smtpServer;
        private string smtpLogin;
        private string smtpPassword;
        private string pop3Server;
        private string pop3Login;
        private string pop3Password;
        #endregion

        #region конструкторы
        /// <summary>
        /// All six strings start empty so a fresh object validates. A null assigned later makes
        /// Validate throw at the Length read instead of returning false.
        /// </summary>
        public GprsEmailConfig()
        {
            this.smtpServer = "";
            this.smtpLogin = "";
            this.smtpPassword = "";
            this.pop3Server = "";
            this.pop3Login = "";
            this.pop3Password = "";
        }
        #endregion

        #region свойства
        public string SmtpServer
        {
            get { return smtpServer; }
            set { smtpServer = value; }
        }

        public string SmtpLogin
        {
            get { return smtpLogin; }
            set { smtpLogin = value; }
        }

        public string SmtpPassword
        {
            get { return smtpPassword; }
            set { smtpPassword = value; }
        }

        public string Pop3Server
        {
            get { return pop3Server; }
            set { pop3Server = value; }
        }

        public string Pop3Login
        {
            get { return pop3Login; }
            set { pop3Login = value; }
        }

        public string Pop3Password
        {
            get { return pop3Password; }
            set { pop3Password = value; }
        }
        #endregion

        #region методы
        /// <summary>
        /// errorMessage is set to empty first so the out parameter is also assigned on the success
        /// path.
        /// </summary>
        public override bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;

            // Length counts chars: a 25-char server name passes, while a 26-char one fails and
            // Validate returns at once.
            if (this.SmtpServer.Length > 25)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "SmtpServer(Сервер SMTP)", "GprsEmailConfig(Конфигурация почтовых параметров GPRS)", 25);
                return false;
            }
            if (this.SmtpLogin.Length > 10)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "SmtpLogin(Логин SMTP)", "GprsEmailConfig(Конфигурация почтовых параметров GPRS)", 10);
                return false;
            }
            if (this.SmtpPassword.Length > 10)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "SmtpPassword(Пароль SMTP)", "GprsEmailConfig(Конфигурация почтовых параметров GPRS)", 10);
                return false;
            }
            // The POP3 server has the same 25-char limit as SMTP. An 11-char SMTP login is
            // reported before an oversized POP3 server is even looked at.
            if (this.Pop3Server.Length > 25)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "Pop3Server(Сервер POP3)", "GprsEmailConfig(Конфигурация почтовых параметров GPRS)", 25);
                return false;
            }
            if (this.Pop3Login.Length > 10)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "Pop3Login(Логин POP3)", "GprsEmailConfig(Конфигурация почтовых параметров GPRS)", 10);
                return false;
            }
            if (this.Pop3Password.Length > 10)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "Pop3Password(Пароль POP3)", "GprsEmailConfig(Конфигурация почтовых параметров GPRS)", 10);
                return false;
            }
            // True only when all six strings fit, with errorMessage still empty.
            return true;
        }
        #endregion
    }
}
