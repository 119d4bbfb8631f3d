namespace CyroDor.SrvDBCommand.Factory
{
	/// <summary>
	/// Фабрика создания команд к базе данных
	/// </summary>
	public interface IDbCommandFactory
	{
        /// <summary>
        /// Формирует команду описанную в обобщенном типе Т
        /// </summary>
        ISrvDbCommand GetDbCommand<T>() where T : SrvDbCommand;
	}
}
