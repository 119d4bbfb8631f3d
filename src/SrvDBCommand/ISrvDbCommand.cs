namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Команда к базе данных
    /// </summary>
    public interface ISrvDbCommand
    {
        /// <summary>
        /// Инициализация параметров команды
        /// </summary>
        void Init(params object[] initObjects);

        /// <summary>
        /// Выполнение команды
        /// </summary>
        ExecutionStatus Execute();

        /// <summary>
        /// Выполнение команды и получение данных
        /// </summary>
        object ExecuteReader(out ExecutionStatus status);

        /// <summary>
        /// Закрытие соединения
        /// </summary>
        void CloseConnection();
    }
}
