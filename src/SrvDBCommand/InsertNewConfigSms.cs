namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Добавление пустой записи в таблицу ConfigSms для нового телетрека
    /// </summary>
    internal class InsertNewConfigSms : InsertNewNamedRow
    {
        public InsertNewConfigSms(string connectionString)
            : base(connectionString, DAL.QueryLayer.InsertNewConfigSms)
        {
        }
    }
}
