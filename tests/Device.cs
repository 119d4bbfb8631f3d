/*
 * Builds the teletrack answers the tests feed to the form. Answer decodes a packet string made by
 * EncodeA1 and replaces the command byte of its level-3 data with an answer id. It then copies an
 * optional payload in from offset 3, encodes the data back into the packet and recalculates the
 * level-1 CRC. PingAnswer and GpsAnswer start from an IdConfigQuery for the given short id, so the
 * packet carries that id.
 */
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
        public static byte[] Answer(string encoded, CommandDescriptor answerId, byte[] payload = null)
        {
            byte[] packet = CodeDecodeA1Levels.StringToByteArray(encoded);
            PacketBlock block = CodeDecodeA1Levels.ConvertSymbolToPacketBlock(packet);
            byte[] level3 = CodeDecodeA1Levels.ConvertPacket6bitTo8bit(block).data;
            level3[0] = (byte)answerId;
            if (payload != null)
            {
                // The payload must fit in the level-3 data after offset 3, or Array.Copy throws.
                Array.Copy(payload, 0, level3, 3, payload.Length);
            }
            // The 136 encoded bytes replace packet positions 24 to 159, behind the 16-byte prefix
            // and the first eight level-1 bytes.
            Array.Copy(CodeDecodeA1Levels.Encode8BitTo6(level3), 0, packet, 24, 136);
            byte[] level1 = packet.Skip(16).ToArray();
            // The CRC is computed from the level-1 part, which starts at packet position 16, and
            // is stored at position 23; it has to be recalculated because the data has changed.
            packet[23] = CodeDecodeA1Levels.ValueToSymbol(Util.CalculateLevel1CRC(level1, 0, 136));
            return packet;
        }

        /// <summary>
        /// A DataGpsAnswer with one record of every field, coordinates in 1/60000 degree.
        /// </summary>
        public static byte[] GpsAnswer(string shortId, int time, int latitude, int longitude, byte speed, byte[] sensors)
        {
            // WhatWrite 0x7FF sets the eleven low bits, so every field is present, and a record
            // count of 1 follows.
            var payload = new System.Collections.Generic.List<byte>(Level4Converter.UShortToBytes(0x7FF)) { 1 };
            payload.AddRange(Level4Converter.IntToBytes(time));
            payload.AddRange(Level4Converter.IntToBytes(latitude));
            payload.AddRange(Level4Converter.IntToBytes(longitude));
            payload.AddRange(new byte[] { 120, 90, speed });
            payload.AddRange(Level4Converter.IntToBytes(77));
            payload.Add(8);
            payload.AddRange(Level4Converter.UIntToBytes(5));
            payload.AddRange(sensors);
            payload.AddRange(new byte[8]);
            return Answer(EncodeA1.EncodeIdConfigQuery(new SimpleQuery { ShortID = shortId }), CommandDescriptor.SRV_46, payload.ToArray());
        }

        public static byte[] PingAnswer(string shortId)
        {
            // With no payload, everything after the answer id and the two following bytes stays as
            // the encoded query left it.
            return Answer(EncodeA1.EncodeIdConfigQuery(new SimpleQuery { ShortID = shortId }), CommandDescriptor.SRV_08);
        }
    }
}
