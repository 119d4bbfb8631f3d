/*
 * Inserts one GPRS provider configuration row through a parameterized text command. The
 * constructor binds a local driver to the base command object and declares six parameters once;
 * Init fills them by position; InternalExecute runs the insert when the base Execute calls it
 * under its lock. Init must therefore precede Execute, and each Execute gets a fresh connection
 * because the base class closes it afterwards.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CyroDor.DAL;
using CyroDor.Entity;
using MySql.Data.MySqlClient;

namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// операция записи в конфигурации GPRS провайдера
    /// </summary>
    class A1InsertConfigGprsProvider : SrvDbCommand
    {
        #region поля private
        private string QUERY = QueryLayer.InsertIntoConfigGprsInit;
        private DriverDb driverDb = new DriverDb();
        #endregion

        public A1InsertConfigGprsProvider(string connectionString):base(connectionString)
        {
            try
            {
                // Binding to the base MyDbCommand means the parameters added below land on the
                // command the base class created with its timeout.
                driverDb.GetCommand = this.MyDbCommand;
                driverDb.CommandType(CommandType.Text);
                driverDb.CommandText(QUERY);
                // Order matters: Init assigns values by index 0 to 5, matching the order these
                // parameters are added.
                driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Name", driverDb.GettingString());
                driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Descr", driverDb.GettingString());
                driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Message_ID", driverDb.GettingInt32());
                driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MobitelId", driverDb.GettingInt32());
                driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Domain", driverDb.GettingString());
                driverDb.CommandParametersAdd(driverDb.ParamPrefix + "InitString", driverDb.GettingString());
            }
            catch (Exception e)
            {
                // The exception is shown and swallowed, so the object can exist without its
                // parameters, and a later Init would then fail on index lookups.
                MessageBox.Show(e.Message + "\n" + e.StackTrace);
            }
        }

        /// <summary>
        /// инициализация
        /// </summary>
        /// <param name="initObjects"></param>
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
                throw new ArgumentNullException("object[] initObjects",
                     string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "A1InsertConfigGprsProvider", "object[] initObjects"));
            // Expected layout is [Message_ID int, MobitelId int, GprsProviderConfig], e.g. Init(5,
            // 12, provider).
            if (initObjects.Length != 3)//проверка - 3 объекта!!!
                throw new ArgumentException(
                    string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.",
                        "A1InsertConfigGprsProvider", initObjects.Length, 3), "object[] initObjects");

            driverDb.CommandParametersValue(0, "");
            driverDb.CommandParametersValue(1, "");
            // Unboxing throws InvalidCastException unless the element is exactly a boxed int.
            driverDb.CommandParametersValue(2, (int)initObjects[0]);
            driverDb.CommandParametersValue(3, (int)initObjects[1]);
            GprsProviderConfig provider = (GprsProviderConfig)initObjects[2];
            driverDb.CommandParametersValue(4, provider.Domain);
            // The InitString parameter is filled from provider.Message.
            driverDb.CommandParametersValue(5, provider.Message);
            
        }

        /// <summary>
        /// выполнение - непосредственное обращение к БД
        /// </summary>
        protected override ExecutionStatus InternalExecute()
        {
            // Connection opens lazily on first access; the base Execute closes it in its finally
            // block.
            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();
            
            // Failures arrive as exceptions, which the base Execute turns into ERROR_DB and
            // retries once after a pause.
            return ExecutionStatus.OK;
        }
    }
}
