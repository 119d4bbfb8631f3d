// Stand-in for the teletrack, a device these machines lack. It opens its end of a
// pseudo-terminal pair and answers the configurator's A1 packets with the project's own
// encode/decode classes: a ping with SRV_08 from its short id, a Set or a query with the
// answer id of the group and the payload it keeps (zeros before any Set), and a GPS data query
// with SRV_46 records built from the current time and the position given on its command line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using CyroDor;

static class Program
{
    // answer id of each command's group
    static readonly Dictionary<CommandDescriptor, CommandDescriptor> answers = new Dictionary<CommandDescriptor, CommandDescriptor>
    {
        { CommandDescriptor.SRV_08, CommandDescriptor.SRV_08 },
        { CommandDescriptor.SMSConfigSet, CommandDescriptor.SRV_21 },
        { CommandDescriptor.SMSConfigQuery, CommandDescriptor.SRV_21 },
        { CommandDescriptor.PhoneConfigSet, CommandDescriptor.SRV_22 },
        { CommandDescriptor.PhoneConfigQuery, CommandDescriptor.SRV_22 },
        { CommandDescriptor.EventConfigSet, CommandDescriptor.SRV_23 },
        { CommandDescriptor.EventConfigQuery, CommandDescriptor.SRV_23 },
        { CommandDescriptor.UniqueConfigSet, CommandDescriptor.SRV_24 },
        { CommandDescriptor.UniqueConfigQuery, CommandDescriptor.SRV_24 },
        { CommandDescriptor.IdConfigSet, CommandDescriptor.SRV_27 },
        { CommandDescriptor.IdConfigQuery, CommandDescriptor.SRV_27 },
        { CommandDescriptor.DataGpsQuery, CommandDescriptor.SRV_46 },
        { CommandDescriptor.GprsBaseConfigSet, CommandDescriptor.SRV_60 },
        { CommandDescriptor.GprsBaseConfigQuery, CommandDescriptor.SRV_60 },
        { CommandDescriptor.GprsEmailConfigSet, CommandDescriptor.SRV_61 },
        { CommandDescriptor.GprsEmailConfigQuery, CommandDescriptor.SRV_61 },
        { CommandDescriptor.GprsSocketConfigSet, CommandDescriptor.SRV_62 },
        { CommandDescriptor.GprsSocketConfigQuery, CommandDescriptor.SRV_62 },
        { CommandDescriptor.GprsFtpConfigSet, CommandDescriptor.SRV_63 },
        { CommandDescriptor.GprsFtpConfigQuery, CommandDescriptor.SRV_63 },
        { CommandDescriptor.GprsProviderConfigSet, CommandDescriptor.SRV_64 },
        { CommandDescriptor.GprsProviderConfigQuery, CommandDescriptor.SRV_64 },
    };

    static readonly Dictionary<CommandDescriptor, byte[]> kept = new Dictionary<CommandDescriptor, byte[]>();
    static string shortId;
    static int latitude, longitude, logId;
    static byte speed;
    static byte[] sensors;

    static int Main(string[] args)
    {
        if (args.Length != 6)
        {
            Console.Error.WriteLine("usage: Teletrack.exe PORT SHORTID LATITUDE LONGITUDE SPEED S1,S2,...,S8");
            return 2;
        }
        shortId = args[1];
        // the decoder multiplies the wire value by 10: 90 degrees = 54000000
        latitude = (int)Math.Round(double.Parse(args[2], CultureInfo.InvariantCulture) * 60000);
        longitude = (int)Math.Round(double.Parse(args[3], CultureInfo.InvariantCulture) * 60000);
        speed = byte.Parse(args[4]);
        sensors = args[5].Split(',').Select(byte.Parse).ToArray();
        Array.Resize(ref sensors, 8);

        using (var port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
        {
            Console.WriteLine("teletrack {0} on {1}", shortId, args[0]);
            var buffer = new List<byte>();
            var chunk = new byte[256];
            int count;
            while ((count = port.Read(chunk, 0, chunk.Length)) > 0)
            {
                buffer.AddRange(chunk.Take(count));
                int start;
                while (Util.FindMessageStart(buffer.ToArray(), out start) && buffer.Count >= start + 146)
                {
                    if (start < 14)
                    {
                        buffer.RemoveRange(0, start + 2);
                        continue;
                    }
                    byte[] packet = buffer.Skip(start - 14).Take(160).ToArray();
                    buffer.RemoveRange(0, start + 146);
                    byte[] answer = Answer(packet);
                    if (answer != null)
                    {
                        port.Write(answer, 0, answer.Length);
                        port.Flush();
                    }
                }
            }
        }
        return 0;
    }

    static byte[] Answer(byte[] packet)
    {
        if (packet.Length != 160)
        {
            return null;
        }
        PacketBlock block = CodeDecodeA1Levels.ConvertSymbolToPacketBlock(packet);
        byte[] level3 = CodeDecodeA1Levels.ConvertPacket6bitTo8bit(block).data;
        var command = (CommandDescriptor)level3[0];
        CommandDescriptor answerId;
        if (!block.isCrcOk || !answers.TryGetValue(command, out answerId))
        {
            Console.WriteLine("ignored command {0}", level3[0]);
            return null;
        }
        Console.WriteLine("{0} -> {1}", command, answerId);

        byte[] payload;
        if (answerId == CommandDescriptor.SRV_46)
        {
            payload = DataGps(level3);
        }
        else if (answerId == CommandDescriptor.SRV_08)
        {
            payload = new byte[99];
        }
        else
        {
            if (command.ToString().EndsWith("Set"))
            {
                kept[answerId] = level3.Skip(3).ToArray();
            }
            if (!kept.TryGetValue(answerId, out payload))
            {
                payload = new byte[99];
            }
        }

        byte[] answer = new byte[102];
        answer[0] = (byte)answerId;
        answer[1] = level3[1];
        answer[2] = level3[2];
        Array.Copy(payload, 0, answer, 3, 99);
        return Level0(answer);
    }

    // records in the DataGpsAnswer layout: WhatWrite, count, then the fields whose bit is set
    static byte[] DataGps(byte[] query)
    {
        uint lastRecords = Level4Converter.BytesToUInt(query, 11);
        ushort whatWrite = (ushort)(Level4Converter.BytesToUInt(query, 27) & 0x7FF);
        byte count = (byte)Math.Max(1, Math.Min(lastRecords, 2));
        var data = new List<byte>(Level4Converter.UShortToBytes(whatWrite)) { count };
        int time = Util.ToUnixTime(DateTime.UtcNow);
        for (int i = 0; i < count; i++)
        {
            var fields = new List<byte[]>
            {
                Level4Converter.IntToBytes(time),
                Level4Converter.IntToBytes(latitude),
                Level4Converter.IntToBytes(longitude),
                new byte[] { 0 },
                new byte[] { 0 },
                new byte[] { speed },
                Level4Converter.IntToBytes(++logId),
                new byte[] { 8 },
                Level4Converter.UIntToBytes(0),
                sensors,
                new byte[8],
            };
            for (byte bit = 0; bit < fields.Count; bit++)
            {
                if (Util.IsBitSetInMask(whatWrite, bit))
                {
                    data.AddRange(fields[bit]);
                }
            }
        }
        byte[] payload = new byte[99];
        Array.Copy(data.ToArray(), payload, Math.Min(99, data.Count));
        return payload;
    }

    // level 1 (header, short id, CRC, 6-bit data) behind the 14-character level-0 prefix and "%%"
    static byte[] Level0(byte[] level3)
    {
        byte[] level1 = new byte[144];
        level1[0] = CodeDecodeA1Levels.ValueToSymbol(0);
        level1[1] = CodeDecodeA1Levels.ValueToSymbol(0);
        level1[2] = CodeDecodeA1Levels.ValueToSymbol(0x22);
        for (int i = 0; i < 4; i++)
        {
            level1[3 + i] = CodeDecodeA1Levels.ValueToSymbol((byte)shortId[i]);
        }
        Array.Copy(CodeDecodeA1Levels.Encode8BitTo6(level3), 0, level1, 8, 136);
        level1[7] = CodeDecodeA1Levels.ValueToSymbol(Util.CalculateLevel1CRC(level1, 0, 136));

        byte[] level0 = Enumerable.Repeat((byte)' ', 160).ToArray();
        level0[14] = (byte)'%';
        level0[15] = (byte)'%';
        Array.Copy(level1, 0, level0, 16, 144);
        return level0;
    }
}
