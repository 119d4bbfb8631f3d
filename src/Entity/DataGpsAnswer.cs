/*
 * Collects the GPS records of one answer on top of the shared command fields, with WhatWrite
 * stored beside them and not interpreted here.
 */
using System.Collections.Generic;

namespace CyroDor.Entity
{
    /// <summary>
    /// Ответ телетрека с записями GPS данных; WhatWrite указывает, какие поля есть в каждой записи.
    /// </summary>
    public class DataGpsAnswer : CommonDescription
    {
        #region поля
        private ushort whatWrite;
        private List<DataGps> dataGpsList;
        #endregion

        #region конструкторы
        public DataGpsAnswer()
        {
            // The list is created here and never replaced, so DataGpsList is never null. Its
            // getter hands out this same list, so items added through it or through Add land in
            // one place, duplicates and nulls included.
            this.dataGpsList = new List<DataGps>();
        }
        #endregion

        #region свойства
        public ushort WhatWrite
        {
            get { return whatWrite; }
            set { whatWrite = value; }
        }

        public List<DataGps> DataGpsList
        {
            get { return dataGpsList; }
        }
        #endregion

        #region методы
        public void Add(DataGps dataGps)
        {
            this.dataGpsList.Add(dataGps);
        }
        #endregion
    }
}
