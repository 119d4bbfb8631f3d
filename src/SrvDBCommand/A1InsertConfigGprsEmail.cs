/*
 * Fills the insert into ConfigGprsEmail from a GprsEmailConfig. Six SMTP and POP3 settings and
 * then MobitelId are added in query order, and SetConfigValues writes them by position through the
 * A1InsertConfig base.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;
using CyroDor.Entity;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Запись настроек почтовых серверов телетрека в таблицу ConfigGprsEmail
    /// </summary>
    internal class A1InsertConfigGprsEmail : A1InsertConfig
    {
        #region конструкторы
        public A1InsertConfigGprsEmail(string connectionString)
            : base(connectionString, DAL.QueryLayer.InsertIntoConfigGprsEmail)
        {
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Smtpserv", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Smtpun", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Smtppw", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Pop3serv", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Pop3un", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Pop3pw", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MobitelId", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        /// <summary>
        /// Indices 3..8 take the SMTP server, login and password, then the POP3 ones, in the same
        /// order as the additions in the constructor. The returned 9 is the index after the last
        /// value written, the MobitelId slot, which is left unset here. A null argument or one of
        /// another type makes the cast or the first field read throw.
        /// </summary>
        protected override int SetConfigValues(object configObject)
        {
            GprsEmailConfig config = (GprsEmailConfig)configObject;
            driverDb.CommandParametersValue(3, config.SmtpServer);
            driverDb.CommandParametersValue(4, config.SmtpLogin);
            driverDb.CommandParametersValue(5, config.SmtpPassword);
            driverDb.CommandParametersValue(6, config.Pop3Server);
            driverDb.CommandParametersValue(7, config.Pop3Login);
            driverDb.CommandParametersValue(8, config.Pop3Password);
            return 9;
        }
        #endregion
    }
}
