/*
 * Fills the insert into ConfigTel from a PhoneNumberConfig. Five number parameters and MobitelId
 * are added in query order, and SetConfigValues writes the numbers by position through the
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
    /// Запись телефонных номеров телетрека в таблицу ConfigTel (номера хранятся как ID записей TelNumbers)
    /// </summary>
    internal class A1InsertConfigPhone : A1InsertConfig
    {
        #region конструкторы
        public A1InsertConfigPhone(string connectionString)
            : base(connectionString, DAL.QueryLayer.InsertIntoConfigTelData)
        {
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "telSOS", driverDb.GettingVarChar());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "telDspt", driverDb.GettingVarChar());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "telAccept1", driverDb.GettingVarChar());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "telAccept2", driverDb.GettingVarChar());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "telAccept3", driverDb.GettingVarChar());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MobitelId", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        /// <summary>
        /// NumberSOS goes to index 3 and NumberAccept3 to index 7, one value per parameter added in
        /// the constructor. The returned 8 is the next index, the MobitelId slot, which is not set
        /// here. A null argument or one of another type makes the cast or the first field read
        /// throw.
        /// </summary>
        protected override int SetConfigValues(object configObject)
        {
            PhoneNumberConfig config = (PhoneNumberConfig)configObject;
            driverDb.CommandParametersValue(3, config.NumberSOS);
            driverDb.CommandParametersValue(4, config.NumberDspt);
            driverDb.CommandParametersValue(5, config.NumberAccept1);
            driverDb.CommandParametersValue(6, config.NumberAccept2);
            driverDb.CommandParametersValue(7, config.NumberAccept3);
            return 8;
        }
        #endregion
    }
}
