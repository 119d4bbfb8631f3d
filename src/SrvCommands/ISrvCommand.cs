namespace CyroDor.SrvCommands
{
    /// <summary>
    /// A server-side command that can be identified, described and executed.
    /// </summary>
    public interface ISrvCommand
    {
        /// <summary>
        /// Комадный идентификатор на обслуживание
        /// </summary>
        int CommandID { get; }

        /// <summary>
        /// Описание команды
        /// </summary>
        string CommandDescr { get; }

        /// <summary>
        /// Возвращает признак того, что команда вставки данных в базу данных
        /// </summary>
        bool IsInsertFunc();

        /// <summary>
        /// Runs the command. The interface returns no result, so any outcome must be reported
        /// through other means.
        /// </summary>
        void Execute();
    }

}
