namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Выборка основных настроек GPRS телетрека по его MobitelID
    /// </summary>
    internal class A1SelectConfigGprsBase : A1SelectConfigByMobitel
    {
        public A1SelectConfigGprsBase(string connectionString)
            : base(connectionString, DAL.QueryLayer.SelectFromConfigGprsMain)
        {
        }
    }
}
