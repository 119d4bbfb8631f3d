/*
 * Holds an identifier and two passwords as strings, and checks their lengths. The constructor sets
 * all three to empty strings, so a fresh object passes Validate. Validate checks DispatcherID (at
 * most 4 characters), then Password and TmpPassword (at most 8 each). It returns false at the
 * first value over its limit, with a message naming the field.
 */
namespace CyroDor.Entity
{
    public class UniqueConfig : CommonDescription
    {
        #region поля
        private string dispatcherID;
        private string password;
        private string tmpPassword; 
        #endregion

        #region конструкторы
        #endregion

        #region свойства
        public string DispatcherID
        {
            get { return dispatcherID; }
            set { dispatcherID = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string TmpPassword
        {
            get { return tmpPassword; }
            set { tmpPassword = value; }
        }

        #endregion

        #region методы
        /// <summary>
        /// Empty strings let Validate read Length without a null check.
        /// </summary>
        public UniqueConfig()
        {
            this.dispatcherID = "";
            this.password = "";
            this.tmpPassword = "";
        }

         /// <summary>
         /// A 5-character DispatcherID fails at once, and neither password is checked.
         /// </summary>
         public override bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;

            if (this.DispatcherID.Length > 4)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "DispatcherID(Идентификатор диспетчерского центра)", "UniqueConfig(Конфигурация уникальных параметров)", 4);
                return false;
            }
            if (this.Password.Length > 8)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "Password(Постоянный пароль)", "UniqueConfig(Конфигурация уникальных параметров)", 8);
                return false;
            }
            if (this.TmpPassword.Length > 8)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "TmpPassword(Временный пароль)", "UniqueConfig(Конфигурация уникальных параметров)", 8);
                return false;
            }
            return true;
        }
        #endregion
    }
}
