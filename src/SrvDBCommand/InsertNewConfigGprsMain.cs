namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Добавление пустой записи в таблицу ConfigGprsMain для нового телетрека
    /// </summary>
    internal class InsertNewConfigGprsMain : InsertNewNamedRow
    {
        public InsertNewConfigGprsMain(string connectionString)
            : base(connectionString, DAL.QueryLayer.InsertNewConfigGprsMain)
        {
        }
    }
}
