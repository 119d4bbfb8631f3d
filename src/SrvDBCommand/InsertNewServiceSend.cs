namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Добавление записи ServiceSend для нового телетрека
    /// </summary>
    internal class InsertNewServiceSend : InsertNewNamedRow
    {
        public InsertNewServiceSend(string connectionString)
            : base(connectionString, DAL.QueryLayer.InsertIntoServicesend)
        {
        }
    }
}
