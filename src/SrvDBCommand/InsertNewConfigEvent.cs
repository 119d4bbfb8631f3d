namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Добавление пустой записи в таблицу ConfigEvent для нового телетрека
    /// </summary>
    internal class InsertNewConfigEvent : InsertNewNamedRow
    {
        public InsertNewConfigEvent(string connectionString)
            : base(connectionString, DAL.QueryLayer.InsertConfigEvent)
        {
        }
    }
}
