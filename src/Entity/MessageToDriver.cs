/*
 * Driver message entity holding one text string, whose Validate override limits the text to 79
 * characters and reports any failure through the out message.
 */
namespace CyroDor.Entity
{
    /// <summary>
    /// Текстовое сообщение водителю.
    /// </summary>
    public class MessageToDriver : CommonDescription
    {
        #region поля
        private string text;
        #endregion

        #region конструкторы
        public MessageToDriver()
        {
            // Starts empty rather than null so Validate can read Length on a fresh instance.
            this.text = "";
        }
        #endregion

        #region свойства
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        #endregion

        #region методы
        public override bool Validate(out string errorMessage)
        {
            // Stays empty when validation passes.
            errorMessage = string.Empty;

            // Exactly 79 characters passes; 80 characters returns false with the formatted
            // message.
            if (this.Text.Length > 79)
            {
                errorMessage = string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "Text(Текст сообщения)", "MessageToDriver(Сообщение водителю)", 79);
                return false;
            }
            return true;
        }
        #endregion
    }
}
