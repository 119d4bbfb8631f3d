using CyroDor.Entity;

namespace CyroDor
{
    // длины блоков уровня LEVEL_3
    public static class Level3
    {
        public const string LEVEL_CODE = "LEVEL3";
        // команда (1) + идентификатор сообщения (2) + данные (99)
        public const int NOT_CODED_LEVEL3_LENGTH = 102;
        // 102 байта по 8 бит = 136 символов по 6 бит
        public const int CODED_LEVEL3_LENGTH = 136;
        public const int DATA_LEVEL3_LENGTH = 99;
    }

    // класс для представления LEVEL_3 данных
    // в декодировання" и кодированном виде
    public class PacketBlock
    {
        //массив данных пакета А1 без crc
        public byte[] data = new byte[Level3.CODED_LEVEL3_LENGTH]; // 144 - 2(version) - 1(length) - 4(ID) - 1(crc) = 136
        public byte[] version = new byte[2];
        public byte[] id_tt = new byte[4];
        // контрольная сумма
        public byte crc;
        // длина пакета А1 вместе с контрольной суммой
        public byte length;
        // TRUE - CRC верна, FALSE - ошибка
        public bool isCrcOk;
    }

    public class DataBlock8bit
    {
        /// <summary>
        /// 136 symbols * 6 bits / 8 = 102 bytes.
        /// </summary>
        public byte[] data = new byte[Level3.NOT_CODED_LEVEL3_LENGTH]; // 102 - Data Bytes = 136 * 3/4
    }
}
