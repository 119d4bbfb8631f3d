/*
 * Binds one unit's event settings to a parameterized insert into the ConfigEvent table, through
 * the shared A1InsertConfig base that receives the query text. The constructor appends 43 integer
 * parameters in the query's order. SetConfigValues later fills them by position from an
 * EventConfig, so the order of the additions and the indices used there must stay in step.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;
using CyroDor.Entity;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Запись настроек событий телетрека в таблицу ConfigEvent
    /// </summary>
    internal class A1InsertConfigEvent : A1InsertConfig
    {
        #region конструкторы
        public A1InsertConfigEvent(string connectionString)
            : base(connectionString, DAL.QueryLayer.InsertIntoConfigEvent)
        {
            // параметры добавляются в порядке запроса, Init задаёт значения по индексу
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "tmr1Log", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "tmr2Send", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "tmr3Zone", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "dist1Log", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "dist2Send", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "dist3Zone", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "gprsEmail", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "gprsFtp", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "gprsSocket", driverDb.GettingInt32());
            // The loop runs i = 1..31 and adds 31 parameters named maskEvent1 to maskEvent31,
            // placed between gprsSocket and deltaTimeZone.
            for (int i = 1; i < 32; i++)
                driverDb.CommandParametersAdd(driverDb.ParamPrefix + "maskEvent" + Convert.ToString(i), driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "deltaTimeZone", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "maskSensor", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MobitelId", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        /// <summary>
        /// Values are matched by position, not by parameter name. The first parameter added here is
        /// written at index 3, so tmr1Log receives MinSpeed, and gprsEmail, gprsFtp and gprsSocket
        /// (9..11) get 0. A null argument or one of another type makes the cast or the first field
        /// read throw. The returned 45 is the index just after the last value written, which is the
        /// MobitelId slot when this class's parameters are counted from 3; this method leaves that
        /// slot unset.
        /// </summary>
        protected override int SetConfigValues(object configObject)
        {
            EventConfig config = (EventConfig)configObject;
            // соответствие полей то же, что при чтении в DbDataManager.GetConfigEvents
            driverDb.CommandParametersValue(3, (int)config.MinSpeed);
            driverDb.CommandParametersValue(4, (int)config.Timer1);
            driverDb.CommandParametersValue(5, (int)config.Timer2);
            driverDb.CommandParametersValue(6, (int)config.CourseBend);
            driverDb.CommandParametersValue(7, (int)config.Distance1);
            driverDb.CommandParametersValue(8, (int)config.Distance2);
            driverDb.CommandParametersValue(9, 0);
            driverDb.CommandParametersValue(10, 0);
            driverDb.CommandParametersValue(11, 0);
            // маски событий 1..31 (EventMask[0..30])
            for (int i = 0; i < 31; i++)
                driverDb.CommandParametersValue(12 + i, (int)config.EventMask[i]);
            // SpeedChange lands in deltaTimeZone at 43, and maskSensor at 44 is always 0.
            driverDb.CommandParametersValue(43, (int)config.SpeedChange);
            driverDb.CommandParametersValue(44, 0);
            return 45;
        }
        #endregion
    }
}
