/*
 * Holds the lookup data for reading legacy circuit files: catalogue codes mapped to valve body
 * template layers, fixed layer lists for older valves and cylinders, and enums for block, colour,
 * DXF entity and item kinds. DWF3Z supplies the bytes such a reader consumes. It starts by handing
 * out plain bytes from the file. After BReadFile is called with a null buffer and zero length, it
 * serves bytes decoded from length-prefixed, XOR-masked blocks of 11-bit dictionary codes.
 * NextByte and PeekByte pull through FillBlock, which calls Decode, and every counter and buffer
 * lives in the DWF3Z instance, so one instance serves one file.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace GalriVia {
    public partial class LegacyCircuitReader {
        public static string CurrentName = null;

        private static string[] key_blocks_a = new string[] { "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER" };
        private static string[] key_blocks_b = new string[] { "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER", "KEY_BLOCK_PLACEHOLDER" };
        // the key tables hold 256 three-digit entries each; without them (the sources hold
        // placeholders) no byte is swapped, and no header is taken as permuted (_f3e6d_)
        static bool _KeyBlocksKnown
        {
            get
            {
                // True only when all sixteen blocks, eight in each array, are non-null and at
                // least 768 characters long. A single null or short block makes it false, and it
                // is worked out again on every read.
                foreach (string[] blocks in new[] { key_blocks_a, key_blocks_b })
                    foreach (string block in blocks)
                        if (block == null || block.Length < 3 * 256)
                            return false;
                return true;
            }
        }
        public static long Revision = 2L;

        #region hardcode
        // hardcode pneu cylinders
        private static Dictionary<string, string> OldPneuCylinders = new Dictionary<string, string>(){ { "PAL1", "" }, { "PAL2", "" }, { "PAL3", "" } };
        /// <summary>
        /// The old valve tables below map a valve code to a space-separated list of template
        /// layers. Body entries such as B3_1 or B4_6 are the same names the v*bodies tables map
        /// catalogue codes to.
        /// </summary>
        private static Dictionary<string, string> OldHydCylinders = new Dictionary<string, string>();
        /// <summary>
        /// For example PVWM1 and PVWM2 use the same layers, with the body layers B3_1 and B3_2 in
        /// swapped order.
        /// </summary>
        private static Dictionary<string, string> OldPneuValves = new Dictionary<string, string>() { { "PVWE2", "AMANL1 EXTL1 AEML PLTL B3_2 CON3 B3_1 SPRB" }, { "PVWE1", "AMANL1 EXTL1 AEML PLTL B3_1 CON3 B3_2 SPRB" }, { "PVWE4", "AMANL1 EXTL1 AEML PLTL B5_2 CON5 B5_4 SPRB" }, { "PVWE3", "AMANL1 EXTL1 AEML PLTL B5_2 CON5 B5_4 AMANR1 EXTR1 AEMR PLTR" }, { "PVWE5", "AMANL1 EXTL1 AEML PLTL B5_2 CON5 B5_1 B5_4 AMANR1 EXTR1 AEMR PLTR" }, { "PVWM6", "AMANL2 B3_1 CON3 B3_2 SPRB" }, { "PVWM7", "AMECHL1 B3_8 CON3 B3_9 SPRB" }, { "PVWM1", "AMANL1 B3_1 CON3 B3_2 SPRB" }, { "PVWM2", "AMANL1 B3_2 CON3 B3_1 SPRB" }, { "PVWM8", "AMANL2 B5_2 CON5 B5_4 SPRB" }, { "PVWM3", "AMECHL2 B3_1 CON3 B3_2 SPRB" }, { "PVWM4", "AMECHL2 B3_2 CON3 B3_1 SPRB" }, { "PVWM5", "AMECHL3b B3_1 CON3 B3_2 SPRB" }, { "PSG1", "AMECHL4 B3_1 CON3 B3_2 SPRB" }, { "PVWP1", "APNEUL B3_1 CON3 B3_2 SPRB" }, { "PVWP2", "APNEUL B3_2 CON3 B3_1 SPRB" }, { "PVWP3", "APNEUL B5_2 CON5 B5_4 SPRB" }, { "PVWP4", "APNEUL B5_2 CON5 B5_4 APNEUR" }, { "PVWP5", "APNEUL SPLT B5_2 CON5 B5_1 B5_4 APNEUR SPRT" } };
        // hardcode hyd valves
        private static Dictionary<string, string> OldHydValves = new Dictionary<string, string>() { { "V1", "AMANL1 EXTL1 AEML SPLS B4_6 CON4 B4_5 B4_8 AMANR1 EXTR1 AEMR SPRS" }, { "V2", "AMANL1 EXTL1 AEML SPLS B4_8 CON4 B4_5 B4_6 AMANR1 EXTR1 AEMR SPRS" }, { "V3", "AMANL1 EXTL1 AEML SPLS B4_6 CON4 B4_18 B4_8 AMANR1 EXTR1 AEMR SPRS" }, { "V4", "AMANL1 EXTL1 AEML SPLS B4_8 CON4 B4_18 B4_6 AMANR1 EXTR1 AEMR SPRS" }, { "V5", "AMANL1 AEML B4_8 CON4 B4_6 SPRB" }, { "V6", "AMANL1 AEML SPLS B4_6 CON4 B4_1 B4_8 AMANR1 AEMR SPRS" }, { "V7", "AMANL1 AEML SPLS B4_8 CON4 B4_1 B4_6 AMANR1 AEMR SPRS" }, { "V9", "AMANL5 B4_6 CON4 B4_18 B4_8 AMANR2" }, { "V10", "AMANL5 B4_8 CON4 B4_1 B4_6 AMANR2" }, { "V11", "AMANL5 B4_8 CON4 B4_5 B4_6 AMANR2" }, { "V12", "AMANL5 B4_6 CON4 B4_8 SPRB" }, { "V13", "AMANL5 B4_8 CON4 B4_6 SPRB" }, { "V14", "AMANL5 B3_1 CON3 B3_2 SPRB" }, { "V15", "AMECHL1 B2_1 CON2 B2_3 SPRB" }, { "V18", "AMANL1 AEML B4_6 CON4 B4_8 SPRB" }, { "V19", "AMANL5 B4_6 CON4 B4_1 B4_8 AMANR2" }, { "V20", "AMANL5 B4_6 CON4 B4_5 B4_8 AMANR2" }, { "V21", "AMANL5 B4_8 CON4 B4_18 B4_6 AMANR2" }, { "V22", "AMECHL1 B2_3 CON2 B2_1 SPRB" } };
        #endregion hardcode

        static byte[,] map_str = null;
        static byte[,] map_str_i = null;
        /// <summary>
        /// Encoding.Default is the system ANSI code page on .NET Framework but UTF-8 on .NET Core
        /// and later, so text decoded with it can differ between runtimes.
        /// </summary>
        static Encoding cur_str = System.Text.Encoding.Default;
        static bool demo = true;
        static Dictionary<int, Dictionary<string, string>> lang_map = null;
        public static object LockObject = new object();

        /// <summary>
        /// Each table maps a catalogue body code to its template layer for one way count; codes
        /// ending in -R have their own layer.
        /// </summary>
        static Dictionary<string, string> v2bodies = new Dictionary<string, string>() { { "C2O", "B2_1" }, { "C2O-R", "B2_2" }, { "C2B", "B2_3" } };
        static Dictionary<string, string> v3bodies = new Dictionary<string, string>() { { "C3P", "B3_1" }, { "C3C", "B3_2" }, { "C3T", "B3_3" }, { "C3B", "B3_4" }, { "C3R", "B3_5" }, { "C3P-R", "B3_6" }, { "C3C-R", "B3_7" }, { "C3P-S", "B3_8" }, { "C3C-S", "B3_9" } };
        static Dictionary<string, string> v4bodies = new Dictionary<string, string>() { { "C4B", "B4_1" }, { "C4T1", "B4_2" }, { "C4T2", "B4_3" }, { "C4T3", "B4_5" }, { "C4T4", "B4_4" }, { "C4P", "B4_6" }, { "C4P-R", "B4_7" }, { "C4C", "B4_8" }, { "C4C-R", "B4_9" }, { "C4BP", "B4_10" }, { "C4BP-R", "B4_11" }, { "C4PB", "B4_12" }, { "C4PB-R", "B4_13" }, { "C4BC", "B4_14" }, { "C4BC-R", "B4_15" }, { "C4CB", "B4_16" }, { "C4CB-R", "B4_17" }, { "C4RB", "B4_18" }, { "C4BR", "B4_19" }, { "C4RR", "B4_20" }, { "C4O", "B4_21" } };
        static Dictionary<string, string> v5bodies = new Dictionary<string, string>() { { "C5B", "B5_1" }, { "C5CPB", "B5_2" }, { "C5CPB-R", "B5_3" }, { "C5PCB", "B5_4" }, { "C5PCB-R", "B5_5" }, { "C5PBP", "B5_6" }, { "C5PBP-R", "B5_7" }, { "C5RT", "B5_8" }, { "C5O", "B5_9" }, { "C5BTB", "B5_10" } };
        static Dictionary<string, string> v6bodies = new Dictionary<string, string>() { { "C6_0", "B6_1" }, { "C6_1", "B6_2" }, { "C6_2", "B6_3" }, { "C6_3", "B6_4" }, { "C6_4", "B6_5" }, { "C6_5", "B6_6" }, { "C6_6", "B6_7" }, { "C6_7", "B6_8" }, { "C6_7-R", "B6_9" }, { "C6_8", "B6_10" }, { "C6_8-R", "B6_11" }, { "C6_9", "B6_12" }, { "C6_9-R", "B6_13" }, { "C6_10", "B6_14" }, { "C6_10-R", "B6_15" }, { "C6_11", "B6_16" }, { "C6_11-R", "B6_17" }, { "C6_12", "B6_18" }, { "C6_12-R", "B6_19" }, { "C6_13", "B6_20" }, { "C6_13-R", "B6_21" }, { "C6_14", "B6_22" }, { "C6_14-R", "B6_23" }, { "C6_15", "B6_24" }, { "C6_15-R", "B6_25" }, { "C6_16", "B6_26" }, { "C6_16-R", "B6_27" } };
        static Dictionary<string, string> v8bodies = new Dictionary<string, string>() { { "C8_0", "B8_1" }, { "C8_1", "B8_2" }, { "C8_2", "B8_3" }, { "C8_3", "B8_4" }, { "C8_4", "B8_5" }, { "C8_5", "B8_6" }, { "C8_6", "B8_7" }, { "C8_7", "B8_8" }, { "C8_7-R", "B8_9" }, { "C8_8", "B8_10" }, { "C8_8-R", "B8_11" }, { "C8_9", "B8_12" }, { "C8_9-R", "B8_13" }, { "C8_10", "B8_14" }, { "C8_10-R", "B8_15" }, { "C8_11", "B8_16" }, { "C8_11-R", "B8_17" }, { "C8_12", "B8_18" }, { "C8_12-R", "B8_19" } };

        /// <summary>
        /// Block configuration options.
        /// </summary>
        enum BLOCK
        {
            /// <summary>
            /// Values run from 0 in declaration order.
            /// </summary>
            Header = 0,
            Preview,
            Objects,
            Symbols,
            Extras,
            Dimensions,
            Binary,
        }

        /// <summary>
        /// Colour options.
        /// </summary>
        enum CO
        {
            /// <summary>
            /// Values keep red in the low byte and blue in the high byte, as in a Windows COLORREF,
            /// so 0x0000FF is light red. The two flag bits lie above the 24 colour bits, so they
            /// can be ORed onto a colour.
            /// </summary>
            CO_BLACK = 0x000000,
            CO_WHITE = 0xFFFFFF,
            CO_DARKGRAY = 0x808080,
            CO_LIGHTGRAY = 0xC0C0C0,
            CO_DARKRED = 0x000080,
            CO_LIGHTRED = 0x0000FF,
            CO_DARKORANGE = 0x000080,
            CO_LIGHTORANGE = 0x008080,
            CO_DARKYELLOW = 0x008080,
            CO_LIGHTYELLOW = 0x00FFFF,
            CO_DARKGREEN = 0x008000,
            CO_LIGHTGREEN = 0x00FF00,
            CO_DARKBLUE = 0x800000,
            CO_LIGHTBLUE = 0xFF0000,
            CO_DARKVIOLET = 0x800080,
            CO_LIGHTVIOLET = 0xA000A0,
            CO_MINT = 0xFFFF00,
            CO_PINK = 0xFF00FF,
            CO_BLUEGREEN = 0x808000,
            CO_TRANSPARENT = 0x01000000, // Bit #24.
            CO_BACKGROUND = 0x02000000, // Bit #25.
        }

        /// <summary>
        /// DXF entity options.
        /// </summary>
        enum DXF
        {
            /// <summary>
            /// Values run from 0 in declaration order, with DXF_NONE as the default of an unset
            /// field.
            /// </summary>
            DXF_NONE = 0,
            DXF_LINE,
            DXF_EXTLINE,
            DXF_CIRCLE,
            DXF_ARC,
            DXF_SOLID,
            DXF_FCIRCLE,
            DXF_TEXT,
            DXF_FELLIPSE,
            DXF_FRECT,
        }

        enum ItemKind
        {
            None = 0,
            Valves,
            Cylinders,
            Pumps,
            Circuits,
        }

        /// <summary>
        /// As a struct, a default DescrItem has all three strings null.
        /// </summary>
        public struct DescrItem
        {
            public string descr1;
            public string descr2;
            public string descr3;
        }

        // the body tables of the way valves (catalogue code -> template layer), for the valve
        // configurator's part names (FTConst.confLayerMapping)
        internal static Dictionary<string, string>[] _ValveBodyTables()
        {
            // The six tables come in way-count order 2, 3, 4, 5, 6, 8. The array holds the shared
            // dictionaries themselves, so a change made through it changes them for the whole
            // class.
            return new[] { v2bodies, v3bodies, v4bodies, v5bodies, v6bodies, v8bodies };
        }
    }

    internal class DWF3Z
    {
        const int ZIP_FOLDER = 154;

        const int smallLength = 11;
        /// <summary>
        /// largeLength sizes the stack Decode uses to reverse one dictionary entry; chains are no
        /// longer than the 2048-entry table.
        /// </summary>
        const int largeLength = 4096;
        const int largeIndex = 2048;
        const int decoderChar = 16;
        const int decoderLength = 32760;

        /// <summary>
        /// output_bytes counts bytes handed out from decoded blocks, and input_bytes counts bytes
        /// read from the file, including each 4-byte block header.
        /// </summary>
        private int output_bytes;
        private int input_bytes;

        byte[] header;
        byte[] read_buf = null;
        byte[] table;
        private int i;
        private int bytes;
        private int buff_bytes;

        static StreamWriter log = null;

        /// <summary>
        /// out_pos is the read position in out_buf, the current decoded block, and in_pos is the
        /// read position within the block Decode is working on.
        /// </summary>
        private int out_pos;
        private int in_pos;
        private byte[] out_buf;

        private static unsafe void memset(byte* _f19fa_, byte c, int count)
        {
            while (count-- > 0)
            {
                *_f19fa_++ = c;
            }
        }

        /// <summary>
        /// XORs every byte in place with byteXor; running it twice restores the input.
        /// </summary>
        private static unsafe void encrypt_compress_buff(byte* _f19fa_, int bytes)
        {
            while (bytes-- > 0)
                *_f19fa_++ ^= byteXor;
        }

        byte[] preview_tag = new byte[] { 0x50, 0x52, 0x45, 0x56, 0x49, 0x45, 0x57 };
        /// <summary>
        /// The previous code in the block, or -1 before the first code, which has no preceding
        /// entry to extend.
        /// </summary>
        private short last_code = -1;

        public DWF3Z()
        {
        }

        private static bool gbXOR = true;
        /// <summary>
        /// bitsMask is both the dictionary size and, minus one, the 0x7FF mask that takes one
        /// 11-bit code; closeMask is that width of 11 bits.
        /// </summary>
        private static short bitsMask = 2048;
        private static short closeMask = 11;
        private static byte byteXor = 154;

        public enum DECODINGSTATE
        {
            STATE_IDLE,
            STATE_READY,
            STATE_FULL,
            STATE_EMPTY,
        }

        // STATE_IDLE: plain bytes straight from the file; after the COMPRESS record the rest of the
        // file is blocks (4-byte length, then that many bytes XORed with byteXor holding 11-bit
        // codes, low bits first) that are decoded into out_buf and read from there.
        private DECODINGSTATE state = DECODINGSTATE.STATE_IDLE;
        private short[] prefix;

        /// <summary>
        /// Reads from the file. With line set: one record up to a CR, LF or 0 (the line breaks
        /// after it are swallowed) into buf, 0-terminated, at most max - 1 bytes kept; otherwise
        /// max raw bytes into buf. buf null and max 0 switches to the compressed blocks that follow.
        /// Returns the number of bytes taken from the (decoded) stream, 0 at its end.
        /// </summary>
        public int BReadFile(byte[] buf, int max, BinaryReader reader, bool line)
        {
            // The switch sets a non-idle state and an empty out_buf, so the next read finds
            // out_pos at the end and loads the first block.
            if (buf == null && max == 0)
            {
                state = DECODINGSTATE.STATE_READY;
                out_buf = new byte[0];
                out_pos = 0;
                return 0;
            }
            int n = 0, kept = 0, c;
            if (!line)
            {
                while (n < max && (c = NextByte(reader)) >= 0)
                    buf[n++] = (byte)c;
                return n;
            }
            // For input "AB\r\nC" with max 10, A and B are kept, \r ends the loop with n 3, the \n
            // is swallowed below, and 4 is returned with buf holding "AB" and 0, the next read
            // starting at C.
            while ((c = NextByte(reader)) >= 0)
            {
                n++;
                if (c == '\n' || c == '\r' || c == 0)
                    break;
                // Bytes past the limit are still consumed and counted in n, so an over-long record
                // is cut short, not split across calls.
                if (kept < max - 1 && kept < buf.Length - 1)
                    buf[kept++] = (byte)c;
            }
            // buf needs at least one byte even when max is 0 or 1, in which case the record is
            // consumed and buf is left empty.
            buf[kept] = 0;
            // A CR, LF or 0 ends the record, and any further CR or LF run, such as a blank line,
            // is swallowed too.
            while ((c = PeekByte(reader)) == '\n' || c == '\r')
            {
                NextByte(reader);
                n++;
            }
            return n;
        }

        private int PeekByte(BinaryReader reader)
        {
            if (state == DECODINGSTATE.STATE_IDLE)
            {
                return PeekRaw(reader.BaseStream);
            }
            // Peeking may load the next block but does not move out_pos, so the byte peeked is the
            // one NextByte returns.
            if (out_pos >= out_buf.Length && !FillBlock(reader))
                return -1;
            return out_buf[out_pos];
        }

        private static int PeekRaw(Stream s)
        {
            // The stream must be seekable, since the byte is read and the position is then set
            // back.
            long at = s.Position;
            int c = s.ReadByte();
            s.Position = at;
            return c;
        }

        private int NextByte(BinaryReader reader)
        {
            if (state == DECODINGSTATE.STATE_IDLE)
            {
                // In the plain state the base stream is read one byte at a time, so the reader's
                // position stays where the last caller left it.
                int c = reader.BaseStream.ReadByte();
                if (c >= 0)
                    input_bytes++;
                return c;
            }
            // Each decoded block is used up before the next header is read; -1 means there are no
            // more blocks.
            if (out_pos >= out_buf.Length && !FillBlock(reader))
                return -1;
            output_bytes++;
            return out_buf[out_pos++];
        }

        // reads and decodes the next block; false at the end of the file
        private unsafe bool FillBlock(BinaryReader reader)
        {
            while (true)
            {
                // A header shorter than four bytes means the file has ended. The state becomes
                // STATE_EMPTY, and the next read then tries the file again and returns -1.
                header = reader.ReadBytes(4);
                if (header.Length < 4)
                {
                    state = DECODINGSTATE.STATE_EMPTY;
                    return false;
                }
                bytes = BitConverter.ToInt32(header, 0);
                // The length is read as a little-endian Int32 on the usual platforms; a negative
                // length is treated as the end of the data.
                if (bytes < 0)
                {
                    state = DECODINGSTATE.STATE_EMPTY;
                    return false;
                }
                // ReadBytes can return fewer bytes than asked for at the end of the file, so
                // buff_bytes uses the length actually read.
                read_buf = reader.ReadBytes(bytes);
                buff_bytes = read_buf.Length;
                input_bytes += 4 + buff_bytes;
                // The mask is removed before decoding, since the codes are packed from the
                // unmasked bytes.
                if (gbXOR && buff_bytes > 0)
                    fixed (byte* p = read_buf)
                        encrypt_compress_buff(p, buff_bytes);
                out_buf = Decode(read_buf, buff_bytes);
                out_pos = 0;
                state = DECODINGSTATE.STATE_FULL;
                // A block that decodes to nothing is skipped and the loop reads the next header,
                // so callers never see an empty out_buf as data.
                if (out_buf.Length > 0)
                    return true;
            }
        }

        // 11-bit codes: below 256 a byte, above an entry of the table (a known entry plus one
        // byte); each code after the first of a block adds an entry (the code before it plus the
        // first byte of this one), and once the last entry is added the table starts over at 256
        private byte[] Decode(byte[] data, int count)
        {
            if (table == null)
            {
                // table and prefix are kept for the life of the instance; because next restarts at
                // 256 for each block, entries from an earlier block are overwritten before use.
                table = new byte[bitsMask];
                prefix = new short[bitsMask];
            }
            MemoryStream output = new MemoryStream(decoderLength);
            byte[] stack = new byte[largeLength];
            // Codes 0 to 255 stand for themselves, so new entries start at 256 in every block.
            int next = 256, bit_buf = 0, bit_count = 0;
            in_pos = 0;
            last_code = -1;
            while (true)
            {
                // Bytes enter bit_buf above the bits already there. For data 0x41, 0x10, bit_buf
                // becomes 0x1041, the code is 0x1041 & 0x7FF = 65, the byte 'A', and 2 is left
                // over in the 5 remaining bits.
                while (bit_count < closeMask && in_pos < count)
                {
                    bit_buf |= data[in_pos++] << bit_count;
                    bit_count += 8;
                }
                // Fewer than 11 bits left after the last byte is padding and ends the block.
                if (bit_count < closeMask)
                    break;
                int code = bit_buf & (bitsMask - 1);
                bit_buf >>= closeMask;
                bit_count -= closeMask;

                int top = 0, cur = code;
                // A code equal to next names the entry being built from this very code: it is the
                // previous code's string plus that string's first byte. Any larger code, or such a
                // code with no previous code, stops decoding the block, keeping what was written
                // so far.
                if (code >= next)
                {
                    if (code != next || last_code < 0)
                        break;
                    cur = last_code;
                }
                // Walking the prefix chain gives the bytes last to first, so they go onto the
                // stack and are written back out in reverse.
                while (cur >= 256)
                {
                    stack[top++] = table[cur];
                    cur = prefix[cur];
                }
                byte first = (byte)cur;
                stack[top++] = first;
                while (top > 0)
                    output.WriteByte(stack[--top]);
                // Adds the trailing first byte for the code that names the entry being built.
                if (code == next)
                    output.WriteByte(first);

                // The new entry is the previous code's string followed by the first byte of the
                // current string. For example, after 65 ('A') then 66 ('B'), entry 256 holds "AB".
                if (last_code >= 0)
                {
                    prefix[next] = last_code;
                    table[next] = first;
                    next++;
                }
                last_code = (short)code;
                // When entry 2047 has been filled, next goes back to 256 and later entries
                // overwrite the old ones, while last_code carries over.
                if (next >= bitsMask)
                    next = 256;
            }
            // The MemoryStream starts at decoderLength bytes but grows, so a block may decode to
            // more than that.
            return output.ToArray();
        }
    }
}
