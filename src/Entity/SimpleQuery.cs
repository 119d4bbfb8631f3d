/*
 * Adds nothing to CommonDescription; it has only an empty public constructor.
 */
namespace CyroDor.Entity
{
    public class SimpleQuery : CommonDescription
    {
        #region конструкторы
        public SimpleQuery()
        {
        }
        #endregion
    }
}
