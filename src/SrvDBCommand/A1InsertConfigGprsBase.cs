/*
 * Fills the insert into ConfigGprsMain from a GprsBaseConfig. The constructor appends the mode,
 * seven further settings and MobitelId in query order, and SetConfigValues writes them by position
 * through the shared A1InsertConfig base.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;
using CyroDor.Entity;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Запись основных настроек GPRS телетрека в таблицу ConfigGprsMain
    /// </summary>
    internal class A1InsertConfigGprsBase : A1InsertConfig
    {
        #region конструкторы
        public A1InsertConfigGprsBase(string connectionString)
            : base(connectionString, DAL.QueryLayer.InsertIntoConfigGprsMain)
        {
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Mode", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Apnserv", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Apnun", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Apnpw", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Dnsserv1", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Dialn1", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Ispun", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Isppw", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MobitelId", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        /// <summary>
        /// A null argument or one of another type makes the cast or the first field read throw.
        /// Writing starts at index 3, so Mode goes to the first parameter added here and
        /// GprsPassword goes to Isppw at 10. The returned 11 is the next index, the MobitelId slot,
        /// which this method leaves unset.
        /// </summary>
        protected override int SetConfigValues(object configObject)
        {
            GprsBaseConfig config = (GprsBaseConfig)configObject;
            // Only Mode is converted with a cast to int; the seven values after it are passed
            // without conversion.
            driverDb.CommandParametersValue(3, (int)config.Mode);
            driverDb.CommandParametersValue(4, config.ApnServer);
            driverDb.CommandParametersValue(5, config.ApnLogin);
            driverDb.CommandParametersValue(6, config.ApnPassword);
            driverDb.CommandParametersValue(7, config.DnsServer);
            driverDb.CommandParametersValue(8, config.DialNumber);
            driverDb.CommandParametersValue(9, config.GprsLogin);
            driverDb.CommandParametersValue(10, config.GprsPassword);
            return 11;
        }
        #endregion
    }
}
