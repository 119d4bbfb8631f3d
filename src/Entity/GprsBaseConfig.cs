/*
 * Holds GPRS base settings as one ushort mode and seven strings, and checks the strings against
 * fixed maximum lengths. Validate walks the strings in a fixed order and stops at the first that
 * is too long. It then returns false with a formatted message naming the field and its limit. Mode
 * is never checked.
 */
namespace CyroDor.Entity
{
    /// <summary>
    /// Основные настройки GPRS.
    /// </summary>
    public class GprsBaseConfig : CommonDescription
    {
        #region поля
        private ushort mode;
        private string apnServer;
        private string apnLogin;
        private string apnPassword;
        private string dnsServer;
        private string dialNumber;
        private string gprsLogin;
        private string gprsPassword;
        #endregion

        #region конструкторы
        /// <summary>
        /// Every string starts empty so Validate can read Length on a fresh object. Assigning null
        /// later makes the matching Length read throw NullReferenceException instead of returning
        /// false.
        /// </summary>
        public GprsBaseConfig()
        {
            this.apnServer = "";
            this.apnLogin = "";
            this.apnPassword = "";
            this.dnsServer = "";
            this.dialNumber = "";
            this.gprsLogin = "";
            this.gprsPassword = "";
        }
        #endregion

        #region свойства
        public ushort Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        public string ApnServer
        {
            get { return apnServer; }
            set { apnServer = value; }
        }

        public string ApnLogin
        {
            get { return apnLogin; }
            set { apnLogin = value; }
        }

        public string ApnPassword
        {
            get { return apnPassword; }
            set { apnPassword = value; }
        }

        public string DnsServer
        {
            get { return dnsServer; }
            set { dnsServer = value; }
        }

        public string DialNumber
        {
            get { return dialNumber; }
            set { dialNumber = value; }
        }

        public string GprsLogin
        {
            get { return gprsLogin; }
            set { gprsLogin = value; }
        }

        public string GprsPassword
        {
            get { return gprsPassword; }
            set { gprsPassword = value; }
        }
        #endregion

        #region методы
        /// <summary>
        /// Lengths count UTF-16 chars, not bytes, so a 25-char ApnServer passes and a 26-char one
        /// fails. The order decides what is reported: with ApnServer at 30 chars and GprsPassword
        /// at 12, only the ApnServer message comes back.
        /// </summary>
        public override bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;

            if (this.ApnServer.Length > 25)
            {
                // Every check formats the same template, and only the field label, the entity
                // label and the limit differ between them.
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "ApnServer(Сервер точки доступа APN)", "GprsBaseConfig(Конфигурация основных параметров GPRS)", 25);
                return false;
            }
            if (this.ApnLogin.Length > 10)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "ApnLogin(Логин точки доступа APN)", "GprsBaseConfig(Конфигурация основных параметров GPRS)", 10);
                return false;
            }
            if (this.ApnPassword.Length > 10)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "ApnPassword(Пароль точки доступа APN)", "GprsBaseConfig(Конфигурация основных параметров GPRS)", 10);
                return false;
            }
            if (this.DnsServer.Length > 16)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "DnsServer(DNS сервер)", "GprsBaseConfig(Конфигурация основных параметров GPRS)", 16);
                return false;
            }
            // DialNumber allows 11 chars, so a 12-char number fails here even when every earlier
            // field passed.
            if (this.DialNumber.Length > 11)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "DialNumber(Номер дозвона провайдера)", "GprsBaseConfig(Конфигурация основных параметров GPRS)", 11);
                return false;
            }
            if (this.GprsLogin.Length > 10)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "GprsLogin(Логин провайдера)", "GprsBaseConfig(Конфигурация основных параметров GPRS)", 10);
                return false;
            }
            if (this.GprsPassword.Length > 10)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "GprsPassword(Пароль провайдера)", "GprsBaseConfig(Конфигурация основных параметров GPRS)", 10);
                return false;
            }
            // Reached only when all seven strings are within their limits; errorMessage stays
            // empty.
            return true;
        }
        #endregion
    }
}
