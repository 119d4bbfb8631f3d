/*
 * Collects the zones of one configuration message, together with the raw byte messages and text
 * messages kept alongside it. Zones are added one at a time through AddZone, which limits the list
 * to 64. The internal AddSource and AddMessage each keep at most 25 entries. The constructor
 * creates all three lists, so the getters never return null. The list properties return the live
 * lists, so code outside can still add to them past these limits. Validate then checks the
 * combined point count of all zones.
 */
using System;
using System.Collections.Generic;

using CyroDor.Error;

namespace CyroDor.Entity
{
    public class ZoneConfig : CommonDescription
    {
        #region public static
        /// <summary>
        /// A public, writable static. AddSource and AddMessage compare against the literal 25, not
        /// this field, so changing it does not move their limits.
        /// </summary>
        public static int PACKET_COUNT = 25;
        #endregion

        #region поля
        private int zoneMsgID;
        private List<Zone> zoneList;
        private List<byte[]> source;        // исходные сообщения
        private List<string> message;        // текстовые сообщения
        #endregion

        #region свойства
        public int ZoneMsgID
        {
            get { return zoneMsgID; }
            set { zoneMsgID = value; }
        }


        /// <summary>
        /// Кол-во описанных контрольных зон. 0 <= ZoneCount <= 64
        /// </summary>
        public int ZoneCount
        {
            get { return zoneList.Count; }
        }

        public List<Zone> ZoneList
        {
            get { return zoneList; }
        }

        public List<byte[]> Source
        {
            get { return source;}
        }

        public List<string> Message
        {
            get { return message;}
        }
        #endregion

        #region конструкторы

        public ZoneConfig()
        {
            // список зон долен быть инициализирован
            this.zoneList = new List<Zone>();
            this.source = new List<byte[]>();
            this.message = new List<string>();
        }
        #endregion

        #region методы
        /// <summary>
        /// Throws A1Exception once 64 zones are stored, so the 65th call fails and the list is left
        /// unchanged.
        /// </summary>
        public void AddZone(Zone zone)
        {
            if (zone == null)
            {
                throw new ArgumentNullException("zone", "Не передан параметр zone");
            }
            if (ZoneCount >= 64)
            {
                throw new A1Exception("A1_16. Невозможно добавить контрольную зону, т.к. достигнут предел кол-ва обслуживаемых зон: 64.");
            }
            this.zoneList.Add(zone);
        }

        /// <summary>
        /// The 26th call throws A1Exception. The array is stored by reference.
        /// </summary>
        internal void AddSource(byte[] source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source", "Не передан параметр source");
            }
            if (this.source.Count >= 25)
            {
                throw new A1Exception("Невозможно сохранить исходное сообщение - превышено кол-во сообщений 25");
            }
            this.source.Add(source);
        }

        /// <summary>
        /// Limited to 25 entries in the same way as AddSource, and it throws the same message text
        /// when full.
        /// </summary>
        internal void AddMessage(string message)
        {
            if (message == null)
            {
                throw new ArgumentNullException("message", "Не передан параметр message");
            }
            if (this.message.Count >= 25)
            {
                throw new A1Exception("Невозможно сохранить исходное сообщение - превышено кол-во сообщений 25");
            }
            this.message.Add(message);
        }


        /// <summary>
        /// Adds up the point counts zone by zone and returns false as soon as the total passes 256.
        /// For example, zones of 200 and 60 points reach 260 at the second zone and fail. Four
        /// zones of 64 points reach exactly 256 and pass.
        /// </summary>
        public override bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;

            //  суммарное кол-во точек во всех описанных зонах должно быть <= 256
            int totalPoint = 0;
            foreach (Zone zone in ZoneList)
            {
                totalPoint += zone.Points.Length;
                if (totalPoint > 256)
                {
                    errorMessage = "A1_17. Суммарное кол-во точек во всех контрольных зонах превысило 256.";
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
