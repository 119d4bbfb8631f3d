/*
 * Holds four flags for a zone. Each flag must be 0 or 1. The constructor throws
 * ArgumentOutOfRangeException for any larger byte, and the fields are readonly after that.
 */
using System;

namespace CyroDor.Entity
{
    public class ZoneMask
    {
        #region поля
        public readonly byte EntryFlag;
        public readonly byte ExitFlag;
        public readonly byte InFlag;
        public readonly byte OutFlag;

        #endregion

        #region конструкторы
        /// <summary>
        /// Checks the flags in order, entry, exit, in, out, so with several bad values only the
        /// first one is reported. Because the type is byte, negative values cannot occur, and only
        /// values of 2 to 255 are rejected.
        /// </summary>
        public ZoneMask(byte entryFlag, byte exitFlag, byte inFlag, byte outFlag)
        {
            if (entryFlag > 1)
            {
                throw new ArgumentOutOfRangeException("entryFlag", string.Format("Параметр {0} может иметь значения только 0 или 1", "entryFlag"));
            }
            if (exitFlag > 1)
            {
                throw new ArgumentOutOfRangeException("exitFlag", string.Format("Параметр {0} может иметь значения только 0 или 1", "exitFlag"));
            }
            if (inFlag > 1)
            {
                throw new ArgumentOutOfRangeException("inFlag", string.Format("Параметр {0} может иметь значения только 0 или 1", "inFlag"));
            }
            if (outFlag > 1)
            {
                throw new ArgumentOutOfRangeException("outFlag", string.Format("Параметр {0} может иметь значения только 0 или 1", "outFlag"));
            }
            this.EntryFlag = entryFlag;
            this.ExitFlag = exitFlag;
            this.InFlag = inFlag;
            this.OutFlag = outFlag;
        }
        #endregion
    }
}
