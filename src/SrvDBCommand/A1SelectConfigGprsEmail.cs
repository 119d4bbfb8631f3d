namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Выборка настроек почтовых серверов телетрека по его MobitelID
    /// </summary>
    internal class A1SelectConfigGprsEmail : A1SelectConfigByMobitel
    {
        public A1SelectConfigGprsEmail(string connectionString)
            : base(connectionString, DAL.QueryLayer.SelectFromConfigGprsEmail)
        {
        }
    }
}
