using System;
using System.Text;

using CyroDor.SrvCommands;
namespace CyroDor
{
    /// <summary>
    /// Обеспечивает преобразование в низкоуровневые типы
    /// </summary>
    public static class Level4Converter
     {
        #region M: Преобразование в UShort, Short
        /// <summary>
        /// Преобразует 2 байта в число Int16 
        /// </summary>
        /// <param name="source">Массив байт</param>
        /// <param name="startIndex">Позиция в массиве</param>        
        /// <returns>Преобразованное число Int16</returns>
        public static UInt16 BytesToUShort(byte[] source, Int32 startIndex)
        {
            return (UInt16)ToInt16(source, startIndex);
        }

        /// <summary>
        /// Преобразует 2 байта в число Short 
        /// </summary>
        /// <param name="source">Массив байт</param>
        /// <param name="startIndex">Позиция в массиве</param>        
        /// <returns>Преобразованное число Short</returns>
        public static Int16 BytesToShort(byte[] source, Int32 startIndex)
        {
            return (Int16)ToInt16(source, startIndex);
        }

        /// <summary>
        /// Внутренний метод, преобразует 2 байта в число Int32 
        /// </summary>
        /// <param name="source">Массив байт</param>
        /// <param name="startIndex">Позиция в массиве</param>
        /// <returns>Преобразованное число Int32</returns>
        internal static Int32 ToInt16(byte[] source, Int32 startIndex)
        {
            // Reads big-endian: bytes {0x12, 0x34} give 0x1234. If startIndex is the last byte,
            // that byte alone is taken as the low byte.
            if (source == null)
            {
                throw new ArgumentNullException("source", "Не передан массив байт source");
            }
            if (source.Length == 0)
            {
                throw new ArgumentException("Передан пустой массив байт source", "source");
            }
            if (startIndex < 0 || startIndex >= source.Length)
            {
                throw new ArgumentOutOfRangeException("startIndex", "startIndex должен быть больше или равен нулю и меньше длины массива source");
            } 
            Int32 upper = 0x00;
            Int32 lower = 0x00;
            if ((startIndex + 1) < source.Length)
            {
                upper = source[startIndex];
                lower = source[startIndex + 1];
            }
            else
            {
                lower = source[startIndex];
            }           
            return ((upper << 8) | (lower));
        }
        #endregion

        #region M: Преобразования в UInt, Int
        /// <summary>
        /// Преобразует 4 байта в число Int32 
        /// </summary>
        /// <param name="source">Массив байт</param>
        /// <param name="startIndex">Позиция в массиве</param>        
        /// <returns>Преобразованное число Int32</returns>
        public static Int32 BytesToInt(byte[] source, Int32 startIndex)
        {
            return (Int32)ToInt32(source, startIndex);
        }
        /// <summary>
        /// Преобразует 4 байта в число UInt32 
        /// </summary>
        /// <param name="source">Массив байт</param>
        /// <param name="startIndex">Позиция в массиве</param>        
        /// <returns>Преобразованное число UInt32</returns>
        public static UInt32 BytesToUInt(byte[] source, Int32 startIndex)
        {
            return (UInt32)ToInt32(source, startIndex);
        }
       /// <summary>
        /// Внуреннний метод, преобразует 4 байта в число Int64 
        /// </summary>
        /// <param name="source"></param>
        /// <param name="startIndex"></param>
        /// <returns></returns>
        internal static Int64 ToInt32(byte[] source, Int32 startIndex)
        {
            // Reads big-endian in two 16-bit halves, so {0x01,0x02,0x03,0x04} gives 0x01020304.
            // With fewer than 4 bytes left, only the byte at startIndex is returned.
            if (source == null)
            {
                throw new ArgumentNullException("source", "Не передан массив байт source");
            }
            if (source.Length == 0)
            {
                throw new ArgumentException("Передан пустой массив байт source", "source");
            }
            if (startIndex < 0 || startIndex >= source.Length)
            {
                throw new ArgumentOutOfRangeException("startIndex", "startIndex должен быть больше или равен нулю и меньше длины массива source");
            }

            Int32 upper = 0x00;
            Int32 lower = 0x00;

            if ((startIndex + 3) < source.Length)
            {
                upper = ToInt16(source, startIndex);
                lower = ToInt16(source, startIndex + 2);
            }
            else
            {
                lower = source[startIndex];                
            }
            // The 16-bit halves are non-negative, so upper << 16 can set the sign bit. BytesToInt
            // then gets a negative value while BytesToUInt keeps the bit pattern.
            return ((upper << 16) | (lower & 0x0000FFFF));
        }
        #endregion

        #region M: Преобразование в байты
        public static byte[] UShortToBytes(UInt16 value)
        {
            byte[] result = new byte[2];
            // Big-endian: 0x1234 gives {0x12, 0x34}. This matches ToInt16.
            result[0] = (byte)(value >> 8);
            result[1] = (byte)value;
            return result;
        }
        public static byte[] ShortToBytes(Int16 value)
        {
            byte[] result = new byte[2];
            result[0] = (byte)(value >> 8);
            result[1] = (byte)value;
            return result;
        }
        /// <summary>
        /// Packs the high 16 bits, then the low 16 bits, giving 4 big-endian bytes.
        /// </summary>
        public static byte[] IntToBytes(Int32 value)
        {
            byte[] buffUShortHi = UShortToBytes((UInt16)(value >> 16));
            byte[] buffUShortLow = UShortToBytes((UInt16)(value));
            byte[] result = new byte[4];
            result[0] = buffUShortHi[0];
            result[1] = buffUShortHi[1];
            result[2] = buffUShortLow[0];
            result[3] = buffUShortLow[1];
            return result;
        }
        public static byte[] UIntToBytes(UInt32 value)
        {
            byte[] buffUShortHi = UShortToBytes((UInt16)(value >> 16));
            byte[] buffUShortLow = UShortToBytes((UInt16)(value));
            byte[] result = new byte[4];
            result[0] = buffUShortHi[0];
            result[1] = buffUShortHi[1];
            result[2] = buffUShortLow[0];
            result[3] = buffUShortLow[1];
            return result;
        }
        #endregion

        #region M: Преобразования в строки
        /// <summary>
        /// Возвращает строку, выделенную из массива байт с использованием кодировки Win1251
        /// </summary>
        /// <param name="source">Ссылка на массив байт</param>
        /// <param name="startIndex">Индекс начального элемента строки в этом массиве байт.</param>
        /// <param name="length">Количество символов, которое нужно декодировать.</param>
        /// <returns>Строка из массива байт source</returns>
        public static string BytesToString(byte[] source, Int32 startIndex, Int32 length)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source", "Не передан массив байт source");
            }
            if (startIndex < 0 || startIndex >= source.Length)
            {
                throw new ArgumentOutOfRangeException("startIndex", "Для параметра startIndex должны выполняться условия: (startIndex >= 0) && (startIndex < source.Length)");
            }
            // The field may end at the last byte of the array. Decoding stops at the first byte
            // that maps to NUL.
            Int32 endIndex = startIndex + length;
            if (length <= 0 || endIndex > source.Length)
            {
                throw new ArgumentOutOfRangeException("length", "Для параметра length должны выполняться условия: (length > 0) && (startIndex + length <= source.Length)");
            }
            StringBuilder resultString = new StringBuilder();
            for (Int32 i = startIndex; i < endIndex; i++)
            {
                char ch = Util.ConvertAsciiWin1251ToChar(source[i]);
                if ((byte)ch == 0x00)
                {
                    break;
                }
                resultString.Append(ch);
            }
            return resultString.ToString();
        }

         

        public static byte[] StringToBytes(string value, Int32 maxLength)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value", "Не передана строка value");
            }
            if (maxLength <= 0)
            {
                throw new ArgumentOutOfRangeException("maxLength", "Параметр maxLength должен быть больше нуля");
            }
            // The result is maxLength bytes long: a longer string is cut, a shorter one is padded
            // with zeros.
            byte[] result = new byte[maxLength];
            for (int i = 0; i < Math.Min(value.Length, maxLength); i++)
            {
                result[i] = Util.ConvertCharToAsciiWin1251(value[i]);
            }
            return result;
        }
        #endregion

        #region M: Преобразование в телефонные номера
        /// <summary>
        /// Преобразует массив байт в телефонный номер        
        /// </summary>
        /// <param name="source">Массив байт</param> 
        /// <param name="startIndex">Индекс в массиве з котором нужно преобразовывать</param>
        /// <returns>Телефонный номер</returns>
        public static string BytesToTelNumber(byte[] source, int startIndex, int length)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source", "Не передан массив байт source");
            }
            if (startIndex < 0 || startIndex >= source.Length)
            {
                throw new ArgumentOutOfRangeException("startIndex", "Для параметра startIndex должны выполняться условия: (startIndex >= 0) && (startIndex < source.Length)");
            }
            int endIndex = startIndex + length;
            if (length <= 0 || endIndex > source.Length)
            {
                throw new ArgumentOutOfRangeException("length", "Для параметра length должны выполняться условия: (length > 0) && (startIndex + length <= source.Length)");
            }
            string result = "";
            // Indices count nibbles, two per byte with the high nibble first. Byte range [2,4) is
            // nibbles 4 to 7.
            int index = startIndex << 1;
            int end = endIndex << 1;
            for (int i = index; i < end; i++)
            {
                byte temp = GetPhoneNumberSymbol(source, i);
                // Codes 0x0D (';') and 0x0F (end marker) stop decoding. 0x0A to 0x0C decode to +,
                // * and #. Codes 0 to 9 are appended as decimal digits.
                if (temp >= 0x0D)
                {
                    break;
                }
                switch (temp)
                {
                    case 0x0A:
                        {
                            result += "+";
                            break;
                        }
                    case 0x0B:
                        {
                            result += "*";
                            break;
                        }
                    case 0x0C:
                        {
                            result += "#";
                            break;
                        }
                    default:
                        {
                            result += temp;
                            break;
                        }
                }
            }
            return result;
        }

        /// <summary>
        /// Извлекает символ телефонного номера из массива байт
        /// </summary>
        /// <param name="source">Массив байт</param>
        /// <param name="index">Индекс символа телефонного номера в массиве байт source</param>
        /// <returns>Символ телефонного номера в виде кода</returns>
        internal static byte GetPhoneNumberSymbol(byte[] source, int index)
        {
            if (source == null || source.Length == 0)
            {
                throw new ArgumentNullException("source", "Не передан массив байт source");
            }
            if (index < 0 || index >= (source.Length) << 1)
            {
                throw new ArgumentOutOfRangeException("index", "Для параметра index должны выполняться условия: (index >= 0) && (index < source.Length)");
            }
            // An odd index gives the low nibble and an even index the high nibble. Example: byte
            // 0x47 gives 4 at index 0 and 7 at index 1.
            if ((index & 0x1) != 0)
            {
                return (byte)(source[index >> 1] & 0x0F);
            }
            else
            {
                return (byte)(source[index >> 1] >> 4);
            }
        }

        /// <summary>
        /// Преобразует телефонный номер в массив байт фиксированной длины
        /// </summary>
        /// <param name="phoneNumber">Изменяемый телефонный номер</param>
        /// <param name="maxLength">Заданная длина массива байт</param>
        /// <returns>Изменённый телефонный номер в виде массива байт с заданной длиной</returns>
        public static byte[] TelNumberToBytes(string phoneNumber, int maxLength)
        {
            if (phoneNumber == null)
            {
                throw new ArgumentNullException("phoneNumber", "Не передан телефонный номер");
            }
            if (maxLength <= 0)
            {
                throw new ArgumentOutOfRangeException("maxLength", "maxLength должен быть больше нуля");
            }
            // Fits 2*maxLength nibbles, and 2 are kept for the terminators. So maxLength 6 holds
            // at most 10 digits, then ';', then 0x0F.
            // Characters that have no code, such as spaces, dashes and brackets, take no slot.
            byte[] sourcePhoneNumber = new byte[maxLength];
            int i = 0;
            int j = 0;
            int allNumber = (maxLength << 1) - 2;
            while (j < phoneNumber.Length && i < allNumber)
            {
                if (WriteTelNumberSymbol(phoneNumber[j++], sourcePhoneNumber, i))
                    i++;
            }
            // завершающий символ массива без этого не возмодна постановка в очередь
            WriteTelNumberSymbol(';', sourcePhoneNumber, i);
            i++;
            // завершающий символ телефонного номера
            WriteTelNumberSymbol('\0', sourcePhoneNumber, i);
            return sourcePhoneNumber;
        }

        /// <summary>
        /// Преобразует символ телефона в байт
        /// </summary>
        /// <param name="symbol">Символ телефонного номера</param>
        /// <param name="result">Результирующий массив байт в который вставляется символ телефонного номера</param>
        /// <param name="index">Индекс массива в который нужно вставить преобразованный символ телефонного номера</param>
        /// <returns>false for a character that is not mapped: it is not written</returns>
        private static bool WriteTelNumberSymbol(char symbol, byte[] result, int index)
        {
            // Characters that are not mapped keep 0xFF and are not written.
            byte chTemp = 0xFF;
            switch (symbol)
            {
                case '\0':
                    {
                        chTemp = 0x0F;
                        break;
                    }
                case '+':
                    {
                        chTemp = 0x0A;
                        break;
                    }
                case '*':
                    {
                        chTemp = 0x0B;
                        break;
                    }
                case '#':
                    {
                        chTemp = 0x0C;
                        break;
                    }
                case ';':
                    {
                        chTemp = 0x0D;
                        break;
                    }
                default:
                    {
                        // The cast to byte comes first, so characters beyond one byte can wrap
                        // into '0' to '9' and be written as digits.
                        if ((byte)symbol >= '0' && (byte)symbol <= '9')
                        {
                            chTemp = (byte)((byte)symbol - (byte)'0');
                        }
                        break;
                    }
            }
            if (chTemp < 0x10)
            {
                // Only the target nibble is changed. The other half of the byte is preserved.
                if (((index) & 0x1) != 0)
                {
                    result[(index) >> 1] = (byte)((result[(index) >> 1] & 0xF0) | (chTemp & 0x0F));
                }
                else
                {
                    result[(index) >> 1] = (byte)((result[(index) >> 1] & 0x0F) | ((chTemp & 0x0F) << 4));
                }
                
            }
            return chTemp < 0x10;
        }

        #endregion
    }
}
