/*
 * Decodes A1 packets in stages. GetA1Email and ConvertSymbolToPacketBlock split up the 160-symbol
 * packet, checking the '%' start markers and a 6-bit checksum. Decode6BitTo8 or
 * ConvertPacket6bitTo8bit then unpack the 136 six-bit data symbols into a 102-byte LEVEL3 block.
 * DecodeLevel3Message reads that block's command code and message id and hands the 99-byte payload
 * to one fixed-layout parser per command, returning a CommonDescription subtype. SymbolToValue and
 * ValueToSymbol form the 64-symbol table every stage shares, and Encode8BitTo6 runs the packing in
 * reverse. The class keeps no state besides the constant code of 'A', so its methods can be called
 * in any order.
 */
using System;
using System.Text;

using CyroDor.Error;
using CyroDor.Entity;

namespace CyroDor
{
    //класс предназначен для кодирования и раскодирования пакетов А1
    // + для операций конвертации необходимых для работы (8. => 6. / 6. => 8.)
    public class CodeDecodeA1Levels
    {
        /// <summary>
        /// Holds 65, the code of 'A', the base from which both symbol-table methods count the
        /// upper-case letters.
        /// </summary>
        private static readonly byte ASCII_CODE_A = System.Convert.ToByte('A');

        #region Методы конвертации строки <-> массив бит

        /// <summary>
        /// метод предназначен для преобразования строки в массив байт 
        /// согласно кодировке ASCII
        /// </summary>
        public static byte[] StringToByteArray(string source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source", "Не передана строка source");
            }
            // One byte per char, so the result length equals source.Length and an empty string
            // gives an empty array. Convert.ToByte throws OverflowException for any char above
            // U+00FF, so only text in the 0 to 255 range converts; BytesToString turns the bytes
            // back into the same string.
            byte[] res = new Byte[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                res[i] = System.Convert.ToByte(source[i]);
            }
            return res;
        }

        //metod vozvrschaet 13 pust sumvolov email otpravitelya soobschenya A1
        public static string GetA1Email(string source)
        {
            string res = "";
            // Only a full 160-character A1 packet is accepted and any other length throws; a null
            // source throws NullReferenceException here. The address is the first 13 characters,
            // which lie before the two '%' markers at 14 and 15.
            if (source.Length == 160)
            {
                res = source.Substring(0, 13);
                return res;
            }
            else
            {
                throw new Exception("Неправильный размер строки с пакетом А1, для получения Email отправителя");
            }
        }
        public static string GetA1IDTT(PacketBlock source)
        {
            string res = "";
            // Each id_tt entry becomes one char with that code. ConvertSymbolToPacketBlock fills
            // id_tt with 6-bit values rather than the received symbols, so for received symbols
            // "BCDE" the chars have codes 1, 2, 3 and 4.
            for (int i = 0; i < source.id_tt.Length; i++)
            {
                res += (char)source.id_tt[i];
            }
            return res;
        }

        /// <summary>
        /// метод предназначен для преобразования массива байт в строку, 
        /// какодировка ASCII
        /// </summary>
        public static string BytesToString(byte[] source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source", "Не передан массив байт source");
            }
            // Each byte maps to the char with the same code (0 to 255), so the result has one char
            // per byte and an empty array gives an empty string.
            StringBuilder res = new StringBuilder();
            for (int i = 0; i < source.Length; i++)
            {
                res.Append((char)source[i]);
            }
            return res.ToString();
        }

        /// <summary>
        /// метод предназначен для получения значения 6 бита 
        /// согласно transcoding table 
        /// </summary>
        public static byte SymbolToValue(byte symbolCode)
        {
            // Any symbol that matches no branch, for example '%' or '.', keeps this 0, the same
            // value 'A' decodes to, so a bad symbol is not reported.
            byte result = 0;
            char symbol = System.Convert.ToChar(symbolCode);

            // Example: 'C' (67) minus 65 gives 2.
            if (symbol >= 'A' && symbol <= 'Z') // 'A' a max 'Z'
            {
                result = (byte)(symbolCode - CodeDecodeA1Levels.ASCII_CODE_A);
            }
            else if (symbol >= 'a' && symbol <= 'z') // 'a' a max 'Z'
            {
                // Example: 'c' (99) minus 97 plus 26 gives 28.
                result = (byte)(symbolCode - System.Convert.ToByte('a') + 26);
            }
            else if (symbol >= '0' && symbol <= '9')
            {
                // Example: '7' (55) minus 48 plus 52 gives 59.
                result = (byte)(symbolCode - System.Convert.ToByte('0') + 52);
            }
            else if (symbol == '+')
            {
                result = 62;
            }
            else if (symbol == '-')
            {
                result = 63;
            }
            else if (symbolCode >= 58 && symbolCode <= 63) // 'Z' a '+'
            {
                // Codes 58 to 63, the characters ':' to '?', map to 65 to 70, outside 0..63.
                // ValueToSymbol maps 65 to 70 back to these same characters, so for example ';'
                // (59) gives 66 and 66 gives ';' again.
                result = (byte)(symbolCode - 58 + CodeDecodeA1Levels.ASCII_CODE_A);
            }

            return result;
        }

        /// <summary>
        /// метод предназначен для получения символа согласно transcoding table 
        /// </summary>
        public static byte ValueToSymbol(byte value)
        {
            // Values that match no branch, 64 and 71 to 255, come out as '.'. For every symbol
            // SymbolToValue recognises, ValueToSymbol(SymbolToValue(s)) returns s.
            byte result = System.Convert.ToByte('.');//значение символа по умолчанию

            if (value <= 25) //A..Z
            {
                // Example: 2 gives 65 + 2 = 67, 'C'.
                result = (byte)(ASCII_CODE_A + value);
            }
            else if (value >= 26 && value <= 51) //a..z
            {
                result = (byte)(System.Convert.ToByte('a') + value - 26);
            }
            else if (value >= 52 && value <= 61) //0..9
            {
                result = (byte)(System.Convert.ToByte('0') + value - 52);
            }
            else if (value == 62) //'+'
            {
                result = System.Convert.ToByte('+');
            }
            else if (value == 63) //'-'
            {
                result = System.Convert.ToByte('-');
            }
            else if (value >= ASCII_CODE_A && value <= System.Convert.ToByte('F')) //A_умолчанию
            {
                // Example: 66 - 65 + 58 = 59, ';'.
                result = (byte)(value - ASCII_CODE_A + 58);
            }
            return result;
        }

        #endregion

        #region  Методы работы непосредственно с пакетом А1

        /// <summary>
        /// метод предназначен для преобразования пакета типа A1 во внутренее
        /// представление 
        /// </summary>
        public static PacketBlock ConvertSymbolToPacketBlock(byte[] source)
        {
            // Decodes a 160-symbol A1 packet into 6-bit values: 16 and 17 are version, 18 is
            // length, 19 to 22 are id_tt, 23 is crc, and 24 to 159 hold the 136 data symbols,
            // which reaches exactly the end of the array. Every field goes through SymbolToValue,
            // so packetBlock holds values rather than symbols, and unknown symbols become 0. A
            // checksum mismatch does not throw; it only clears isCrcOk, which callers must check.
            // A null source throws NullReferenceException at the length check.
            PacketBlock packetBlock = new PacketBlock();
            // строка не полная
            if (source.Length != 160)
            {
                throw new Exception("Неправильный размер строки с пакетом А1, для конвертации в 6 бит");
            }
            // первые 14 символов пакета А1 - переменные размеры и второй массив символов
            // - следующие 2 символа всегда равны '%' - признак начала пакета А1
            if (source[14] != 37 || source[15] != 37)
            {
                // 37 is the code of '%'. Both markers must be present, otherwise the packet is
                // rejected before any field is read.
                throw new Exception("Не найден признак начала пакета");
            }

            int j = 16; //позиция элемента массива, с которого начинаются все пакеты ТТ
            packetBlock.version[0] = SymbolToValue(source[j++]);
            packetBlock.version[1] = SymbolToValue(source[j++]);
            packetBlock.length = SymbolToValue(source[j++]);
            
            for (int i = 0; i < 4; i++)
            {
                packetBlock.id_tt[i] = SymbolToValue(source[j++]);
            }

            packetBlock.crc = SymbolToValue(source[j++]);

            for (int i = 0; i < Level3.CODED_LEVEL3_LENGTH; i++)
            {
                // Reads at i + j instead of advancing j, so j stays 24 and the last read is
                // source[159].
                packetBlock.data[i] = SymbolToValue(source[i + j]);
            }

            // The checksum is computed over the raw symbols in source, not over the decoded values
            // stored in packetBlock.
            packetBlock.isCrcOk = TestCRC6(source);

            return packetBlock; 
        }

        /// <summary>
        /// метод предназначен для проверки контрольной суммы 
        /// пакета типа A1 
        /// </summary>
        private static bool TestCRC6(byte[] source)
        {
            // Sums the raw symbol codes at tmpArray positions 0 to 136 except 7, that is source
            // positions 16 to 22 and 24 to 152. Byte addition wraps, so the sum is taken modulo
            // 256, and the shift by 2 reduces it to 0..63 for comparison with the decoded crc
            // symbol at source[23]. Example: a total of 1000 wraps to 232, and 232 >> 2 = 58, so
            // the crc symbol must be '6'.
            byte sum = 0;
            byte[] tmpArray = new byte[144];
            //копируем все из 16 позиции, которые все пакеты пути ТТ
            Array.Copy(source, 16, tmpArray, 0, 144);
            // высчитываем сумму по модулю 0x100 (256)
            for(int i = 0; i <= 136; i++)
            {
                if (i != 7) //пропустить - 7тый знач. (байт) строки = CRC
                {
                    sum += tmpArray[i];
                }
            }
            sum = (byte)(sum >> 2);
            // A crc symbol that SymbolToValue does not recognise decodes to 0, so it matches only
            // when the wrapped sum is 0 to 3.
            return SymbolToValue(tmpArray[7]) == sum; //сравнить 7тый эл-т полученного массива с вычисленной суммой
        }

        #endregion

        #region Методы для кодирования и раскодирования пакетов A1

        /// <summary>
        /// метод конвертирует блок данных PacketBlock в блок 
        /// данных DataBlock8bit   
        /// </summary>
        public static DataBlock8bit ConvertPacket6bitTo8bit(PacketBlock packBlock)
        {
            // Packs each group of four 6-bit values from packBlock.data into three bytes. The
            // first three values supply the top six bits of the three bytes, and the fourth
            // supplies their low two bits: bits 0-1, 2-3 and 4-5 in turn. The 34 groups give the
            // 102 output bytes. The input must be decoded values as ConvertSymbolToPacketBlock
            // leaves them; Decode6BitTo8 does the same job starting from raw symbols.
            DataBlock8bit dataBlock = new DataBlock8bit();
            // 34 * 4 = 136Б -- колич-о байт в одном А1-пакете
            for (int i = 0, j = 0; i < dataBlock.data.Length; i += 3, j += 4)
            {
                // Example: values 16, 32, 48, 39 give 39 & 3 = 3, (39 >> 2) & 3 = 1 and (39 >> 4)
                // & 3 = 2, producing bytes 64 + 3 = 67, 128 + 1 = 129 and 192 + 2 = 194.
                dataBlock.data[i] = (byte)((packBlock.data[j] << 2) + (packBlock.data[j + 3] & 3));
                dataBlock.data[i + 1] = (byte)((packBlock.data[j + 1] << 2) + ((packBlock.data[j + 3] >> 2) & 3));
                dataBlock.data[i + 2] = (byte)((packBlock.data[j + 2] << 2) + ((packBlock.data[j + 3] >> 4) & 3));
            }
            return dataBlock;
        }

        /// <summary>
        /// метод кодирует блок данных типа byte[] 
        /// длинной 102 байт на уровне LEVEL_3 в блок 
        /// данных длинной 136 байт для последующей отправки, 
        /// для получения 6BIT Data Bytes - так же для 
        /// тестирования по аналогии с обратной конвертацией
        /// </summary>
        public static byte[] Encode8BitTo6(byte[] source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source", "Не передан массив байт source");
            }
            if (source.Length != Level3.NOT_CODED_LEVEL3_LENGTH)
            {
                throw new System.ArgumentException("source", "Длина переданного массива source (" + source.Length +
                    ") не соответсвует требуемой длине - " + Level3.NOT_CODED_LEVEL3_LENGTH);
            }

            // Reverses Decode6BitTo8: every 3 input bytes become 4 symbols, and 34 groups give
            // 136. Every value passed to ValueToSymbol lies in 0..63, so the output contains only
            // A-Z, a-z, 0-9, '+' and '-', never '.'.
            byte[] result = new byte[Level3.CODED_LEVEL3_LENGTH];

            // 34 * 3 = 102 - колич. 8BitChar-байт в исходном LEVEL3-блоке
            for (int i = 0; i < Level3.NOT_CODED_LEVEL3_LENGTH / 3; i++)
            {
                
                byte byte_1 = 0, byte_2 = 0,
                        byte_3 = 0, byte_4 = 0;
                int t = 3 * i;
                byte firstByte = source[t], 
                     secondByte = source[t + 1], 
                     thirdByte = source[t + 2];
                // The top six bits of each byte become the first three values of the group.
                byte_1 = (byte)(firstByte >> 2);
                byte_2 = (byte)(secondByte >> 2);
                byte_3 = (byte)(thirdByte >> 2);

                // Shifting a byte left by 6 drops all but its low two bits. Shifting right again
                // places them at bits 0-1, 2-3 and 4-5 for the first, second and third byte.
                firstByte <<= 6;
                firstByte >>= 6;
                secondByte <<= 6;
                secondByte >>= 4;
                thirdByte <<= 6;
                thirdByte >>= 2;
                // Example: bytes 67, 129, 194 give 16, 32, 48 from their top bits and 3 + 4 + 32 =
                // 39 here, the reverse of the example in ConvertPacket6bitTo8bit.
                byte_4 = (byte)(firstByte + secondByte + thirdByte);

                // 6-битные символы
                result[i * 4] = ValueToSymbol(byte_1);
                result[(i * 4) + 1] = ValueToSymbol(byte_2);
                result[(i * 4) + 2] = ValueToSymbol(byte_3);
                result[(i * 4) + 3] = ValueToSymbol(byte_4);
            }
            return result;
        }

        /// <summary>
        /// метод декодирует блок данных из типа byte[] 
        /// длиной 136 байт на уровне LEVEL_3 в блок 
        /// данных  длинной 102 байт для дальнейшей обработки 
        /// - для получения 8BIT Data Bytes
        /// </summary>
        public static byte[] Decode6BitTo8(byte[] dataBlock)
        {
            if (dataBlock == null)
            {
                throw new System.ArgumentNullException("dataBlock", "Не передан массив байт dataBlock");
            }
            if (dataBlock.Length != Level3.CODED_LEVEL3_LENGTH)
            {
                throw new System.ArgumentException("dataBlock", "Длина переданного массива dataBlock (" + dataBlock.Length +
                    ") не соответсвует требуемой длине - " + Level3.CODED_LEVEL3_LENGTH);
            }

            // Each group of four symbols at j = 4i becomes three bytes at 3i, so 34 groups turn
            // 136 symbols into 102 bytes. Decode6BitTo8(Encode8BitTo6(x)) returns x for any
            // 102-byte x.
            byte[] result = new byte[Level3.NOT_CODED_LEVEL3_LENGTH];

            //136 / 4 = 34
            for (int i = 0, max = Level3.CODED_LEVEL3_LENGTH / 4; i < max; i++)
            {
                int j = 4 * i;

                byte dataByte_1 = 0, dataByte_2 = 0, dataByte_3 = 0;

                // Unlike ConvertPacket6bitTo8bit, this method takes raw symbols and decodes them
                // itself.
                byte symbol_1_Value = SymbolToValue(dataBlock[j]),
                    symbol_2_Value = SymbolToValue(dataBlock[j + 1]),
                    symbol_3_Value = SymbolToValue(dataBlock[j + 2]),
                    symbol_4_Value = SymbolToValue(dataBlock[j + 3]);

                //получение 8битного символа
                dataByte_1 = (byte)(symbol_1_Value << 2);
                dataByte_2 = (byte)(symbol_2_Value << 2);
                dataByte_3 = (byte)(symbol_3_Value << 2);

                // Shifting the fourth value left by 6, 4 or 2 within a byte and then right by 6
                // isolates its bits 0-1, 2-3 and 4-5. These become the low two bits of the first,
                // second and third byte.
                byte symbol_4_v1 = (byte)(symbol_4_Value << 6),
                    symbol_4_v2 = (byte)(symbol_4_Value << 4),
                    symbol_4_v3 = (byte)(symbol_4_Value << 2);
                symbol_4_v1 >>= 6;
                symbol_4_v2 >>= 6;
                symbol_4_v3 >>= 6;

                dataByte_1 += symbol_4_v1;
                dataByte_2 += symbol_4_v2;
                dataByte_3 += symbol_4_v3;

                result[i * 3] = dataByte_1;
                result[(i * 3) + 1] = dataByte_2;
                result[(i * 3) + 2] = dataByte_3;

            }
            return result;
        }

        #endregion

        #region Методы для декодирования сообщений для прохождения уровня 3

        /// <summary>
        /// метод, выполняет обработку массива данных на уровне DataLink или Level3
        /// в соответствии с описанием протокола
        /// </summary>
        public static CommonDescription DecodeLevel3Message(byte[] command)
        {
            // Expects the 102-byte block that Decode6BitTo8 produces: byte 0 is the command code,
            // bytes 1 and 2 the message id, and bytes 3 to 101 the 99-byte payload. Any other
            // length throws A1Exception, and a null command throws NullReferenceException.
            if (command.Length != Level3.NOT_CODED_LEVEL3_LENGTH)
            {
                throw new A1Exception(string.Format("A1_1. Длина пакета на уровне {0} не соответствует требованиям протокола. Ожидалось {1} байт, принято - {2}.",
                    Level3.LEVEL_CODE, Level3.NOT_CODED_LEVEL3_LENGTH, command.Length));
            }
            byte cmd = command[0];
            ushort msgID = Level4Converter.BytesToUShort(command, 1);
            CommonDescription cmdDescr;

            //поменяли на массив для дополнительной безопасности
            byte[] data = new byte[Level3.DATA_LEVEL3_LENGTH];
            // Every Get* parser below reads offsets relative to this copy, so its offset 0 is byte
            // 3 of command.
            Array.Copy(command, 3, data, 0, Level3.DATA_LEVEL3_LENGTH);

            // Server and dispatcher codes that share a payload layout share one parser. SRV_08
            // carries no payload fields, and any code not listed throws A1Exception instead of
            // returning a description.
            switch (cmd)
            {
                case (byte)CommandDescriptor.SRV_21:
                case (byte)CommandDescriptor.DSP_41:
                    cmdDescr = GetSmsAddrConfig(data);
                    break;
                case (byte)CommandDescriptor.SRV_22:
                case (byte)CommandDescriptor.DSP_42:
                    cmdDescr = GetPhoneNumberConfig(data);
                    break;
                case (byte)CommandDescriptor.SRV_23:
                case (byte)CommandDescriptor.DSP_43:
                    cmdDescr = GetEventConfig(data);
                    break;
                case (byte)CommandDescriptor.SRV_24:
                case (byte)CommandDescriptor.DSP_44:
                    cmdDescr = GetUniqueConfig(data);
                    break;
                case (byte)CommandDescriptor.SRV_27:
                case (byte)CommandDescriptor.DSP_47:
                    cmdDescr = GetIdConfig(data);
                    break;
                case (byte)CommandDescriptor.DSP_25:
                    cmdDescr = GetZoneConfigConfirm(data);
                    break;
                case (byte)CommandDescriptor.SRV_46:
                case (byte)CommandDescriptor.DSP_49:
                    cmdDescr = GetDataGps(data);
                    break;
                case (byte)CommandDescriptor.SRV_60:
                case (byte)CommandDescriptor.DSP_80:
                    cmdDescr = GetGprsBaseConfig(data);
                    break;
                case (byte)CommandDescriptor.SRV_61:
                case (byte)CommandDescriptor.DSP_81:
                    cmdDescr = GetGprsEmailConfig(data);
                    break;
                case (byte)CommandDescriptor.SRV_63:
                case (byte)CommandDescriptor.DSP_83:
                    cmdDescr = GetGprsFtpConfig(data);
                    break;
                case (byte)CommandDescriptor.SRV_62:
                case (byte)CommandDescriptor.DSP_82:
                    cmdDescr = GetGprsSocketConfig(data);
                    break;
                case (byte)CommandDescriptor.SRV_64:
                case (byte)CommandDescriptor.DSP_84:
                    cmdDescr = GetGprsProviderConfig(data);
                    break;
                case (byte)CommandDescriptor.SRV_08:
                    cmdDescr = new CommonDescription();
                    break;
                default:
                    throw new A1Exception(string.Format("A1_5. От телетрека получена неизвестная команда с идентификатором: {0}.", cmd));
       
            }

            // The command and message ids are set here after parsing, so none of the parsers has
            // to fill them.
            cmdDescr.CommandID = (CommandDescriptor)cmd;
            cmdDescr.MessageID = msgID;

            return cmdDescr;
        }

        private static SmsAddrConfig GetSmsAddrConfig(byte[] command)
        {
            SmsAddrConfig smsConfig = new SmsAddrConfig();
            // Layout within the 99-byte payload: strings of 30 and 14 bytes at 0 and 30, then
            // three 11-byte phone numbers at 44, 55 and 66, ending at byte 76.
            smsConfig.DsptEmailGprs = Level4Converter.BytesToString(command, 0, 30);
            smsConfig.DsptEmailSMS = Level4Converter.BytesToString(command, 30, 14);
            smsConfig.SmsCentre = Level4Converter.BytesToTelNumber(command, 44, 11);
            smsConfig.SmsDspt = Level4Converter.BytesToTelNumber(command, 55, 11);
            smsConfig.SmsEmailGate = Level4Converter.BytesToTelNumber(command, 66, 11);
            return smsConfig;
        }

        private static PhoneNumberConfig GetPhoneNumberConfig(byte[] command)
        {
            PhoneNumberConfig phoneConfig = new PhoneNumberConfig();
            // Four 11-byte numbers fill bytes 0 to 43 and byte 44 is not read. Three 8-byte names
            // follow at 45, 53 and 61, and the SOS number occupies 69 to 79.
            phoneConfig.NumberAccept1 = Level4Converter.BytesToTelNumber(command, 0, 11);
            phoneConfig.NumberAccept2 = Level4Converter.BytesToTelNumber(command, 11, 11);
            phoneConfig.NumberAccept3 = Level4Converter.BytesToTelNumber(command, 22, 11);
            phoneConfig.NumberDspt = Level4Converter.BytesToTelNumber(command, 33, 11);
            phoneConfig.Name1 = Level4Converter.BytesToString(command, 45, 8);
            phoneConfig.Name2 = Level4Converter.BytesToString(command, 53, 8);
            phoneConfig.Name3 = Level4Converter.BytesToString(command, 61, 8);
            phoneConfig.NumberSOS = Level4Converter.BytesToTelNumber(command, 69, 11);
            return phoneConfig;
        }

        private static EventConfig GetEventConfig(byte[] command)
        {
            EventConfig eventConfig = new EventConfig();
            // The first byte is read as signed, so 0xFF gives -1.
            eventConfig.SpeedChange = (sbyte)command[0];
            eventConfig.CourseBend = Level4Converter.BytesToUShort(command, 1);
            eventConfig.Distance1 = Level4Converter.BytesToUShort(command, 3);
            eventConfig.Distance2 = Level4Converter.BytesToUShort(command, 5);
            for (int i = 0; i < 32; i++)
            {
                // The 32 mask entries take 2 bytes each at offsets 7, 9, up to 69 ((31 << 1) + 7),
                // so they end at byte 70 and the fields after them start at 71; Timer2 ends at
                // byte 76.
                eventConfig.EventMask[i] = Level4Converter.BytesToUShort(command, (i << 1) + 7);
            }
            eventConfig.MinSpeed = Level4Converter.BytesToUShort(command, 71);
            eventConfig.Timer1 = Level4Converter.BytesToUShort(command, 73);
            eventConfig.Timer2 = Level4Converter.BytesToUShort(command, 75);
            return eventConfig;
        }

        private static UniqueConfig GetUniqueConfig(byte[] command)
        {
            UniqueConfig uniqueConfig = new UniqueConfig();
            // Strings of 4, 8 and 8 bytes packed from offset 0, ending at byte 19.
            uniqueConfig.DispatcherID = Level4Converter.BytesToString(command, 0, 4);
            uniqueConfig.Password = Level4Converter.BytesToString(command, 4, 8);
            uniqueConfig.TmpPassword = Level4Converter.BytesToString(command, 12, 8);
            return uniqueConfig;
        }

        private static IdConfig GetIdConfig(byte[] command)
        {
            IdConfig idConfig = new IdConfig();
            // Strings laid end to end: 4 and 16 bytes, five 4-byte module ids from 20 to 39, then
            // 16 and 2 bytes, ending at byte 57.
            idConfig.DevIdShort = Level4Converter.BytesToString(command, 0, 4);
            idConfig.DevIdLong = Level4Converter.BytesToString(command, 4, 16);
            idConfig.ModuleIdGps = Level4Converter.BytesToString(command, 20, 4);
            idConfig.ModuleIdGsm = Level4Converter.BytesToString(command, 24, 4);
            idConfig.ModuleIdMm = Level4Converter.BytesToString(command, 28, 4);
            idConfig.ModuleIdRf = Level4Converter.BytesToString(command, 32, 4);
            idConfig.ModuleIdSs = Level4Converter.BytesToString(command, 36, 4);
            idConfig.VerProtocolLong = Level4Converter.BytesToString(command, 40, 16);
            idConfig.VerProtocolShort = Level4Converter.BytesToString(command, 56, 2);
            return idConfig;
        }

        private static ZoneConfigConfirm GetZoneConfigConfirm(byte[] command)
        {
            ZoneConfigConfirm zoneConfConfirm = new ZoneConfigConfirm();
            // A four-byte zone message id at 0 to 3, then one byte each for state and result.
            zoneConfConfirm.ZoneMsgID = Level4Converter.BytesToInt(command, 0); 
            zoneConfConfirm.ZoneState = command[4];
            zoneConfConfirm.Result = command[5]; //0 - успешно принят командный пакет
                                                 //1 - принят неизвестный командный пакет
            return zoneConfConfirm;
        }

        private static DataGpsAnswer GetDataGps(byte[] command)
        {
            DataGpsAnswer dataGpsAnswer = new DataGpsAnswer();

            // The payload holds a 2-byte mask WhatWrite, a 1-byte record count, then that many
            // records. Each record holds only the fields whose mask bit is set, in bit order 0 to
            // 10. So pos must advance by the size of every field present, and the order of the
            // blocks below must match the sender's.
            short pos = 0;
            dataGpsAnswer.WhatWrite = Level4Converter.BytesToUShort(command, pos);
            pos += 2;
            byte num = command[pos];
            pos++;

            // A full record with all 11 bits set is 40 bytes, so at most two fit in the 96 bytes
            // after the header. Example: mask 0x0007 sends time, latitude and longitude at 12
            // bytes per record, so two records occupy bytes 3 to 26.
            for (int i = 0; i < num; i++)
            {
                DataGps dataGps = new DataGps();
                if (Util.IsBitSetInMask(dataGpsAnswer.WhatWrite, 0))
                {
                    dataGps.Time = Level4Converter.BytesToInt(command, pos);
                    pos += 4;
                }
                if (Util.IsBitSetInMask(dataGpsAnswer.WhatWrite, 1))
                {
                    // Coordinates are scaled by 10, as DataGpsParser does for raw records, before
                    // the range check below.
                    dataGps.Latitude = Level4Converter.BytesToInt(command, pos) * 10;
                    pos += 4;
                }
                if (Util.IsBitSetInMask(dataGpsAnswer.WhatWrite, 2))
                {
                    dataGps.Longitude = Level4Converter.BytesToInt(command, pos) * 10;
                    pos += 4;
                }
                if (Util.IsBitSetInMask(dataGpsAnswer.WhatWrite, 3))
                {
                    dataGps.Altitude = command[pos];
                    pos += 1;
                }
                if (Util.IsBitSetInMask(dataGpsAnswer.WhatWrite, 4))
                {
                    dataGps.Direction = command[pos];
                    pos += 1;
                }
                if (Util.IsBitSetInMask(dataGpsAnswer.WhatWrite, 5))
                {
                    dataGps.Speed = command[pos];
                    pos += 1;
                }
                if (Util.IsBitSetInMask(dataGpsAnswer.WhatWrite, 6))
                {
                    dataGps.LogID = Level4Converter.BytesToInt(command, pos);
                    pos += 4;
                }
                if (Util.IsBitSetInMask(dataGpsAnswer.WhatWrite, 7))
                {
                    dataGps.Flags = command[pos];
                    pos += 1;
                }
                if (Util.IsBitSetInMask(dataGpsAnswer.WhatWrite, 8))
                {
                    dataGps.Events = Level4Converter.BytesToUInt(command, pos);
                    pos += 4;
                }
                if (Util.IsBitSetInMask(dataGpsAnswer.WhatWrite, 9))
                {
                    dataGps.Sensor1 = command[pos];
                    pos += 1;
                    dataGps.Sensor2 = command[pos];
                    pos += 1;
                    dataGps.Sensor3 = command[pos];
                    pos += 1;
                    dataGps.Sensor4 = command[pos];
                    pos += 1;
                    dataGps.Sensor5 = command[pos];
                    pos += 1;
                    dataGps.Sensor6 = command[pos];
                    pos += 1;
                    dataGps.Sensor7 = command[pos];
                    pos += 1;
                    dataGps.Sensor8 = command[pos];
                    pos += 1;
                }
                if (Util.IsBitSetInMask(dataGpsAnswer.WhatWrite, 10))
                {
                    dataGps.Counter1 = Level4Converter.BytesToUShort(command, pos);
                    pos += 2;
                    dataGps.Counter2 = Level4Converter.BytesToUShort(command, pos);
                    pos += 2;
                    dataGps.Counter3 = Level4Converter.BytesToUShort(command, pos);
                    pos += 2;
                    dataGps.Counter4 = Level4Converter.BytesToUShort(command, pos);
                    pos += 2;
                }
							 // Uses the same limits as MAX_LONGITUDE and MAX_LATITUDE in
							 // DataGpsParser. An out-of-range coordinate marks the record invalid
							 // whatever its flags say; otherwise bit 3 (value 8) of Flags decides.
							 // If mask bit 7 is clear, Flags keeps the value a new DataGps starts
							 // with.
							 if (Math.Abs(dataGps.Longitude) > 108000000 || Math.Abs(dataGps.Latitude) > 54000000)
							 {
								 dataGps.Valid = false;
							 }
							 else
							 {
								 dataGps.Valid = ((dataGps.Flags & 8) != 0);
							 }
                dataGpsAnswer.Add(dataGps);
            }
            return dataGpsAnswer;
        }

        private static GprsBaseConfig GetGprsBaseConfig(byte[] command)
        {
            GprsBaseConfig gprsBaseConfig = new GprsBaseConfig();
            // A 2-byte mode, then strings of 25, 10, 10, 16, 11, 10 and 10 bytes laid end to end,
            // ending at byte 93 of the 99-byte payload.
            gprsBaseConfig.Mode = Level4Converter.BytesToUShort(command, 0);
            gprsBaseConfig.ApnServer = Level4Converter.BytesToString(command, 2, 25);
            gprsBaseConfig.ApnLogin = Level4Converter.BytesToString(command, 27, 10);
            gprsBaseConfig.ApnPassword = Level4Converter.BytesToString(command, 37, 10);
            gprsBaseConfig.DnsServer = Level4Converter.BytesToString(command, 47, 16);
            gprsBaseConfig.DialNumber = Level4Converter.BytesToString(command, 63, 11);
            gprsBaseConfig.GprsLogin = Level4Converter.BytesToString(command, 74, 10);
            gprsBaseConfig.GprsPassword = Level4Converter.BytesToString(command, 84, 10);
            return gprsBaseConfig;
        }

        private static GprsEmailConfig GetGprsEmailConfig(byte[] command)
        {
            GprsEmailConfig gprsEmailConfig = new GprsEmailConfig();
            // SMTP then POP3 settings, each a 25-byte server followed by a 10-byte login and a
            // 10-byte password, covering bytes 0 to 89.
            gprsEmailConfig.SmtpServer = Level4Converter.BytesToString(command, 0, 25);
            gprsEmailConfig.SmtpLogin = Level4Converter.BytesToString(command, 25, 10);
            gprsEmailConfig.SmtpPassword = Level4Converter.BytesToString(command, 35, 10);
            gprsEmailConfig.Pop3Server = Level4Converter.BytesToString(command, 45, 25);
            gprsEmailConfig.Pop3Login = Level4Converter.BytesToString(command, 70, 10);
            gprsEmailConfig.Pop3Password = Level4Converter.BytesToString(command, 80, 10);
            return gprsEmailConfig;
        }

        private static GprsFtpConfig GetGprsFtpConfig(byte[] command)
        {
            GprsFtpConfig gprsFtpConfig = new GprsFtpConfig();
            // Strings of 25, 10, 10, 20 and 20 bytes laid end to end, ending at byte 84.
            gprsFtpConfig.Server = Level4Converter.BytesToString(command, 0, 25);
            gprsFtpConfig.Login = Level4Converter.BytesToString(command, 25, 10);
            gprsFtpConfig.Password = Level4Converter.BytesToString(command, 35, 10);
            gprsFtpConfig.ConfigPath = Level4Converter.BytesToString(command, 45, 20);
            gprsFtpConfig.PutPath = Level4Converter.BytesToString(command, 65, 20);
            return gprsFtpConfig;
        }

        private static GprsSocketConfig GetGprsSocketConfig(byte[] command)
        {
            GprsSocketConfig gprsSocketConfig = new GprsSocketConfig();
            // A 20-byte server string followed by a 2-byte port at bytes 20 and 21.
            gprsSocketConfig.Server = Level4Converter.BytesToString(command, 0, 20);
            gprsSocketConfig.Port = Level4Converter.BytesToUShort(command, 20);
            return gprsSocketConfig;
        }

        private static GprsProviderConfig GetGprsProviderConfig(byte[] command)
        {
            GprsProviderConfig gprsProviderConfig = new GprsProviderConfig();
            // A 50-byte init string at 0 to 49 and a 25-byte domain at 50 to 74.
            gprsProviderConfig.InitString = Level4Converter.BytesToString(command, 0, 50);
            gprsProviderConfig.Domain = Level4Converter.BytesToString(command, 50, 25);
            return gprsProviderConfig;
        }

        #endregion
    }
}
