namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Добавление пустой записи в таблицу ConfigTel для нового телетрека
    /// </summary>
    internal class InsertNewConfigPhone : InsertNewNamedRow
    {
        public InsertNewConfigPhone(string connectionString)
            : base(connectionString, DAL.QueryLayer.InsertIntoConfigTel)
        {
        }
    }
}
