using System;
using System.Text;

using CyroDor.DAL;
using System.Data;

namespace CyroDor.TDBCommand
{
    /// <summary>
    /// Same statement as InsertReceiveDataGps: the buffer insert query, then all rows as one batch.
    /// </summary>
    class TInsertDataInBufferDBCommand: TDbCommand
    {
        private string SQL_QUERY = DAL.QueryLayer.InsertIntoDatagpsBuffer_on;

        private DriverDb driverDb = new DriverDb();

        public TInsertDataInBufferDBCommand(string connectionString)
            : base(connectionString)
        {

        }

        /// <summary>
        /// Строки передаются через object[] initObjects, под нулевым индексом
        /// </summary>
        /// <param name="initObjects"></param>
        public override void Init(params object[] initObjects)
        {
            
            // Rows arrive at index 0 as a string array. Each is placed verbatim between
            // parentheses.
            string[] rows = (string[])initObjects[0];
            // Empty input would leave a statement with no values, so it is rejected before the
            // command is touched.
            if (rows == null || rows.Length == 0)
            {
                throw new ArgumentNullException("string[] Rows", "Srv_42. В метод инициализации (Init) команды вставки новых данных не передан массив строк данных");
            }

            StringBuilder sb = new StringBuilder(SQL_QUERY);
            sb.Append(GetRowsForInsert(rows));

            // The command is set up here, not in the constructor, because its text depends on the
            // rows.
            driverDb.GetCommand = MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(sb.ToString());
            
        }

        protected override bool NeedExecuteAfterFailure()
        {
            return false;// можно дублирующую строку не записывать в БД, ведь ничего страшного не произойдет
        }
        /// <summary>
        /// Метод подготавливает строку row для вставки в БД. Одно значение строку, подготовленные строки, разделяются запятыми.
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        private string GetRowsForInsert(params string[] rows)
        {
            StringBuilder sb = new StringBuilder("");
            foreach (string s in rows)
            {
                // The separator goes before every row except the first, so three rows give
                // (a),(b),(c).
                if (sb.Length != 0)
                {
                    sb.Append(",");
                }
                sb.Append("(").Append(s).Append(")");
            }

            return sb.ToString();
        }

        protected override ExecutionStatus InternalExecute()
        {

            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();

            return ExecutionStatus.OK;
        }

         
    }
}
