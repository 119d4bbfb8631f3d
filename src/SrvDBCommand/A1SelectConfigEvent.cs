namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Выборка настроек событий телетрека по его MobitelID
    /// </summary>
    internal class A1SelectConfigEvent : A1SelectConfigByMobitel
    {
        public A1SelectConfigEvent(string connectionString)
            : base(connectionString, DAL.QueryLayer.SelectConfigEvent)
        {
        }
    }
}
