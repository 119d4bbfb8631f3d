/*
 * Contract that returns an ISrvDbCommand for each SrvDbCommand-derived type argument and exposes
 * an integer Size.
 */
using CyroDor.SrvDBCommand;

namespace CyroDor.Cache
{
	public interface ICommandCache
	{
		ISrvDbCommand GetDbCommand<T>() where T : SrvDbCommand;
		int Size { get; }
    }
}
