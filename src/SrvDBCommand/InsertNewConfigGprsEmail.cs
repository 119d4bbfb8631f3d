namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Добавление пустой записи в таблицу ConfigGprsEmail для нового телетрека
    /// </summary>
    internal class InsertNewConfigGprsEmail : InsertNewNamedRow
    {
        public InsertNewConfigGprsEmail(string connectionString)
            : base(connectionString, DAL.QueryLayer.InsertNewConfigGprsEmail)
        {
        }
    }
}
