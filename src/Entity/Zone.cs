/*
 * Describes one zone as a ZoneMask plus an array of ZonePoint. All checks run in the constructor,
 * so a Zone that exists always has a non-null mask and between 3 and 256 points, with at most one
 * repeated pair of coordinates. The fields are readonly. The array reference is stored as given,
 * so the caller still holds it.
 */
using System;

using CyroDor.Error;

namespace CyroDor.Entity
{
    public class Zone
    {
        #region поля
        public readonly ZoneMask Mask;
        public readonly ZonePoint[] Points;
        #endregion

        #region конструкторы
        public Zone(ZoneMask mask, ZonePoint[] points)
        {
            if (mask == null)
            {
                throw new ArgumentNullException("mask", "Не передан параметр mask (Маски въезда-выезда)");
            }
            if (points == null)
            {
                throw new ArgumentNullException("points", "Не передан параметр points (Список точек)");
            }
            // A single zone may hold at most 256 points. ZoneConfig.Validate also limits the total
            // across all zones to 256.
            if (points.Length > 256)
            {
                throw new ArgumentException(string.Format("A1_9. Длина значения атрибута {0} сущности {1} не может быть больше {2}.", "points(Список точек)", "Zone(Описание контрольной зоны)", 256), "points");
            }
            if (points.Length < 3)
            {
                throw new A1Exception("A1_18. Минимальное кол-во точек описывающих контрольную зону равно трем.");
            }
            //проверим, что все координаты точек получились разными
            bool repeat = false;
            // Compares every pair once (k starts after i) by coordinates, using ZonePoint's ==
            // operator. With exactly 3 points, any equal pair throws, because two distinct points
            // cannot outline a zone. With more points, the first equal pair only sets repeat, and
            // a second one throws. For example, with 5 points where A appears twice, the zone is
            // accepted. If A appears three times, the pairs (0,1), (0,2) and (1,2) match, and the
            // second match throws.
            for (int i = 0; i < points.Length; i++)
            {
                for (int k = i + 1; k < points.Length; k++)
                {
                    if (points[i] == points[k])
                    {
                        if (points.Length == 3 || repeat)
                        {
                            throw new A1Exception("A1_19. Контрольная зона определена неправильно, слишком много повторяющихся точек.");
                        }
                        else
                        {
                            repeat = true;
                        }
                    }
                }
            }
            this.Mask = mask;
            this.Points = points;
        }
        #endregion
    }
}
