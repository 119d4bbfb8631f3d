using System;
using System.Collections.Generic;
using CyroDor.SrvDBCommand;
using CyroDor.SrvDBCommand.Factory;

namespace CyroDor.Cache
{
    /// <summary>
    /// Кэш команд к базе данных: один экземпляр на каждый тип команды
    /// </summary>
    public class CommandCache : ICommandCache
    {
        #region поля
        private readonly IDbCommandFactory factory;
        private readonly Dictionary<Type, ISrvDbCommand> commands = new Dictionary<Type, ISrvDbCommand>();
        #endregion

        #region конструкторы
        public CommandCache(IDbCommandFactory factory)
        {
            this.factory = factory;
        }
        #endregion

        #region методы
        /// <summary>
        /// Возвращает команду типа T, при первом обращении создаёт её через фабрику
        /// </summary>
        public ISrvDbCommand GetDbCommand<T>() where T : SrvDbCommand
        {
            lock (commands)
            {
                ISrvDbCommand command;
                if (!commands.TryGetValue(typeof(T), out command))
                {
                    command = factory.GetDbCommand<T>();
                    // неудачно созданная команда (null) в кэш не попадает
                    if (command != null)
                    {
                        commands.Add(typeof(T), command);
                    }
                }
                return command;
            }
        }
        #endregion

        #region свойства
        /// <summary>
        /// Количество команд в кэше
        /// </summary>
        public int Size
        {
            get
            {
                lock (commands)
                {
                    return commands.Count;
                }
            }
        }
        #endregion
    }
}
