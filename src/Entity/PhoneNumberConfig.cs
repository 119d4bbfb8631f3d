/*
 * Holds the phone numbers and subscriber names of one configuration as plain strings, and checks
 * their lengths. The constructor sets the fields that Validate reads to empty strings, so a fresh
 * object passes. Validate checks the fields in a fixed order: the five numbers first, then the
 * three names. It stops at the first value that is too long and returns false with a formatted
 * message naming that field, the entity and the limit. Numbers may have up to 11 characters and
 * names up to 8.
 */
namespace CyroDor.Entity
{
    /// <summary>
    /// Inherits from CommonDescription and overrides its Validate. The properties are plain get/set
    /// pairs with no checks, so a value of any length can be stored and is only rejected when
    /// Validate runs.
    /// </summary>
    public class PhoneNumberConfig : CommonDescription
    {
        #region поля
        private string numberAccept1;
        private string numberAccept2;
        private string numberAccept3;
        private string numberDspt;
        private string numberSOS;
        /// <summary>
        /// The constructor leaves numberMask null, and Validate does not read it, so it has no
        /// length limit here.
        /// </summary>
        private string numberMask; 
        private string name1;
        private string name2;
        private string name3;
        #endregion

        #region конструкторы
        #endregion

        #region свойства
        public string NumberAccept1
        {
            get { return numberAccept1; }
            set { numberAccept1 = value; }
        }

        public string NumberAccept2
        {
            get { return numberAccept2; }
            set { numberAccept2 = value; }
        }

        public string NumberAccept3
        {
            get { return numberAccept3; }
            set { numberAccept3 = value; }
        }

        public string NumberDspt
        {
            get { return numberDspt; }
            set { numberDspt = value; }
        }

        public string NumberSOS
        {
            get { return numberSOS; }
            set { numberSOS = value; }
        }

        public string NumberMask
        {
            get { return numberMask; }
            set { numberMask = value; }
        }

        public string Name1
        {
            get { return name1; }
            set { name1 = value; }
        }

        public string Name2
        {
            get { return name2; }
            set { name2 = value; }
        }

        public string Name3
        {
            get { return name3; }
            set { name3 = value; }
        }
        #endregion

        /// <summary>
        /// Every field Validate reads starts as an empty string, because Validate reads Length with
        /// no null check. A null assigned later through one of those setters makes Validate throw
        /// NullReferenceException instead of returning false.
        /// </summary>
        public PhoneNumberConfig()
        {
            this.numberAccept1 = "";
            this.numberAccept2 = "";
            this.numberAccept3 = "";
            this.numberDspt = "";
            this.numberSOS = "";    
            this.name1 = "";
            this.name2 = "";
            this.name3 = "";
        }

        #region методы
        /// <summary>
        /// Returns true only when every checked field is within its limit. For example, a
        /// 12-character NumberAccept1 returns false with a message naming NumberAccept1 and 11, and
        /// the later fields are not looked at. Length counts characters, so spaces, dashes and '+'
        /// count toward the limit.
        /// </summary>
        public override bool Validate(out string errorMessage)
        {
            // On success errorMessage stays empty, so callers can rely on it being non-null
            // whatever the result.
            errorMessage = string.Empty;

            if (this.NumberAccept1.Length > 11)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "NumberAccept1(Телефонный номер №1)", "PhoneNumberConfig(Конфигурация телефонных номеров)", 11);
                return false;
            }
            if (this.NumberAccept2.Length > 11)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "NumberAccept2(Телефонный номер №2)", "PhoneNumberConfig(Конфигурация телефонных номеров)", 11);
                return false;
            }
            if (this.NumberAccept3.Length > 11)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "NumberAccept3(Телефонный номер №3)", "PhoneNumberConfig(Конфигурация телефонных номеров)", 11);
                return false;
            }
            if (this.NumberDspt.Length > 11)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "NumberDspt(Номер телефона диспетчера для кнопки Dispatcher)", "PhoneNumberConfig(Конфигурация телефонных номеров)", 11);
                return false;
            }
            if (this.NumberSOS.Length > 11)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "NumberSOS(Номер телефона диспетчера для кнопки SOS)", "PhoneNumberConfig(Конфигурация телефонных номеров)", 11);
                return false;
            }
            // The names have a tighter limit of 8 characters, and the message carries 8 as its
            // last argument so it matches the check.
            if (this.Name1.Length > 8)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "Name1(Имя абонента 1)", "PhoneNumberConfig(Конфигурация телефонных номеров)", 8);
                return false;
            }
            if (this.Name2.Length > 8)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "Name2(Имя абонента 2)", "PhoneNumberConfig(Конфигурация телефонных номеров)", 8);
                return false;
            }
            if (this.Name3.Length > 8)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "Name3(Имя абонента 3)", "PhoneNumberConfig(Конфигурация телефонных номеров)", 8);
                return false;
            }
            return true;
        }
        #endregion
    }
}
