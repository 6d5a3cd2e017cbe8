/*
 * Builds receiver folders for the tests and reads back what the editor wrote. Channel and
 * Satellite each produce one record that ends in EndPatt. File puts the records behind a 16-byte
 * header holding the length, the CRC, the version and the record count. Make writes the channel
 * file, the satellite file and the preferences XML into a fresh temporary folder. Records reverses
 * File: it asserts each header field and splits the body at the end markers. Every number is
 * big-endian.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace K1_PLUS_EDITOR.Tests
{
    /// <summary>
    /// Builds receiver folders to the layouts of DESIGN.md: big-endian numbers, 16-byte headers
    /// with an MPEG-2 CRC over header bytes 8..15 and the records.
    /// </summary>
    static class Receiver
    {
        public static readonly byte[] EndPatt = { 0, 0, 0x3f, 0xff };

        /// <summary>
        /// Only the low 16 bits are kept: 9750 (0x2616) becomes 0x26 0x16.
        /// </summary>
        public static byte[] Be16(int v) { return new[] { (byte)(v >> 8), (byte)v }; }
        public static byte[] Be32(uint v) { return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }; }
        public static int Read16(byte[] d, int i) { return d[i] << 8 | d[i + 1]; }
        public static uint Read32(byte[] d, int i) { return (uint)(d[i] << 24 | d[i + 1] << 16 | d[i + 2] << 8 | d[i + 3]); }

        /// <summary>
        /// CRC-32 with polynomial 0x04C11DB7, start value all ones, most significant bit first, no
        /// reflection and no final XOR, taken from index from to the end of data.
        /// </summary>
        public static uint Crc(byte[] data, int from)
        {
            uint reg = 0xffffffff;
            for (int i = from; i < data.Length; i++)
            {
                reg ^= (uint)data[i] << 24;
                // Each byte enters at the top of the register; for each of its 8 bits, a set top
                // bit makes the shifted register XOR with the polynomial.
                for (int b = 0; b < 8; b++) reg = (reg & 0x80000000) != 0 ? (reg << 1) ^ 0x04C11DB7 : reg << 1;
            }
            return reg;
        }

        /// <summary>A channel record; anchor - 50 starts the 50-byte tail that ends in EndPatt.</summary>
        public static byte[] Channel(string name, int sat, int tp, int sid, int vpid, int fav = 0, int type = 0,
            int hd = 0, int scrambled = 0, int locked = 0, int defaultAudio = 0, bool newFormat = true, int num = 0)
        {
            byte[] n = Encoding.UTF8.GetBytes(name);
            // A record starts with 1, the UTF-8 byte length of the name and three zero bytes, so
            // the name begins at offset 5.
            var rec = new List<byte> { 1, (byte)n.Length, 0, 0, 0 };
            rec.AddRange(n);
            rec.AddRange(Be16(vpid));
            rec.AddRange(new byte[] { 0, 0, 2 });          // byte N+7, no 4-byte entries, two tracks
            // Each audio track is a 16-bit pid, a type byte, a three-letter language and a flag
            // byte.
            rec.AddRange(Be16(vpid + 1)); rec.Add(1); rec.AddRange(Encoding.ASCII.GetBytes("deu")); rec.Add(0);
            rec.AddRange(Be16(vpid + 2)); rec.Add(2); rec.AddRange(Encoding.ASCII.GetBytes("eng")); rec.Add(1);
            // The tail is 50 bytes, and EndPatt fills offsets 46 to 49, so a reader that scans for
            // EndPatt finds where the tail ends; offsets that are not set stay zero.
            var tail = new byte[50];
            Be16(sid + 1000).CopyTo(tail, 0);
            Be16(sid).CopyTo(tail, 20);
            tail[26] = (byte)sat; tail[27] = (byte)tp; tail[28] = (byte)defaultAudio;
            tail[33] = (byte)type; tail[34] = (byte)hd; tail[35] = (byte)scrambled; tail[36] = (byte)locked;
            Be16(fav).CopyTo(tail, 40);
            EndPatt.CopyTo(tail, 46);
            rec.AddRange(tail);
            // New-format records add 64 zero bytes and a 16-bit number after the marker: 4 + 64 +
            // 2 = 70 bytes from the start of the marker, which is what Records takes when tail is
            // true.
            if (newFormat) { rec.AddRange(new byte[64]); rec.AddRange(Be16(num)); }
            return rec.ToArray();
        }

        public static byte[] Satellite(string name, int pos, int west, params int[] transponders)
        {
            byte[] n = Encoding.UTF8.GetBytes(name);
            var rec = new List<byte> { 1, (byte)n.Length, 0, 0, 0 };
            rec.AddRange(n);
            rec.AddRange(Be16(pos)); rec.Add((byte)west);
            // Both LNB frequencies are fixed; the count byte is the number of triples, so six
            // integers give 2 transponders.
            rec.AddRange(Be16(9750)); rec.AddRange(Be16(10600)); rec.Add((byte)(transponders.Length / 3));
            for (int i = 0; i < transponders.Length; i += 3)
            {
                rec.AddRange(Be16(transponders[i])); rec.AddRange(Be16(transponders[i + 1])); rec.Add((byte)transponders[i + 2]);
            }
            rec.AddRange(EndPatt);
            return rec.ToArray();
        }

        public static byte[] File(uint version, IList<byte[]> records)
        {
            byte[] body = records.SelectMany(r => r).ToArray();
            byte[] data = new byte[16 + body.Length];
            // The length counts every byte after the length field: 16 + body - 4 = body + 12.
            Be32((uint)body.Length + 12).CopyTo(data, 0);
            Be32(version).CopyTo(data, 8);
            Be32((uint)records.Count).CopyTo(data, 12);
            body.CopyTo(data, 16);
            // The CRC goes in last and covers byte 8 to the end, that is the version, the count
            // and the records, but not the length or the CRC field.
            Be32(Crc(data, 8)).CopyTo(data, 4);
            return data;
        }

        /// <summary>
        /// Each triple is a frequency, a symbol rate and a polarity byte; position 192 east shows
        /// as 19.2E and 300 west as 30.0W.
        /// </summary>
        public static readonly byte[][] Satellites =
        {
            Satellite("Astra", 192, 0, 11494, 22000, 1, 11538, 22000, 0),
            Satellite("Hispasat", 300, 1, 10730, 27500, 0),
            Satellite("Hotbird", 130, 0, 11034, 27500, 1),
        };

        /// <summary>Five channels on the three satellites; record numbers from firstNum on.</summary>
        public static byte[][] Channels(bool newFormat = true, int firstNum = 0)
        {
            return new[]
            {
                Channel("Das Erste", 0, 0, 28106, 101, fav: 1, newFormat: newFormat, num: firstNum),
                Channel("ZDF", 0, 1, 28006, 110, defaultAudio: 1, newFormat: newFormat, num: firstNum + 1),
                Channel("Radio One", 1, 0, 5001, 0, fav: 6, type: 1, locked: 1, newFormat: newFormat, num: firstNum + 2),
                Channel("Rai Uno", 2, 0, 3401, 512, hd: 1, scrambled: 1, newFormat: newFormat, num: firstNum + 3),
                Channel("Arte", 0, 1, 28724, 401, newFormat: newFormat, num: firstNum + 4),
            };
        }

        public const string FavNames = "News#Sport#Movies#Music#Kids#Docs#Fav7#Fav8#Fav9#Fav10#";

        /// <summary>Writes the three files into a new folder and returns its path.</summary>
        public static string Make(uint version = 13, IList<byte[]> channels = null, bool withSatellites = true, string favNames = FavNames)
        {
            // A new GUID name for each call gives each test its own folder.
            string dir = Path.Combine(Path.GetTempPath(), "k1test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            System.IO.File.WriteAllBytes(Path.Combine(dir, "dvb_s_mw_s1"), File(version, channels ?? Channels()));
            // The satellite file always gets version 8, whatever version the channel file uses.
            if (withSatellites) System.IO.File.WriteAllBytes(Path.Combine(dir, "dvb_s_mw_st1"), File(8, Satellites));
            System.IO.File.WriteAllText(Path.Combine(dir, "dtv_preferences.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<map>\n<string name=\"other\">x</string>\n<string name=\"fav_list_name\">" + favNames + "</string>\n</map>\n");
            return dir;
        }

        public static byte[] Read(string dir, string file) { return System.IO.File.ReadAllBytes(Path.Combine(dir, file)); }

        /// <summary>Checks the header against the records and returns them, each record cut at its end.</summary>
        public static List<byte[]> Records(byte[] data, uint version, bool tail)
        {
            Xunit.Assert.Equal((uint)data.Length - 4, Read32(data, 0));
            Xunit.Assert.Equal(Crc(data, 8), Read32(data, 4));
            Xunit.Assert.Equal(version, Read32(data, 8));
            var list = new List<byte[]>();
            for (int i = 16; i < data.Length;)
            {
                int end = i;
                while (!(data[end] == 0 && data[end + 1] == 0 && data[end + 2] == 0x3f && data[end + 3] == 0xff)) end++;
                // With tail set, 70 bytes from the marker are taken, covering the 64 bytes and the
                // 2-byte number of new-format records; without it, only the 4 marker bytes are
                // taken.
                end += tail ? 70 : 4;
                list.Add(data.Skip(i).Take(end - i).ToArray());
                i = end;
            }
            // The count is checked after splitting, so a header count that differs from the found
            // records fails here.
            Xunit.Assert.Equal((uint)list.Count, Read32(data, 12));
            return list;
        }
    }
}
