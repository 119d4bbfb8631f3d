using System;
using System.Linq;
using CyroDor.Entity;

namespace CyroDor.Tests
{
    /// <summary>
    /// Builds the packets a teletrack sends: a packet encoded by EncodeA1 with its level-3
    /// command byte turned into an answer id.
    /// </summary>
    internal static class Device
    {
        public static byte[] Answer(string encoded, CommandDescriptor answerId)
        {
            byte[] packet = encoded.Select(c => (byte)c).ToArray();
            PacketBlock block = CodeDecodeA1Levels.ConvertSymbolToPacketBlock(packet);
            byte[] level3 = CodeDecodeA1Levels.ConverPacket6bitTo8bit(block).data;
            level3[0] = (byte)answerId;
            Array.Copy(CodeDecodeA1Levels.Encode8BitTo6(level3), 0, packet, 24, 136);
            byte[] level1 = packet.Skip(16).ToArray();
            packet[23] = CodeDecodeA1Levels.ValueToSymbol(Util.CalculateLevel1CRC(level1, 0, 136));
            return packet;
        }

        public static byte[] PingAnswer(string shortId)
        {
            return Answer(EncodeA1.EncodeIdConfigQuery(new SimpleQuery { ShortID = shortId }), CommandDescriptor.SRV_08);
        }
    }
}
