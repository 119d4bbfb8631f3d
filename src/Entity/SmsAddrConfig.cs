/*
 * Holds the SMS and e-mail addresses of one configuration as strings, and checks their lengths.
 * The constructor sets all five fields to empty strings, so Validate can read Length without null
 * checks, and a fresh object passes. Validate checks the fields in declaration order and returns
 * false with a formatted message at the first value over its limit. The GPRS e-mail address may
 * have up to 30 characters, the SMS e-mail address up to 14, and the three number fields up to 11
 * each.
 */
namespace CyroDor.Entity
{
    public class SmsAddrConfig : CommonDescription
    {
        #region поля
        private string dsptEmailGprs;
        private string dsptEmailSMS;
        private string smsCentre;
        private string smsDspt;
        private string smsEmailGate; 
        #endregion

        #region конструкторы
        #endregion

        #region свойства
        public string DsptEmailGprs
        {
            get { return dsptEmailGprs; }
            set { dsptEmailGprs = value; }
        }

        public string DsptEmailSMS
        {
            get { return dsptEmailSMS; }
            set { dsptEmailSMS = value; }
        }

        public string SmsCentre
        {
            get { return smsCentre; }
            set { smsCentre = value; }
        }

        public string SmsDspt
        {
            get { return smsDspt; }
            set { smsDspt = value; }
        }

        public string SmsEmailGate
        {
            get { return smsEmailGate; }
            set { smsEmailGate = value; }
        }
        #endregion

        /// <summary>
        /// Empty strings keep Validate from throwing. A null assigned later through a setter makes
        /// the matching Length read throw NullReferenceException.
        /// </summary>
        public SmsAddrConfig()
        {
            this.dsptEmailGprs = "";
            this.dsptEmailSMS = "";
            this.smsCentre = "";
            this.smsDspt = "";
            this.smsEmailGate = "";
        }

        #region методы
        /// <summary>
        /// Stops at the first failure. For example, a 20-character DsptEmailGprs passes, but a
        /// 20-character DsptEmailSMS fails against its limit of 14, and SmsCentre is never checked.
        /// </summary>
        public override bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;

            if (this.DsptEmailGprs.Length > 30)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "DsptEmailGprs(Email адрес диспетчера Email-GPRS)", "SmsAddrConfig(Конфигурация SMS адресов)", 30);
                return false;
            }
            // The SMS e-mail field has its own limit of 14, not the 30 used for the GPRS address.
            if (this.DsptEmailSMS.Length > 14)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "DsptEmailSMS(Email адрес диспетчера Email-SMS)", "SmsAddrConfig(Конфигурация SMS адресов)", 14);
                return false;
            }
            if (this.SmsCentre.Length > 11)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "SmsCentre(Адрес SMS центра оператора)", "SmsAddrConfig(Конфигурация SMS адресов)", 11);
                return false;
            }
            if (this.SmsDspt.Length > 11)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "SmsDspt(Номер телефона диспетчера)", "SmsAddrConfig(Конфигурация SMS адресов)", 11);
                return false;
            }
            if (this.SmsEmailGate.Length > 11)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "SmsEmailGate(Номер шлюза оператора)", "SmsAddrConfig(Конфигурация SMS адресов)", 11);
                return false;
            }
            return true;
        }
        #endregion
    }
}
