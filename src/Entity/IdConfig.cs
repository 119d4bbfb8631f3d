/*
 * Holds device, module and protocol identifier strings and checks each against a maximum length.
 * Validate tests the nine strings in declaration order and returns false with a formatted message
 * at the first one that is too long. Seven of them allow 4 chars; DevIdLong and VerProtocolLong
 * allow 16.
 */
namespace CyroDor.Entity
{
    /// <summary>
    /// Идентификаторы устройства, его модулей и версии протокола.
    /// </summary>
    public class IdConfig : CommonDescription
    {
        #region поля
        /// <summary>
        /// Short and long forms are kept side by side, and nothing here ties a short value to its
        /// long one, so they can disagree.
        /// </summary>
        private string devIdShort;
        private string devIdLong;
        private string moduleIdGps;
        private string moduleIdGsm;
        private string moduleIdMm;
        private string moduleIdRf;
        private string moduleIdSs;
        private string verProtocolLong;
        private string verProtocolShort;
        #endregion

        #region конструкторы
        /// <summary>
        /// All nine strings start empty so a fresh IdConfig validates. Assigning null to any of
        /// them makes Validate throw at its Length read.
        /// </summary>
        public IdConfig()
        {
            this.devIdShort = "";
            this.devIdLong = "";
            this.moduleIdGps = "";
            this.moduleIdGsm = "";
            this.moduleIdMm = "";
            this.moduleIdRf = "";
            this.moduleIdSs = "";
            this.verProtocolLong = "";
            this.verProtocolShort = "";
        }
        #endregion

        #region свойства
        public string DevIdShort
        {
            get { return devIdShort; }
            set { devIdShort = value; }
        }

        public string DevIdLong
        {
            get { return devIdLong; }
            set { devIdLong = value; }
        }

        public string ModuleIdGps
        {
            get { return moduleIdGps; }
            set { moduleIdGps = value; }
        }

        public string ModuleIdGsm
        {
            get { return moduleIdGsm; }
            set { moduleIdGsm = value; }
        }

        public string ModuleIdMm
        {
            get { return moduleIdMm; }
            set { moduleIdMm = value; }
        }

        public string ModuleIdRf
        {
            get { return moduleIdRf; }
            set { moduleIdRf = value; }
        }

        public string ModuleIdSs
        {
            get { return moduleIdSs; }
            set { moduleIdSs = value; }
        }

        public string VerProtocolLong
        {
            get { return verProtocolLong; }
            set { verProtocolLong = value; }
        }

        public string VerProtocolShort
        {
            get { return verProtocolShort; }
            set { verProtocolShort = value; }
        }
        #endregion

        #region методы
        /// <summary>
        /// The order decides which error is seen. With a 5-char DevIdShort and a 17-char
        /// VerProtocolLong, only the DevIdShort message is returned; fixing it then exposes the
        /// second.
        /// </summary>
        public override bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;

            // Length counts chars: a 4-char DevIdShort passes, a 5-char one fails.
            if (this.DevIdShort.Length > 4)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "DevIdShort(Короткий идентификатор устройства)", "IdConfig(Конфигурация идентификационных параметров)", 4);
                return false;
            }
            // DevIdLong allows 16 chars, four times the limit of the short form.
            if (this.DevIdLong.Length > 16)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "DevIdLong(Длинный идентификатор устройства)", "IdConfig(Конфигурация идентификационных параметров)", 16);
                return false;
            }
            // The five module IDs share the 4-char limit and are checked in the order Gps, Gsm,
            // Mm, Rf, Ss.
            if (this.ModuleIdGps.Length > 4)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "ModuleIdGps(Идентификатор модуля GPS/GLONASS)", "IdConfig(Конфигурация идентификационных параметров)", 4);
                return false;
            }
            if (this.ModuleIdGsm.Length > 4)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "ModuleIdGsm(Идентификатор модуля GSM)", "IdConfig(Конфигурация идентификационных параметров)", 4);
                return false;
            }
            if (this.ModuleIdMm.Length > 4)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "ModuleIdMm(Идентификатор модуля расширителя)", "IdConfig(Конфигурация идентификационных параметров)", 4);
                return false;
            }
            if (this.ModuleIdRf.Length > 4)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "ModuleIdRf(Идентификатор модуля RF)", "IdConfig(Конфигурация идентификационных параметров)", 4);
                return false;
            }
            if (this.ModuleIdSs.Length > 4)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "ModuleIdSs(Серийный номер контроллера периферии)", "IdConfig(Конфигурация идентификационных параметров)", 4);
                return false;
            }
            // The long protocol version is checked before the short one, the reverse of the device
            // pair, where DevIdShort came first.
            if (this.VerProtocolLong.Length > 16)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "VerProtocolLong(Длинная версия протокола)", "IdConfig(Конфигурация идентификационных параметров)", 16);
                return false;
            }
            if (this.VerProtocolShort.Length > 4)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "VerProtocolShort(Короткая версия протокола)", "IdConfig(Конфигурация идентификационных параметров)", 4);
                return false;
            }
            // Reached only when all nine strings fit; errorMessage is still the empty string set
            // at entry.
            return true;
        }
        #endregion
    }
}
