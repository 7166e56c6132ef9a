using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GalriVia;
using Xunit;

namespace Tests.Controls2
{
    public class LegacyCircuitFileTests
    {
        // The records after COMPRESS as the old files hold them: blocks of a 4-byte length and
        // 11-bit codes (low bits first), each byte XORed with 154; a code below 256 is the byte.
        internal static byte[] Block(string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            List<byte> packed = new List<byte>();
            int bits = 0, count = 0;
            foreach (byte b in data)
            {
                bits |= b << count;
                count += 11;
                while (count >= 8)
                {
                    packed.Add((byte)(bits & 0xFF));
                    bits >>= 8;
                    count -= 8;
                }
            }
            if (count > 0)
                packed.Add((byte)(bits & 0xFF));
            List<byte> block = new List<byte>(BitConverter.GetBytes(packed.Count));
            block.AddRange(packed.Select(b => (byte)(b ^ 154)));
            return block.ToArray();
        }

        /// <summary>
        /// An old circuit file with two components, a pneumatic connector on each (attached by
        /// "gate" records), a line drawn from the first and a join of the two ("CON") is read
        /// into a page: the components hold their connectors, the join runs both ways and the
        /// line runs from the first connector to the second, its points relative to it.
        /// </summary>
        [Fact]
        public void OldCircuitFileIsReadIntoAPageWithComponentsAndALine()
        {
            const int u = 1024;
            string records =
                "EXT\n" +
                $"Valve O0 {10 * u} {10 * u} {30 * u} {20 * u} 0 0 0\n" +
                $"PConnection O1 {28 * u} {13 * u} {32 * u} {17 * u} 0 0 0\n" +
                $"L {(30 + 5) * u} {(15 + 5) * u} {(60 - 5) * u} {(15 - 5) * u}\n" +
                $"Cylinder O2 {60 * u} {10 * u} {90 * u} {20 * u} 0 0 0\n" +
                $"PConnection O3 {58 * u} {13 * u} {62 * u} {17 * u} 0 0 0\n" +
                "0 0 0 # 0 0\n" +
                "gate1 0 0 1\n" +
                "gate1 0 2 3\n" +
                "CON 0 1 3\n";
            byte[] block = Block(records);
            // a block length whose low byte is a line end would be taken for the end of the
            // COMPRESS line
            while (block[0] == '\n' || block[0] == '\r')
                block = Block(records += "\n");
            string file = Path.Combine(Path.GetTempPath(), "legacy-" + Guid.NewGuid().ToString("N") + ".ct");
            try
            {
                using (FileStream fs = File.Create(file))
                {
                    byte[] head = Encoding.ASCII.GetBytes("FluidDraw Schaltkreis4 Version 4 0 0 0 0 0\nCOMPRESS\n");
                    fs.Write(head, 0, head.Length);
                    fs.Write(block, 0, block.Length);
                }

                FTCircuit page = new FTCircuit(file, new FTKB());

                Assert.Equal(Path.GetFileNameWithoutExtension(file), page.description);
                SydaRo[] comps = page.Components.Where(c => c._f33b3_ == "Valve" || c._f33b3_ == "Cylinder").ToArray();
                Assert.Equal(2, comps.Length);
                FTConnector from = comps.Single(c => c._f33b3_ == "Valve").GetAllConnectors().Single();
                FTConnector to = comps.Single(c => c._f33b3_ == "Cylinder").GetAllConnectors().Single();
                Assert.Equal(FTObject._c2e0_.Pneumatic, from._f274a_);
                Assert.Same(to, from.connection);
                Assert.Same(from, to.connection);
                FTLine line = from.line ?? to.line;
                Assert.NotNull(line);
                Assert.Same(line.connector == from ? to : from, line.connector.connection);
                List<PointD> points = line._f3366_();
                FTConnector start = line.connector, end = line.connector.connection;
                Assert.True(FTCompare._f3e49_(points[0], start.Center) < 0.01);
                Assert.True(FTCompare._f3e49_(points[points.Count - 1], end.Center) < 0.01);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
