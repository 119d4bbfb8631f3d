using System;
using System.Data;

namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Получаем ID мобитела по двум последним цифрам
    /// </summary>
    class GetMobitelIdDbCommand : SrvDbCommand
    {
        /// <summary>
        /// Свойство ID мобитела
        /// </summary>
        int mobitelId;
        /// <summary>
        /// Holds -1 after Init and is set only by a successful execution.
        /// </summary>
        public int MobitelId
        {
            get { return mobitelId; }
        }

        string QUERY = DAL.QueryLayer.SelectMobitel_ID;

        DAL.DriverDb driverDb=new DAL.DriverDb();
       
        /// <summary>
        /// Конструктор для получения ID мобитела по двум последним цифрам
        /// </summary>
        public GetMobitelIdDbCommand(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand=MyDbCommand;
            driverDb.CommandType(CommandType.Text);
            driverDb.CommandText(QUERY);
            // The short device number is bound as a string at index 0.
            driverDb.CommandParametersAdd(driverDb.ParamPrefix+ "devIdShort",
               driverDb.GettingVarChar());
        }

        /// <summary>
        /// Метод Инициализации параметров запроса
        /// </summary>
        /// <param name="initObjects">
        /// Последние 2 цифры ID мобитела
        /// </param>
        override public void Init(params object[] initObjects)
        {
            // Проверка аргументов метода на правильность
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects",String.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.","Init","GetMobitelIdDbCommand","object[] initObjects"));
            }
            if (initObjects.Length != 1)
            {
                throw new ArgumentException(String.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "GetMobitelIdDbCommand",initObjects.Length, 1), "object[] initObjects");
            }
            
            // Запись параметров в команду
            mobitelId = -1;
            // The value must be a string; a number throws InvalidCastException when cast.
            driverDb.CommandParametersValue(0, (string)initObjects[0]);
        }

        /// <summary>
        /// Внутренний метод выполнения запроса
        /// </summary>
        /// <returns>Статус выполнения</returns>
        override protected ExecutionStatus InternalExecute()
        {            
            driverDb.Command_Connect = Connection;
            driverDb.ConnectionOpen();

            // With no matching row, a MySql scalar returns null, not DBNull; a failed query also
            // gives null, because CommandExecuteScalar shows the error and returns null.
            object result = driverDb.CommandExecuteScalar();

            // No matching row, a failed query or a NULL value in the matched row yields
            // ERROR_DATA, and MobitelId stays -1.
            if (result == null || result == DBNull.Value)
                return ExecutionStatus.ERROR_DATA;

            // Convert accepts any numeric column type, such as long or unsigned, as long as the
            // value fits in Int32.
            this.mobitelId = System.Convert.ToInt32(result);

            return ExecutionStatus.OK;
        }
    }
}
