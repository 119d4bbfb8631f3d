namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Выборка телефонных номеров телетрека по его MobitelID
    /// </summary>
    internal class A1SelectConfigPhone : A1SelectConfigByMobitel
    {
        public A1SelectConfigPhone(string connectionString)
            : base(connectionString, DAL.QueryLayer.SelectFromConfigTel)
        {
        }
    }
}
