/*
 * Holds one point as two integer coordinates, with range checks in the constructor. Equality is by
 * value: ==, != and Equals all compare Latitude and Longitude. Zone relies on this to find
 * repeated points.
 */
using System;

namespace CyroDor.Entity
{
    public class ZonePoint
    {
        #region поля
        public readonly int Latitude;
        public readonly int Longitude;
        #endregion

        #region операторы
        /// <summary>
        /// Reads the fields of both operands directly, so comparing with a null ZonePoint throws
        /// NullReferenceException. A point == null cannot be used as a null check.
        /// </summary>
        public static bool operator ==(ZonePoint zonePoint1, ZonePoint zonePoint2)
        {
            // неявно предполагаем, что передаваемые объекты не равны null
            return zonePoint1.Latitude == zonePoint2.Latitude && zonePoint1.Longitude == zonePoint2.Longitude;
        }

        public static bool operator !=(ZonePoint zonePoint1, ZonePoint zonePoint2)
        {
            // неявно предполагаем, что передаваемые объекты не равны null
            return zonePoint1.Latitude != zonePoint2.Latitude || zonePoint1.Longitude != zonePoint2.Longitude;
        }
        #endregion

        #region методы
        /// <summary>
        /// Also requires the exact same runtime type, so an instance of a subclass is never equal
        /// to a base ZonePoint with the same coordinates.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType() == GetType() && Latitude == ((ZonePoint) obj).Latitude && Longitude == ((ZonePoint) obj).Longitude;
        }

        /// <summary>
        /// XOR keeps equal points at equal hashes, but mirrored points collide. For example, (5, 3)
        /// and (3, 5) both hash to 6.
        /// </summary>
        public override int GetHashCode()
        {
            return Latitude ^ Longitude;
        }
        #endregion

        #region конструкторы
        /// <summary>
        /// Both bounds are inclusive, because only an absolute value greater than the limit throws.
        /// Longitude may be ±108000000 and latitude ±54000000. Longitude is checked first, so when
        /// both are out of range the exception names longitude.
        /// </summary>
        public ZonePoint(int latitude, int longitude)
        {
            // проверим переданные в конструктор параметры на корректность
            if (Math.Abs(longitude) > 108000000)
            {
                throw new ArgumentOutOfRangeException("longitude", string.Format("A1_11. Значение атрибута {0} сущности {1} должно быть в диапазоне от {2} до {3}.", "longitude(Долгота)", "ZonePoint( Описание точки)", -108000000, 108000000));
            }
            if (Math.Abs(latitude) > 54000000)
            {
                throw new ArgumentOutOfRangeException("latitude", string.Format("A1_11. Значение атрибута {0} сущности {1} должно быть в диапазоне от {2} до {3}.", "latitude(Широта)", "ZonePoint( Описание точки)", -54000000, 54000000));
            }

            this.Latitude = latitude;
            this.Longitude = longitude;
        }
        #endregion
    }
}
