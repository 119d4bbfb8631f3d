/*
 * Holds an init string and a domain. Validate limits them to 50 and 25 chars, checking InitString
 * first.
 */
namespace CyroDor.Entity
{
    /// <summary>
    /// Строка инициализации и домен провайдера.
    /// </summary>
    public class GprsProviderConfig : CommonDescription
    {
        #region поля
        private string initString;
        private string domain;
        #endregion

        #region конструкторы
        /// <summary>
        /// Both strings start empty, so Validate on a fresh object returns true.
        /// </summary>
        public GprsProviderConfig()
        {
            this.initString = "";
            this.domain = "";
        }
        #endregion

        #region свойства
        public string InitString
        {
            get { return initString; }
            set { initString = value; }
        }

        public string Domain
        {
            get { return domain; }
            set { domain = value; }
        }
        #endregion

        #region методы
        public override bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;

            // Checked first, so a 60-char InitString is reported even when Domain is also too
            // long, say 30 chars.
            if (this.InitString.Length > 50)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "InitString(Строка инициализации модема)", "GprsProviderConfig(Конфигурация параметров провайдера GPRS)", 50);
                return false;
            }
            // Domain fails at 26 chars or more; only its length is checked, not its format.
            if (this.Domain.Length > 25)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "Domain(Домен провайдера)", "GprsProviderConfig(Конфигурация параметров провайдера GPRS)", 25);
                return false;
            }
            return true;
        }
        #endregion
    }
}
