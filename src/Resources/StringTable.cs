/*
 * Keeps 769 strings in one masked UTF-8 byte block and returns each one through its own numbered
 * accessor. The static constructor creates the cache and unmasks the whole block in place before
 * any accessor can run, so every later read sees plain UTF-8. An accessor returns its cache slot
 * if it is already filled; otherwise Decode turns that accessor's fixed byte slice into a string,
 * stores it in the slot and returns it. The slices lie end to end in index order from byte 0
 * through byte 17162, so each offset equals the previous offset plus the previous count.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Resources {
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable {
        /// <summary>
        /// Holds masked bytes until the static constructor's loop finishes, and plain UTF-8 from
        /// then on. The field is internal and writable, so any assembly code that changes these
        /// bytes before a slot is filled changes what that slot decodes. The accessors' slices need
        /// at least 17163 bytes: StringAt768's slice starts at 17152 and is 11 bytes long.
        /// </summary>
        internal static byte[] EncodedBytes;
        /// <summary>
        /// One slot per accessor, indices 0 to 768; null means the slot has not been decoded yet.
        /// Only Decode writes a slot here and nothing here clears one, so a decoded string stays
        /// cached from then on and its bytes are never read again for that slot.
        /// </summary>
        internal static string[] StringCache;
        /// <summary>
        /// Builds a string from count bytes starting at offset, stores it at index and returns it,
        /// so the caller's null check succeeds on the next call. count is a byte count, not a
        /// character count: a slice that holds multibyte sequences yields fewer characters than its
        /// count. Encoding.UTF8 replaces invalid sequences with U+FFFD rather than throwing. A
        /// slice that runs past the array end throws ArgumentOutOfRangeException before anything is
        /// cached.
        /// </summary>
        static string Decode(int index, int offset, int count) {
            // GetString allocates a new string on each call, so the cache is what stops repeated
            // calls to one accessor from allocating every time. With count 0 it returns an empty
            // string, not null.
            string value = Encoding.UTF8.GetString(EncodedBytes, offset, count);
            // No lock guards this write. If two threads find the same slot null, both decode and
            // the later store replaces the earlier one. Callers then get equal strings, but not
            // always the same instance.
            StringCache[index] = value;
            // Returning the new string directly lets each accessor finish in one expression,
            // without reading the slot back.
            return value;
        }
        /// <summary>
        /// Bytes 0 through 35 fill slot 0. The ?? operator calls Decode only while the slot is
        /// null, so the 36-byte decode runs once and later calls just read the array. This and
        /// every other accessor is public on an internal class, so only code in this assembly can
        /// call it.
        /// </summary>
        public static string StringAt0() {
            return StringCache[0] ?? Decode(0, 0, 36);
        }
        /// <summary>
        /// Slot 1 covers bytes 36 through 71. It starts where StringAt0's 36 bytes end: 0 + 36 =
        /// 36.
        /// </summary>
        public static string StringAt1() {
            return StringCache[1] ?? Decode(1, 36, 36);
        }
        /// <summary>
        /// StringAt0 through StringAt17 all take 36-byte slices, so slot n starts at 36 × n in that
        /// run. Here 2 × 36 = 72, and the slice ends at byte 107.
        /// </summary>
        public static string StringAt2() {
            return StringCache[2] ?? Decode(2, 72, 36);
        }
        /// <summary>
        /// 3 × 36 = 108, so this slice ends at byte 143. A 36-byte slice decodes to at most 36
        /// characters, and fewer if it holds multibyte UTF-8.
        /// </summary>
        public static string StringAt3() {
            return StringCache[3] ?? Decode(3, 108, 36);
        }
        /// <summary>
        /// 4 × 36 = 144; the slice runs through byte 179.
        /// </summary>
        public static string StringAt4() {
            return StringCache[4] ?? Decode(4, 144, 36);
        }
        /// <summary>
        /// 5 × 36 = 180; the slice runs through byte 215.
        /// </summary>
        public static string StringAt5() {
            return StringCache[5] ?? Decode(5, 180, 36);
        }
        /// <summary>
        /// 6 × 36 = 216; the slice runs through byte 251.
        /// </summary>
        public static string StringAt6() {
            return StringCache[6] ?? Decode(6, 216, 36);
        }
        /// <summary>
        /// 7 × 36 = 252; the slice runs through byte 287.
        /// </summary>
        public static string StringAt7() {
            return StringCache[7] ?? Decode(7, 252, 36);
        }
        /// <summary>
        /// 8 × 36 = 288; the slice runs through byte 323.
        /// </summary>
        public static string StringAt8() {
            return StringCache[8] ?? Decode(8, 288, 36);
        }
        /// <summary>
        /// 9 × 36 = 324; the slice runs through byte 359.
        /// </summary>
        public static string StringAt9() {
            return StringCache[9] ?? Decode(9, 324, 36);
        }
        /// <summary>
        /// 10 × 36 = 360; the slice runs through byte 395.
        /// </summary>
        public static string StringAt10() {
            return StringCache[10] ?? Decode(10, 360, 36);
        }
        /// <summary>
        /// 11 × 36 = 396; the slice runs through byte 431.
        /// </summary>
        public static string StringAt11() {
            return StringCache[11] ?? Decode(11, 396, 36);
        }
        /// <summary>
        /// 12 × 36 = 432; the slice runs through byte 467.
        /// </summary>
        public static string StringAt12() {
            return StringCache[12] ?? Decode(12, 432, 36);
        }
        /// <summary>
        /// 13 × 36 = 468; the slice runs through byte 503.
        /// </summary>
        public static string StringAt13() {
            return StringCache[13] ?? Decode(13, 468, 36);
        }
        /// <summary>
        /// 14 × 36 = 504; the slice runs through byte 539.
        /// </summary>
        public static string StringAt14() {
            return StringCache[14] ?? Decode(14, 504, 36);
        }
        /// <summary>
        /// 15 × 36 = 540; the slice runs through byte 575.
        /// </summary>
        public static string StringAt15() {
            return StringCache[15] ?? Decode(15, 540, 36);
        }
        /// <summary>
        /// 16 × 36 = 576; the slice runs through byte 611.
        /// </summary>
        public static string StringAt16() {
            return StringCache[16] ?? Decode(16, 576, 36);
        }
        /// <summary>
        /// Last slice of the 36-byte run: 17 × 36 = 612, ending at byte 647. The run covers 18 × 36
        /// = 648 bytes in all, so StringAt18 starts at 648.
        /// </summary>
        public static string StringAt17() {
            return StringCache[17] ?? Decode(17, 612, 36);
        }
        /// <summary>
        /// First slice off the 36-byte grid: 16 bytes from 648 to 663. From here on, each offset
        /// has to be found by adding up the counts before it.
        /// </summary>
        public static string StringAt18() {
            return StringCache[18] ?? Decode(18, 648, 16);
        }
        /// <summary>
        /// 14 bytes from 664 to 677; 664 = 648 + 16.
        /// </summary>
        public static string StringAt19() {
            return StringCache[19] ?? Decode(19, 664, 14);
        }
        /// <summary>
        /// 46 bytes from 678 to 723; the next slice starts at 724.
        /// </summary>
        public static string StringAt20() {
            return StringCache[20] ?? Decode(20, 678, 46);
        }
        /// <summary>
        /// 17 bytes from 724 to 740.
        /// </summary>
        public static string StringAt21() {
            return StringCache[21] ?? Decode(21, 724, 17);
        }
        /// <summary>
        /// 84 bytes from 741 to 824, the longest slice up to this point in the table.
        /// </summary>
        public static string StringAt22() {
            return StringCache[22] ?? Decode(22, 741, 84);
        }
        /// <summary>
        /// 24 bytes from 825 to 848; 825 = 741 + 84.
        /// </summary>
        public static string StringAt23() {
            return StringCache[23] ?? Decode(23, 825, 24);
        }
        /// <summary>
        /// 6 bytes from 849 to 854.
        /// </summary>
        public static string StringAt24() {
            return StringCache[24] ?? Decode(24, 849, 6);
        }
        /// <summary>
        /// 9 bytes from 855 to 863.
        /// </summary>
        public static string StringAt25() {
            return StringCache[25] ?? Decode(25, 855, 9);
        }
        /// <summary>
        /// 6 bytes from 864 to 869, so the next offset is 870.
        /// </summary>
        public static string StringAt26() {
            return StringCache[26] ?? Decode(26, 864, 6);
        }
        /// <summary>
        /// Zero-length slice. Decode gets count 0 at offset 870 and stores an empty string. The ??
        /// operator treats that as filled, so GetString runs only once for this slot. Because this
        /// slice uses no bytes, StringAt28 also starts at 870.
        /// </summary>
        public static string StringAt27() {
            return StringCache[27] ?? Decode(27, 870, 0);
        }
        /// <summary>
        /// One byte at 870, the same start as StringAt27. A single byte decodes to one character:
        /// the byte's own character if it is below 0x80, or U+FFFD if it is not valid UTF-8 on its
        /// own.
        /// </summary>
        public static string StringAt28() {
            return StringCache[28] ?? Decode(28, 870, 1);
        }
        /// <summary>
        /// One byte at 871; the next slice starts at 872.
        /// </summary>
        public static string StringAt29() {
            return StringCache[29] ?? Decode(29, 871, 1);
        }
        /// <summary>
        /// 28 bytes from 872 to 899.
        /// </summary>
        public static string StringAt30() {
            return StringCache[30] ?? Decode(30, 872, 28);
        }
        /// <summary>
        /// 20 bytes from 900 to 919.
        /// </summary>
        public static string StringAt31() {
            return StringCache[31] ?? Decode(31, 900, 20);
        }
        /// <summary>
        /// 10 bytes from 920 to 929.
        /// </summary>
        public static string StringAt32() {
            return StringCache[32] ?? Decode(32, 920, 10);
        }
        /// <summary>
        /// 16 bytes from 930 to 945.
        /// </summary>
        public static string StringAt33() {
            return StringCache[33] ?? Decode(33, 930, 16);
        }
        /// <summary>
        /// 11 bytes from 946 to 956.
        /// </summary>
        public static string StringAt34() {
            return StringCache[34] ?? Decode(34, 946, 11);
        }
        /// <summary>
        /// 15 bytes from 957 to 971.
        /// </summary>
        public static string StringAt35() {
            return StringCache[35] ?? Decode(35, 957, 15);
        }
        /// <summary>
        /// 10 bytes from 972 to 981.
        /// </summary>
        public static string StringAt36() {
            return StringCache[36] ?? Decode(36, 972, 10);
        }
        /// <summary>
        /// 20 bytes from 982 to 1001.
        /// </summary>
        public static string StringAt37() {
            return StringCache[37] ?? Decode(37, 982, 20);
        }
        /// <summary>
        /// 15 bytes from 1002 to 1016.
        /// </summary>
        public static string StringAt38() {
            return StringCache[38] ?? Decode(38, 1002, 15);
        }
        /// <summary>
        /// 24 bytes from 1017 to 1040.
        /// </summary>
        public static string StringAt39() {
            return StringCache[39] ?? Decode(39, 1017, 24);
        }
        /// <summary>
        /// 13 bytes from 1041 to 1053.
        /// </summary>
        public static string StringAt40() {
            return StringCache[40] ?? Decode(40, 1041, 13);
        }
        /// <summary>
        /// 33 bytes from 1054 to 1086; 1054 + 33 = 1087 is where StringAt42 begins.
        /// </summary>
        public static string StringAt41() {
            return StringCache[41] ?? Decode(41, 1054, 33);
        }
        /// <summary>
        /// 16 bytes from 1087 to 1102.
        /// </summary>
        public static string StringAt42() {
            return StringCache[42] ?? Decode(42, 1087, 16);
        }
        /// <summary>
        /// 23 bytes from 1103 to 1125.
        /// </summary>
        public static string StringAt43() {
            return StringCache[43] ?? Decode(43, 1103, 23);
        }
        /// <summary>
        /// 10 bytes from 1126 to 1135.
        /// </summary>
        public static string StringAt44() {
            return StringCache[44] ?? Decode(44, 1126, 10);
        }
        /// <summary>
        /// 29 bytes from 1136 to 1164.
        /// </summary>
        public static string StringAt45() {
            return StringCache[45] ?? Decode(45, 1136, 29);
        }
        /// <summary>
        /// 11 bytes from 1165 to 1175.
        /// </summary>
        public static string StringAt46() {
            return StringCache[46] ?? Decode(46, 1165, 11);
        }
        /// <summary>
        /// 2 bytes at 1176 and 1177. This decodes to two characters, or to one if both bytes form a
        /// single two-byte UTF-8 sequence.
        /// </summary>
        public static string StringAt47() {
            return StringCache[47] ?? Decode(47, 1176, 2);
        }
        /// <summary>
        /// One byte at 1178.
        /// </summary>
        public static string StringAt48() {
            return StringCache[48] ?? Decode(48, 1178, 1);
        }
        /// <summary>
        /// 29 bytes from 1179 to 1207.
        /// </summary>
        public static string StringAt49() {
            return StringCache[49] ?? Decode(49, 1179, 29);
        }
        /// <summary>
        /// 27 bytes from 1208 to 1234.
        /// </summary>
        public static string StringAt50() {
            return StringCache[50] ?? Decode(50, 1208, 27);
        }
        /// <summary>
        /// 15 bytes from 1235 to 1249.
        /// </summary>
        public static string StringAt51() {
            return StringCache[51] ?? Decode(51, 1235, 15);
        }
        /// <summary>
        /// 38 bytes from 1250 to 1287.
        /// </summary>
        public static string StringAt52() {
            return StringCache[52] ?? Decode(52, 1250, 38);
        }
        /// <summary>
        /// 62 bytes from 1288 to 1349. StringAt56 has the same length.
        /// </summary>
        public static string StringAt53() {
            return StringCache[53] ?? Decode(53, 1288, 62);
        }
        /// <summary>
        /// 4 bytes from 1350 to 1353.
        /// </summary>
        public static string StringAt54() {
            return StringCache[54] ?? Decode(54, 1350, 4);
        }
        /// <summary>
        /// 22 bytes from 1354 to 1375.
        /// </summary>
        public static string StringAt55() {
            return StringCache[55] ?? Decode(55, 1354, 22);
        }
        /// <summary>
        /// 62 bytes from 1376 to 1437, the same length as StringAt53's slice 88 bytes earlier.
        /// </summary>
        public static string StringAt56() {
            return StringCache[56] ?? Decode(56, 1376, 62);
        }
        /// <summary>
        /// 61 bytes from 1438 to 1498.
        /// </summary>
        public static string StringAt57() {
            return StringCache[57] ?? Decode(57, 1438, 61);
        }
        /// <summary>
        /// 17 bytes from 1499 to 1515.
        /// </summary>
        public static string StringAt58() {
            return StringCache[58] ?? Decode(58, 1499, 17);
        }
        /// <summary>
        /// 18 bytes from 1516 to 1533.
        /// </summary>
        public static string StringAt59() {
            return StringCache[59] ?? Decode(59, 1516, 18);
        }
        /// <summary>
        /// 35 bytes from 1534 to 1568.
        /// </summary>
        public static string StringAt60() {
            return StringCache[60] ?? Decode(60, 1534, 35);
        }
        /// <summary>
        /// 3 bytes from 1569 to 1571.
        /// </summary>
        public static string StringAt61() {
            return StringCache[61] ?? Decode(61, 1569, 3);
        }
        /// <summary>
        /// 5 bytes from 1572 to 1576.
        /// </summary>
        public static string StringAt62() {
            return StringCache[62] ?? Decode(62, 1572, 5);
        }
        /// <summary>
        /// One byte at 1577.
        /// </summary>
        public static string StringAt63() {
            return StringCache[63] ?? Decode(63, 1577, 1);
        }
        /// <summary>
        /// 2 bytes at 1578 and 1579.
        /// </summary>
        public static string StringAt64() {
            return StringCache[64] ?? Decode(64, 1578, 2);
        }
        /// <summary>
        /// 33 bytes from 1580 to 1612.
        /// </summary>
        public static string StringAt65() {
            return StringCache[65] ?? Decode(65, 1580, 33);
        }
        /// <summary>
        /// 30 bytes from 1613 to 1642.
        /// </summary>
        public static string StringAt66() {
            return StringCache[66] ?? Decode(66, 1613, 30);
        }
        /// <summary>
        /// 7 bytes from 1643 to 1649.
        /// </summary>
        public static string StringAt67() {
            return StringCache[67] ?? Decode(67, 1643, 7);
        }
        /// <summary>
        /// 4 bytes from 1650 to 1653.
        /// </summary>
        public static string StringAt68() {
            return StringCache[68] ?? Decode(68, 1650, 4);
        }
        /// <summary>
        /// 2 bytes at 1654 and 1655.
        /// </summary>
        public static string StringAt69() {
            return StringCache[69] ?? Decode(69, 1654, 2);
        }
        /// <summary>
        /// One byte at 1656.
        /// </summary>
        public static string StringAt70() {
            return StringCache[70] ?? Decode(70, 1656, 1);
        }
        /// <summary>
        /// 29 bytes from 1657 to 1685.
        /// </summary>
        public static string StringAt71() {
            return StringCache[71] ?? Decode(71, 1657, 29);
        }
        /// <summary>
        /// 20 bytes from 1686 to 1705.
        /// </summary>
        public static string StringAt72() {
            return StringCache[72] ?? Decode(72, 1686, 20);
        }
        /// <summary>
        /// 14 bytes from 1706 to 1719.
        /// </summary>
        public static string StringAt73() {
            return StringCache[73] ?? Decode(73, 1706, 14);
        }
        /// <summary>
        /// 6 bytes from 1720 to 1725.
        /// </summary>
        public static string StringAt74() {
            return StringCache[74] ?? Decode(74, 1720, 6);
        }
        /// <summary>
        /// 91 bytes from 1726 to 1816. Decoding it allocates a string of up to 91 characters, which
        /// then stays in slot 75.
        /// </summary>
        public static string StringAt75() {
            return StringCache[75] ?? Decode(75, 1726, 91);
        }
        /// <summary>
        /// 14 bytes from 1817 to 1830; 1726 + 91 = 1817.
        /// </summary>
        public static string StringAt76() {
            return StringCache[76] ?? Decode(76, 1817, 14);
        }
        /// <summary>
        /// 18 bytes from 1831 to 1848.
        /// </summary>
        public static string StringAt77() {
            return StringCache[77] ?? Decode(77, 1831, 18);
        }
        /// <summary>
        /// 17 bytes from 1849 to 1865.
        /// </summary>
        public static string StringAt78() {
            return StringCache[78] ?? Decode(78, 1849, 17);
        }
        /// <summary>
        /// 19 bytes from 1866 to 1884.
        /// </summary>
        public static string StringAt79() {
            return StringCache[79] ?? Decode(79, 1866, 19);
        }
        /// <summary>
        /// 24 bytes from 1885 to 1908.
        /// </summary>
        public static string StringAt80() {
            return StringCache[80] ?? Decode(80, 1885, 24);
        }
        /// <summary>
        /// 46 bytes from 1909 to 1954.
        /// </summary>
        public static string StringAt81() {
            return StringCache[81] ?? Decode(81, 1909, 46);
        }
        /// <summary>
        /// 53 bytes from 1955 to 2007.
        /// </summary>
        public static string StringAt82() {
            return StringCache[82] ?? Decode(82, 1955, 53);
        }
        /// <summary>
        /// 46 bytes from 2008 to 2053, the same length as StringAt81.
        /// </summary>
        public static string StringAt83() {
            return StringCache[83] ?? Decode(83, 2008, 46);
        }
        /// <summary>
        /// 49 bytes from 2054 to 2102.
        /// </summary>
        public static string StringAt84() {
            return StringCache[84] ?? Decode(84, 2054, 49);
        }
        /// <summary>
        /// 29 bytes from 2103 to 2131.
        /// </summary>
        public static string StringAt85() {
            return StringCache[85] ?? Decode(85, 2103, 29);
        }
        /// <summary>
        /// 51 bytes from 2132 to 2182.
        /// </summary>
        public static string StringAt86() {
            return StringCache[86] ?? Decode(86, 2132, 51);
        }
        /// <summary>
        /// 58 bytes from 2183 to 2240.
        /// </summary>
        public static string StringAt87() {
            return StringCache[87] ?? Decode(87, 2183, 58);
        }
        /// <summary>
        /// 55 bytes from 2241 to 2295.
        /// </summary>
        public static string StringAt88() {
            return StringCache[88] ?? Decode(88, 2241, 55);
        }
        /// <summary>
        /// 48 bytes from 2296 to 2343. StringAt90 has the same length.
        /// </summary>
        public static string StringAt89() {
            return StringCache[89] ?? Decode(89, 2296, 48);
        }
        /// <summary>
        /// 48 bytes from 2344 to 2391; 2296 + 48 = 2344.
        /// </summary>
        public static string StringAt90() {
            return StringCache[90] ?? Decode(90, 2344, 48);
        }
        /// <summary>
        /// 73 bytes from 2392 to 2464.
        /// </summary>
        public static string StringAt91() {
            return StringCache[91] ?? Decode(91, 2392, 73);
        }
        /// <summary>
        /// 70 bytes from 2465 to 2534.
        /// </summary>
        public static string StringAt92() {
            return StringCache[92] ?? Decode(92, 2465, 70);
        }
        /// <summary>
        /// 69 bytes from 2535 to 2603.
        /// </summary>
        public static string StringAt93() {
            return StringCache[93] ?? Decode(93, 2535, 69);
        }
        /// <summary>
        /// 65 bytes from 2604 to 2668.
        /// </summary>
        public static string StringAt94() {
            return StringCache[94] ?? Decode(94, 2604, 65);
        }
        /// <summary>
        /// 68 bytes from 2669 to 2736.
        /// </summary>
        public static string StringAt95() {
            return StringCache[95] ?? Decode(95, 2669, 68);
        }
        /// <summary>
        /// 71 bytes from 2737 to 2807.
        /// </summary>
        public static string StringAt96() {
            return StringCache[96] ?? Decode(96, 2737, 71);
        }
        /// <summary>
        /// 71 bytes from 2808 to 2878, the last long slice before a run of short ones.
        /// </summary>
        public static string StringAt97() {
            return StringCache[97] ?? Decode(97, 2808, 71);
        }
        /// <summary>
        /// StringAt98 through StringAt129 take only 4 or 5 bytes each. Together they cover 2879 to
        /// 3021, which is 143 bytes for 32 slots. This one holds bytes 2879 to 2882.
        /// </summary>
        public static string StringAt98() {
            return StringCache[98] ?? Decode(98, 2879, 4);
        }
        /// <summary>
        /// 5 bytes from 2883 to 2887.
        /// </summary>
        public static string StringAt99() {
            return StringCache[99] ?? Decode(99, 2883, 5);
        }
        /// <summary>
        /// 5 bytes from 2888 to 2892.
        /// </summary>
        public static string StringAt100() {
            return StringCache[100] ?? Decode(100, 2888, 5);
        }
        /// <summary>
        /// 4 bytes from 2893 to 2896.
        /// </summary>
        public static string StringAt101() {
            return StringCache[101] ?? Decode(101, 2893, 4);
        }
        /// <summary>
        /// 5 bytes from 2897 to 2901.
        /// </summary>
        public static string StringAt102() {
            return StringCache[102] ?? Decode(102, 2897, 5);
        }
        /// <summary>
        /// 5 bytes from 2902 to 2906.
        /// </summary>
        public static string StringAt103() {
            return StringCache[103] ?? Decode(103, 2902, 5);
        }
        /// <summary>
        /// 4 bytes from 2907 to 2910.
        /// </summary>
        public static string StringAt104() {
            return StringCache[104] ?? Decode(104, 2907, 4);
        }
        /// <summary>
        /// 4 bytes from 2911 to 2914.
        /// </summary>
        public static string StringAt105() {
            return StringCache[105] ?? Decode(105, 2911, 4);
        }
        /// <summary>
        /// 5 bytes from 2915 to 2919.
        /// </summary>
        public static string StringAt106() {
            return StringCache[106] ?? Decode(106, 2915, 5);
        }
        /// <summary>
        /// 4 bytes from 2920 to 2923.
        /// </summary>
        public static string StringAt107() {
            return StringCache[107] ?? Decode(107, 2920, 4);
        }
        /// <summary>
        /// 4 bytes from 2924 to 2927.
        /// </summary>
        public static string StringAt108() {
            return StringCache[108] ?? Decode(108, 2924, 4);
        }
        /// <summary>
        /// 4 bytes from 2928 to 2931.
        /// </summary>
        public static string StringAt109() {
            return StringCache[109] ?? Decode(109, 2928, 4);
        }
        /// <summary>
        /// 4 bytes from 2932 to 2935.
        /// </summary>
        public static string StringAt110() {
            return StringCache[110] ?? Decode(110, 2932, 4);
        }
        /// <summary>
        /// 5 bytes from 2936 to 2940.
        /// </summary>
        public static string StringAt111() {
            return StringCache[111] ?? Decode(111, 2936, 5);
        }
        /// <summary>
        /// 5 bytes from 2941 to 2945.
        /// </summary>
        public static string StringAt112() {
            return StringCache[112] ?? Decode(112, 2941, 5);
        }
        /// <summary>
        /// 5 bytes from 2946 to 2950.
        /// </summary>
        public static string StringAt113() {
            return StringCache[113] ?? Decode(113, 2946, 5);
        }
        /// <summary>
        /// 5 bytes from 2951 to 2955.
        /// </summary>
        public static string StringAt114() {
            return StringCache[114] ?? Decode(114, 2951, 5);
        }
        /// <summary>
        /// 5 bytes from 2956 to 2960.
        /// </summary>
        public static string StringAt115() {
            return StringCache[115] ?? Decode(115, 2956, 5);
        }
        /// <summary>
        /// 4 bytes from 2961 to 2964.
        /// </summary>
        public static string StringAt116() {
            return StringCache[116] ?? Decode(116, 2961, 4);
        }
        /// <summary>
        /// 4 bytes from 2965 to 2968.
        /// </summary>
        public static string StringAt117() {
            return StringCache[117] ?? Decode(117, 2965, 4);
        }
        /// <summary>
        /// 5 bytes from 2969 to 2973.
        /// </summary>
        public static string StringAt118() {
            return StringCache[118] ?? Decode(118, 2969, 5);
        }
        /// <summary>
        /// 4 bytes from 2974 to 2977.
        /// </summary>
        public static string StringAt119() {
            return StringCache[119] ?? Decode(119, 2974, 4);
        }
        /// <summary>
        /// 5 bytes from 2978 to 2982.
        /// </summary>
        public static string StringAt120() {
            return StringCache[120] ?? Decode(120, 2978, 5);
        }
        /// <summary>
        /// 4 bytes from 2983 to 2986.
        /// </summary>
        public static string StringAt121() {
            return StringCache[121] ?? Decode(121, 2983, 4);
        }
        /// <summary>
        /// 5 bytes from 2987 to 2991.
        /// </summary>
        public static string StringAt122() {
            return StringCache[122] ?? Decode(122, 2987, 5);
        }
        /// <summary>
        /// 4 bytes from 2992 to 2995.
        /// </summary>
        public static string StringAt123() {
            return StringCache[123] ?? Decode(123, 2992, 4);
        }
        /// <summary>
        /// 4 bytes from 2996 to 2999.
        /// </summary>
        public static string StringAt124() {
            return StringCache[124] ?? Decode(124, 2996, 4);
        }
        /// <summary>
        /// 5 bytes from 3000 to 3004.
        /// </summary>
        public static string StringAt125() {
            return StringCache[125] ?? Decode(125, 3000, 5);
        }
        /// <summary>
        /// 4 bytes from 3005 to 3008.
        /// </summary>
        public static string StringAt126() {
            return StringCache[126] ?? Decode(126, 3005, 4);
        }
        /// <summary>
        /// 4 bytes from 3009 to 3012.
        /// </summary>
        public static string StringAt127() {
            return StringCache[127] ?? Decode(127, 3009, 4);
        }
        /// <summary>
        /// 5 bytes from 3013 to 3017.
        /// </summary>
        public static string StringAt128() {
            return StringCache[128] ?? Decode(128, 3013, 5);
        }
        /// <summary>
        /// Last slice of the short run: 4 bytes from 3018 to 3021, so StringAt130 starts at 3022.
        /// </summary>
        public static string StringAt129() {
            return StringCache[129] ?? Decode(129, 3018, 4);
        }
        /// <summary>
        /// 2 bytes at 3022 and 3023.
        /// </summary>
        public static string StringAt130() {
            return StringCache[130] ?? Decode(130, 3022, 2);
        }
        /// <summary>
        /// 2 bytes at 3024 and 3025.
        /// </summary>
        public static string StringAt131() {
            return StringCache[131] ?? Decode(131, 3024, 2);
        }
        /// <summary>
        /// One byte at 3026. StringAt133 and StringAt134 are also one byte each.
        /// </summary>
        public static string StringAt132() {
            return StringCache[132] ?? Decode(132, 3026, 1);
        }
        /// <summary>
        /// One byte at 3027.
        /// </summary>
        public static string StringAt133() {
            return StringCache[133] ?? Decode(133, 3027, 1);
        }
        /// <summary>
        /// One byte at 3028; the next slice starts at 3029.
        /// </summary>
        public static string StringAt134() {
            return StringCache[134] ?? Decode(134, 3028, 1);
        }
        /// <summary>
        /// 2 bytes at 3029 and 3030.
        /// </summary>
        public static string StringAt135() {
            return StringCache[135] ?? Decode(135, 3029, 2);
        }
        /// <summary>
        /// 26 bytes from 3031 to 3056.
        /// </summary>
        public static string StringAt136() {
            return StringCache[136] ?? Decode(136, 3031, 26);
        }
        /// <summary>
        /// 8 bytes from 3057 to 3064.
        /// </summary>
        public static string StringAt137() {
            return StringCache[137] ?? Decode(137, 3057, 8);
        }
        /// <summary>
        /// 46 bytes from 3065 to 3110.
        /// </summary>
        public static string StringAt138() {
            return StringCache[138] ?? Decode(138, 3065, 46);
        }
        /// <summary>
        /// 18 bytes from 3111 to 3128.
        /// </summary>
        public static string StringAt139() {
            return StringCache[139] ?? Decode(139, 3111, 18);
        }
        /// <summary>
        /// 3 bytes from 3129 to 3131.
        /// </summary>
        public static string StringAt140() {
            return StringCache[140] ?? Decode(140, 3129, 3);
        }
        /// <summary>
        /// 8 bytes from 3132 to 3139.
        /// </summary>
        public static string StringAt141() {
            return StringCache[141] ?? Decode(141, 3132, 8);
        }
        /// <summary>
        /// 11 bytes from 3140 to 3150.
        /// </summary>
        public static string StringAt142() {
            return StringCache[142] ?? Decode(142, 3140, 11);
        }
        /// <summary>
        /// 27 bytes from 3151 to 3177.
        /// </summary>
        public static string StringAt143() {
            return StringCache[143] ?? Decode(143, 3151, 27);
        }
        /// <summary>
        /// 4 bytes from 3178 to 3181.
        /// </summary>
        public static string StringAt144() {
            return StringCache[144] ?? Decode(144, 3178, 4);
        }
        /// <summary>
        /// 11 bytes from 3182 to 3192.
        /// </summary>
        public static string StringAt145() {
            return StringCache[145] ?? Decode(145, 3182, 11);
        }
        /// <summary>
        /// 4 bytes from 3193 to 3196.
        /// </summary>
        public static string StringAt146() {
            return StringCache[146] ?? Decode(146, 3193, 4);
        }
        /// <summary>
        /// 7 bytes from 3197 to 3203.
        /// </summary>
        public static string StringAt147() {
            return StringCache[147] ?? Decode(147, 3197, 7);
        }
        /// <summary>
        /// 139 bytes from 3204 to 3342. Slices this long produce strings that stay in the cache
        /// once decoded.
        /// </summary>
        public static string StringAt148() {
            return StringCache[148] ?? Decode(148, 3204, 139);
        }
        /// <summary>
        /// 137 bytes from 3343 to 3479; 3204 + 139 = 3343.
        /// </summary>
        public static string StringAt149() {
            return StringCache[149] ?? Decode(149, 3343, 137);
        }
        /// <summary>
        /// 68 bytes from 3480 to 3547.
        /// </summary>
        public static string StringAt150() {
            return StringCache[150] ?? Decode(150, 3480, 68);
        }
        /// <summary>
        /// 67 bytes from 3548 to 3614.
        /// </summary>
        public static string StringAt151() {
            return StringCache[151] ?? Decode(151, 3548, 67);
        }
        /// <summary>
        /// 69 bytes from 3615 to 3683.
        /// </summary>
        public static string StringAt152() {
            return StringCache[152] ?? Decode(152, 3615, 69);
        }
        /// <summary>
        /// 20 bytes from 3684 to 3703.
        /// </summary>
        public static string StringAt153() {
            return StringCache[153] ?? Decode(153, 3684, 20);
        }
        /// <summary>
        /// 26 bytes from 3704 to 3729.
        /// </summary>
        public static string StringAt154() {
            return StringCache[154] ?? Decode(154, 3704, 26);
        }
        /// <summary>
        /// 17 bytes from 3730 to 3746.
        /// </summary>
        public static string StringAt155() {
            return StringCache[155] ?? Decode(155, 3730, 17);
        }
        /// <summary>
        /// 28 bytes from 3747 to 3774.
        /// </summary>
        public static string StringAt156() {
            return StringCache[156] ?? Decode(156, 3747, 28);
        }
        /// <summary>
        /// 19 bytes from 3775 to 3793.
        /// </summary>
        public static string StringAt157() {
            return StringCache[157] ?? Decode(157, 3775, 19);
        }
        /// <summary>
        /// 27 bytes from 3794 to 3820.
        /// </summary>
        public static string StringAt158() {
            return StringCache[158] ?? Decode(158, 3794, 27);
        }
        /// <summary>
        /// 8 bytes from 3821 to 3828.
        /// </summary>
        public static string StringAt159() {
            return StringCache[159] ?? Decode(159, 3821, 8);
        }
        /// <summary>
        /// One byte at 3829.
        /// </summary>
        public static string StringAt160() {
            return StringCache[160] ?? Decode(160, 3829, 1);
        }
        /// <summary>
        /// 50 bytes from 3830 to 3879.
        /// </summary>
        public static string StringAt161() {
            return StringCache[161] ?? Decode(161, 3830, 50);
        }
        /// <summary>
        /// 26 bytes from 3880 to 3905.
        /// </summary>
        public static string StringAt162() {
            return StringCache[162] ?? Decode(162, 3880, 26);
        }
        /// <summary>
        /// 23 bytes from 3906 to 3928.
        /// </summary>
        public static string StringAt163() {
            return StringCache[163] ?? Decode(163, 3906, 23);
        }
        /// <summary>
        /// 37 bytes from 3929 to 3965.
        /// </summary>
        public static string StringAt164() {
            return StringCache[164] ?? Decode(164, 3929, 37);
        }
        /// <summary>
        /// 19 bytes from 3966 to 3984.
        /// </summary>
        public static string StringAt165() {
            return StringCache[165] ?? Decode(165, 3966, 19);
        }
        /// <summary>
        /// 18 bytes from 3985 to 4002.
        /// </summary>
        public static string StringAt166() {
            return StringCache[166] ?? Decode(166, 3985, 18);
        }
        /// <summary>
        /// 38 bytes from 4003 to 4040.
        /// </summary>
        public static string StringAt167() {
            return StringCache[167] ?? Decode(167, 4003, 38);
        }
        /// <summary>
        /// 29 bytes from 4041 to 4069.
        /// </summary>
        public static string StringAt168() {
            return StringCache[168] ?? Decode(168, 4041, 29);
        }
        /// <summary>
        /// 27 bytes from 4070 to 4096.
        /// </summary>
        public static string StringAt169() {
            return StringCache[169] ?? Decode(169, 4070, 27);
        }
        /// <summary>
        /// 28 bytes from 4097 to 4124.
        /// </summary>
        public static string StringAt170() {
            return StringCache[170] ?? Decode(170, 4097, 28);
        }
        /// <summary>
        /// 19 bytes from 4125 to 4143.
        /// </summary>
        public static string StringAt171() {
            return StringCache[171] ?? Decode(171, 4125, 19);
        }
        /// <summary>
        /// 25 bytes from 4144 to 4168.
        /// </summary>
        public static string StringAt172() {
            return StringCache[172] ?? Decode(172, 4144, 25);
        }
        /// <summary>
        /// 17 bytes from 4169 to 4185.
        /// </summary>
        public static string StringAt173() {
            return StringCache[173] ?? Decode(173, 4169, 17);
        }
        /// <summary>
        /// 29 bytes from 4186 to 4214.
        /// </summary>
        public static string StringAt174() {
            return StringCache[174] ?? Decode(174, 4186, 29);
        }
        /// <summary>
        /// 39 bytes from 4215 to 4253.
        /// </summary>
        public static string StringAt175() {
            return StringCache[175] ?? Decode(175, 4215, 39);
        }
        /// <summary>
        /// 11 bytes from 4254 to 4264.
        /// </summary>
        public static string StringAt176() {
            return StringCache[176] ?? Decode(176, 4254, 11);
        }
        /// <summary>
        /// 57 bytes from 4265 to 4321. StringAt180 has the same length.
        /// </summary>
        public static string StringAt177() {
            return StringCache[177] ?? Decode(177, 4265, 57);
        }
        /// <summary>
        /// 5 bytes from 4322 to 4326.
        /// </summary>
        public static string StringAt178() {
            return StringCache[178] ?? Decode(178, 4322, 5);
        }
        /// <summary>
        /// 34 bytes from 4327 to 4360.
        /// </summary>
        public static string StringAt179() {
            return StringCache[179] ?? Decode(179, 4327, 34);
        }
        /// <summary>
        /// 57 bytes from 4361 to 4417.
        /// </summary>
        public static string StringAt180() {
            return StringCache[180] ?? Decode(180, 4361, 57);
        }
        /// <summary>
        /// 29 bytes from 4418 to 4446.
        /// </summary>
        public static string StringAt181() {
            return StringCache[181] ?? Decode(181, 4418, 29);
        }
        /// <summary>
        /// 30 bytes from 4447 to 4476.
        /// </summary>
        public static string StringAt182() {
            return StringCache[182] ?? Decode(182, 4447, 30);
        }
        /// <summary>
        /// 29 bytes from 4477 to 4505.
        /// </summary>
        public static string StringAt183() {
            return StringCache[183] ?? Decode(183, 4477, 29);
        }
        /// <summary>
        /// 19 bytes from 4506 to 4524.
        /// </summary>
        public static string StringAt184() {
            return StringCache[184] ?? Decode(184, 4506, 19);
        }
        /// <summary>
        /// 30 bytes from 4525 to 4554.
        /// </summary>
        public static string StringAt185() {
            return StringCache[185] ?? Decode(185, 4525, 30);
        }
        /// <summary>
        /// 32 bytes from 4555 to 4586.
        /// </summary>
        public static string StringAt186() {
            return StringCache[186] ?? Decode(186, 4555, 32);
        }
        /// <summary>
        /// 30 bytes from 4587 to 4616.
        /// </summary>
        public static string StringAt187() {
            return StringCache[187] ?? Decode(187, 4587, 30);
        }
        /// <summary>
        /// 27 bytes from 4617 to 4643.
        /// </summary>
        public static string StringAt188() {
            return StringCache[188] ?? Decode(188, 4617, 27);
        }
        /// <summary>
        /// 33 bytes from 4644 to 4676.
        /// </summary>
        public static string StringAt189() {
            return StringCache[189] ?? Decode(189, 4644, 33);
        }
        /// <summary>
        /// 5 bytes from 4677 to 4681.
        /// </summary>
        public static string StringAt190() {
            return StringCache[190] ?? Decode(190, 4677, 5);
        }
        /// <summary>
        /// 9 bytes from 4682 to 4690.
        /// </summary>
        public static string StringAt191() {
            return StringCache[191] ?? Decode(191, 4682, 9);
        }
        /// <summary>
        /// One byte at 4691.
        /// </summary>
        public static string StringAt192() {
            return StringCache[192] ?? Decode(192, 4691, 1);
        }
        /// <summary>
        /// 14 bytes from 4692 to 4705.
        /// </summary>
        public static string StringAt193() {
            return StringCache[193] ?? Decode(193, 4692, 14);
        }
        /// <summary>
        /// 15 bytes from 4706 to 4720.
        /// </summary>
        public static string StringAt194() {
            return StringCache[194] ?? Decode(194, 4706, 15);
        }
        /// <summary>
        /// StringAt195, StringAt196 and StringAt197 take one byte each, at 4721, 4722 and 4723 in
        /// turn.
        /// </summary>
        public static string StringAt195() {
            return StringCache[195] ?? Decode(195, 4721, 1);
        }
        /// <summary>
        /// One byte at 4722.
        /// </summary>
        public static string StringAt196() {
            return StringCache[196] ?? Decode(196, 4722, 1);
        }
        /// <summary>
        /// One byte at 4723; the next slice starts at 4724.
        /// </summary>
        public static string StringAt197() {
            return StringCache[197] ?? Decode(197, 4723, 1);
        }
        /// <summary>
        /// 13 bytes from 4724 to 4736.
        /// </summary>
        public static string StringAt198() {
            return StringCache[198] ?? Decode(198, 4724, 13);
        }
        /// <summary>
        /// 3 bytes from 4737 to 4739.
        /// </summary>
        public static string StringAt199() {
            return StringCache[199] ?? Decode(199, 4737, 3);
        }
        /// <summary>
        /// One byte at 4740.
        /// </summary>
        public static string StringAt200() {
            return StringCache[200] ?? Decode(200, 4740, 1);
        }
        /// <summary>
        /// One byte at 4741.
        /// </summary>
        public static string StringAt201() {
            return StringCache[201] ?? Decode(201, 4741, 1);
        }
        /// <summary>
        /// 12 bytes from 4742 to 4753.
        /// </summary>
        public static string StringAt202() {
            return StringCache[202] ?? Decode(202, 4742, 12);
        }
        /// <summary>
        /// 32 bytes from 4754 to 4785.
        /// </summary>
        public static string StringAt203() {
            return StringCache[203] ?? Decode(203, 4754, 32);
        }
        /// <summary>
        /// 22 bytes from 4786 to 4807.
        /// </summary>
        public static string StringAt204() {
            return StringCache[204] ?? Decode(204, 4786, 22);
        }
        /// <summary>
        /// 53 bytes from 4808 to 4860.
        /// </summary>
        public static string StringAt205() {
            return StringCache[205] ?? Decode(205, 4808, 53);
        }
        /// <summary>
        /// 29 bytes from 4861 to 4889.
        /// </summary>
        public static string StringAt206() {
            return StringCache[206] ?? Decode(206, 4861, 29);
        }
        /// <summary>
        /// 4 bytes from 4890 to 4893.
        /// </summary>
        public static string StringAt207() {
            return StringCache[207] ?? Decode(207, 4890, 4);
        }
        /// <summary>
        /// 18 bytes from 4894 to 4911.
        /// </summary>
        public static string StringAt208() {
            return StringCache[208] ?? Decode(208, 4894, 18);
        }
        /// <summary>
        /// 17 bytes from 4912 to 4928.
        /// </summary>
        public static string StringAt209() {
            return StringCache[209] ?? Decode(209, 4912, 17);
        }
        /// <summary>
        /// 38 bytes from 4929 to 4966.
        /// </summary>
        public static string StringAt210() {
            return StringCache[210] ?? Decode(210, 4929, 38);
        }
        /// <summary>
        /// 147 bytes from 4967 to 5113, one of the longer slices before StringAt681.
        /// </summary>
        public static string StringAt211() {
            return StringCache[211] ?? Decode(211, 4967, 147);
        }
        /// <summary>
        /// 24 bytes from 5114 to 5137; 4967 + 147 = 5114.
        /// </summary>
        public static string StringAt212() {
            return StringCache[212] ?? Decode(212, 5114, 24);
        }
        /// <summary>
        /// 4 bytes from 5138 to 5141.
        /// </summary>
        public static string StringAt213() {
            return StringCache[213] ?? Decode(213, 5138, 4);
        }
        /// <summary>
        /// One byte at 5142.
        /// </summary>
        public static string StringAt214() {
            return StringCache[214] ?? Decode(214, 5142, 1);
        }
        /// <summary>
        /// 19 bytes from 5143 to 5161.
        /// </summary>
        public static string StringAt215() {
            return StringCache[215] ?? Decode(215, 5143, 19);
        }
        /// <summary>
        /// 15 bytes from 5162 to 5176.
        /// </summary>
        public static string StringAt216() {
            return StringCache[216] ?? Decode(216, 5162, 15);
        }
        /// <summary>
        /// 55 bytes from 5177 to 5231.
        /// </summary>
        public static string StringAt217() {
            return StringCache[217] ?? Decode(217, 5177, 55);
        }
        /// <summary>
        /// 34 bytes from 5232 to 5265.
        /// </summary>
        public static string StringAt218() {
            return StringCache[218] ?? Decode(218, 5232, 34);
        }
        /// <summary>
        /// 41 bytes from 5266 to 5306.
        /// </summary>
        public static string StringAt219() {
            return StringCache[219] ?? Decode(219, 5266, 41);
        }
        /// <summary>
        /// 58 bytes from 5307 to 5364.
        /// </summary>
        public static string StringAt220() {
            return StringCache[220] ?? Decode(220, 5307, 58);
        }
        /// <summary>
        /// 71 bytes from 5365 to 5435.
        /// </summary>
        public static string StringAt221() {
            return StringCache[221] ?? Decode(221, 5365, 71);
        }
        /// <summary>
        /// 60 bytes from 5436 to 5495.
        /// </summary>
        public static string StringAt222() {
            return StringCache[222] ?? Decode(222, 5436, 60);
        }
        /// <summary>
        /// 98 bytes from 5496 to 5593.
        /// </summary>
        public static string StringAt223() {
            return StringCache[223] ?? Decode(223, 5496, 98);
        }
        /// <summary>
        /// 140 bytes from 5594 to 5733.
        /// </summary>
        public static string StringAt224() {
            return StringCache[224] ?? Decode(224, 5594, 140);
        }
        /// <summary>
        /// 3 bytes from 5734 to 5736; 5594 + 140 = 5734.
        /// </summary>
        public static string StringAt225() {
            return StringCache[225] ?? Decode(225, 5734, 3);
        }
        /// <summary>
        /// 72 bytes from 5737 to 5808.
        /// </summary>
        public static string StringAt226() {
            return StringCache[226] ?? Decode(226, 5737, 72);
        }
        /// <summary>
        /// 3 bytes from 5809 to 5811.
        /// </summary>
        public static string StringAt227() {
            return StringCache[227] ?? Decode(227, 5809, 3);
        }
        /// <summary>
        /// 38 bytes from 5812 to 5849.
        /// </summary>
        public static string StringAt228() {
            return StringCache[228] ?? Decode(228, 5812, 38);
        }
        /// <summary>
        /// 50 bytes from 5850 to 5899.
        /// </summary>
        public static string StringAt229() {
            return StringCache[229] ?? Decode(229, 5850, 50);
        }
        /// <summary>
        /// 66 bytes from 5900 to 5965.
        /// </summary>
        public static string StringAt230() {
            return StringCache[230] ?? Decode(230, 5900, 66);
        }
        /// <summary>
        /// 42 bytes from 5966 to 6007.
        /// </summary>
        public static string StringAt231() {
            return StringCache[231] ?? Decode(231, 5966, 42);
        }
        /// <summary>
        /// 25 bytes from 6008 to 6032.
        /// </summary>
        public static string StringAt232() {
            return StringCache[232] ?? Decode(232, 6008, 25);
        }
        /// <summary>
        /// 13 bytes from 6033 to 6045.
        /// </summary>
        public static string StringAt233() {
            return StringCache[233] ?? Decode(233, 6033, 13);
        }
        /// <summary>
        /// 18 bytes from 6046 to 6063.
        /// </summary>
        public static string StringAt234() {
            return StringCache[234] ?? Decode(234, 6046, 18);
        }
        /// <summary>
        /// 10 bytes from 6064 to 6073.
        /// </summary>
        public static string StringAt235() {
            return StringCache[235] ?? Decode(235, 6064, 10);
        }
        /// <summary>
        /// 22 bytes from 6074 to 6095.
        /// </summary>
        public static string StringAt236() {
            return StringCache[236] ?? Decode(236, 6074, 22);
        }
        /// <summary>
        /// 8 bytes from 6096 to 6103.
        /// </summary>
        public static string StringAt237() {
            return StringCache[237] ?? Decode(237, 6096, 8);
        }
        /// <summary>
        /// 9 bytes from 6104 to 6112.
        /// </summary>
        public static string StringAt238() {
            return StringCache[238] ?? Decode(238, 6104, 9);
        }
        /// <summary>
        /// 6 bytes from 6113 to 6118.
        /// </summary>
        public static string StringAt239() {
            return StringCache[239] ?? Decode(239, 6113, 6);
        }
        /// <summary>
        /// 8 bytes from 6119 to 6126.
        /// </summary>
        public static string StringAt240() {
            return StringCache[240] ?? Decode(240, 6119, 8);
        }
        /// <summary>
        /// 7 bytes from 6127 to 6133.
        /// </summary>
        public static string StringAt241() {
            return StringCache[241] ?? Decode(241, 6127, 7);
        }
        /// <summary>
        /// 6 bytes from 6134 to 6139.
        /// </summary>
        public static string StringAt242() {
            return StringCache[242] ?? Decode(242, 6134, 6);
        }
        /// <summary>
        /// 8 bytes from 6140 to 6147.
        /// </summary>
        public static string StringAt243() {
            return StringCache[243] ?? Decode(243, 6140, 8);
        }
        /// <summary>
        /// StringAt244, StringAt245 and StringAt246 take 17 bytes each, so together they cover 6148
        /// to 6198, which is 51 bytes. This one holds bytes 6148 to 6164.
        /// </summary>
        public static string StringAt244() {
            return StringCache[244] ?? Decode(244, 6148, 17);
        }
        /// <summary>
        /// 17 bytes from 6165 to 6181.
        /// </summary>
        public static string StringAt245() {
            return StringCache[245] ?? Decode(245, 6165, 17);
        }
        /// <summary>
        /// 17 bytes from 6182 to 6198.
        /// </summary>
        public static string StringAt246() {
            return StringCache[246] ?? Decode(246, 6182, 17);
        }
        /// <summary>
        /// 10 bytes from 6199 to 6208.
        /// </summary>
        public static string StringAt247() {
            return StringCache[247] ?? Decode(247, 6199, 10);
        }
        /// <summary>
        /// 13 bytes from 6209 to 6221.
        /// </summary>
        public static string StringAt248() {
            return StringCache[248] ?? Decode(248, 6209, 13);
        }
        /// <summary>
        /// 15 bytes from 6222 to 6236.
        /// </summary>
        public static string StringAt249() {
            return StringCache[249] ?? Decode(249, 6222, 15);
        }
        /// <summary>
        /// 19 bytes from 6237 to 6255.
        /// </summary>
        public static string StringAt250() {
            return StringCache[250] ?? Decode(250, 6237, 19);
        }
        /// <summary>
        /// 33 bytes from 6256 to 6288.
        /// </summary>
        public static string StringAt251() {
            return StringCache[251] ?? Decode(251, 6256, 33);
        }
        /// <summary>
        /// 36 bytes from 6289 to 6324.
        /// </summary>
        public static string StringAt252() {
            return StringCache[252] ?? Decode(252, 6289, 36);
        }
        /// <summary>
        /// 29 bytes from 6325 to 6353.
        /// </summary>
        public static string StringAt253() {
            return StringCache[253] ?? Decode(253, 6325, 29);
        }
        /// <summary>
        /// 36 bytes from 6354 to 6389.
        /// </summary>
        public static string StringAt254() {
            return StringCache[254] ?? Decode(254, 6354, 36);
        }
        /// <summary>
        /// 28 bytes from 6390 to 6417.
        /// </summary>
        public static string StringAt255() {
            return StringCache[255] ?? Decode(255, 6390, 28);
        }
        /// <summary>
        /// 31 bytes from 6418 to 6448.
        /// </summary>
        public static string StringAt256() {
            return StringCache[256] ?? Decode(256, 6418, 31);
        }
        /// <summary>
        /// 28 bytes from 6449 to 6476.
        /// </summary>
        public static string StringAt257() {
            return StringCache[257] ?? Decode(257, 6449, 28);
        }
        /// <summary>
        /// 30 bytes from 6477 to 6506.
        /// </summary>
        public static string StringAt258() {
            return StringCache[258] ?? Decode(258, 6477, 30);
        }
        /// <summary>
        /// 35 bytes from 6507 to 6541.
        /// </summary>
        public static string StringAt259() {
            return StringCache[259] ?? Decode(259, 6507, 35);
        }
        /// <summary>
        /// 33 bytes from 6542 to 6574.
        /// </summary>
        public static string StringAt260() {
            return StringCache[260] ?? Decode(260, 6542, 33);
        }
        /// <summary>
        /// 28 bytes from 6575 to 6602.
        /// </summary>
        public static string StringAt261() {
            return StringCache[261] ?? Decode(261, 6575, 28);
        }
        /// <summary>
        /// 33 bytes from 6603 to 6635.
        /// </summary>
        public static string StringAt262() {
            return StringCache[262] ?? Decode(262, 6603, 33);
        }
        /// <summary>
        /// 29 bytes from 6636 to 6664.
        /// </summary>
        public static string StringAt263() {
            return StringCache[263] ?? Decode(263, 6636, 29);
        }
        /// <summary>
        /// 26 bytes from 6665 to 6690.
        /// </summary>
        public static string StringAt264() {
            return StringCache[264] ?? Decode(264, 6665, 26);
        }
        /// <summary>
        /// 18 bytes from 6691 to 6708.
        /// </summary>
        public static string StringAt265() {
            return StringCache[265] ?? Decode(265, 6691, 18);
        }
        /// <summary>
        /// 14 bytes from 6709 to 6722.
        /// </summary>
        public static string StringAt266() {
            return StringCache[266] ?? Decode(266, 6709, 14);
        }
        /// <summary>
        /// 15 bytes from 6723 to 6737.
        /// </summary>
        public static string StringAt267() {
            return StringCache[267] ?? Decode(267, 6723, 15);
        }
        /// <summary>
        /// 137 bytes from 6738 to 6874, the same length as StringAt149.
        /// </summary>
        public static string StringAt268() {
            return StringCache[268] ?? Decode(268, 6738, 137);
        }
        /// <summary>
        /// 21 bytes from 6875 to 6895.
        /// </summary>
        public static string StringAt269() {
            return StringCache[269] ?? Decode(269, 6875, 21);
        }
        /// <summary>
        /// 26 bytes from 6896 to 6921.
        /// </summary>
        public static string StringAt270() {
            return StringCache[270] ?? Decode(270, 6896, 26);
        }
        /// <summary>
        /// 27 bytes from 6922 to 6948.
        /// </summary>
        public static string StringAt271() {
            return StringCache[271] ?? Decode(271, 6922, 27);
        }
        /// <summary>
        /// 41 bytes from 6949 to 6989.
        /// </summary>
        public static string StringAt272() {
            return StringCache[272] ?? Decode(272, 6949, 41);
        }
        /// <summary>
        /// 37 bytes from 6990 to 7026.
        /// </summary>
        public static string StringAt273() {
            return StringCache[273] ?? Decode(273, 6990, 37);
        }
        /// <summary>
        /// 23 bytes from 7027 to 7049.
        /// </summary>
        public static string StringAt274() {
            return StringCache[274] ?? Decode(274, 7027, 23);
        }
        /// <summary>
        /// 15 bytes from 7050 to 7064.
        /// </summary>
        public static string StringAt275() {
            return StringCache[275] ?? Decode(275, 7050, 15);
        }
        /// <summary>
        /// One byte at 7065.
        /// </summary>
        public static string StringAt276() {
            return StringCache[276] ?? Decode(276, 7065, 1);
        }
        /// <summary>
        /// 4 bytes from 7066 to 7069.
        /// </summary>
        public static string StringAt277() {
            return StringCache[277] ?? Decode(277, 7066, 4);
        }
        /// <summary>
        /// 24 bytes from 7070 to 7093.
        /// </summary>
        public static string StringAt278() {
            return StringCache[278] ?? Decode(278, 7070, 24);
        }
        /// <summary>
        /// StringAt279, StringAt280 and StringAt281 take 4 bytes each, covering 7094 to 7105. This
        /// one holds bytes 7094 to 7097.
        /// </summary>
        public static string StringAt279() {
            return StringCache[279] ?? Decode(279, 7094, 4);
        }
        /// <summary>
        /// 4 bytes from 7098 to 7101.
        /// </summary>
        public static string StringAt280() {
            return StringCache[280] ?? Decode(280, 7098, 4);
        }
        /// <summary>
        /// 4 bytes from 7102 to 7105.
        /// </summary>
        public static string StringAt281() {
            return StringCache[281] ?? Decode(281, 7102, 4);
        }
        /// <summary>
        /// 30 bytes from 7106 to 7135.
        /// </summary>
        public static string StringAt282() {
            return StringCache[282] ?? Decode(282, 7106, 30);
        }
        /// <summary>
        /// 23 bytes from 7136 to 7158.
        /// </summary>
        public static string StringAt283() {
            return StringCache[283] ?? Decode(283, 7136, 23);
        }
        /// <summary>
        /// 44 bytes from 7159 to 7202.
        /// </summary>
        public static string StringAt284() {
            return StringCache[284] ?? Decode(284, 7159, 44);
        }
        /// <summary>
        /// 39 bytes from 7203 to 7241.
        /// </summary>
        public static string StringAt285() {
            return StringCache[285] ?? Decode(285, 7203, 39);
        }
        /// <summary>
        /// 41 bytes from 7242 to 7282.
        /// </summary>
        public static string StringAt286() {
            return StringCache[286] ?? Decode(286, 7242, 41);
        }
        /// <summary>
        /// 39 bytes from 7283 to 7321.
        /// </summary>
        public static string StringAt287() {
            return StringCache[287] ?? Decode(287, 7283, 39);
        }
        /// <summary>
        /// 43 bytes from 7322 to 7364.
        /// </summary>
        public static string StringAt288() {
            return StringCache[288] ?? Decode(288, 7322, 43);
        }
        /// <summary>
        /// 14 bytes from 7365 to 7378.
        /// </summary>
        public static string StringAt289() {
            return StringCache[289] ?? Decode(289, 7365, 14);
        }
        /// <summary>
        /// 34 bytes from 7379 to 7412.
        /// </summary>
        public static string StringAt290() {
            return StringCache[290] ?? Decode(290, 7379, 34);
        }
        /// <summary>
        /// 12 bytes from 7413 to 7424.
        /// </summary>
        public static string StringAt291() {
            return StringCache[291] ?? Decode(291, 7413, 12);
        }
        /// <summary>
        /// 39 bytes from 7425 to 7463.
        /// </summary>
        public static string StringAt292() {
            return StringCache[292] ?? Decode(292, 7425, 39);
        }
        /// <summary>
        /// 18 bytes from 7464 to 7481.
        /// </summary>
        public static string StringAt293() {
            return StringCache[293] ?? Decode(293, 7464, 18);
        }
        /// <summary>
        /// 22 bytes from 7482 to 7503.
        /// </summary>
        public static string StringAt294() {
            return StringCache[294] ?? Decode(294, 7482, 22);
        }
        /// <summary>
        /// 28 bytes from 7504 to 7531.
        /// </summary>
        public static string StringAt295() {
            return StringCache[295] ?? Decode(295, 7504, 28);
        }
        /// <summary>
        /// 30 bytes from 7532 to 7561.
        /// </summary>
        public static string StringAt296() {
            return StringCache[296] ?? Decode(296, 7532, 30);
        }
        /// <summary>
        /// 23 bytes from 7562 to 7584.
        /// </summary>
        public static string StringAt297() {
            return StringCache[297] ?? Decode(297, 7562, 23);
        }
        /// <summary>
        /// 24 bytes from 7585 to 7608.
        /// </summary>
        public static string StringAt298() {
            return StringCache[298] ?? Decode(298, 7585, 24);
        }
        /// <summary>
        /// 33 bytes from 7609 to 7641.
        /// </summary>
        public static string StringAt299() {
            return StringCache[299] ?? Decode(299, 7609, 33);
        }
        /// <summary>
        /// 23 bytes from 7642 to 7664.
        /// </summary>
        public static string StringAt300() {
            return StringCache[300] ?? Decode(300, 7642, 23);
        }
        /// <summary>
        /// 10 bytes from 7665 to 7674.
        /// </summary>
        public static string StringAt301() {
            return StringCache[301] ?? Decode(301, 7665, 10);
        }
        /// <summary>
        /// 8 bytes from 7675 to 7682.
        /// </summary>
        public static string StringAt302() {
            return StringCache[302] ?? Decode(302, 7675, 8);
        }
        /// <summary>
        /// 44 bytes from 7683 to 7726.
        /// </summary>
        public static string StringAt303() {
            return StringCache[303] ?? Decode(303, 7683, 44);
        }
        /// <summary>
        /// 9 bytes from 7727 to 7735.
        /// </summary>
        public static string StringAt304() {
            return StringCache[304] ?? Decode(304, 7727, 9);
        }
        /// <summary>
        /// 29 bytes from 7736 to 7764.
        /// </summary>
        public static string StringAt305() {
            return StringCache[305] ?? Decode(305, 7736, 29);
        }
        /// <summary>
        /// 2 bytes at 7765 and 7766.
        /// </summary>
        public static string StringAt306() {
            return StringCache[306] ?? Decode(306, 7765, 2);
        }
        /// <summary>
        /// StringAt307 through StringAt312 take 12 bytes each, so their six slices cover 7767 to
        /// 7838, which is 72 bytes. This one holds bytes 7767 to 7778.
        /// </summary>
        public static string StringAt307() {
            return StringCache[307] ?? Decode(307, 7767, 12);
        }
        /// <summary>
        /// 12 bytes from 7779 to 7790.
        /// </summary>
        public static string StringAt308() {
            return StringCache[308] ?? Decode(308, 7779, 12);
        }
        /// <summary>
        /// 12 bytes from 7791 to 7802.
        /// </summary>
        public static string StringAt309() {
            return StringCache[309] ?? Decode(309, 7791, 12);
        }
        /// <summary>
        /// 12 bytes from 7803 to 7814.
        /// </summary>
        public static string StringAt310() {
            return StringCache[310] ?? Decode(310, 7803, 12);
        }
        /// <summary>
        /// 12 bytes from 7815 to 7826.
        /// </summary>
        public static string StringAt311() {
            return StringCache[311] ?? Decode(311, 7815, 12);
        }
        /// <summary>
        /// 12 bytes from 7827 to 7838, the last of the six; 7767 + 72 = 7839.
        /// </summary>
        public static string StringAt312() {
            return StringCache[312] ?? Decode(312, 7827, 12);
        }
        /// <summary>
        /// 14 bytes from 7839 to 7852.
        /// </summary>
        public static string StringAt313() {
            return StringCache[313] ?? Decode(313, 7839, 14);
        }
        /// <summary>
        /// 24 bytes from 7853 to 7876.
        /// </summary>
        public static string StringAt314() {
            return StringCache[314] ?? Decode(314, 7853, 24);
        }
        /// <summary>
        /// Three one-byte slices in a row start here, at 7877, 7878 and 7879.
        /// </summary>
        public static string StringAt315() {
            return StringCache[315] ?? Decode(315, 7877, 1);
        }
        /// <summary>
        /// One byte at 7878.
        /// </summary>
        public static string StringAt316() {
            return StringCache[316] ?? Decode(316, 7878, 1);
        }
        /// <summary>
        /// One byte at 7879.
        /// </summary>
        public static string StringAt317() {
            return StringCache[317] ?? Decode(317, 7879, 1);
        }
        /// <summary>
        /// 23 bytes from 7880 to 7902.
        /// </summary>
        public static string StringAt318() {
            return StringCache[318] ?? Decode(318, 7880, 23);
        }
        /// <summary>
        /// 19 bytes from 7903 to 7921.
        /// </summary>
        public static string StringAt319() {
            return StringCache[319] ?? Decode(319, 7903, 19);
        }
        /// <summary>
        /// 4 bytes from 7922 to 7925.
        /// </summary>
        public static string StringAt320() {
            return StringCache[320] ?? Decode(320, 7922, 4);
        }
        /// <summary>
        /// 8 bytes from 7926 to 7933.
        /// </summary>
        public static string StringAt321() {
            return StringCache[321] ?? Decode(321, 7926, 8);
        }
        /// <summary>
        /// 35 bytes from 7934 to 7968. StringAt323 has the same length.
        /// </summary>
        public static string StringAt322() {
            return StringCache[322] ?? Decode(322, 7934, 35);
        }
        /// <summary>
        /// 35 bytes from 7969 to 8003.
        /// </summary>
        public static string StringAt323() {
            return StringCache[323] ?? Decode(323, 7969, 35);
        }
        /// <summary>
        /// 15 bytes from 8004 to 8018.
        /// </summary>
        public static string StringAt324() {
            return StringCache[324] ?? Decode(324, 8004, 15);
        }
        /// <summary>
        /// 42 bytes from 8019 to 8060.
        /// </summary>
        public static string StringAt325() {
            return StringCache[325] ?? Decode(325, 8019, 42);
        }
        /// <summary>
        /// 39 bytes from 8061 to 8099.
        /// </summary>
        public static string StringAt326() {
            return StringCache[326] ?? Decode(326, 8061, 39);
        }
        /// <summary>
        /// 24 bytes from 8100 to 8123.
        /// </summary>
        public static string StringAt327() {
            return StringCache[327] ?? Decode(327, 8100, 24);
        }
        /// <summary>
        /// 138 bytes from 8124 to 8261.
        /// </summary>
        public static string StringAt328() {
            return StringCache[328] ?? Decode(328, 8124, 138);
        }
        /// <summary>
        /// 159 bytes from 8262 to 8420, the longest slice up to this point in the table.
        /// </summary>
        public static string StringAt329() {
            return StringCache[329] ?? Decode(329, 8262, 159);
        }
        /// <summary>
        /// 76 bytes from 8421 to 8496; 8262 + 159 = 8421.
        /// </summary>
        public static string StringAt330() {
            return StringCache[330] ?? Decode(330, 8421, 76);
        }
        /// <summary>
        /// 78 bytes from 8497 to 8574.
        /// </summary>
        public static string StringAt331() {
            return StringCache[331] ?? Decode(331, 8497, 78);
        }
        /// <summary>
        /// 26 bytes from 8575 to 8600.
        /// </summary>
        public static string StringAt332() {
            return StringCache[332] ?? Decode(332, 8575, 26);
        }
        /// <summary>
        /// 16 bytes from 8601 to 8616.
        /// </summary>
        public static string StringAt333() {
            return StringCache[333] ?? Decode(333, 8601, 16);
        }
        /// <summary>
        /// 17 bytes from 8617 to 8633.
        /// </summary>
        public static string StringAt334() {
            return StringCache[334] ?? Decode(334, 8617, 17);
        }
        /// <summary>
        /// 22 bytes from 8634 to 8655.
        /// </summary>
        public static string StringAt335() {
            return StringCache[335] ?? Decode(335, 8634, 22);
        }
        /// <summary>
        /// 15 bytes from 8656 to 8670.
        /// </summary>
        public static string StringAt336() {
            return StringCache[336] ?? Decode(336, 8656, 15);
        }
        /// <summary>
        /// 30 bytes from 8671 to 8700.
        /// </summary>
        public static string StringAt337() {
            return StringCache[337] ?? Decode(337, 8671, 30);
        }
        /// <summary>
        /// 16 bytes from 8701 to 8716.
        /// </summary>
        public static string StringAt338() {
            return StringCache[338] ?? Decode(338, 8701, 16);
        }
        /// <summary>
        /// 17 bytes from 8717 to 8733.
        /// </summary>
        public static string StringAt339() {
            return StringCache[339] ?? Decode(339, 8717, 17);
        }
        /// <summary>
        /// 5 bytes from 8734 to 8738.
        /// </summary>
        public static string StringAt340() {
            return StringCache[340] ?? Decode(340, 8734, 5);
        }
        /// <summary>
        /// 17 bytes from 8739 to 8755.
        /// </summary>
        public static string StringAt341() {
            return StringCache[341] ?? Decode(341, 8739, 17);
        }
        /// <summary>
        /// 5 bytes from 8756 to 8760.
        /// </summary>
        public static string StringAt342() {
            return StringCache[342] ?? Decode(342, 8756, 5);
        }
        /// <summary>
        /// 18 bytes from 8761 to 8778.
        /// </summary>
        public static string StringAt343() {
            return StringCache[343] ?? Decode(343, 8761, 18);
        }
        /// <summary>
        /// 6 bytes from 8779 to 8784.
        /// </summary>
        public static string StringAt344() {
            return StringCache[344] ?? Decode(344, 8779, 6);
        }
        /// <summary>
        /// 21 bytes from 8785 to 8805.
        /// </summary>
        public static string StringAt345() {
            return StringCache[345] ?? Decode(345, 8785, 21);
        }
        /// <summary>
        /// 10 bytes from 8806 to 8815.
        /// </summary>
        public static string StringAt346() {
            return StringCache[346] ?? Decode(346, 8806, 10);
        }
        /// <summary>
        /// 7 bytes from 8816 to 8822.
        /// </summary>
        public static string StringAt347() {
            return StringCache[347] ?? Decode(347, 8816, 7);
        }
        /// <summary>
        /// 11 bytes from 8823 to 8833.
        /// </summary>
        public static string StringAt348() {
            return StringCache[348] ?? Decode(348, 8823, 11);
        }
        /// <summary>
        /// 5 bytes from 8834 to 8838.
        /// </summary>
        public static string StringAt349() {
            return StringCache[349] ?? Decode(349, 8834, 5);
        }
        /// <summary>
        /// 6 bytes from 8839 to 8844.
        /// </summary>
        public static string StringAt350() {
            return StringCache[350] ?? Decode(350, 8839, 6);
        }
        /// <summary>
        /// 10 bytes from 8845 to 8854.
        /// </summary>
        public static string StringAt351() {
            return StringCache[351] ?? Decode(351, 8845, 10);
        }
        /// <summary>
        /// 13 bytes from 8855 to 8867.
        /// </summary>
        public static string StringAt352() {
            return StringCache[352] ?? Decode(352, 8855, 13);
        }
        /// <summary>
        /// 4 bytes from 8868 to 8871.
        /// </summary>
        public static string StringAt353() {
            return StringCache[353] ?? Decode(353, 8868, 4);
        }
        /// <summary>
        /// 6 bytes from 8872 to 8877.
        /// </summary>
        public static string StringAt354() {
            return StringCache[354] ?? Decode(354, 8872, 6);
        }
        /// <summary>
        /// 3 bytes from 8878 to 8880.
        /// </summary>
        public static string StringAt355() {
            return StringCache[355] ?? Decode(355, 8878, 3);
        }
        /// <summary>
        /// 14 bytes from 8881 to 8894.
        /// </summary>
        public static string StringAt356() {
            return StringCache[356] ?? Decode(356, 8881, 14);
        }
        /// <summary>
        /// 8 bytes from 8895 to 8902.
        /// </summary>
        public static string StringAt357() {
            return StringCache[357] ?? Decode(357, 8895, 8);
        }
        /// <summary>
        /// 2 bytes at 8903 and 8904.
        /// </summary>
        public static string StringAt358() {
            return StringCache[358] ?? Decode(358, 8903, 2);
        }
        /// <summary>
        /// 12 bytes from 8905 to 8916.
        /// </summary>
        public static string StringAt359() {
            return StringCache[359] ?? Decode(359, 8905, 12);
        }
        /// <summary>
        /// 6 bytes from 8917 to 8922.
        /// </summary>
        public static string StringAt360() {
            return StringCache[360] ?? Decode(360, 8917, 6);
        }
        /// <summary>
        /// 9 bytes from 8923 to 8931.
        /// </summary>
        public static string StringAt361() {
            return StringCache[361] ?? Decode(361, 8923, 9);
        }
        /// <summary>
        /// 22 bytes from 8932 to 8953.
        /// </summary>
        public static string StringAt362() {
            return StringCache[362] ?? Decode(362, 8932, 22);
        }
        /// <summary>
        /// 9 bytes from 8954 to 8962.
        /// </summary>
        public static string StringAt363() {
            return StringCache[363] ?? Decode(363, 8954, 9);
        }
        /// <summary>
        /// 10 bytes from 8963 to 8972.
        /// </summary>
        public static string StringAt364() {
            return StringCache[364] ?? Decode(364, 8963, 10);
        }
        /// <summary>
        /// 8 bytes from 8973 to 8980.
        /// </summary>
        public static string StringAt365() {
            return StringCache[365] ?? Decode(365, 8973, 8);
        }
        /// <summary>
        /// 16 bytes from 8981 to 8996.
        /// </summary>
        public static string StringAt366() {
            return StringCache[366] ?? Decode(366, 8981, 16);
        }
        /// <summary>
        /// 8 bytes from 8997 to 9004.
        /// </summary>
        public static string StringAt367() {
            return StringCache[367] ?? Decode(367, 8997, 8);
        }
        /// <summary>
        /// 10 bytes from 9005 to 9014.
        /// </summary>
        public static string StringAt368() {
            return StringCache[368] ?? Decode(368, 9005, 10);
        }
        /// <summary>
        /// 7 bytes from 9015 to 9021.
        /// </summary>
        public static string StringAt369() {
            return StringCache[369] ?? Decode(369, 9015, 7);
        }
        /// <summary>
        /// 17 bytes from 9022 to 9038.
        /// </summary>
        public static string StringAt370() {
            return StringCache[370] ?? Decode(370, 9022, 17);
        }
        /// <summary>
        /// 10 bytes from 9039 to 9048.
        /// </summary>
        public static string StringAt371() {
            return StringCache[371] ?? Decode(371, 9039, 10);
        }
        /// <summary>
        /// 31 bytes from 9049 to 9079.
        /// </summary>
        public static string StringAt372() {
            return StringCache[372] ?? Decode(372, 9049, 31);
        }
        /// <summary>
        /// 13 bytes from 9080 to 9092.
        /// </summary>
        public static string StringAt373() {
            return StringCache[373] ?? Decode(373, 9080, 13);
        }
        /// <summary>
        /// 6 bytes from 9093 to 9098.
        /// </summary>
        public static string StringAt374() {
            return StringCache[374] ?? Decode(374, 9093, 6);
        }
        /// <summary>
        /// 7 bytes from 9099 to 9105.
        /// </summary>
        public static string StringAt375() {
            return StringCache[375] ?? Decode(375, 9099, 7);
        }
        /// <summary>
        /// 21 bytes from 9106 to 9126.
        /// </summary>
        public static string StringAt376() {
            return StringCache[376] ?? Decode(376, 9106, 21);
        }
        /// <summary>
        /// 14 bytes from 9127 to 9140.
        /// </summary>
        public static string StringAt377() {
            return StringCache[377] ?? Decode(377, 9127, 14);
        }
        /// <summary>
        /// 39 bytes from 9141 to 9179.
        /// </summary>
        public static string StringAt378() {
            return StringCache[378] ?? Decode(378, 9141, 39);
        }
        /// <summary>
        /// 20 bytes from 9180 to 9199.
        /// </summary>
        public static string StringAt379() {
            return StringCache[379] ?? Decode(379, 9180, 20);
        }
        /// <summary>
        /// 16 bytes from 9200 to 9215.
        /// </summary>
        public static string StringAt380() {
            return StringCache[380] ?? Decode(380, 9200, 16);
        }
        /// <summary>
        /// 13 bytes from 9216 to 9228.
        /// </summary>
        public static string StringAt381() {
            return StringCache[381] ?? Decode(381, 9216, 13);
        }
        /// <summary>
        /// 7 bytes from 9229 to 9235.
        /// </summary>
        public static string StringAt382() {
            return StringCache[382] ?? Decode(382, 9229, 7);
        }
        /// <summary>
        /// 12 bytes from 9236 to 9247.
        /// </summary>
        public static string StringAt383() {
            return StringCache[383] ?? Decode(383, 9236, 12);
        }
        /// <summary>
        /// 13 bytes from 9248 to 9260.
        /// </summary>
        public static string StringAt384() {
            return StringCache[384] ?? Decode(384, 9248, 13);
        }
        /// <summary>
        /// 14 bytes from 9261 to 9274.
        /// </summary>
        public static string StringAt385() {
            return StringCache[385] ?? Decode(385, 9261, 14);
        }
        /// <summary>
        /// 7 bytes from 9275 to 9281.
        /// </summary>
        public static string StringAt386() {
            return StringCache[386] ?? Decode(386, 9275, 7);
        }
        /// <summary>
        /// 4 bytes from 9282 to 9285.
        /// </summary>
        public static string StringAt387() {
            return StringCache[387] ?? Decode(387, 9282, 4);
        }
        /// <summary>
        /// 4 bytes from 9286 to 9289.
        /// </summary>
        public static string StringAt388() {
            return StringCache[388] ?? Decode(388, 9286, 4);
        }
        /// <summary>
        /// 6 bytes from 9290 to 9295.
        /// </summary>
        public static string StringAt389() {
            return StringCache[389] ?? Decode(389, 9290, 6);
        }
        /// <summary>
        /// 6 bytes from 9296 to 9301.
        /// </summary>
        public static string StringAt390() {
            return StringCache[390] ?? Decode(390, 9296, 6);
        }
        /// <summary>
        /// 4 bytes from 9302 to 9305.
        /// </summary>
        public static string StringAt391() {
            return StringCache[391] ?? Decode(391, 9302, 4);
        }
        /// <summary>
        /// 64 bytes from 9306 to 9369.
        /// </summary>
        public static string StringAt392() {
            return StringCache[392] ?? Decode(392, 9306, 64);
        }
        /// <summary>
        /// 28 bytes from 9370 to 9397. StringAt394 has the same length.
        /// </summary>
        public static string StringAt393() {
            return StringCache[393] ?? Decode(393, 9370, 28);
        }
        /// <summary>
        /// 28 bytes from 9398 to 9425.
        /// </summary>
        public static string StringAt394() {
            return StringCache[394] ?? Decode(394, 9398, 28);
        }
        /// <summary>
        /// 9 bytes from 9426 to 9434.
        /// </summary>
        public static string StringAt395() {
            return StringCache[395] ?? Decode(395, 9426, 9);
        }
        /// <summary>
        /// 14 bytes from 9435 to 9448.
        /// </summary>
        public static string StringAt396() {
            return StringCache[396] ?? Decode(396, 9435, 14);
        }
        /// <summary>
        /// 18 bytes from 9449 to 9466.
        /// </summary>
        public static string StringAt397() {
            return StringCache[397] ?? Decode(397, 9449, 18);
        }
        /// <summary>
        /// 26 bytes from 9467 to 9492.
        /// </summary>
        public static string StringAt398() {
            return StringCache[398] ?? Decode(398, 9467, 26);
        }
        /// <summary>
        /// 22 bytes from 9493 to 9514.
        /// </summary>
        public static string StringAt399() {
            return StringCache[399] ?? Decode(399, 9493, 22);
        }
        /// <summary>
        /// 4 bytes from 9515 to 9518.
        /// </summary>
        public static string StringAt400() {
            return StringCache[400] ?? Decode(400, 9515, 4);
        }
        /// <summary>
        /// 24 bytes from 9519 to 9542.
        /// </summary>
        public static string StringAt401() {
            return StringCache[401] ?? Decode(401, 9519, 24);
        }
        /// <summary>
        /// 32 bytes from 9543 to 9574.
        /// </summary>
        public static string StringAt402() {
            return StringCache[402] ?? Decode(402, 9543, 32);
        }
        /// <summary>
        /// 22 bytes from 9575 to 9596.
        /// </summary>
        public static string StringAt403() {
            return StringCache[403] ?? Decode(403, 9575, 22);
        }
        /// <summary>
        /// 26 bytes from 9597 to 9622.
        /// </summary>
        public static string StringAt404() {
            return StringCache[404] ?? Decode(404, 9597, 26);
        }
        /// <summary>
        /// 29 bytes from 9623 to 9651.
        /// </summary>
        public static string StringAt405() {
            return StringCache[405] ?? Decode(405, 9623, 29);
        }
        /// <summary>
        /// 22 bytes from 9652 to 9673.
        /// </summary>
        public static string StringAt406() {
            return StringCache[406] ?? Decode(406, 9652, 22);
        }
        /// <summary>
        /// 22 bytes from 9674 to 9695.
        /// </summary>
        public static string StringAt407() {
            return StringCache[407] ?? Decode(407, 9674, 22);
        }
        /// <summary>
        /// 26 bytes from 9696 to 9721.
        /// </summary>
        public static string StringAt408() {
            return StringCache[408] ?? Decode(408, 9696, 26);
        }
        /// <summary>
        /// 25 bytes from 9722 to 9746.
        /// </summary>
        public static string StringAt409() {
            return StringCache[409] ?? Decode(409, 9722, 25);
        }
        /// <summary>
        /// 31 bytes from 9747 to 9777.
        /// </summary>
        public static string StringAt410() {
            return StringCache[410] ?? Decode(410, 9747, 31);
        }
        /// <summary>
        /// One byte at 9778.
        /// </summary>
        public static string StringAt411() {
            return StringCache[411] ?? Decode(411, 9778, 1);
        }
        /// <summary>
        /// 7 bytes from 9779 to 9785.
        /// </summary>
        public static string StringAt412() {
            return StringCache[412] ?? Decode(412, 9779, 7);
        }
        /// <summary>
        /// 13 bytes from 9786 to 9798.
        /// </summary>
        public static string StringAt413() {
            return StringCache[413] ?? Decode(413, 9786, 13);
        }
        /// <summary>
        /// 28 bytes from 9799 to 9826.
        /// </summary>
        public static string StringAt414() {
            return StringCache[414] ?? Decode(414, 9799, 28);
        }
        /// <summary>
        /// 29 bytes from 9827 to 9855.
        /// </summary>
        public static string StringAt415() {
            return StringCache[415] ?? Decode(415, 9827, 29);
        }
        /// <summary>
        /// 44 bytes from 9856 to 9899.
        /// </summary>
        public static string StringAt416() {
            return StringCache[416] ?? Decode(416, 9856, 44);
        }
        /// <summary>
        /// 27 bytes from 9900 to 9926.
        /// </summary>
        public static string StringAt417() {
            return StringCache[417] ?? Decode(417, 9900, 27);
        }
        /// <summary>
        /// One byte at 9927.
        /// </summary>
        public static string StringAt418() {
            return StringCache[418] ?? Decode(418, 9927, 1);
        }
        /// <summary>
        /// 18 bytes from 9928 to 9945.
        /// </summary>
        public static string StringAt419() {
            return StringCache[419] ?? Decode(419, 9928, 18);
        }
        /// <summary>
        /// 35 bytes from 9946 to 9980.
        /// </summary>
        public static string StringAt420() {
            return StringCache[420] ?? Decode(420, 9946, 35);
        }
        /// <summary>
        /// 46 bytes from 9981 to 10026.
        /// </summary>
        public static string StringAt421() {
            return StringCache[421] ?? Decode(421, 9981, 46);
        }
        /// <summary>
        /// 35 bytes from 10027 to 10061. StringAt423 has the same length.
        /// </summary>
        public static string StringAt422() {
            return StringCache[422] ?? Decode(422, 10027, 35);
        }
        /// <summary>
        /// 35 bytes from 10062 to 10096.
        /// </summary>
        public static string StringAt423() {
            return StringCache[423] ?? Decode(423, 10062, 35);
        }
        /// <summary>
        /// 27 bytes from 10097 to 10123.
        /// </summary>
        public static string StringAt424() {
            return StringCache[424] ?? Decode(424, 10097, 27);
        }
        /// <summary>
        /// 23 bytes from 10124 to 10146.
        /// </summary>
        public static string StringAt425() {
            return StringCache[425] ?? Decode(425, 10124, 23);
        }
        /// <summary>
        /// 26 bytes from 10147 to 10172.
        /// </summary>
        public static string StringAt426() {
            return StringCache[426] ?? Decode(426, 10147, 26);
        }
        /// <summary>
        /// 27 bytes from 10173 to 10199.
        /// </summary>
        public static string StringAt427() {
            return StringCache[427] ?? Decode(427, 10173, 27);
        }
        /// <summary>
        /// 23 bytes from 10200 to 10222.
        /// </summary>
        public static string StringAt428() {
            return StringCache[428] ?? Decode(428, 10200, 23);
        }
        /// <summary>
        /// 14 bytes from 10223 to 10236.
        /// </summary>
        public static string StringAt429() {
            return StringCache[429] ?? Decode(429, 10223, 14);
        }
        /// <summary>
        /// 24 bytes from 10237 to 10260.
        /// </summary>
        public static string StringAt430() {
            return StringCache[430] ?? Decode(430, 10237, 24);
        }
        /// <summary>
        /// 21 bytes from 10261 to 10281.
        /// </summary>
        public static string StringAt431() {
            return StringCache[431] ?? Decode(431, 10261, 21);
        }
        /// <summary>
        /// 15 bytes from 10282 to 10296.
        /// </summary>
        public static string StringAt432() {
            return StringCache[432] ?? Decode(432, 10282, 15);
        }
        /// <summary>
        /// 21 bytes from 10297 to 10317.
        /// </summary>
        public static string StringAt433() {
            return StringCache[433] ?? Decode(433, 10297, 21);
        }
        /// <summary>
        /// 24 bytes from 10318 to 10341.
        /// </summary>
        public static string StringAt434() {
            return StringCache[434] ?? Decode(434, 10318, 24);
        }
        /// <summary>
        /// 22 bytes from 10342 to 10363.
        /// </summary>
        public static string StringAt435() {
            return StringCache[435] ?? Decode(435, 10342, 22);
        }
        /// <summary>
        /// 25 bytes from 10364 to 10388.
        /// </summary>
        public static string StringAt436() {
            return StringCache[436] ?? Decode(436, 10364, 25);
        }
        /// <summary>
        /// 29 bytes from 10389 to 10417.
        /// </summary>
        public static string StringAt437() {
            return StringCache[437] ?? Decode(437, 10389, 29);
        }
        /// <summary>
        /// 30 bytes from 10418 to 10447.
        /// </summary>
        public static string StringAt438() {
            return StringCache[438] ?? Decode(438, 10418, 30);
        }
        /// <summary>
        /// 3 bytes from 10448 to 10450.
        /// </summary>
        public static string StringAt439() {
            return StringCache[439] ?? Decode(439, 10448, 3);
        }
        /// <summary>
        /// 3 bytes from 10451 to 10453.
        /// </summary>
        public static string StringAt440() {
            return StringCache[440] ?? Decode(440, 10451, 3);
        }
        /// <summary>
        /// 28 bytes from 10454 to 10481.
        /// </summary>
        public static string StringAt441() {
            return StringCache[441] ?? Decode(441, 10454, 28);
        }
        /// <summary>
        /// 29 bytes from 10482 to 10510.
        /// </summary>
        public static string StringAt442() {
            return StringCache[442] ?? Decode(442, 10482, 29);
        }
        /// <summary>
        /// 53 bytes from 10511 to 10563.
        /// </summary>
        public static string StringAt443() {
            return StringCache[443] ?? Decode(443, 10511, 53);
        }
        /// <summary>
        /// 91 bytes from 10564 to 10654, the same length as StringAt75.
        /// </summary>
        public static string StringAt444() {
            return StringCache[444] ?? Decode(444, 10564, 91);
        }
        /// <summary>
        /// 21 bytes from 10655 to 10675. StringAt446 has the same length.
        /// </summary>
        public static string StringAt445() {
            return StringCache[445] ?? Decode(445, 10655, 21);
        }
        /// <summary>
        /// 21 bytes from 10676 to 10696.
        /// </summary>
        public static string StringAt446() {
            return StringCache[446] ?? Decode(446, 10676, 21);
        }
        /// <summary>
        /// 2 bytes at 10697 and 10698.
        /// </summary>
        public static string StringAt447() {
            return StringCache[447] ?? Decode(447, 10697, 2);
        }
        /// <summary>
        /// 9 bytes from 10699 to 10707.
        /// </summary>
        public static string StringAt448() {
            return StringCache[448] ?? Decode(448, 10699, 9);
        }
        /// <summary>
        /// 14 bytes from 10708 to 10721.
        /// </summary>
        public static string StringAt449() {
            return StringCache[449] ?? Decode(449, 10708, 14);
        }
        /// <summary>
        /// 28 bytes from 10722 to 10749.
        /// </summary>
        public static string StringAt450() {
            return StringCache[450] ?? Decode(450, 10722, 28);
        }
        /// <summary>
        /// 8 bytes from 10750 to 10757.
        /// </summary>
        public static string StringAt451() {
            return StringCache[451] ?? Decode(451, 10750, 8);
        }
        /// <summary>
        /// 12 bytes from 10758 to 10769.
        /// </summary>
        public static string StringAt452() {
            return StringCache[452] ?? Decode(452, 10758, 12);
        }
        /// <summary>
        /// 11 bytes from 10770 to 10780.
        /// </summary>
        public static string StringAt453() {
            return StringCache[453] ?? Decode(453, 10770, 11);
        }
        /// <summary>
        /// 12 bytes from 10781 to 10792.
        /// </summary>
        public static string StringAt454() {
            return StringCache[454] ?? Decode(454, 10781, 12);
        }
        /// <summary>
        /// 154 bytes from 10793 to 10946. Only StringAt329, StringAt681 and StringAt682 have longer
        /// slices.
        /// </summary>
        public static string StringAt455() {
            return StringCache[455] ?? Decode(455, 10793, 154);
        }
        /// <summary>
        /// 133 bytes from 10947 to 11079; 10793 + 154 = 10947.
        /// </summary>
        public static string StringAt456() {
            return StringCache[456] ?? Decode(456, 10947, 133);
        }
        /// <summary>
        /// 17 bytes from 11080 to 11096.
        /// </summary>
        public static string StringAt457() {
            return StringCache[457] ?? Decode(457, 11080, 17);
        }
        /// <summary>
        /// 15 bytes from 11097 to 11111.
        /// </summary>
        public static string StringAt458() {
            return StringCache[458] ?? Decode(458, 11097, 15);
        }
        /// <summary>
        /// 5 bytes from 11112 to 11116.
        /// </summary>
        public static string StringAt459() {
            return StringCache[459] ?? Decode(459, 11112, 5);
        }
        /// <summary>
        /// 4 bytes from 11117 to 11120.
        /// </summary>
        public static string StringAt460() {
            return StringCache[460] ?? Decode(460, 11117, 4);
        }
        /// <summary>
        /// 30 bytes from 11121 to 11150.
        /// </summary>
        public static string StringAt461() {
            return StringCache[461] ?? Decode(461, 11121, 30);
        }
        /// <summary>
        /// 38 bytes from 11151 to 11188.
        /// </summary>
        public static string StringAt462() {
            return StringCache[462] ?? Decode(462, 11151, 38);
        }
        /// <summary>
        /// 16 bytes from 11189 to 11204.
        /// </summary>
        public static string StringAt463() {
            return StringCache[463] ?? Decode(463, 11189, 16);
        }
        /// <summary>
        /// 32 bytes from 11205 to 11236.
        /// </summary>
        public static string StringAt464() {
            return StringCache[464] ?? Decode(464, 11205, 32);
        }
        /// <summary>
        /// 40 bytes from 11237 to 11276.
        /// </summary>
        public static string StringAt465() {
            return StringCache[465] ?? Decode(465, 11237, 40);
        }
        /// <summary>
        /// 19 bytes from 11277 to 11295.
        /// </summary>
        public static string StringAt466() {
            return StringCache[466] ?? Decode(466, 11277, 19);
        }
        /// <summary>
        /// 10 bytes from 11296 to 11305.
        /// </summary>
        public static string StringAt467() {
            return StringCache[467] ?? Decode(467, 11296, 10);
        }
        /// <summary>
        /// 10 bytes from 11306 to 11315.
        /// </summary>
        public static string StringAt468() {
            return StringCache[468] ?? Decode(468, 11306, 10);
        }
        /// <summary>
        /// StringAt469 through StringAt475 take 6 bytes each, so the seven slices cover 11316 to
        /// 11357, which is 42 bytes. This one holds bytes 11316 to 11321.
        /// </summary>
        public static string StringAt469() {
            return StringCache[469] ?? Decode(469, 11316, 6);
        }
        /// <summary>
        /// 6 bytes from 11322 to 11327.
        /// </summary>
        public static string StringAt470() {
            return StringCache[470] ?? Decode(470, 11322, 6);
        }
        /// <summary>
        /// 6 bytes from 11328 to 11333.
        /// </summary>
        public static string StringAt471() {
            return StringCache[471] ?? Decode(471, 11328, 6);
        }
        /// <summary>
        /// 6 bytes from 11334 to 11339.
        /// </summary>
        public static string StringAt472() {
            return StringCache[472] ?? Decode(472, 11334, 6);
        }
        /// <summary>
        /// 6 bytes from 11340 to 11345.
        /// </summary>
        public static string StringAt473() {
            return StringCache[473] ?? Decode(473, 11340, 6);
        }
        /// <summary>
        /// 6 bytes from 11346 to 11351.
        /// </summary>
        public static string StringAt474() {
            return StringCache[474] ?? Decode(474, 11346, 6);
        }
        /// <summary>
        /// 6 bytes from 11352 to 11357, the last of the seven; 11316 + 42 = 11358.
        /// </summary>
        public static string StringAt475() {
            return StringCache[475] ?? Decode(475, 11352, 6);
        }
        /// <summary>
        /// 17 bytes from 11358 to 11374.
        /// </summary>
        public static string StringAt476() {
            return StringCache[476] ?? Decode(476, 11358, 17);
        }
        /// <summary>
        /// 11 bytes from 11375 to 11385.
        /// </summary>
        public static string StringAt477() {
            return StringCache[477] ?? Decode(477, 11375, 11);
        }
        /// <summary>
        /// 30 bytes from 11386 to 11415.
        /// </summary>
        public static string StringAt478() {
            return StringCache[478] ?? Decode(478, 11386, 30);
        }
        /// <summary>
        /// 16 bytes from 11416 to 11431.
        /// </summary>
        public static string StringAt479() {
            return StringCache[479] ?? Decode(479, 11416, 16);
        }
        /// <summary>
        /// 9 bytes from 11432 to 11440.
        /// </summary>
        public static string StringAt480() {
            return StringCache[480] ?? Decode(480, 11432, 9);
        }
        /// <summary>
        /// 5 bytes from 11441 to 11445.
        /// </summary>
        public static string StringAt481() {
            return StringCache[481] ?? Decode(481, 11441, 5);
        }
        /// <summary>
        /// 9 bytes from 11446 to 11454.
        /// </summary>
        public static string StringAt482() {
            return StringCache[482] ?? Decode(482, 11446, 9);
        }
        /// <summary>
        /// 10 bytes from 11455 to 11464.
        /// </summary>
        public static string StringAt483() {
            return StringCache[483] ?? Decode(483, 11455, 10);
        }
        /// <summary>
        /// 6 bytes from 11465 to 11470.
        /// </summary>
        public static string StringAt484() {
            return StringCache[484] ?? Decode(484, 11465, 6);
        }
        /// <summary>
        /// 32 bytes from 11471 to 11502.
        /// </summary>
        public static string StringAt485() {
            return StringCache[485] ?? Decode(485, 11471, 32);
        }
        /// <summary>
        /// 9 bytes from 11503 to 11511.
        /// </summary>
        public static string StringAt486() {
            return StringCache[486] ?? Decode(486, 11503, 9);
        }
        /// <summary>
        /// 11 bytes from 11512 to 11522.
        /// </summary>
        public static string StringAt487() {
            return StringCache[487] ?? Decode(487, 11512, 11);
        }
        /// <summary>
        /// 27 bytes from 11523 to 11549.
        /// </summary>
        public static string StringAt488() {
            return StringCache[488] ?? Decode(488, 11523, 27);
        }
        /// <summary>
        /// 11 bytes from 11550 to 11560.
        /// </summary>
        public static string StringAt489() {
            return StringCache[489] ?? Decode(489, 11550, 11);
        }
        /// <summary>
        /// 22 bytes from 11561 to 11582.
        /// </summary>
        public static string StringAt490() {
            return StringCache[490] ?? Decode(490, 11561, 22);
        }
        /// <summary>
        /// 41 bytes from 11583 to 11623.
        /// </summary>
        public static string StringAt491() {
            return StringCache[491] ?? Decode(491, 11583, 41);
        }
        /// <summary>
        /// 12 bytes from 11624 to 11635.
        /// </summary>
        public static string StringAt492() {
            return StringCache[492] ?? Decode(492, 11624, 12);
        }
        /// <summary>
        /// 35 bytes from 11636 to 11670.
        /// </summary>
        public static string StringAt493() {
            return StringCache[493] ?? Decode(493, 11636, 35);
        }
        /// <summary>
        /// 20 bytes from 11671 to 11690.
        /// </summary>
        public static string StringAt494() {
            return StringCache[494] ?? Decode(494, 11671, 20);
        }
        /// <summary>
        /// 24 bytes from 11691 to 11714.
        /// </summary>
        public static string StringAt495() {
            return StringCache[495] ?? Decode(495, 11691, 24);
        }
        /// <summary>
        /// 7 bytes from 11715 to 11721.
        /// </summary>
        public static string StringAt496() {
            return StringCache[496] ?? Decode(496, 11715, 7);
        }
        /// <summary>
        /// 24 bytes from 11722 to 11745.
        /// </summary>
        public static string StringAt497() {
            return StringCache[497] ?? Decode(497, 11722, 24);
        }
        /// <summary>
        /// 7 bytes from 11746 to 11752.
        /// </summary>
        public static string StringAt498() {
            return StringCache[498] ?? Decode(498, 11746, 7);
        }
        /// <summary>
        /// 10 bytes from 11753 to 11762.
        /// </summary>
        public static string StringAt499() {
            return StringCache[499] ?? Decode(499, 11753, 10);
        }
        /// <summary>
        /// 4 bytes from 11763 to 11766.
        /// </summary>
        public static string StringAt500() {
            return StringCache[500] ?? Decode(500, 11763, 4);
        }
        /// <summary>
        /// 7 bytes from 11767 to 11773.
        /// </summary>
        public static string StringAt501() {
            return StringCache[501] ?? Decode(501, 11767, 7);
        }
        /// <summary>
        /// 10 bytes from 11774 to 11783.
        /// </summary>
        public static string StringAt502() {
            return StringCache[502] ?? Decode(502, 11774, 10);
        }
        /// <summary>
        /// 6 bytes from 11784 to 11789.
        /// </summary>
        public static string StringAt503() {
            return StringCache[503] ?? Decode(503, 11784, 6);
        }
        /// <summary>
        /// 14 bytes from 11790 to 11803.
        /// </summary>
        public static string StringAt504() {
            return StringCache[504] ?? Decode(504, 11790, 14);
        }
        /// <summary>
        /// 20 bytes from 11804 to 11823.
        /// </summary>
        public static string StringAt505() {
            return StringCache[505] ?? Decode(505, 11804, 20);
        }
        /// <summary>
        /// 41 bytes from 11824 to 11864.
        /// </summary>
        public static string StringAt506() {
            return StringCache[506] ?? Decode(506, 11824, 41);
        }
        /// <summary>
        /// 7 bytes from 11865 to 11871.
        /// </summary>
        public static string StringAt507() {
            return StringCache[507] ?? Decode(507, 11865, 7);
        }
        /// <summary>
        /// 3 bytes from 11872 to 11874.
        /// </summary>
        public static string StringAt508() {
            return StringCache[508] ?? Decode(508, 11872, 3);
        }
        /// <summary>
        /// 12 bytes from 11875 to 11886.
        /// </summary>
        public static string StringAt509() {
            return StringCache[509] ?? Decode(509, 11875, 12);
        }
        /// <summary>
        /// 7 bytes from 11887 to 11893.
        /// </summary>
        public static string StringAt510() {
            return StringCache[510] ?? Decode(510, 11887, 7);
        }
        /// <summary>
        /// 11 bytes from 11894 to 11904.
        /// </summary>
        public static string StringAt511() {
            return StringCache[511] ?? Decode(511, 11894, 11);
        }
        /// <summary>
        /// 7 bytes from 11905 to 11911.
        /// </summary>
        public static string StringAt512() {
            return StringCache[512] ?? Decode(512, 11905, 7);
        }
        /// <summary>
        /// 9 bytes from 11912 to 11920.
        /// </summary>
        public static string StringAt513() {
            return StringCache[513] ?? Decode(513, 11912, 9);
        }
        /// <summary>
        /// 3 bytes from 11921 to 11923.
        /// </summary>
        public static string StringAt514() {
            return StringCache[514] ?? Decode(514, 11921, 3);
        }
        /// <summary>
        /// 10 bytes from 11924 to 11933.
        /// </summary>
        public static string StringAt515() {
            return StringCache[515] ?? Decode(515, 11924, 10);
        }
        /// <summary>
        /// 3 bytes from 11934 to 11936.
        /// </summary>
        public static string StringAt516() {
            return StringCache[516] ?? Decode(516, 11934, 3);
        }
        /// <summary>
        /// StringAt517, StringAt518 and StringAt519 take 2 bytes each, covering 11937 to 11942.
        /// This one holds 11937 and 11938.
        /// </summary>
        public static string StringAt517() {
            return StringCache[517] ?? Decode(517, 11937, 2);
        }
        /// <summary>
        /// 2 bytes at 11939 and 11940.
        /// </summary>
        public static string StringAt518() {
            return StringCache[518] ?? Decode(518, 11939, 2);
        }
        /// <summary>
        /// 2 bytes at 11941 and 11942.
        /// </summary>
        public static string StringAt519() {
            return StringCache[519] ?? Decode(519, 11941, 2);
        }
        /// <summary>
        /// 9 bytes from 11943 to 11951.
        /// </summary>
        public static string StringAt520() {
            return StringCache[520] ?? Decode(520, 11943, 9);
        }
        /// <summary>
        /// 3 bytes from 11952 to 11954.
        /// </summary>
        public static string StringAt521() {
            return StringCache[521] ?? Decode(521, 11952, 3);
        }
        /// <summary>
        /// 2 bytes at 11955 and 11956.
        /// </summary>
        public static string StringAt522() {
            return StringCache[522] ?? Decode(522, 11955, 2);
        }
        /// <summary>
        /// 10 bytes from 11957 to 11966.
        /// </summary>
        public static string StringAt523() {
            return StringCache[523] ?? Decode(523, 11957, 10);
        }
        /// <summary>
        /// 4 bytes from 11967 to 11970. From here to StringAt573, many short 4-byte slices sit
        /// between longer ones.
        /// </summary>
        public static string StringAt524() {
            return StringCache[524] ?? Decode(524, 11967, 4);
        }
        /// <summary>
        /// 9 bytes from 11971 to 11979.
        /// </summary>
        public static string StringAt525() {
            return StringCache[525] ?? Decode(525, 11971, 9);
        }
        /// <summary>
        /// 4 bytes from 11980 to 11983.
        /// </summary>
        public static string StringAt526() {
            return StringCache[526] ?? Decode(526, 11980, 4);
        }
        /// <summary>
        /// 11 bytes from 11984 to 11994.
        /// </summary>
        public static string StringAt527() {
            return StringCache[527] ?? Decode(527, 11984, 11);
        }
        /// <summary>
        /// 4 bytes from 11995 to 11998.
        /// </summary>
        public static string StringAt528() {
            return StringCache[528] ?? Decode(528, 11995, 4);
        }
        /// <summary>
        /// 11 bytes from 11999 to 12009.
        /// </summary>
        public static string StringAt529() {
            return StringCache[529] ?? Decode(529, 11999, 11);
        }
        /// <summary>
        /// 4 bytes from 12010 to 12013.
        /// </summary>
        public static string StringAt530() {
            return StringCache[530] ?? Decode(530, 12010, 4);
        }
        /// <summary>
        /// 9 bytes from 12014 to 12022.
        /// </summary>
        public static string StringAt531() {
            return StringCache[531] ?? Decode(531, 12014, 9);
        }
        /// <summary>
        /// 4 bytes from 12023 to 12026. The next slice is also 4 bytes, so two short slices sit
        /// side by side here.
        /// </summary>
        public static string StringAt532() {
            return StringCache[532] ?? Decode(532, 12023, 4);
        }
        /// <summary>
        /// 4 bytes from 12027 to 12030.
        /// </summary>
        public static string StringAt533() {
            return StringCache[533] ?? Decode(533, 12027, 4);
        }
        /// <summary>
        /// 10 bytes from 12031 to 12040.
        /// </summary>
        public static string StringAt534() {
            return StringCache[534] ?? Decode(534, 12031, 10);
        }
        /// <summary>
        /// 4 bytes from 12041 to 12044.
        /// </summary>
        public static string StringAt535() {
            return StringCache[535] ?? Decode(535, 12041, 4);
        }
        /// <summary>
        /// 8 bytes from 12045 to 12052.
        /// </summary>
        public static string StringAt536() {
            return StringCache[536] ?? Decode(536, 12045, 8);
        }
        /// <summary>
        /// 4 bytes from 12053 to 12056.
        /// </summary>
        public static string StringAt537() {
            return StringCache[537] ?? Decode(537, 12053, 4);
        }
        /// <summary>
        /// 12 bytes from 12057 to 12068.
        /// </summary>
        public static string StringAt538() {
            return StringCache[538] ?? Decode(538, 12057, 12);
        }
        /// <summary>
        /// 3 bytes from 12069 to 12071.
        /// </summary>
        public static string StringAt539() {
            return StringCache[539] ?? Decode(539, 12069, 3);
        }
        /// <summary>
        /// 13 bytes from 12072 to 12084.
        /// </summary>
        public static string StringAt540() {
            return StringCache[540] ?? Decode(540, 12072, 13);
        }
        /// <summary>
        /// 4 bytes from 12085 to 12088.
        /// </summary>
        public static string StringAt541() {
            return StringCache[541] ?? Decode(541, 12085, 4);
        }
        /// <summary>
        /// 12 bytes from 12089 to 12100.
        /// </summary>
        public static string StringAt542() {
            return StringCache[542] ?? Decode(542, 12089, 12);
        }
        /// <summary>
        /// 4 bytes from 12101 to 12104.
        /// </summary>
        public static string StringAt543() {
            return StringCache[543] ?? Decode(543, 12101, 4);
        }
        /// <summary>
        /// 14 bytes from 12105 to 12118.
        /// </summary>
        public static string StringAt544() {
            return StringCache[544] ?? Decode(544, 12105, 14);
        }
        /// <summary>
        /// 4 bytes from 12119 to 12122.
        /// </summary>
        public static string StringAt545() {
            return StringCache[545] ?? Decode(545, 12119, 4);
        }
        /// <summary>
        /// 14 bytes from 12123 to 12136.
        /// </summary>
        public static string StringAt546() {
            return StringCache[546] ?? Decode(546, 12123, 14);
        }
        /// <summary>
        /// 4 bytes from 12137 to 12140.
        /// </summary>
        public static string StringAt547() {
            return StringCache[547] ?? Decode(547, 12137, 4);
        }
        /// <summary>
        /// 12 bytes from 12141 to 12152.
        /// </summary>
        public static string StringAt548() {
            return StringCache[548] ?? Decode(548, 12141, 12);
        }
        /// <summary>
        /// 4 bytes from 12153 to 12156.
        /// </summary>
        public static string StringAt549() {
            return StringCache[549] ?? Decode(549, 12153, 4);
        }
        /// <summary>
        /// 13 bytes from 12157 to 12169.
        /// </summary>
        public static string StringAt550() {
            return StringCache[550] ?? Decode(550, 12157, 13);
        }
        /// <summary>
        /// 4 bytes from 12170 to 12173.
        /// </summary>
        public static string StringAt551() {
            return StringCache[551] ?? Decode(551, 12170, 4);
        }
        /// <summary>
        /// 11 bytes from 12174 to 12184.
        /// </summary>
        public static string StringAt552() {
            return StringCache[552] ?? Decode(552, 12174, 11);
        }
        /// <summary>
        /// 4 bytes from 12185 to 12188.
        /// </summary>
        public static string StringAt553() {
            return StringCache[553] ?? Decode(553, 12185, 4);
        }
        /// <summary>
        /// 10 bytes from 12189 to 12198.
        /// </summary>
        public static string StringAt554() {
            return StringCache[554] ?? Decode(554, 12189, 10);
        }
        /// <summary>
        /// 2 bytes at 12199 and 12200.
        /// </summary>
        public static string StringAt555() {
            return StringCache[555] ?? Decode(555, 12199, 2);
        }
        /// <summary>
        /// 12 bytes from 12201 to 12212.
        /// </summary>
        public static string StringAt556() {
            return StringCache[556] ?? Decode(556, 12201, 12);
        }
        /// <summary>
        /// 4 bytes from 12213 to 12216.
        /// </summary>
        public static string StringAt557() {
            return StringCache[557] ?? Decode(557, 12213, 4);
        }
        /// <summary>
        /// 11 bytes from 12217 to 12227.
        /// </summary>
        public static string StringAt558() {
            return StringCache[558] ?? Decode(558, 12217, 11);
        }
        /// <summary>
        /// 3 bytes from 12228 to 12230.
        /// </summary>
        public static string StringAt559() {
            return StringCache[559] ?? Decode(559, 12228, 3);
        }
        /// <summary>
        /// 11 bytes from 12231 to 12241.
        /// </summary>
        public static string StringAt560() {
            return StringCache[560] ?? Decode(560, 12231, 11);
        }
        /// <summary>
        /// 4 bytes from 12242 to 12245.
        /// </summary>
        public static string StringAt561() {
            return StringCache[561] ?? Decode(561, 12242, 4);
        }
        /// <summary>
        /// 13 bytes from 12246 to 12258.
        /// </summary>
        public static string StringAt562() {
            return StringCache[562] ?? Decode(562, 12246, 13);
        }
        /// <summary>
        /// 4 bytes from 12259 to 12262.
        /// </summary>
        public static string StringAt563() {
            return StringCache[563] ?? Decode(563, 12259, 4);
        }
        /// <summary>
        /// 13 bytes from 12263 to 12275.
        /// </summary>
        public static string StringAt564() {
            return StringCache[564] ?? Decode(564, 12263, 13);
        }
        /// <summary>
        /// 4 bytes from 12276 to 12279.
        /// </summary>
        public static string StringAt565() {
            return StringCache[565] ?? Decode(565, 12276, 4);
        }
        /// <summary>
        /// 11 bytes from 12280 to 12290.
        /// </summary>
        public static string StringAt566() {
            return StringCache[566] ?? Decode(566, 12280, 11);
        }
        /// <summary>
        /// 4 bytes from 12291 to 12294.
        /// </summary>
        public static string StringAt567() {
            return StringCache[567] ?? Decode(567, 12291, 4);
        }
        /// <summary>
        /// 12 bytes from 12295 to 12306.
        /// </summary>
        public static string StringAt568() {
            return StringCache[568] ?? Decode(568, 12295, 12);
        }
        /// <summary>
        /// 4 bytes from 12307 to 12310.
        /// </summary>
        public static string StringAt569() {
            return StringCache[569] ?? Decode(569, 12307, 4);
        }
        /// <summary>
        /// 10 bytes from 12311 to 12320.
        /// </summary>
        public static string StringAt570() {
            return StringCache[570] ?? Decode(570, 12311, 10);
        }
        /// <summary>
        /// 4 bytes from 12321 to 12324.
        /// </summary>
        public static string StringAt571() {
            return StringCache[571] ?? Decode(571, 12321, 4);
        }
        /// <summary>
        /// 24 bytes from 12325 to 12348.
        /// </summary>
        public static string StringAt572() {
            return StringCache[572] ?? Decode(572, 12325, 24);
        }
        /// <summary>
        /// 4 bytes from 12349 to 12352.
        /// </summary>
        public static string StringAt573() {
            return StringCache[573] ?? Decode(573, 12349, 4);
        }
        /// <summary>
        /// 3 bytes from 12353 to 12355.
        /// </summary>
        public static string StringAt574() {
            return StringCache[574] ?? Decode(574, 12353, 3);
        }
        /// <summary>
        /// 13 bytes from 12356 to 12368.
        /// </summary>
        public static string StringAt575() {
            return StringCache[575] ?? Decode(575, 12356, 13);
        }
        /// <summary>
        /// 4 bytes from 12369 to 12372.
        /// </summary>
        public static string StringAt576() {
            return StringCache[576] ?? Decode(576, 12369, 4);
        }
        /// <summary>
        /// 14 bytes from 12373 to 12386.
        /// </summary>
        public static string StringAt577() {
            return StringCache[577] ?? Decode(577, 12373, 14);
        }
        /// <summary>
        /// 16 bytes from 12387 to 12402.
        /// </summary>
        public static string StringAt578() {
            return StringCache[578] ?? Decode(578, 12387, 16);
        }
        /// <summary>
        /// 12 bytes from 12403 to 12414.
        /// </summary>
        public static string StringAt579() {
            return StringCache[579] ?? Decode(579, 12403, 12);
        }
        /// <summary>
        /// 14 bytes from 12415 to 12428.
        /// </summary>
        public static string StringAt580() {
            return StringCache[580] ?? Decode(580, 12415, 14);
        }
        /// <summary>
        /// 11 bytes from 12429 to 12439.
        /// </summary>
        public static string StringAt581() {
            return StringCache[581] ?? Decode(581, 12429, 11);
        }
        /// <summary>
        /// 21 bytes from 12440 to 12460.
        /// </summary>
        public static string StringAt582() {
            return StringCache[582] ?? Decode(582, 12440, 21);
        }
        /// <summary>
        /// 15 bytes from 12461 to 12475.
        /// </summary>
        public static string StringAt583() {
            return StringCache[583] ?? Decode(583, 12461, 15);
        }
        /// <summary>
        /// 8 bytes from 12476 to 12483.
        /// </summary>
        public static string StringAt584() {
            return StringCache[584] ?? Decode(584, 12476, 8);
        }
        /// <summary>
        /// 23 bytes from 12484 to 12506.
        /// </summary>
        public static string StringAt585() {
            return StringCache[585] ?? Decode(585, 12484, 23);
        }
        /// <summary>
        /// 18 bytes from 12507 to 12524.
        /// </summary>
        public static string StringAt586() {
            return StringCache[586] ?? Decode(586, 12507, 18);
        }
        /// <summary>
        /// One byte at 12525; StringAt588 takes the single byte after it.
        /// </summary>
        public static string StringAt587() {
            return StringCache[587] ?? Decode(587, 12525, 1);
        }
        /// <summary>
        /// One byte at 12526.
        /// </summary>
        public static string StringAt588() {
            return StringCache[588] ?? Decode(588, 12526, 1);
        }
        /// <summary>
        /// 20 bytes from 12527 to 12546.
        /// </summary>
        public static string StringAt589() {
            return StringCache[589] ?? Decode(589, 12527, 20);
        }
        /// <summary>
        /// 26 bytes from 12547 to 12572.
        /// </summary>
        public static string StringAt590() {
            return StringCache[590] ?? Decode(590, 12547, 26);
        }
        /// <summary>
        /// 15 bytes from 12573 to 12587.
        /// </summary>
        public static string StringAt591() {
            return StringCache[591] ?? Decode(591, 12573, 15);
        }
        /// <summary>
        /// 19 bytes from 12588 to 12606.
        /// </summary>
        public static string StringAt592() {
            return StringCache[592] ?? Decode(592, 12588, 19);
        }
        /// <summary>
        /// 20 bytes from 12607 to 12626.
        /// </summary>
        public static string StringAt593() {
            return StringCache[593] ?? Decode(593, 12607, 20);
        }
        /// <summary>
        /// 24 bytes from 12627 to 12650.
        /// </summary>
        public static string StringAt594() {
            return StringCache[594] ?? Decode(594, 12627, 24);
        }
        /// <summary>
        /// 28 bytes from 12651 to 12678.
        /// </summary>
        public static string StringAt595() {
            return StringCache[595] ?? Decode(595, 12651, 28);
        }
        /// <summary>
        /// 18 bytes from 12679 to 12696.
        /// </summary>
        public static string StringAt596() {
            return StringCache[596] ?? Decode(596, 12679, 18);
        }
        /// <summary>
        /// 22 bytes from 12697 to 12718.
        /// </summary>
        public static string StringAt597() {
            return StringCache[597] ?? Decode(597, 12697, 22);
        }
        /// <summary>
        /// 18 bytes from 12719 to 12736.
        /// </summary>
        public static string StringAt598() {
            return StringCache[598] ?? Decode(598, 12719, 18);
        }
        /// <summary>
        /// 20 bytes from 12737 to 12756.
        /// </summary>
        public static string StringAt599() {
            return StringCache[599] ?? Decode(599, 12737, 20);
        }
        /// <summary>
        /// 22 bytes from 12757 to 12778.
        /// </summary>
        public static string StringAt600() {
            return StringCache[600] ?? Decode(600, 12757, 22);
        }
        /// <summary>
        /// 5 bytes from 12779 to 12783.
        /// </summary>
        public static string StringAt601() {
            return StringCache[601] ?? Decode(601, 12779, 5);
        }
        /// <summary>
        /// 4 bytes from 12784 to 12787.
        /// </summary>
        public static string StringAt602() {
            return StringCache[602] ?? Decode(602, 12784, 4);
        }
        /// <summary>
        /// 7 bytes from 12788 to 12794.
        /// </summary>
        public static string StringAt603() {
            return StringCache[603] ?? Decode(603, 12788, 7);
        }
        /// <summary>
        /// 4 bytes from 12795 to 12798.
        /// </summary>
        public static string StringAt604() {
            return StringCache[604] ?? Decode(604, 12795, 4);
        }
        /// <summary>
        /// 16 bytes from 12799 to 12814.
        /// </summary>
        public static string StringAt605() {
            return StringCache[605] ?? Decode(605, 12799, 16);
        }
        /// <summary>
        /// 19 bytes from 12815 to 12833.
        /// </summary>
        public static string StringAt606() {
            return StringCache[606] ?? Decode(606, 12815, 19);
        }
        /// <summary>
        /// 8 bytes from 12834 to 12841.
        /// </summary>
        public static string StringAt607() {
            return StringCache[607] ?? Decode(607, 12834, 8);
        }
        /// <summary>
        /// 4 bytes from 12842 to 12845.
        /// </summary>
        public static string StringAt608() {
            return StringCache[608] ?? Decode(608, 12842, 4);
        }
        /// <summary>
        /// 7 bytes from 12846 to 12852.
        /// </summary>
        public static string StringAt609() {
            return StringCache[609] ?? Decode(609, 12846, 7);
        }
        /// <summary>
        /// 5 bytes from 12853 to 12857.
        /// </summary>
        public static string StringAt610() {
            return StringCache[610] ?? Decode(610, 12853, 5);
        }
        /// <summary>
        /// 15 bytes from 12858 to 12872.
        /// </summary>
        public static string StringAt611() {
            return StringCache[611] ?? Decode(611, 12858, 15);
        }
        /// <summary>
        /// 11 bytes from 12873 to 12883.
        /// </summary>
        public static string StringAt612() {
            return StringCache[612] ?? Decode(612, 12873, 11);
        }
        /// <summary>
        /// 10 bytes from 12884 to 12893.
        /// </summary>
        public static string StringAt613() {
            return StringCache[613] ?? Decode(613, 12884, 10);
        }
        /// <summary>
        /// 14 bytes from 12894 to 12907.
        /// </summary>
        public static string StringAt614() {
            return StringCache[614] ?? Decode(614, 12894, 14);
        }
        /// <summary>
        /// 6 bytes from 12908 to 12913.
        /// </summary>
        public static string StringAt615() {
            return StringCache[615] ?? Decode(615, 12908, 6);
        }
        /// <summary>
        /// 19 bytes from 12914 to 12932.
        /// </summary>
        public static string StringAt616() {
            return StringCache[616] ?? Decode(616, 12914, 19);
        }
        /// <summary>
        /// 54 bytes from 12933 to 12986.
        /// </summary>
        public static string StringAt617() {
            return StringCache[617] ?? Decode(617, 12933, 54);
        }
        /// <summary>
        /// 5 bytes from 12987 to 12991.
        /// </summary>
        public static string StringAt618() {
            return StringCache[618] ?? Decode(618, 12987, 5);
        }
        /// <summary>
        /// 3 bytes from 12992 to 12994.
        /// </summary>
        public static string StringAt619() {
            return StringCache[619] ?? Decode(619, 12992, 3);
        }
        /// <summary>
        /// 18 bytes from 12995 to 13012.
        /// </summary>
        public static string StringAt620() {
            return StringCache[620] ?? Decode(620, 12995, 18);
        }
        /// <summary>
        /// 12 bytes from 13013 to 13024.
        /// </summary>
        public static string StringAt621() {
            return StringCache[621] ?? Decode(621, 13013, 12);
        }
        /// <summary>
        /// 10 bytes from 13025 to 13034.
        /// </summary>
        public static string StringAt622() {
            return StringCache[622] ?? Decode(622, 13025, 10);
        }
        /// <summary>
        /// 20 bytes from 13035 to 13054.
        /// </summary>
        public static string StringAt623() {
            return StringCache[623] ?? Decode(623, 13035, 20);
        }
        /// <summary>
        /// 7 bytes from 13055 to 13061.
        /// </summary>
        public static string StringAt624() {
            return StringCache[624] ?? Decode(624, 13055, 7);
        }
        /// <summary>
        /// 25 bytes from 13062 to 13086.
        /// </summary>
        public static string StringAt625() {
            return StringCache[625] ?? Decode(625, 13062, 25);
        }
        /// <summary>
        /// 16 bytes from 13087 to 13102.
        /// </summary>
        public static string StringAt626() {
            return StringCache[626] ?? Decode(626, 13087, 16);
        }
        /// <summary>
        /// 12 bytes from 13103 to 13114.
        /// </summary>
        public static string StringAt627() {
            return StringCache[627] ?? Decode(627, 13103, 12);
        }
        /// <summary>
        /// 16 bytes from 13115 to 13130.
        /// </summary>
        public static string StringAt628() {
            return StringCache[628] ?? Decode(628, 13115, 16);
        }
        /// <summary>
        /// 12 bytes from 13131 to 13142.
        /// </summary>
        public static string StringAt629() {
            return StringCache[629] ?? Decode(629, 13131, 12);
        }
        /// <summary>
        /// 20 bytes from 13143 to 13162.
        /// </summary>
        public static string StringAt630() {
            return StringCache[630] ?? Decode(630, 13143, 20);
        }
        /// <summary>
        /// 21 bytes from 13163 to 13183.
        /// </summary>
        public static string StringAt631() {
            return StringCache[631] ?? Decode(631, 13163, 21);
        }
        /// <summary>
        /// 13 bytes from 13184 to 13196.
        /// </summary>
        public static string StringAt632() {
            return StringCache[632] ?? Decode(632, 13184, 13);
        }
        /// <summary>
        /// 17 bytes from 13197 to 13213.
        /// </summary>
        public static string StringAt633() {
            return StringCache[633] ?? Decode(633, 13197, 17);
        }
        /// <summary>
        /// 11 bytes from 13214 to 13224.
        /// </summary>
        public static string StringAt634() {
            return StringCache[634] ?? Decode(634, 13214, 11);
        }
        /// <summary>
        /// 12 bytes from 13225 to 13236.
        /// </summary>
        public static string StringAt635() {
            return StringCache[635] ?? Decode(635, 13225, 12);
        }
        /// <summary>
        /// 15 bytes from 13237 to 13251.
        /// </summary>
        public static string StringAt636() {
            return StringCache[636] ?? Decode(636, 13237, 15);
        }
        /// <summary>
        /// 10 bytes from 13252 to 13261.
        /// </summary>
        public static string StringAt637() {
            return StringCache[637] ?? Decode(637, 13252, 10);
        }
        /// <summary>
        /// 14 bytes from 13262 to 13275.
        /// </summary>
        public static string StringAt638() {
            return StringCache[638] ?? Decode(638, 13262, 14);
        }
        /// <summary>
        /// 12 bytes from 13276 to 13287.
        /// </summary>
        public static string StringAt639() {
            return StringCache[639] ?? Decode(639, 13276, 12);
        }
        /// <summary>
        /// 19 bytes from 13288 to 13306.
        /// </summary>
        public static string StringAt640() {
            return StringCache[640] ?? Decode(640, 13288, 19);
        }
        /// <summary>
        /// 30 bytes from 13307 to 13336.
        /// </summary>
        public static string StringAt641() {
            return StringCache[641] ?? Decode(641, 13307, 30);
        }
        /// <summary>
        /// 22 bytes from 13337 to 13358.
        /// </summary>
        public static string StringAt642() {
            return StringCache[642] ?? Decode(642, 13337, 22);
        }
        /// <summary>
        /// 25 bytes from 13359 to 13383.
        /// </summary>
        public static string StringAt643() {
            return StringCache[643] ?? Decode(643, 13359, 25);
        }
        /// <summary>
        /// 18 bytes from 13384 to 13401.
        /// </summary>
        public static string StringAt644() {
            return StringCache[644] ?? Decode(644, 13384, 18);
        }
        /// <summary>
        /// 31 bytes from 13402 to 13432.
        /// </summary>
        public static string StringAt645() {
            return StringCache[645] ?? Decode(645, 13402, 31);
        }
        /// <summary>
        /// 21 bytes from 13433 to 13453.
        /// </summary>
        public static string StringAt646() {
            return StringCache[646] ?? Decode(646, 13433, 21);
        }
        /// <summary>
        /// 28 bytes from 13454 to 13481.
        /// </summary>
        public static string StringAt647() {
            return StringCache[647] ?? Decode(647, 13454, 28);
        }
        /// <summary>
        /// 21 bytes from 13482 to 13502.
        /// </summary>
        public static string StringAt648() {
            return StringCache[648] ?? Decode(648, 13482, 21);
        }
        /// <summary>
        /// 32 bytes from 13503 to 13534.
        /// </summary>
        public static string StringAt649() {
            return StringCache[649] ?? Decode(649, 13503, 32);
        }
        /// <summary>
        /// 20 bytes from 13535 to 13554.
        /// </summary>
        public static string StringAt650() {
            return StringCache[650] ?? Decode(650, 13535, 20);
        }
        /// <summary>
        /// 13 bytes from 13555 to 13567.
        /// </summary>
        public static string StringAt651() {
            return StringCache[651] ?? Decode(651, 13555, 13);
        }
        /// <summary>
        /// 22 bytes from 13568 to 13589.
        /// </summary>
        public static string StringAt652() {
            return StringCache[652] ?? Decode(652, 13568, 22);
        }
        /// <summary>
        /// 15 bytes from 13590 to 13604.
        /// </summary>
        public static string StringAt653() {
            return StringCache[653] ?? Decode(653, 13590, 15);
        }
        /// <summary>
        /// 14 bytes from 13605 to 13618.
        /// </summary>
        public static string StringAt654() {
            return StringCache[654] ?? Decode(654, 13605, 14);
        }
        /// <summary>
        /// 16 bytes from 13619 to 13634.
        /// </summary>
        public static string StringAt655() {
            return StringCache[655] ?? Decode(655, 13619, 16);
        }
        /// <summary>
        /// 25 bytes from 13635 to 13659.
        /// </summary>
        public static string StringAt656() {
            return StringCache[656] ?? Decode(656, 13635, 25);
        }
        /// <summary>
        /// 37 bytes from 13660 to 13696.
        /// </summary>
        public static string StringAt657() {
            return StringCache[657] ?? Decode(657, 13660, 37);
        }
        /// <summary>
        /// 39 bytes from 13697 to 13735.
        /// </summary>
        public static string StringAt658() {
            return StringCache[658] ?? Decode(658, 13697, 39);
        }
        /// <summary>
        /// 38 bytes from 13736 to 13773.
        /// </summary>
        public static string StringAt659() {
            return StringCache[659] ?? Decode(659, 13736, 38);
        }
        /// <summary>
        /// 18 bytes from 13774 to 13791.
        /// </summary>
        public static string StringAt660() {
            return StringCache[660] ?? Decode(660, 13774, 18);
        }
        /// <summary>
        /// 16 bytes from 13792 to 13807.
        /// </summary>
        public static string StringAt661() {
            return StringCache[661] ?? Decode(661, 13792, 16);
        }
        /// <summary>
        /// 15 bytes from 13808 to 13822.
        /// </summary>
        public static string StringAt662() {
            return StringCache[662] ?? Decode(662, 13808, 15);
        }
        /// <summary>
        /// 23 bytes from 13823 to 13845.
        /// </summary>
        public static string StringAt663() {
            return StringCache[663] ?? Decode(663, 13823, 23);
        }
        /// <summary>
        /// 14 bytes from 13846 to 13859.
        /// </summary>
        public static string StringAt664() {
            return StringCache[664] ?? Decode(664, 13846, 14);
        }
        /// <summary>
        /// 16 bytes from 13860 to 13875. StringAt666 has the same length.
        /// </summary>
        public static string StringAt665() {
            return StringCache[665] ?? Decode(665, 13860, 16);
        }
        /// <summary>
        /// 16 bytes from 13876 to 13891.
        /// </summary>
        public static string StringAt666() {
            return StringCache[666] ?? Decode(666, 13876, 16);
        }
        /// <summary>
        /// 17 bytes from 13892 to 13908.
        /// </summary>
        public static string StringAt667() {
            return StringCache[667] ?? Decode(667, 13892, 17);
        }
        /// <summary>
        /// 16 bytes from 13909 to 13924.
        /// </summary>
        public static string StringAt668() {
            return StringCache[668] ?? Decode(668, 13909, 16);
        }
        /// <summary>
        /// 25 bytes from 13925 to 13949.
        /// </summary>
        public static string StringAt669() {
            return StringCache[669] ?? Decode(669, 13925, 25);
        }
        /// <summary>
        /// One byte at 13950.
        /// </summary>
        public static string StringAt670() {
            return StringCache[670] ?? Decode(670, 13950, 1);
        }
        /// <summary>
        /// 13 bytes from 13951 to 13963.
        /// </summary>
        public static string StringAt671() {
            return StringCache[671] ?? Decode(671, 13951, 13);
        }
        /// <summary>
        /// 10 bytes from 13964 to 13973.
        /// </summary>
        public static string StringAt672() {
            return StringCache[672] ?? Decode(672, 13964, 10);
        }
        /// <summary>
        /// 37 bytes from 13974 to 14010.
        /// </summary>
        public static string StringAt673() {
            return StringCache[673] ?? Decode(673, 13974, 37);
        }
        /// <summary>
        /// 14 bytes from 14011 to 14024.
        /// </summary>
        public static string StringAt674() {
            return StringCache[674] ?? Decode(674, 14011, 14);
        }
        /// <summary>
        /// 41 bytes from 14025 to 14065.
        /// </summary>
        public static string StringAt675() {
            return StringCache[675] ?? Decode(675, 14025, 41);
        }
        /// <summary>
        /// 33 bytes from 14066 to 14098.
        /// </summary>
        public static string StringAt676() {
            return StringCache[676] ?? Decode(676, 14066, 33);
        }
        /// <summary>
        /// 11 bytes from 14099 to 14109.
        /// </summary>
        public static string StringAt677() {
            return StringCache[677] ?? Decode(677, 14099, 11);
        }
        /// <summary>
        /// 4 bytes from 14110 to 14113.
        /// </summary>
        public static string StringAt678() {
            return StringCache[678] ?? Decode(678, 14110, 4);
        }
        /// <summary>
        /// 7 bytes from 14114 to 14120.
        /// </summary>
        public static string StringAt679() {
            return StringCache[679] ?? Decode(679, 14114, 7);
        }
        /// <summary>
        /// 5 bytes from 14121 to 14125.
        /// </summary>
        public static string StringAt680() {
            return StringCache[680] ?? Decode(680, 14121, 5);
        }
        /// <summary>
        /// 412 bytes from 14126 to 14537, the second-longest slice in the table. The first call
        /// decodes all of it at once, and the resulting string then stays in slot 681.
        /// </summary>
        public static string StringAt681() {
            return StringCache[681] ?? Decode(681, 14126, 412);
        }
        /// <summary>
        /// 1389 bytes from 14538 to 15926, the longest slice in the table and about 8% of the 17163
        /// bytes the accessors read. The decoded string has at most 1389 characters and is cached
        /// like every other one.
        /// </summary>
        public static string StringAt682() {
            return StringCache[682] ?? Decode(682, 14538, 1389);
        }
        /// <summary>
        /// One byte at 15927; 14538 + 1389 = 15927.
        /// </summary>
        public static string StringAt683() {
            return StringCache[683] ?? Decode(683, 15927, 1);
        }
        /// <summary>
        /// 3 bytes from 15928 to 15930.
        /// </summary>
        public static string StringAt684() {
            return StringCache[684] ?? Decode(684, 15928, 3);
        }
        /// <summary>
        /// 5 bytes from 15931 to 15935.
        /// </summary>
        public static string StringAt685() {
            return StringCache[685] ?? Decode(685, 15931, 5);
        }
        /// <summary>
        /// 4 bytes from 15936 to 15939.
        /// </summary>
        public static string StringAt686() {
            return StringCache[686] ?? Decode(686, 15936, 4);
        }
        /// <summary>
        /// 2 bytes at 15940 and 15941.
        /// </summary>
        public static string StringAt687() {
            return StringCache[687] ?? Decode(687, 15940, 2);
        }
        /// <summary>
        /// 2 bytes at 15942 and 15943.
        /// </summary>
        public static string StringAt688() {
            return StringCache[688] ?? Decode(688, 15942, 2);
        }
        /// <summary>
        /// 3 bytes from 15944 to 15946.
        /// </summary>
        public static string StringAt689() {
            return StringCache[689] ?? Decode(689, 15944, 3);
        }
        /// <summary>
        /// 10 bytes from 15947 to 15956.
        /// </summary>
        public static string StringAt690() {
            return StringCache[690] ?? Decode(690, 15947, 10);
        }
        /// <summary>
        /// 4 bytes from 15957 to 15960.
        /// </summary>
        public static string StringAt691() {
            return StringCache[691] ?? Decode(691, 15957, 4);
        }
        /// <summary>
        /// 2 bytes at 15961 and 15962.
        /// </summary>
        public static string StringAt692() {
            return StringCache[692] ?? Decode(692, 15961, 2);
        }
        /// <summary>
        /// 3 bytes from 15963 to 15965.
        /// </summary>
        public static string StringAt693() {
            return StringCache[693] ?? Decode(693, 15963, 3);
        }
        /// <summary>
        /// 4 bytes from 15966 to 15969.
        /// </summary>
        public static string StringAt694() {
            return StringCache[694] ?? Decode(694, 15966, 4);
        }
        /// <summary>
        /// 2 bytes at 15970 and 15971.
        /// </summary>
        public static string StringAt695() {
            return StringCache[695] ?? Decode(695, 15970, 2);
        }
        /// <summary>
        /// One byte at 15972.
        /// </summary>
        public static string StringAt696() {
            return StringCache[696] ?? Decode(696, 15972, 1);
        }
        /// <summary>
        /// 20 bytes from 15973 to 15992.
        /// </summary>
        public static string StringAt697() {
            return StringCache[697] ?? Decode(697, 15973, 20);
        }
        /// <summary>
        /// 39 bytes from 15993 to 16031.
        /// </summary>
        public static string StringAt698() {
            return StringCache[698] ?? Decode(698, 15993, 39);
        }
        /// <summary>
        /// 36 bytes from 16032 to 16067.
        /// </summary>
        public static string StringAt699() {
            return StringCache[699] ?? Decode(699, 16032, 36);
        }
        /// <summary>
        /// 32 bytes from 16068 to 16099.
        /// </summary>
        public static string StringAt700() {
            return StringCache[700] ?? Decode(700, 16068, 32);
        }
        /// <summary>
        /// 28 bytes from 16100 to 16127.
        /// </summary>
        public static string StringAt701() {
            return StringCache[701] ?? Decode(701, 16100, 28);
        }
        /// <summary>
        /// 78 bytes from 16128 to 16205.
        /// </summary>
        public static string StringAt702() {
            return StringCache[702] ?? Decode(702, 16128, 78);
        }
        /// <summary>
        /// 8 bytes from 16206 to 16213.
        /// </summary>
        public static string StringAt703() {
            return StringCache[703] ?? Decode(703, 16206, 8);
        }
        /// <summary>
        /// 4 bytes from 16214 to 16217.
        /// </summary>
        public static string StringAt704() {
            return StringCache[704] ?? Decode(704, 16214, 4);
        }
        /// <summary>
        /// 33 bytes from 16218 to 16250.
        /// </summary>
        public static string StringAt705() {
            return StringCache[705] ?? Decode(705, 16218, 33);
        }
        /// <summary>
        /// 2 bytes at 16251 and 16252.
        /// </summary>
        public static string StringAt706() {
            return StringCache[706] ?? Decode(706, 16251, 2);
        }
        /// <summary>
        /// 13 bytes from 16253 to 16265.
        /// </summary>
        public static string StringAt707() {
            return StringCache[707] ?? Decode(707, 16253, 13);
        }
        /// <summary>
        /// 4 bytes from 16266 to 16269.
        /// </summary>
        public static string StringAt708() {
            return StringCache[708] ?? Decode(708, 16266, 4);
        }
        /// <summary>
        /// 2 bytes at 16270 and 16271.
        /// </summary>
        public static string StringAt709() {
            return StringCache[709] ?? Decode(709, 16270, 2);
        }
        /// <summary>
        /// 11 bytes from 16272 to 16282.
        /// </summary>
        public static string StringAt710() {
            return StringCache[710] ?? Decode(710, 16272, 11);
        }
        /// <summary>
        /// 13 bytes from 16283 to 16295.
        /// </summary>
        public static string StringAt711() {
            return StringCache[711] ?? Decode(711, 16283, 13);
        }
        /// <summary>
        /// 16 bytes from 16296 to 16311.
        /// </summary>
        public static string StringAt712() {
            return StringCache[712] ?? Decode(712, 16296, 16);
        }
        /// <summary>
        /// 12 bytes from 16312 to 16323.
        /// </summary>
        public static string StringAt713() {
            return StringCache[713] ?? Decode(713, 16312, 12);
        }
        /// <summary>
        /// 20 bytes from 16324 to 16343.
        /// </summary>
        public static string StringAt714() {
            return StringCache[714] ?? Decode(714, 16324, 20);
        }
        /// <summary>
        /// 17 bytes from 16344 to 16360.
        /// </summary>
        public static string StringAt715() {
            return StringCache[715] ?? Decode(715, 16344, 17);
        }
        /// <summary>
        /// 52 bytes from 16361 to 16412.
        /// </summary>
        public static string StringAt716() {
            return StringCache[716] ?? Decode(716, 16361, 52);
        }
        /// <summary>
        /// 26 bytes from 16413 to 16438.
        /// </summary>
        public static string StringAt717() {
            return StringCache[717] ?? Decode(717, 16413, 26);
        }
        /// <summary>
        /// 30 bytes from 16439 to 16468.
        /// </summary>
        public static string StringAt718() {
            return StringCache[718] ?? Decode(718, 16439, 30);
        }
        /// <summary>
        /// 5 bytes from 16469 to 16473.
        /// </summary>
        public static string StringAt719() {
            return StringCache[719] ?? Decode(719, 16469, 5);
        }
        /// <summary>
        /// One byte at 16474.
        /// </summary>
        public static string StringAt720() {
            return StringCache[720] ?? Decode(720, 16474, 1);
        }
        /// <summary>
        /// 24 bytes from 16475 to 16498.
        /// </summary>
        public static string StringAt721() {
            return StringCache[721] ?? Decode(721, 16475, 24);
        }
        /// <summary>
        /// 4 bytes from 16499 to 16502.
        /// </summary>
        public static string StringAt722() {
            return StringCache[722] ?? Decode(722, 16499, 4);
        }
        /// <summary>
        /// 3 bytes from 16503 to 16505.
        /// </summary>
        public static string StringAt723() {
            return StringCache[723] ?? Decode(723, 16503, 3);
        }
        /// <summary>
        /// 26 bytes from 16506 to 16531.
        /// </summary>
        public static string StringAt724() {
            return StringCache[724] ?? Decode(724, 16506, 26);
        }
        /// <summary>
        /// 27 bytes from 16532 to 16558.
        /// </summary>
        public static string StringAt725() {
            return StringCache[725] ?? Decode(725, 16532, 27);
        }
        /// <summary>
        /// 44 bytes from 16559 to 16602.
        /// </summary>
        public static string StringAt726() {
            return StringCache[726] ?? Decode(726, 16559, 44);
        }
        /// <summary>
        /// 6 bytes from 16603 to 16608.
        /// </summary>
        public static string StringAt727() {
            return StringCache[727] ?? Decode(727, 16603, 6);
        }
        /// <summary>
        /// 8 bytes from 16609 to 16616.
        /// </summary>
        public static string StringAt728() {
            return StringCache[728] ?? Decode(728, 16609, 8);
        }
        /// <summary>
        /// 6 bytes from 16617 to 16622. StringAt730 has the same length.
        /// </summary>
        public static string StringAt729() {
            return StringCache[729] ?? Decode(729, 16617, 6);
        }
        /// <summary>
        /// 6 bytes from 16623 to 16628.
        /// </summary>
        public static string StringAt730() {
            return StringCache[730] ?? Decode(730, 16623, 6);
        }
        /// <summary>
        /// 11 bytes from 16629 to 16639.
        /// </summary>
        public static string StringAt731() {
            return StringCache[731] ?? Decode(731, 16629, 11);
        }
        /// <summary>
        /// 4 bytes from 16640 to 16643.
        /// </summary>
        public static string StringAt732() {
            return StringCache[732] ?? Decode(732, 16640, 4);
        }
        /// <summary>
        /// 41 bytes from 16644 to 16684.
        /// </summary>
        public static string StringAt733() {
            return StringCache[733] ?? Decode(733, 16644, 41);
        }
        /// <summary>
        /// 2 bytes at 16685 and 16686.
        /// </summary>
        public static string StringAt734() {
            return StringCache[734] ?? Decode(734, 16685, 2);
        }
        /// <summary>
        /// 5 bytes from 16687 to 16691.
        /// </summary>
        public static string StringAt735() {
            return StringCache[735] ?? Decode(735, 16687, 5);
        }
        /// <summary>
        /// 39 bytes from 16692 to 16730.
        /// </summary>
        public static string StringAt736() {
            return StringCache[736] ?? Decode(736, 16692, 39);
        }
        /// <summary>
        /// 24 bytes from 16731 to 16754.
        /// </summary>
        public static string StringAt737() {
            return StringCache[737] ?? Decode(737, 16731, 24);
        }
        /// <summary>
        /// 6 bytes from 16755 to 16760.
        /// </summary>
        public static string StringAt738() {
            return StringCache[738] ?? Decode(738, 16755, 6);
        }
        /// <summary>
        /// 8 bytes from 16761 to 16768.
        /// </summary>
        public static string StringAt739() {
            return StringCache[739] ?? Decode(739, 16761, 8);
        }
        /// <summary>
        /// 27 bytes from 16769 to 16795.
        /// </summary>
        public static string StringAt740() {
            return StringCache[740] ?? Decode(740, 16769, 27);
        }
        /// <summary>
        /// 8 bytes from 16796 to 16803.
        /// </summary>
        public static string StringAt741() {
            return StringCache[741] ?? Decode(741, 16796, 8);
        }
        /// <summary>
        /// 26 bytes from 16804 to 16829.
        /// </summary>
        public static string StringAt742() {
            return StringCache[742] ?? Decode(742, 16804, 26);
        }
        /// <summary>
        /// 27 bytes from 16830 to 16856.
        /// </summary>
        public static string StringAt743() {
            return StringCache[743] ?? Decode(743, 16830, 27);
        }
        /// <summary>
        /// 30 bytes from 16857 to 16886.
        /// </summary>
        public static string StringAt744() {
            return StringCache[744] ?? Decode(744, 16857, 30);
        }
        /// <summary>
        /// 29 bytes from 16887 to 16915.
        /// </summary>
        public static string StringAt745() {
            return StringCache[745] ?? Decode(745, 16887, 29);
        }
        /// <summary>
        /// 31 bytes from 16916 to 16946.
        /// </summary>
        public static string StringAt746() {
            return StringCache[746] ?? Decode(746, 16916, 31);
        }
        /// <summary>
        /// 14 bytes from 16947 to 16960.
        /// </summary>
        public static string StringAt747() {
            return StringCache[747] ?? Decode(747, 16947, 14);
        }
        /// <summary>
        /// 7 bytes from 16961 to 16967.
        /// </summary>
        public static string StringAt748() {
            return StringCache[748] ?? Decode(748, 16961, 7);
        }
        /// <summary>
        /// 29 bytes from 16968 to 16996.
        /// </summary>
        public static string StringAt749() {
            return StringCache[749] ?? Decode(749, 16968, 29);
        }
        /// <summary>
        /// 2 bytes at 16997 and 16998. StringAt751 also takes 2 bytes.
        /// </summary>
        public static string StringAt750() {
            return StringCache[750] ?? Decode(750, 16997, 2);
        }
        /// <summary>
        /// 2 bytes at 16999 and 17000.
        /// </summary>
        public static string StringAt751() {
            return StringCache[751] ?? Decode(751, 16999, 2);
        }
        /// <summary>
        /// 24 bytes from 17001 to 17024.
        /// </summary>
        public static string StringAt752() {
            return StringCache[752] ?? Decode(752, 17001, 24);
        }
        /// <summary>
        /// 12 bytes from 17025 to 17036.
        /// </summary>
        public static string StringAt753() {
            return StringCache[753] ?? Decode(753, 17025, 12);
        }
        /// <summary>
        /// 6 bytes from 17037 to 17042.
        /// </summary>
        public static string StringAt754() {
            return StringCache[754] ?? Decode(754, 17037, 6);
        }
        /// <summary>
        /// 10 bytes from 17043 to 17052.
        /// </summary>
        public static string StringAt755() {
            return StringCache[755] ?? Decode(755, 17043, 10);
        }
        /// <summary>
        /// StringAt756 through StringAt761 form three pairs of a 3-byte slice followed by a 14-byte
        /// slice. Each pair spans 17 bytes, so the pairs start at 17053, 17070 and 17087. This one
        /// holds bytes 17053 to 17055.
        /// </summary>
        public static string StringAt756() {
            return StringCache[756] ?? Decode(756, 17053, 3);
        }
        /// <summary>
        /// 14 bytes from 17056 to 17069, closing the first 17-byte pair.
        /// </summary>
        public static string StringAt757() {
            return StringCache[757] ?? Decode(757, 17056, 14);
        }
        /// <summary>
        /// 3 bytes from 17070 to 17072; 17053 + 17 = 17070.
        /// </summary>
        public static string StringAt758() {
            return StringCache[758] ?? Decode(758, 17070, 3);
        }
        /// <summary>
        /// 14 bytes from 17073 to 17086.
        /// </summary>
        public static string StringAt759() {
            return StringCache[759] ?? Decode(759, 17073, 14);
        }
        /// <summary>
        /// 3 bytes from 17087 to 17089, opening the third pair.
        /// </summary>
        public static string StringAt760() {
            return StringCache[760] ?? Decode(760, 17087, 3);
        }
        /// <summary>
        /// 14 bytes from 17090 to 17103; 17087 + 17 = 17104 is where StringAt762 starts.
        /// </summary>
        public static string StringAt761() {
            return StringCache[761] ?? Decode(761, 17090, 14);
        }
        /// <summary>
        /// 5 bytes from 17104 to 17108.
        /// </summary>
        public static string StringAt762() {
            return StringCache[762] ?? Decode(762, 17104, 5);
        }
        /// <summary>
        /// 5 bytes from 17109 to 17113.
        /// </summary>
        public static string StringAt763() {
            return StringCache[763] ?? Decode(763, 17109, 5);
        }
        /// <summary>
        /// 9 bytes from 17114 to 17122.
        /// </summary>
        public static string StringAt764() {
            return StringCache[764] ?? Decode(764, 17114, 9);
        }
        /// <summary>
        /// 8 bytes from 17123 to 17130.
        /// </summary>
        public static string StringAt765() {
            return StringCache[765] ?? Decode(765, 17123, 8);
        }
        /// <summary>
        /// 12 bytes from 17131 to 17142.
        /// </summary>
        public static string StringAt766() {
            return StringCache[766] ?? Decode(766, 17131, 12);
        }
        /// <summary>
        /// 9 bytes from 17143 to 17151.
        /// </summary>
        public static string StringAt767() {
            return StringCache[767] ?? Decode(767, 17143, 9);
        }
        /// <summary>
        /// Last slot: 11 bytes from 17152 to 17162. Its end, 17152 + 11 = 17163, is the total
        /// number of bytes all accessors read. If the table were shorter than that, this first call
        /// would throw in GetString and leave slot 768 null.
        /// </summary>
        public static string StringAt768() {
            return StringCache[768] ?? Decode(768, 17152, 11);
        }
        /// <summary>
        /// Runs once, before the first use of either field or any accessor. C# guarantees that an
        /// explicit static constructor finishes before static members are used, and that guarantee
        /// is what lets the accessors assume the cache exists and the bytes are already unmasked.
        /// If it throws, every later use of the class throws TypeInitializationException.
        /// </summary>
        static StringTable() {
            // 769 slots match accessor indices 0 to 768. Every slot starts null, so the first call
            // to each accessor decodes. A new accessor with index 769 or higher would need this
            // size raised, or its cache read would throw IndexOutOfRangeException.
            StringCache = new string[769];
            // The masked bytes for all strings, back to back in accessor order. The loop below
            // rewrites this same array in place, so no second buffer is kept.
            EncodedBytes = new byte[] {
                152, 146, 233, 235, 153, 238, 157, 159, 143, 225, 149, 146, 151, 138, 144, 144, 138, 254, 149, 129, 248, 136, 253, 144, 247, 242, 137, 133, 245, 133, 242, 134, 201, 187, 189, 207, 185, 187, 189, 207,
                199, 198, 198, 197, 171, 198, 193, 198, 170, 182, 172, 216, 216, 217, 177, 165, 166, 210, 214, 188, 162, 209, 162, 164, 174, 218, 221, 175, 219, 218, 222, 219, 214, 165, 164, 212, 165, 211, 160, 214,
                215, 205, 187, 200, 203, 210, 200, 184, 179, 195, 221, 200, 179, 181, 205, 216, 143, 142, 141, 241, 136, 140, 251, 249, 131, 250, 241, 131, 240, 245, 244, 129, 239, 238, 154, 233, 243, 153, 238, 155,
                144, 254, 228, 231, 226, 146, 249, 148, 24, 28, 16, 4, 108, 27, 31, 29, 26, 103, 98, 16, 98, 101, 22, 103, 13, 122, 12, 8, 13, 10, 5, 120, 31, 3, 4, 1, 1, 26, 0, 2, 58, 77, 37, 75,
                61, 73, 59, 32, 53, 64, 54, 64, 54, 65, 51, 70, 46, 47, 33, 88, 93, 42, 93, 92, 33, 37, 81, 32, 59, 47, 86, 81, 91, 70, 92, 94, 43, 95, 65, 84, 82, 37, 88, 76, 82, 80, 33, 82, 72, 72,
                65, 58, 72, 58, 61, 76, 52, 50, 66, 50, 52, 54, 50, 55, 103, 13, 127, 11, 127, 98, 120, 11, 118, 114, 109, 120, 4, 112, 5, 104, 109, 104, 107, 107, 103, 30, 106, 30, 99, 16, 18, 102, 103, 102,
                17, 103, 232, 232, 152, 234, 131, 154, 232, 153, 228, 142, 148, 228, 150, 228, 137, 231, 142, 136, 128, 148, 139, 143, 141, 251, 244, 246, 128, 132, 247, 132, 140, 135, 206, 191, 190, 203, 207, 184,
                206, 191, 175, 187, 185, 184, 192, 170, 176, 195, 172, 171, 181, 161, 171, 220, 171, 176, 166, 215, 214, 164, 161, 166, 167, 211, 220, 173, 217, 209, 222, 220, 175, 217, 161, 214, 166, 213, 203, 214,
                220, 220, 201, 214, 204, 205, 202, 188, 209, 191, 202, 183, 200, 220, 198, 199, 198, 179, 250, 251, 251, 253, 138, 142, 245, 255, 245, 134, 132, 240, 131, 254, 134, 244, 247, 152, 154, 236, 233, 242,
                232, 155, 147, 227, 253, 233, 226, 146, 236, 248, 108, 106, 109, 31, 27, 28, 106, 104, 26, 102, 22, 99, 17, 100, 16, 100, 12, 8, 8, 120, 19, 123, 121, 4, 10, 30, 4, 116, 5, 114, 25, 13,
                58, 50, 59, 36, 75, 55, 74, 56, 71, 50, 53, 56, 68, 69, 51, 55, 41, 44, 45, 33, 41, 39, 36, 36, 63, 85, 83, 35, 46, 58, 32, 32, 90, 92, 69, 43, 88, 43, 95, 64, 90, 86, 85, 86,
                85, 87, 81, 35, 77, 78, 73, 72, 63, 73, 69, 78, 67, 49, 65, 71, 91, 78, 68, 51, 11, 102, 124, 13, 120, 118, 97, 12, 118, 122, 6, 108, 117, 6, 6, 3, 27, 105, 27, 105, 106, 111, 106, 109,
                102, 18, 101, 20, 111, 99, 99, 16, 135, 232, 156, 153, 153, 130, 152, 233, 225, 224, 141, 224, 150, 229, 145, 136, 143, 141, 141, 129, 251, 139, 137, 138, 131, 134, 131, 243, 243, 243, 135, 135,
                185, 189, 187, 185, 163, 205, 184, 203, 198, 174, 180, 183, 180, 191, 169, 199, 217, 173, 217, 180, 218, 171, 223, 222, 166, 167, 209, 212, 165, 209, 164, 165, 218, 219, 216, 217, 222, 223, 220, 220,
                207, 211, 208, 209, 214, 202, 212, 213, 202, 203, 213, 186, 206, 207, 204, 208, 194, 195, 192, 193, 198, 199, 196, 197, 250, 251, 252, 255, 254, 255, 252, 253, 242, 243, 240, 241, 235, 247, 244, 245,
                234, 246, 232, 233, 238, 239, 241, 158, 226, 227, 224, 252, 230, 231, 228, 229, 26, 27, 24, 25, 30, 31, 24, 27, 80, 70, 68, 68, 75, 87, 80, 76, 85, 85, 14, 13, 16, 91, 80, 81, 64, 86,
                84, 84, 91, 71, 64, 92, 101, 101, 38, 109, 98, 99, 79, 98, 119, 111, 100, 33, 104, 104, 112, 37, 118, 116, 121, 125, 62, 56, 103, 45, 111, 52, 26, 92, 119, 124, 113, 53, 25, 30, 26, 12,
                78, 27, 4, 8, 66, 7, 12, 13, 70, 2, 28, 12, 9, 15, 11, 87, 58, 19, 16, 58, 23, 7, 51, 29, 23, 4, 7, 58, 40, 33, 45, 42, 58, 12, 35, 56, 46, 39, 96, 47, 41, 51, 100, 55,
                63, 47, 42, 48, 59, 41, 57, 125, 51, 115, 32, 62, 63, 57, 32, 48, 216, 139, 220, 198, 142, 219, 196, 200, 130, 132, 228, 205, 202, 224, 193, 209, 249, 215, 217, 202, 205, 240, 222, 215, 215, 208,
                196, 150, 150, 209, 193, 219, 233, 255, 225, 230, 224, 175, 233, 245, 242, 236, 242, 245, 227, 227, 164, 231, 227, 187, 236, 241, 251, 191, 248, 241, 254, 215, 252, 253, 209, 242, 224, 214, 134, 138,
                155, 154, 161, 141, 134, 136, 129, 151, 192, 135, 135, 142, 136, 128, 158, 183, 151, 158, 153, 154, 142, 217, 137, 191, 191, 182, 178, 190, 166, 136, 177, 251, 181, 178, 255, 178, 144, 237, 146, 162,
                180, 169, 181, 231, 168, 172, 169, 175, 248, 176, 173, 255, 185, 176, 162, 167, 169, 241, 185, 165, 244, 187, 95, 71, 68, 7, 93, 70, 65, 93, 78, 70, 98, 84, 82, 83, 75, 75, 121, 84, 86, 77,
                87, 81, 73, 88, 113, 92, 94, 69, 95, 89, 65, 80, 42, 53, 123, 96, 99, 127, 96, 104, 64, 118, 116, 117, 105, 105, 74, 106, 116, 126, 75, 124, 114, 122, 127, 105, 50, 93, 127, 127, 115, 100,
                125, 120, 26, 7, 13, 43, 27, 27, 24, 2, 12, 34, 12, 13, 53, 2, 8, 0, 25, 15, 88, 56, 18, 19, 15, 20, 31, 3, 28, 20, 52, 2, 0, 1, 37, 37, 12, 44, 40, 46, 57, 33, 54, 48,
                19, 36, 42, 34, 39, 49, 122, 31, 61, 63, 63, 42, 48, 41, 33, 48, 56, 52, 53, 60, 49, 49, 230, 194, 219, 221, 236, 192, 212, 238, 205, 205, 212, 211, 201, 203, 229, 209, 206, 215, 217, 219,
                219, 211, 255, 210, 220, 199, 194, 222, 218, 134, 231, 208, 230, 238, 235, 253, 174, 233, 229, 225, 231, 163, 225, 245, 242, 230, 231, 237, 247, 254, 246, 237, 237, 191, 232, 242, 178, 246, 232, 225,
                249, 229, 224, 246, 130, 142, 139, 130, 171, 139, 133, 153, 177, 136, 137, 145, 167, 139, 136, 166, 155, 149, 155, 156, 146, 223, 145, 156, 156, 134, 145, 157, 214, 132, 145, 153, 175, 168, 188, 160,
                161, 161, 232, 185, 170, 170, 179, 239, 143, 164, 171, 171, 151, 186, 182, 172, 191, 179, 176, 164, 129, 182, 188, 180, 181, 163, 149, 161, 94, 74, 75, 65, 67, 74, 66, 89, 81, 101, 79, 83,
                75, 124, 105, 68, 83, 87, 24, 80, 74, 90, 81, 96, 18, 27, 25, 116, 78, 71, 91, 71, 126, 91, 122, 102, 104, 102, 96, 104, 74, 102, 108, 113, 99, 117, 42, 76, 105, 94, 117, 123, 123, 123,
                121, 121, 83, 103, 100, 112, 117, 127, 121, 112, 4, 31, 72, 36, 39, 34, 41, 77, 22, 2, 7, 65, 15, 20, 68, 11, 15, 23, 20, 24, 14, 15, 16, 20, 17, 18, 4, 24, 25, 25, 91, 5,
                46, 45, 9, 61, 58, 46, 47, 37, 47, 38, 46, 53, 102, 10, 13, 8, 31, 123, 44, 56, 57, 127, 53, 46, 114, 50, 32, 33, 58, 62, 55, 52, 222, 194, 199, 199, 129, 223, 200, 203, 227, 215,
                212, 192, 197, 207, 201, 192, 212, 207, 152, 244, 247, 242, 249, 157, 198, 202, 192, 212, 150, 222, 218, 209, 227, 232, 233, 253, 235, 252, 172, 228, 246, 163, 233, 242, 166, 230, 164, 200, 243, 248,
                234, 246, 237, 240, 250, 233, 178, 247, 255, 242, 227, 250, 241, 251, 158, 203, 142, 128, 130, 138, 194, 157, 134, 133, 161, 149, 146, 134, 135, 141, 151, 158, 150, 141, 222, 150, 143, 221, 162, 183,
                182, 209, 144, 158, 152, 144, 139, 191, 188, 168, 173, 167, 161, 168, 172, 183, 224, 164, 190, 179, 161, 171, 169, 178, 183, 183, 254, 182, 178, 185, 187, 176, 177, 165, 179, 164, 244, 188, 94, 11,
                65, 90, 14, 78, 12, 96, 75, 64, 82, 78, 85, 72, 66, 81, 26, 95, 87, 90, 75, 82, 89, 83, 70, 19, 86, 88, 90, 82, 117, 65, 126, 106, 107, 97, 99, 106, 98, 121, 34, 106, 115, 33,
                103, 105, 36, 108, 119, 122, 127, 124, 62, 121, 117, 113, 119, 61, 48, 65, 121, 100, 125, 97, 3, 4, 6, 73, 7, 1, 31, 4, 6, 6, 64, 12, 3, 20, 23, 4, 29, 30, 88, 27, 17, 27,
                5, 93, 27, 0, 80, 25, 31, 19, 16, 16, 36, 107, 41, 61, 58, 46, 47, 37, 47, 38, 46, 53, 5, 40, 42, 49, 63, 53, 44, 121, 50, 48, 63, 60, 38, 58, 63, 63, 108, 119, 17, 39,
                216, 196, 218, 137, 217, 199, 197, 193, 199, 131, 215, 206, 212, 204, 205, 203, 221, 155, 207, 208, 202, 215, 156, 205, 192, 220, 192, 212, 196, 195, 221, 208, 249, 196, 196, 204, 231, 226, 237, 234,
                231, 220, 228, 178, 195, 255, 244, 234, 232, 239, 200, 235, 241, 249, 245, 241, 247, 219, 245, 253, 230, 242, 230, 187, 184, 142, 152, 133, 143, 140, 137, 164, 143, 132, 179, 147, 133, 161, 133, 140,
                150, 158, 156, 217, 152, 147, 137, 142, 154, 154, 158, 150, 214, 150, 154, 213, 171, 191, 188, 168, 173, 167, 161, 168, 172, 183, 224, 237, 230, 161, 173, 169, 191, 230, 187, 176, 186, 229, 250, 254,
                233, 149, 177, 184, 186, 178, 176, 245, 76, 71, 93, 90, 70, 70, 66, 74, 2, 66, 78, 1, 71, 83, 80, 68, 89, 83, 85, 92, 80, 75, 110, 88, 66, 95, 81, 82, 83, 126, 89, 82,
                89, 121, 107, 41, 104, 110, 101, 97, 103, 103, 119, 104, 114, 111, 36, 96, 98, 120, 125, 105, 106, 118, 115, 115, 84, 122, 124, 116, 54, 48, 51, 53, 11, 7, 26, 12, 15, 11, 21, 77, 7, 27,
                9, 18, 18, 20, 74, 69, 112, 43, 10, 28, 13, 12, 92, 36, 23, 0, 80, 5, 25, 87, 27, 3, 47, 57, 63, 59, 39, 59, 41, 97, 98, 13, 47, 97, 50, 40, 100, 38, 40, 62, 57, 45,
                59, 127, 50, 56, 37, 115, 54, 56, 58, 50, 116, 58, 216, 139, 235, 200, 192, 204, 201, 193, 130, 215, 207, 129, 199, 197, 203, 215, 206, 155, 221, 193, 206, 208, 206, 201, 156, 245, 217, 221, 211, 151,
                219, 195, 239, 249, 255, 251, 231, 251, 233, 236, 242, 243, 236, 232, 229, 230, 240, 236, 245, 245, 183, 244, 237, 232, 243, 239, 246, 242, 224, 225, 250, 254, 247, 244, 158, 130, 135, 135, 193, 138,
                148, 142, 135, 143, 129, 145, 150, 139, 141, 134, 155, 143, 145, 150, 144, 208, 132, 208, 151, 139, 147, 148, 154, 150, 132, 133, 166, 162, 171, 168, 186, 166, 163, 163, 237, 181, 174, 165, 232, 170,
                183, 232, 191, 163, 187, 188, 178, 190, 172, 173, 190, 186, 179, 176, 162, 190, 187, 187, 5, 93, 70, 77, 0, 66, 95, 0, 71, 91, 67, 68, 74, 9, 69, 65, 94, 82, 86, 23, 83, 94,
                95, 79, 93, 118, 94, 80, 84, 91, 81, 81, 36, 58, 58, 104, 126, 127, 96, 100, 97, 98, 116, 104, 105, 105, 43, 115, 116, 127, 54, 116, 109, 50, 121, 101, 113, 118, 124, 63, 101, 127,
                113, 112, 30, 69, 10, 0, 0, 14, 30, 20, 76, 14, 1, 2, 20, 8, 33, 11, 27, 25, 20, 28, 26, 81, 77, 79, 19, 3, 0, 29, 31, 20, 21, 1, 35, 36, 38, 102, 56, 33,
                40, 99, 47, 48, 109, 36, 62, 36, 33, 41, 116, 40, 48, 60, 59, 43, 114, 48, 51, 48, 34, 62, 19, 57, 53, 55, 198, 206, 204, 135, 159, 157, 205, 221, 210, 207, 201, 194, 199, 211,
                205, 202, 212, 148, 206, 215, 218, 145, 209, 206, 159, 214, 200, 210, 211, 219, 154, 193, 239, 230, 248, 229, 239, 251, 233, 163, 239, 226, 227, 243, 233, 194, 234, 228, 248, 247, 253, 253, 176, 174,
                174, 252, 226, 227, 252, 248, 245, 246, 224, 252, 133, 133, 199, 159, 128, 139, 194, 128, 145, 206, 144, 142, 145, 130, 150, 149, 149, 146, 150, 141, 159, 143, 140, 145, 155, 144, 145, 133, 159, 152,
                154, 218, 188, 165, 172, 231, 163, 188, 225, 189, 173, 180, 165, 179, 182, 168, 173, 171, 174, 245, 185, 189, 186, 182, 178, 243, 191, 178, 179, 163, 185, 146, 186, 180, 72, 71, 77, 77, 0, 30,
                30, 76, 82, 83, 76, 72, 69, 70, 80, 76, 85, 85, 23, 79, 80, 91, 18, 80, 65, 30, 64, 94, 65, 82, 70, 69, 101, 98, 102, 125, 32, 127, 126, 104, 113, 102, 110, 117, 103, 115,
                109, 106, 116, 53, 117, 120, 125, 109, 115, 88, 124, 114, 114, 125, 115, 115, 58, 36, 88, 10, 24, 25, 2, 6, 15, 12, 22, 10, 15, 15, 73, 17, 10, 1, 84, 22, 11, 84, 14, 16,
                11, 24, 0, 3, 31, 24, 24, 3, 90, 6, 38, 34, 44, 44, 61, 39, 35, 58, 108, 46, 33, 34, 52, 40, 1, 43, 59, 57, 52, 60, 58, 113, 109, 111, 51, 35, 32, 61, 63, 52,
                53, 33, 195, 196, 198, 134, 216, 193, 200, 131, 207, 208, 141, 214, 201, 213, 192, 139, 222, 212, 219, 204, 211, 218, 210, 201, 156, 222, 209, 210, 196, 216, 241, 219, 235, 233, 228, 236, 234, 161,
                189, 191, 227, 243, 240, 237, 239, 228, 229, 241, 243, 244, 246, 182, 232, 241, 248, 179, 255, 224, 189, 230, 249, 229, 240, 187, 158, 142, 133, 153, 130, 142, 152, 136, 204, 142, 129, 130, 148, 136,
                161, 139, 155, 153, 148, 156, 154, 209, 205, 207, 147, 131, 128, 157, 159, 148, 149, 129, 163, 164, 166, 230, 184, 161, 168, 227, 173, 179, 165, 175, 190, 170, 168, 163, 181, 169, 181, 184, 170, 172,
                241, 178, 180, 181, 185, 178, 179, 179, 187, 182, 95, 70, 77, 71, 90, 1, 92, 95, 71, 80, 69, 79, 82, 70, 80, 76, 85, 85, 85, 85, 16, 79, 78, 88, 65, 86, 94, 69, 87, 67,
                93, 90, 100, 106, 120, 121, 98, 102, 111, 108, 118, 106, 111, 111, 41, 113, 106, 97, 52, 116, 104, 124, 112, 103, 113, 113, 116, 124, 98, 124, 119, 99, 103, 56, 5, 13, 14, 0, 13, 10,
                8, 2, 1, 22, 13, 4, 8, 19, 74, 21, 8, 30, 11, 28, 16, 11, 29, 9, 27, 28, 30, 28, 26, 89, 7, 25, 35, 47, 45, 58, 38, 32, 59, 44, 50, 51, 44, 40, 37, 38, 48, 44,
                53, 53, 119, 47, 48, 59, 114, 50, 34, 54, 62, 41, 59, 59, 50, 58, 216, 198, 201, 221, 221, 130, 195, 203, 196, 202, 195, 196, 194, 200, 199, 208, 215, 222, 214, 205, 144, 207, 206, 216,
                193, 214, 222, 197, 215, 195, 221, 218, 228, 230, 228, 167, 250, 234, 225, 253, 238, 226, 244, 228, 231, 247, 244, 233, 243, 248, 249, 237, 247, 240, 242, 178, 228, 253, 244, 191, 249, 231, 241, 251,
                146, 134, 132, 143, 129, 157, 129, 140, 150, 144, 205, 142, 128, 129, 141, 134, 159, 159, 151, 154, 139, 146, 153, 147, 134, 221, 131, 129, 132, 146, 149, 145, 185, 163, 173, 172, 186, 162, 160, 227,
                177, 171, 165, 164, 178, 166, 180, 181, 182, 178, 187, 184, 170, 182, 179, 179, 253, 165, 190, 181, 248, 184, 164, 176, 68, 83, 69, 69, 72, 64, 94, 64, 67, 87, 83, 12, 73, 65, 66, 76,
                89, 94, 92, 86, 93, 74, 81, 88, 92, 71, 30, 66, 70, 69, 81, 84, 110, 120, 96, 108, 107, 123, 97, 97, 44, 119, 101, 108, 118, 107, 101, 113, 127, 122, 104, 105, 114, 118, 127, 124,
                102, 122, 127, 127, 57, 97, 122, 113, 68, 4, 24, 12, 0, 23, 1, 1, 4, 12, 18, 12, 7, 19, 23, 72, 21, 29, 30, 16, 29, 26, 24, 18, 17, 6, 29, 20, 24, 3, 90, 2,
                37, 57, 44, 57, 60, 32, 47, 40, 49, 48, 41, 47, 33, 42, 40, 107, 62, 52, 59, 44, 51, 58, 50, 41, 51, 35, 32, 61, 63, 52, 53, 33, 195, 196, 198, 134, 216, 193, 200, 131,
                205, 211, 197, 207, 222, 202, 200, 195, 213, 201, 213, 216, 202, 204, 145, 210, 212, 213, 217, 210, 211, 211, 219, 214, 255, 230, 237, 231, 250, 161, 251, 226, 240, 231, 240, 243, 233, 228, 225, 246,
                233, 242, 246, 254, 243, 243, 178, 233, 247, 254, 224, 253, 247, 227, 241, 187, 142, 132, 139, 199, 138, 128, 143, 149, 204, 135, 143, 130, 139, 201, 128, 138, 142, 213, 156, 150, 138, 135, 210, 153,
                157, 135, 157, 223, 129, 133, 157, 219, 165, 175, 188, 231, 166, 187, 161, 161, 236, 177, 180, 167, 232, 170, 172, 177, 244, 163, 180, 170, 240, 167, 176, 169, 252, 171, 188, 162, 174, 249, 172, 185,
                89, 70, 6, 81, 66, 92, 78, 3, 90, 79, 84, 89, 8, 95, 72, 81, 87, 21, 87, 93, 77, 17, 76, 77, 70, 29, 64, 65, 66, 79, 26, 69, 122, 120, 38, 121, 126, 124, 116, 35,
                114, 108, 116, 47, 118, 104, 112, 125, 52, 116, 124, 105, 48, 117, 108, 122, 60, 121, 96, 116, 113, 57, 100, 123, 13, 69, 15, 0, 8, 65, 24, 4, 4, 5, 78, 21, 15, 1, 94, 62,
                39, 91, 49, 46, 59, 69, 92, 71, 82, 61, 31, 5, 86, 4, 1, 5, 58, 36, 58, 61, 43, 43, 108, 47, 59, 99, 52, 41, 47, 52, 100, 10, 9, 18, 8, 20, 112, 17, 51, 41,
                55, 31, 63, 54, 4, 50, 36, 58, 216, 223, 134, 250, 203, 193, 200, 239, 219, 230, 205, 192, 207, 203, 158, 133, 249, 218, 214, 158, 202, 159, 207, 216, 220, 215, 144, 221, 217, 208, 148, 199,
                239, 251, 231, 251, 250, 163, 172, 200, 204, 192, 205, 196, 214, 213, 203, 198, 223, 200, 203, 220, 218, 173, 175, 172, 164, 202, 213, 194, 194, 248, 199, 225, 152, 130, 134, 142, 178, 157, 131, 130,
                150, 191, 131, 136, 139, 145, 214, 182, 191, 183, 189, 186, 170, 223, 214, 221, 180, 161, 191, 188, 214, 160, 157, 155, 249, 249, 151, 153, 188, 166, 162, 185, 167, 177, 142, 160, 171, 162, 147, 170,
                168, 176, 151, 191, 184, 179, 181, 179, 183, 167, 162, 164, 179, 135, 166, 188, 68, 95, 77, 91, 107, 93, 94, 66, 80, 3, 79, 66, 69, 82, 86, 87, 95, 95, 24, 93, 75, 77, 85, 83,
                85, 19, 64, 67, 95, 89, 64, 92, 100, 108, 38, 41, 75, 125, 126, 98, 112, 35, 115, 100, 114, 115, 109, 107, 125, 59, 107, 124, 114, 122, 127, 105, 119, 119, 48, 97, 100, 126, 122, 97,
                15, 25, 70, 73, 62, 29, 5, 3, 22, 6, 18, 65, 29, 87, 25, 69, 20, 20, 12, 89, 56, 16, 9, 19, 22, 93, 80, 54, 25, 87, 0, 26, 106, 59, 58, 38, 40, 38, 32, 40,
                98, 48, 37, 53, 50, 46, 42, 34, 41, 123, 57, 55, 58, 127, 47, 56, 62, 54, 51, 37, 118, 51, 61, 51, 204, 206, 218, 204, 192, 219, 140, 221, 208, 202, 206, 213, 195, 213, 138, 224,
                200, 201, 215, 203, 158, 208, 223, 222, 199, 193, 194, 212, 210, 151, 208, 192, 248, 226, 230, 238, 174, 255, 254, 228, 236, 247, 233, 239, 225, 169, 164, 192, 232, 233, 247, 235, 190, 236, 249, 233,
                230, 250, 254, 246, 182, 228, 241, 249, 143, 136, 156, 140, 138, 207, 156, 159, 139, 141, 148, 132, 148, 201, 196, 181, 136, 146, 150, 141, 155, 141, 220, 134, 194, 142, 208, 158, 144, 145, 152, 156,
                164, 174, 230, 233, 137, 160, 236, 185, 173, 227, 176, 179, 169, 161, 173, 169, 191, 251, 171, 188, 170, 171, 181, 179, 181, 160, 240, 176, 184, 179, 244, 166, 79, 71, 77, 74, 90, 15, 72, 68,
                68, 69, 69, 83, 67, 73, 80, 5, 74, 73, 81, 87, 74, 90, 78, 19, 119, 65, 66, 94, 68, 23, 91, 86, 105, 126, 122, 123, 107, 107, 44, 105, 119, 113, 105, 111, 97, 39, 116, 119,
                115, 117, 108, 112, 112, 120, 50, 61, 87, 97, 98, 126, 100, 55, 103, 112, 30, 31, 1, 7, 9, 79, 31, 8, 14, 6, 3, 21, 3, 3, 68, 21, 8, 18, 22, 13, 27, 13, 70, 93,
                9, 67, 13, 81, 51, 5, 6, 26, 56, 107, 39, 42, 45, 58, 62, 63, 39, 39, 96, 37, 51, 53, 45, 43, 61, 123, 40, 43, 55, 49, 40, 52, 60, 52, 126, 113, 19, 37, 38, 58,
                216, 139, 207, 204, 218, 219, 197, 195, 197, 131, 196, 196, 192, 198, 209, 201, 206, 155, 200, 203, 215, 209, 200, 216, 192, 137, 144, 202, 134, 202, 148, 240, 248, 249, 231, 251, 174, 224, 239, 238,
                247, 241, 242, 228, 226, 167, 224, 240, 232, 242, 246, 254, 190, 239, 238, 244, 252, 231, 249, 255, 241, 185, 180, 208, 152, 153, 135, 155, 206, 157, 137, 158, 150, 140, 146, 136, 136, 128, 196, 129,
                159, 157, 153, 140, 146, 139, 220, 141, 128, 154, 158, 133, 147, 133, 206, 213, 177, 251, 181, 231, 139, 183, 188, 162, 176, 183, 136, 168, 181, 179, 171, 183, 163, 245, 157, 161, 183, 172, 168, 174,
                151, 161, 162, 190, 164, 247, 163, 189, 79, 69, 8, 79, 71, 65, 72, 68, 76, 68, 0, 72, 82, 66, 73, 5, 23, 27, 125, 65, 78, 80, 78, 73, 122, 90, 67, 69, 89, 69, 77, 27,
                75, 111, 108, 76, 124, 125, 99, 127, 34, 116, 104, 100, 104, 39, 97, 125, 106, 116, 106, 109, 119, 113, 123, 61, 123, 103, 117, 124, 54, 58, 52, 80, 18, 27, 7, 27, 26, 39, 5, 30,
                22, 12, 18, 24, 72, 36, 8, 0, 27, 9, 61, 11, 12, 16, 14, 93, 5, 27, 21, 31, 86, 20, 24, 16, 43, 57, 33, 39, 41, 111, 36, 36, 49, 55, 47, 51, 63, 2, 60, 53,
                53, 41, 44, 60, 58, 115, 25, 51, 49, 33, 41, 33, 34, 56, 57, 52, 222, 194, 203, 133, 142, 227, 224, 238, 254, 238, 197, 210, 213, 198, 195, 192, 255, 195, 200, 214, 204, 203, 224, 240,
                215, 192, 195, 208, 209, 210, 241, 205, 250, 228, 250, 253, 160, 227, 227, 234, 207, 230, 243, 242, 231, 224, 225, 198, 255, 245, 236, 252, 236, 177, 207, 248, 225, 224, 249, 254, 248, 185, 221, 251,
                131, 159, 165, 140, 157, 156, 141, 138, 135, 160, 133, 143, 146, 130, 150, 197, 140, 158, 138, 138, 151, 144, 146, 199, 210, 176, 191, 188, 214, 148, 155, 152, 186, 164, 166, 172, 160, 187, 236, 191,
                167, 238, 178, 164, 161, 174, 183, 177, 168, 186, 172, 176, 177, 177, 252, 187, 179, 186, 188, 180, 178, 246, 139, 184, 75, 91, 65, 118, 91, 91, 69, 65, 81, 3, 29, 28, 6, 73, 81, 73,
                86, 116, 77, 77, 82, 80, 83, 86, 115, 67, 64, 17, 11, 10, 20, 91, 127, 103, 100, 114, 76, 54, 56, 63, 70, 49, 48, 50, 43, 50, 53, 71, 47, 54, 44, 44, 42, 39, 49, 92,
                83, 34, 35, 60, 82, 83, 80, 44, 41, 90, 93, 47, 94, 89, 45, 47, 31, 48, 13, 0, 20, 19, 34, 10, 8, 22, 25, 13, 13, 95, 29, 30, 6, 26, 6, 16, 2, 30, 27, 27,
                106, 46, 58, 59, 33, 61, 30, 40, 38, 38, 45, 49, 50, 46, 43, 43, 122, 54, 55, 61, 43, 51, 57, 125, 36, 54, 34, 34, 63, 56, 58, 111, 138, 243, 203, 204, 203, 203, 246, 196,
                210, 239, 201, 195, 134, 202, 203, 193, 207, 215, 221, 153, 200, 218, 206, 206, 219, 220, 222, 139, 150, 228, 209, 198, 249, 226, 231, 231, 160, 223, 229, 238, 233, 197, 239, 237, 226, 226, 246, 246,
                201, 239, 247, 235, 251, 191, 241, 242, 246, 246, 252, 226, 182, 244, 251, 224, 132, 159, 200, 128, 157, 207, 151, 221, 159, 174, 133, 146, 149, 134, 131, 128, 191, 131, 136, 150, 140, 139, 220, 145,
                157, 148, 131, 132, 134, 135, 155, 135, 190, 167, 161, 167, 171, 143, 169, 163, 161, 177, 185, 177, 178, 168, 169, 164, 174, 178, 187, 247, 189, 176, 177, 145, 189, 180, 240, 183, 191, 187, 177, 245,
                66, 74, 91, 9, 76, 74, 73, 67, 2, 80, 69, 79, 82, 7, 80, 74, 26, 72, 77, 73, 78, 80, 78, 73, 18, 71, 85, 80, 91, 22, 125, 91, 108, 100, 122, 100, 111, 123, 101, 98,
                108, 66, 110, 33, 99, 117, 118, 106, 104, 59, 119, 122, 125, 106, 110, 111, 119, 119, 48, 102, 126, 126, 120, 112, 74, 24, 13, 7, 10, 6, 2, 10, 66, 15, 15, 6, 70, 1, 13, 9,
                31, 91, 12, 22, 94, 12, 9, 13, 2, 28, 2, 5, 86, 3, 17, 20, 39, 106, 13, 59, 60, 32, 62, 0, 39, 48, 51, 32, 33, 34, 7, 32, 52, 47, 61, 43, 112, 12, 57, 46,
                33, 58, 63, 63, 120, 16, 49, 33, 229, 231, 254, 204, 220, 220, 197, 194, 204, 246, 206, 192, 196, 203, 193, 133, 206, 212, 152, 203, 219, 203, 206, 212, 215, 197, 213, 145, 249, 194, 192, 217,
                229, 228, 227, 169, 248, 234, 254, 254, 235, 236, 238, 175, 166, 195, 225, 227, 251, 238, 244, 237, 247, 241, 251, 189, 230, 252, 176, 222, 218, 165, 164, 165, 221, 197, 165, 140, 157, 156, 141, 138,
                135, 166, 152, 145, 137, 149, 144, 197, 179, 149, 155, 144, 154, 154, 146, 137, 210, 161, 149, 129, 153, 133, 128, 144, 184, 185, 167, 187, 188, 170, 188, 162, 176, 183, 179, 129, 163, 169, 167, 183,
                163, 171, 172, 182, 179, 190, 168, 180, 177, 253, 179, 190, 187, 154, 177, 166, 89, 74, 79, 76, 109, 74, 66, 89, 71, 81, 14, 114, 67, 84, 87, 76, 85, 85, 22, 112, 80, 86, 72, 111,
                118, 124, 111, 67, 82, 88, 71, 80, 121, 120, 97, 102, 96, 47, 49, 48, 34, 109, 117, 109, 106, 88, 118, 97, 117, 104, 125, 106, 109, 118, 115, 115, 60, 94, 81, 65, 95, 88, 86, 95,
                47, 40, 60, 73, 83, 82, 76, 3, 23, 15, 12, 50, 14, 6, 22, 0, 42, 20, 17, 23, 10, 81, 63, 24, 0, 7, 25, 23, 31, 20, 21, 1, 47, 29, 41, 37, 39, 43, 45, 57,
                43, 44, 46, 18, 21, 11, 100, 38, 63, 41, 44, 48, 56, 54, 63, 60, 38, 54, 112, 63, 55, 58, 49, 117, 199, 194, 219, 196, 207, 219, 207, 197, 140, 230, 210, 211, 201, 213, 132, 204,
                212, 155, 219, 220, 204, 203, 213, 219, 219, 208, 209, 197, 211, 151, 215, 221, 235, 226, 230, 167, 221, 220, 192, 173, 225, 230, 242, 245, 239, 225, 237, 230, 251, 239, 253, 185, 247, 236, 188, 243,
                253, 231, 176, 240, 224, 246, 253, 249, 139, 137, 132, 140, 192, 187, 133, 153, 142, 134, 150, 149, 143, 184, 144, 140, 142, 151, 157, 170, 173, 134, 143, 137, 151, 158, 222, 179, 153, 152, 152, 144,
                171, 165, 155, 176, 189, 187, 169, 160, 236, 135, 161, 181, 163, 147, 173, 168, 191, 153, 171, 131, 165, 239, 161, 230, 169, 226, 173, 134, 170, 172, 230, 168, 17, 14, 26, 28, 0, 0, 111, 66,
                76, 87, 69, 79, 82, 10, 112, 92, 74, 94, 89, 73, 78, 83, 85, 94, 83, 71, 89, 94, 88, 24, 76, 24, 124, 110, 122, 100, 107, 106, 126, 32, 119, 113, 108, 100, 104, 100, 107, 97,
                127, 127, 64, 52, 72, 122, 110, 112, 119, 118, 98, 60, 85, 120, 122, 97, 15, 5, 28, 68, 58, 22, 28, 8, 15, 6, 20, 9, 9, 3, 89, 10, 10, 30, 22, 82, 13, 26, 14, 11,
                27, 16, 21, 84, 69, 22, 69, 71, 100, 123, 102, 125, 123, 126, 116, 99, 115, 115, 113, 119, 96, 52, 33, 55, 44, 50, 59, 60, 1, 49, 61, 48, 55, 110, 117, 99, 48, 120, 11, 35,
                222, 194, 247, 203, 199, 193, 131, 242, 212, 215, 201, 254, 199, 210, 208, 138, 219, 206, 204, 209, 209, 205, 146, 217, 222, 223, 224, 254, 229, 227, 190, 137, 230, 226, 182, 250, 250, 238, 248, 248,
                241, 190, 179, 179, 177, 177, 188, 177, 201, 243, 249, 235, 251, 207, 243, 244, 252, 231, 190, 196, 230, 251, 251, 244, 142, 132, 158, 140, 156, 152, 158, 132, 150, 134, 204, 130, 148, 130, 133, 145,
                159, 159, 145, 139, 210, 146, 149, 154, 128, 146, 132, 152, 153, 153, 135, 144, 167, 170, 166, 189, 167, 172, 191, 160, 167, 183, 168, 174, 162, 250, 180, 176, 174, 240, 188, 182, 189, 170, 177, 184,
                188, 167, 245, 226, 183, 230, 230, 251, 26, 5, 28, 28, 31, 23, 2, 28, 18, 18, 22, 7, 85, 66, 86, 83, 83, 88, 93, 102, 80, 94, 81, 88, 15, 22, 2, 87, 16, 83, 91, 86,
                127, 102, 109, 103, 122, 50, 87, 105, 109, 96, 117, 108, 99, 105, 112, 90, 116, 122, 117, 124, 35, 100, 44, 96, 41, 126, 117, 101, 119, 72, 125, 123, 12, 4, 85, 50, 21, 94, 17, 48,
                63, 69, 16, 20, 18, 56, 11, 21, 14, 18, 23, 23, 67, 4, 78, 0, 84, 16, 31, 28, 27, 18, 26, 1, 119, 48, 123, 52, 104, 36, 41, 40, 50, 28, 35, 41, 35, 36, 47, 32,
                62, 4, 55, 44, 42, 98, 39, 105, 47, 89, 90, 109, 38, 105, 57, 48, 217, 216, 201, 206, 203, 146, 223, 216, 193, 192, 197, 210, 213, 193, 209, 201, 214, 194, 213, 202, 217, 130, 182, 251,
                221, 193, 221, 194, 153, 246, 216, 217, 195, 255, 237, 228, 253, 161, 237, 254, 242, 251, 211, 233, 231, 245, 225, 213, 245, 242, 246, 237, 219, 237, 238, 242, 224, 192, 248, 240, 228, 242, 196, 250,
                131, 133, 156, 201, 130, 134, 142, 159, 131, 145, 153, 193, 138, 136, 135, 132, 142, 146, 151, 151, 222, 134, 147, 136, 210, 128, 128, 148, 149, 158, 146, 156, 175, 175, 232, 160, 189, 239, 162, 162,
                182, 227, 182, 160, 170, 174, 160, 235, 142, 179, 189, 249, 182, 176, 175, 169, 242, 189, 177, 188, 179, 247, 183, 186, 95, 71, 76, 9, 64, 64, 88, 13, 64, 70, 0, 81, 71, 85, 87, 64,
                94, 21, 108, 81, 91, 31, 91, 84, 68, 86, 94, 17, 70, 86, 64, 93, 45, 120, 40, 111, 97, 125, 97, 108, 118, 35, 105, 114, 38, 105, 107, 113, 58, 104, 109, 105, 110, 112, 110, 105,
                119, 119, 62, 69, 126, 114, 52, 123, 11, 6, 13, 73, 28, 10, 31, 2, 14, 21, 5, 19, 70, 20, 1, 23, 12, 18, 27, 28, 94, 28, 19, 8, 30, 23, 80, 31, 25, 3, 84, 7,
                47, 56, 39, 37, 56, 42, 108, 57, 42, 38, 96, 41, 41, 52, 48, 101, 52, 58, 53, 60, 112, 11, 52, 56, 114, 33, 53, 60, 57, 35, 49, 117, 217, 206, 218, 223, 199, 204, 201, 141,
                210, 204, 201, 207, 210, 135, 199, 202, 207, 215, 220, 153, 208, 208, 200, 157, 208, 214, 144, 210, 217, 217, 192, 212, 233, 255, 237, 237, 174, 238, 248, 173, 246, 235, 229, 161, 242, 245, 229, 235,
                233, 235, 247, 235, 234, 191, 240, 248, 228, 246, 252, 191, 215, 183, 247, 250, 135, 155, 132, 140, 154, 138, 204, 159, 135, 144, 144, 142, 136, 148, 129, 197, 141, 154, 139, 217, 144, 144, 136, 221,
                128, 150, 147, 148, 159, 129, 145, 145, 234, 173, 186, 166, 163, 239, 184, 165, 167, 227, 178, 164, 171, 168, 176, 160, 250, 168, 189, 171, 168, 186, 174, 243, 134, 187, 181, 241, 164, 178, 165, 160,
                79, 88, 92, 9, 89, 78, 95, 13, 67, 3, 80, 72, 86, 75, 77, 75, 95, 95, 24, 75, 91, 78, 73, 88, 65, 71, 16, 80, 88, 83, 20, 65, 98, 110, 40, 106, 97, 97, 98, 104,
                97, 119, 105, 110, 104, 39, 115, 100, 105, 59, 123, 117, 113, 108, 121, 121, 50, 113, 117, 119, 121, 101, 113, 53, 30, 3, 13, 73, 28, 10, 31, 29, 13, 13, 19, 4, 70, 16, 5, 22,
                90, 9, 29, 26, 27, 22, 10, 24, 22, 93, 36, 25, 19, 87, 6, 16, 59, 62, 45, 58, 58, 111, 59, 44, 49, 99, 35, 32, 40, 36, 33, 41, 63, 63, 116, 121, 42, 55, 57, 125,
                5, 54, 50, 3, 51, 38, 33, 48, 217, 223, 134, 232, 204, 192, 222, 217, 130, 206, 197, 213, 206, 200, 192, 133, 205, 218, 203, 153, 221, 222, 208, 209, 215, 215, 156, 145, 217, 197, 148, 212,
                228, 171, 253, 231, 237, 227, 237, 254, 241, 234, 230, 232, 231, 229, 232, 224, 186, 254, 234, 235, 241, 237, 188, 242, 241, 240, 229, 227, 228, 242, 240, 187, 202, 191, 128, 128, 157, 207, 133, 158,
                194, 151, 136, 132, 198, 131, 129, 131, 155, 142, 148, 141, 222, 137, 157, 145, 135, 150, 208, 151, 153, 133, 212, 166, 190, 170, 188, 188, 189, 225, 248, 253, 243, 144, 168, 160, 180, 162, 148, 170,
                179, 181, 172, 249, 191, 170, 168, 181, 183, 189, 164, 184, 181, 182, 160, 188, 69, 69, 8, 79, 79, 70, 64, 72, 70, 13, 0, 113, 74, 66, 69, 86, 95, 27, 78, 92, 76, 86, 90, 68,
                18, 74, 95, 68, 68, 23, 88, 90, 109, 98, 102, 41, 111, 97, 104, 45, 114, 98, 115, 114, 113, 104, 118, 97, 52, 47, 40, 45, 74, 119, 121, 61, 113, 124, 126, 127, 115, 116, 96, 124,
                5, 5, 72, 30, 15, 28, 76, 29, 16, 6, 13, 0, 18, 18, 22, 0, 22, 2, 88, 26, 18, 16, 15, 24, 22, 93, 36, 25, 19, 87, 7, 16, 56, 61, 45, 59, 110, 61, 41, 62,
                50, 44, 46, 50, 35, 103, 51, 36, 41, 123, 54, 54, 42, 127, 61, 125, 36, 50, 60, 56, 50, 119, 28, 1, 254, 251, 136, 219, 203, 220, 220, 194, 204, 208, 197, 143, 232, 200, 132, 215,
                223, 200, 200, 214, 208, 204, 217, 157, 197, 210, 195, 145, 196, 210, 215, 208, 227, 253, 237, 237, 174, 235, 249, 255, 235, 237, 231, 161, 242, 239, 225, 165, 238, 242, 245, 252, 179, 240, 233, 233,
                178, 227, 245, 227, 255, 248, 240, 181, 140, 132, 154, 201, 143, 207, 158, 136, 147, 150, 133, 146, 146, 201, 165, 197, 140, 154, 148, 144, 154, 223, 175, 149, 147, 129, 149, 161, 153, 158, 154, 129,
                234, 158, 154, 133, 238, 167, 173, 190, 226, 161, 165, 164, 168, 231, 183, 181, 191, 184, 177, 191, 183, 186, 184, 243, 130, 178, 164, 185, 153, 161, 177, 167, 102, 78, 70, 78, 90, 71, 104, 68,
                67, 79, 79, 70, 121, 115, 65, 93, 78, 100, 89, 85, 82, 86, 72, 88, 95, 64, 92, 88, 69, 67, 107, 70, 111, 103, 109, 106, 122, 106, 104, 100, 118, 102, 109, 114, 106, 110, 119, 113,
                72, 126, 117, 118, 104, 122, 85, 105, 119, 126, 121, 124, 119, 112, 113, 89, 3, 24, 28, 88, 64, 38, 1, 12, 5, 6, 51, 21, 20, 2, 5, 8, 22, 30, 30, 13, 80, 29, 17, 13,
                0, 26, 23, 25, 2, 89, 22, 24, 58, 62, 56, 103, 44, 34, 60, 41, 45, 52, 46, 111, 36, 42, 52, 4, 62, 63, 17, 45, 59, 50, 21, 41, 55, 62, 5, 33, 31, 35, 49, 56,
                238, 196, 223, 199, 218, 206, 206, 193, 199, 239, 193, 216, 201, 210, 208, 245, 219, 213, 221, 213, 143, 203, 221, 223, 222, 214, 252, 208, 207, 216, 193, 193, 218, 234, 230, 236, 226, 188, 248, 236,
                224, 239, 229, 205, 231, 254, 235, 240, 238, 203, 249, 247, 251, 243, 174, 220, 254, 255, 176, 247, 255, 242, 248, 241, 153, 135, 137, 139, 139, 131, 175, 130, 140, 151, 146, 142, 138, 213, 183, 128,
                150, 158, 155, 141, 155, 155, 220, 155, 155, 150, 156, 149, 133, 160, 157, 143, 171, 185, 172, 154, 173, 167, 169, 160, 163, 128, 175, 175, 178, 181, 171, 169, 156, 186, 177, 181, 187, 187, 252, 169,
                189, 243, 179, 163, 179, 182, 160, 176, 10, 110, 80, 89, 65, 93, 88, 125, 67, 87, 72, 105, 67, 75, 84, 64, 72, 125, 89, 80, 82, 90, 88, 29, 70, 92, 16, 82, 68, 82, 85, 65,
                111, 43, 78, 102, 98, 107, 105, 127, 86, 113, 101, 100, 65, 98, 106, 96, 104, 122, 108, 118, 108, 89, 125, 116, 126, 118, 116, 49, 98, 120, 52, 118, 24, 14, 9, 29, 11, 79, 36, 25,
                15, 15, 37, 25, 22, 8, 22, 17, 31, 9, 62, 24, 23, 19, 25, 25, 82, 7, 31, 81, 21, 5, 17, 20, 62, 46, 104, 11, 47, 60, 37, 46, 4, 44, 50, 44, 39, 51, 1, 61,
                42, 52, 42, 45, 59, 45, 26, 60, 59, 63, 53, 53, 118, 35, 59, 117, 201, 217, 205, 200, 218, 202, 140, 238, 241, 245, 229, 217, 214, 200, 214, 209, 223, 201, 254, 216, 215, 211, 217, 217,
                146, 199, 223, 145, 213, 197, 209, 212, 254, 238, 168, 223, 239, 250, 224, 249, 210, 241, 239, 226, 227, 244, 247, 234, 232, 221, 249, 240, 242, 250, 248, 189, 230, 252, 176, 242, 228, 242, 245, 225,
                143, 203, 165, 161, 186, 170, 148, 157, 141, 145, 148, 132, 148, 161, 133, 140, 150, 158, 156, 217, 138, 144, 220, 158, 128, 150, 145, 133, 147, 215, 189, 152, 171, 172, 173, 140, 182, 191, 163, 191,
                182, 166, 178, 135, 167, 174, 168, 160, 190, 251, 172, 182, 254, 188, 174, 184, 179, 167, 181, 241, 133, 191, 181, 167, 79, 123, 71, 64, 64, 91, 105, 85, 82, 76, 82, 85, 67, 85, 98, 68,
                83, 87, 93, 93, 30, 75, 83, 29, 81, 65, 85, 80, 66, 82, 20, 116, 126, 127, 105, 106, 102, 98, 105, 99, 118, 75, 101, 109, 118, 98, 118, 67, 123, 114, 116, 124, 122, 63, 104, 114,
                50, 112, 98, 116, 119, 99, 113, 53, 58, 47, 46, 44, 22, 31, 3, 31, 22, 6, 18, 39, 7, 14, 8, 0, 30, 91, 12, 22, 94, 28, 14, 24, 19, 7, 21, 81, 55, 5, 23, 29,
                35, 61, 45, 14, 43, 33, 41, 63, 35, 55, 47, 51, 0, 38, 45, 41, 63, 63, 120, 45, 49, 127, 63, 47, 55, 50, 36, 52, 118, 26, 22, 58, 210, 238, 208, 217, 193, 221, 216, 200,
                208, 238, 193, 200, 202, 226, 220, 213, 213, 201, 204, 220, 204, 145, 249, 197, 194, 220, 194, 197, 251, 210, 199, 198, 235, 236, 237, 196, 235, 252, 255, 236, 229, 230, 160, 228, 232, 243, 246, 252,
                186, 210, 220, 163, 190, 214, 204, 208, 188, 221, 255, 229, 243, 185, 199, 216, 163, 166, 173, 186, 141, 135, 137, 137, 151, 143, 133, 169, 135, 137, 128, 137, 159, 137, 189, 180, 159, 150, 144, 221,
                159, 150, 131, 130, 151, 144, 145, 213, 163, 184, 232, 186, 167, 168, 162, 168, 166, 227, 175, 179, 230, 162, 170, 166, 168, 162, 168, 173, 187, 187, 242, 253, 130, 161, 191, 178, 179, 164, 167, 188,
                68, 76, 8, 93, 70, 70, 95, 13, 71, 78, 65, 72, 74, 7, 73, 64, 73, 72, 89, 94, 91, 31, 75, 82, 71, 95, 84, 17, 95, 89, 64, 80, 120, 121, 125, 121, 122, 47, 121, 99,
                99, 119, 116, 100, 104, 99, 97, 97, 58, 126, 96, 105, 113, 109, 104, 51, 50, 80, 113, 127, 117, 114, 120, 124, 4, 12, 72, 0, 26, 10, 1, 77, 7, 27, 16, 14, 20, 19, 74, 69,
                51, 15, 29, 20, 94, 22, 18, 27, 29, 73, 80, 50, 23, 25, 83, 1, 106, 47, 45, 42, 60, 54, 60, 57, 98, 46, 37, 50, 53, 38, 35, 32, 29, 62, 44, 21, 63, 44, 40, 24,
                32, 33, 63, 35, 118, 106, 116, 120, 152, 154, 156, 159, 150, 151, 153, 155, 144, 147, 227, 192, 200, 128, 208, 133, 210, 218, 214, 221, 210, 218, 156, 206, 219, 212, 222, 212, 210, 151, 217, 208,
                249, 248, 233, 238, 235, 218, 226, 236, 224, 239, 229, 161, 242, 232, 164, 247, 255, 239, 234, 240, 251, 233, 249, 189, 255, 246, 227, 226, 247, 240, 241, 181, 140, 153, 135, 132, 206, 138, 130, 153,
                144, 154, 192, 168, 162, 199, 183, 144, 152, 145, 157, 154, 138, 197, 220, 134, 194, 142, 220, 209, 176, 133, 155, 152, 240, 235, 179, 248, 179, 227, 236, 158, 167, 173, 180, 225, 169, 169, 254, 229,
                161, 233, 165, 148, 191, 182, 176, 152, 170, 163, 191, 163, 162, 178, 166, 251, 111, 83, 88, 70, 92, 91, 110, 66, 70, 90, 101, 89, 86, 72, 86, 81, 26, 93, 87, 75, 83, 94, 72, 7,
                18, 25, 30, 92, 69, 80, 113, 77, 122, 100, 122, 125, 67, 106, 120, 108, 102, 98, 116, 96, 86, 117, 107, 117, 127, 105, 108, 112, 123, 108, 50, 120, 127, 127, 62, 101, 110, 99, 58, 118,
                25, 29, 45, 27, 28, 0, 30, 77, 13, 0, 3, 20, 20, 21, 1, 1, 90, 31, 13, 11, 23, 17, 27, 93, 2, 1, 25, 31, 2, 30, 26, 18, 31, 37, 59, 60, 62, 63, 35, 63,
                54, 38, 36, 97, 32, 40, 54, 40, 59, 47, 120, 59, 49, 59, 37, 16, 51, 58, 60, 20, 46, 39, 59, 39, 222, 206, 218, 135, 235, 215, 220, 194, 208, 215, 225, 213, 210, 198, 199, 205,
                215, 222, 214, 205, 205, 239, 248, 251, 193, 218, 222, 214, 218, 210, 241, 216, 232, 238, 236, 199, 225, 175, 216, 192, 210, 163, 228, 232, 244, 167, 226, 234, 232, 187, 253, 244, 252, 250, 248, 249,
                251, 253, 247, 189, 182, 228, 245, 227, 143, 203, 137, 154, 206, 137, 133, 129, 135, 144, 165, 147, 148, 136, 150, 197, 147, 149, 155, 149, 139, 155, 149, 147, 149, 211, 145, 133, 130, 150, 151, 157,
                167, 174, 166, 189, 189, 239, 184, 162, 226, 176, 169, 175, 161, 171, 161, 229, 138, 159, 158, 148, 191, 182, 176, 152, 170, 163, 191, 163, 162, 178, 166, 251, 111, 83, 88, 70, 92, 91, 109, 89,
                86, 66, 67, 73, 75, 66, 74, 81, 73, 107, 124, 127, 77, 86, 82, 90, 94, 86, 115, 80, 88, 16, 64, 21, 111, 115, 124, 123, 111, 108, 120, 45, 82, 71, 70, 33, 103, 115, 112, 100,
                121, 115, 117, 124, 112, 107, 60, 120, 127, 113, 117, 117, 114, 114, 112, 53, 12, 2, 4, 12, 29, 46, 24, 25, 17, 33, 5, 7, 9, 21, 1, 39, 21, 31, 1, 52, 31, 22, 16, 56,
                10, 3, 31, 3, 2, 18, 6, 91, 15, 51, 56, 38, 60, 59, 13, 57, 54, 34, 35, 41, 43, 34, 42, 49, 41, 18, 53, 41, 50, 113, 61, 41, 38, 50, 51, 57, 59, 50, 58, 33,
                217, 234, 220, 221, 207, 204, 196, 192, 199, 205, 212, 129, 192, 206, 200, 192, 154, 213, 217, 212, 219, 159, 211, 207, 146, 195, 209, 197, 222, 151, 221, 198, 170, 226, 230, 255, 239, 227, 229, 233,
                162, 226, 244, 245, 231, 228, 236, 232, 255, 245, 236, 234, 190, 236, 253, 235, 247, 247, 254, 228, 250, 251, 180, 244, 158, 159, 137, 138, 134, 130, 137, 131, 150, 144, 192, 146, 135, 145, 129, 129,
                175, 149, 153, 155, 146, 154, 220, 137, 157, 211, 130, 148, 155, 152, 130, 144, 234, 191, 165, 185, 238, 169, 163, 161, 166, 166, 178, 225, 139, 166, 173, 169, 159, 163, 168, 182, 172, 171, 185, 175,
                252, 150, 168, 161, 185, 165, 160, 148, 94, 95, 73, 74, 70, 66, 73, 67, 86, 80, 109, 64, 79, 75, 97, 93, 74, 84, 74, 77, 91, 77, 18, 124, 81, 71, 89, 94, 88, 114, 85, 86,
                98, 70, 105, 96, 98, 74, 116, 125, 109, 113, 116, 100, 116, 41, 69, 102, 110, 114, 119, 119, 88, 118, 114, 124, 126, 86, 98, 99, 121, 101, 52, 98, 2, 2, 4, 12, 78, 10, 1, 15,
                7, 7, 4, 8, 8, 0, 68, 4, 14, 15, 25, 26, 22, 18, 25, 19, 6, 0, 52, 30, 86, 14, 27, 0, 106, 60, 41, 39, 58, 111, 56, 34, 98, 49, 37, 44, 41, 49, 33, 101,
                125, 124, 120, 52, 59, 44, 47, 60, 53, 54, 111, 0, 35, 50, 39, 33, 195, 196, 198, 237, 193, 143, 213, 194, 215, 131, 215, 192, 200, 211, 132, 209, 213, 155, 202, 220, 211, 208, 202, 216,
                146, 210, 220, 221, 150, 210, 204, 197, 229, 249, 252, 236, 234, 175, 225, 232, 241, 240, 225, 230, 227, 244, 187, 224, 226, 235, 244, 246, 236, 250, 238, 189, 194, 225, 255, 247, 255, 251, 241, 181,
                153, 131, 135, 156, 130, 139, 204, 143, 135, 195, 147, 132, 146, 199, 134, 128, 156, 148, 138, 156, 208, 186, 164, 221, 210, 181, 130, 158, 155, 215, 212, 213, 234, 241, 232, 233, 238, 156, 185, 175,
                168, 166, 163, 181, 230, 253, 228, 229, 250, 159, 185, 173, 187, 255, 252, 253, 242, 233, 240, 241, 246, 131, 187, 245, 10, 11, 8, 9, 14, 21, 12, 13, 2, 102, 78, 85, 84, 94, 109, 65,
                26, 1, 24, 25, 30, 122, 110, 111, 125, 97, 16, 17, 22, 13, 20, 112, 114, 123, 103, 123, 122, 66, 105, 126, 113, 98, 103, 100, 117, 87, 118, 106, 121, 126, 107, 106, 119, 113, 123, 61,
                127, 118, 99, 98, 119, 112, 113, 53, 91, 75, 7, 15, 78, 76, 55, 48, 50, 17, 15, 2, 3, 20, 23, 12, 20, 28, 88, 31, 23, 17, 29, 17, 82, 18, 19, 5, 31, 24, 26, 37,
                56, 36, 43, 44, 61, 60, 37, 35, 37, 99, 45, 36, 53, 52, 37, 34, 63, 123, 120, 54, 56, 127, 124, 59, 51, 58, 60, 52, 50, 126, 23, 52, 196, 139, 198, 198, 218, 143, 207, 223,
                199, 194, 212, 196, 134, 215, 197, 209, 210, 155, 222, 214, 204, 159, 217, 197, 194, 220, 194, 197, 151, 151, 239, 132, 215, 200, 233, 231, 174, 225, 227, 249, 162, 224, 242, 228, 231, 243, 225, 165,
                234, 250, 236, 241, 190, 249, 243, 239, 178, 246, 232, 225, 249, 229, 224, 180, 202, 176, 218, 180, 171, 157, 158, 130, 144, 195, 137, 143, 198, 130, 156, 149, 149, 137, 140, 174, 159, 141, 146, 148,
                156, 148, 208, 134, 158, 158, 152, 144, 234, 173, 161, 167, 175, 163, 165, 183, 171, 173, 167, 225, 181, 174, 170, 162, 182, 190, 248, 137, 154, 153, 252, 178, 167, 167, 160, 164, 162, 146, 166, 167,
                69, 89, 8, 70, 77, 76, 89, 95, 80, 70, 68, 1, 81, 79, 77, 73, 95, 27, 93, 65, 78, 80, 78, 73, 91, 93, 87, 17, 91, 82, 71, 70, 107, 108, 109, 39, 94, 64, 95, 94,
                75, 65, 76, 68, 38, 68, 69, 80, 73, 94, 75, 57, 81, 89, 60, 88, 64, 65, 95, 67, 60, 55, 77, 122, 31, 75, 9, 27, 11, 79, 24, 31, 27, 10, 14, 6, 70, 19, 11, 69,
                31, 3, 8, 22, 12, 11, 92, 9, 29, 83, 17, 81, 26, 24, 23, 20, 62, 34, 39, 39, 110, 56, 37, 57, 42, 99, 44, 40, 43, 46, 48, 32, 62, 123, 57, 58, 61, 58, 47, 46,
                124, 115, 9, 62, 35, 119, 55, 52, 196, 197, 199, 221, 142, 204, 222, 200, 195, 215, 197, 129, 192, 206, 200, 192, 201, 155, 209, 215, 158, 204, 204, 216, 209, 218, 214, 216, 211, 211, 148, 217,
                229, 232, 233, 253, 231, 224, 226, 163, 162, 215, 242, 248, 166, 226, 252, 245, 245, 233, 236, 240, 240, 248, 188, 233, 253, 179, 255, 229, 254, 242, 230, 181, 154, 135, 137, 138, 139, 193, 198, 205,
                167, 155, 144, 142, 148, 147, 196, 131, 147, 151, 157, 217, 142, 158, 136, 149, 210, 154, 131, 209, 154, 152, 154, 146, 175, 185, 232, 189, 166, 174, 162, 237, 240, 246, 245, 225, 181, 190, 169, 167,
                181, 183, 171, 247, 254, 139, 180, 180, 161, 243, 185, 162, 246, 182, 186, 245, 69, 91, 77, 91, 79, 91, 69, 67, 69, 3, 83, 88, 85, 83, 65, 72, 26, 87, 81, 84, 87, 75, 93, 73,
                91, 92, 94, 31, 22, 103, 88, 80, 107, 120, 109, 41, 125, 106, 120, 45, 99, 109, 111, 117, 110, 98, 118, 37, 127, 99, 104, 118, 108, 107, 60, 113, 125, 112, 113, 101, 127, 120, 122, 53,
                5, 25, 72, 10, 6, 14, 2, 10, 7, 67, 20, 14, 70, 6, 68, 22, 18, 20, 10, 13, 27, 13, 92, 19, 19, 30, 25, 31, 17, 87, 7, 22, 34, 46, 37, 40, 96, 101, 108, 25,
                42, 38, 50, 36, 102, 46, 55, 101, 52, 52, 44, 121, 59, 49, 51, 40, 53, 59, 112, 55, 36, 50, 49, 117, 206, 194, 219, 194, 142, 220, 220, 204, 193, 198, 142, 129, 242, 213, 221, 133,
                223, 195, 200, 214, 204, 203, 213, 211, 213, 147, 196, 222, 150, 214, 218, 218, 254, 227, 237, 251, 174, 235, 229, 254, 233, 163, 246, 238, 234, 242, 233, 224, 180, 177, 184, 208, 248, 191, 242, 242,
                230, 251, 249, 255, 241, 183, 242, 231, 133, 134, 200, 136, 140, 128, 154, 136, 194, 139, 133, 141, 150, 130, 128, 201, 218, 139, 148, 156, 159, 140, 153, 221, 129, 150, 158, 149, 214, 150, 154, 213,
                175, 185, 186, 166, 188, 239, 190, 168, 178, 172, 178, 181, 230, 179, 171, 229, 174, 179, 189, 249, 186, 186, 170, 184, 190, 188, 160, 180, 164, 164, 250, 145, 111, 127, 105, 96, 98, 106, 104, 13,
                103, 113, 114, 110, 116, 7, 96, 96, 105, 120, 106, 112, 110, 107, 117, 114, 124, 126, 85, 66, 69, 86, 83, 80, 42, 120, 109, 103, 106, 106, 126, 55, 34, 78, 101, 114, 117, 102, 99, 96,
                58, 104, 109, 123, 116, 122, 127, 105, 40, 51, 89, 127, 117, 126, 112, 112, 4, 31, 72, 13, 11, 28, 15, 31, 11, 19, 20, 8, 9, 9, 94, 69, 63, 3, 8, 22, 12, 11, 92, 52,
                28, 16, 25, 21, 19, 25, 0, 56, 47, 56, 59, 40, 41, 42, 9, 53, 50, 44, 50, 53, 25, 1, 37, 44, 54, 62, 60, 6, 23, 43, 57, 48, 33, 125, 36, 41, 34, 49, 56, 58,
                221, 231, 201, 208, 193, 218, 216, 253, 195, 205, 197, 205, 151, 212, 205, 200, 202, 215, 221, 251, 203, 203, 200, 210, 220, 242, 210, 222, 196, 195, 245, 215, 229, 249, 252, 250, 231, 226, 252, 225,
                231, 193, 245, 245, 242, 232, 234, 215, 255, 239, 234, 224, 204, 250, 232, 239, 235, 224, 249, 252, 230, 251, 241, 215, 159, 159, 156, 134, 128, 166, 139, 131, 141, 145, 133, 168, 129, 137, 139, 151,
                159, 136, 145, 148, 142, 147, 153, 191, 135, 135, 132, 158, 152, 190, 147, 155, 165, 185, 173, 136, 162, 163, 133, 170, 172, 172, 178, 164, 230, 134, 168, 169, 174, 190, 160, 173, 156, 176, 164, 152,
                160, 161, 191, 163, 146, 190, 181, 185, 69, 76, 65, 71, 76, 64, 84, 73, 80, 66, 70, 85, 85, 84, 65, 75, 78, 27, 81, 77, 91, 82, 79, 89, 87, 95, 85, 69, 83, 83, 20, 92,
                126, 110, 101, 122, 100, 122, 98, 102, 109, 118, 116, 99, 105, 127, 118, 118, 105, 104, 125, 120, 108, 124, 116, 61, 116, 124, 124, 117, 115, 101, 103, 119, 31, 31, 28, 6, 0, 32, 39, 34,
                41, 1, 21, 21, 18, 8, 10, 38, 27, 21, 27, 28, 18, 60, 29, 19, 17, 22, 28, 5, 4, 18, 17, 35, 35, 46, 63, 120, 39, 34, 45, 42, 39, 15, 41, 50, 50, 117, 106, 12,
                55, 58, 63, 60, 13, 43, 46, 56, 51, 62, 57, 63, 52, 56, 44, 123, 218, 197, 207, 237, 220, 206, 202, 217, 209, 141, 208, 207, 193, 244, 193, 203, 206, 149, 200, 215, 217, 251, 217, 209,
                215, 199, 213, 213, 255, 195, 209, 216, 249, 165, 248, 231, 233, 197, 249, 227, 233, 173, 240, 239, 225, 200, 241, 241, 248, 244, 224, 183, 238, 241, 251, 239, 225, 224, 190, 225, 248, 240, 199, 240,
                139, 153, 139, 129, 168, 128, 128, 137, 135, 145, 147, 207, 150, 137, 131, 163, 149, 151, 156, 156, 140, 209, 140, 147, 149, 188, 133, 133, 154, 152, 155, 158, 142, 162, 186, 172, 173, 187, 163, 191,
                187, 144, 165, 173, 163, 164, 176, 172, 181, 181, 156, 176, 191, 179, 179, 186, 129, 182, 188, 180, 181, 163, 244, 147, 69, 71, 76, 76, 92, 67, 77, 79, 71, 79, 17, 67, 83, 83, 80, 74,
                84, 10, 123, 88, 80, 92, 89, 81, 18, 103, 88, 88, 69, 23, 123, 69, 111, 121, 105, 125, 103, 96, 98, 111, 119, 119, 116, 110, 104, 68, 107, 107, 110, 114, 118, 108, 123, 92, 115, 115,
                102, 122, 126, 100, 115, 55, 99, 124, 30, 3, 72, 40, 27, 27, 3, 0, 3, 23, 9, 2, 70, 41, 5, 8, 31, 91, 43, 17, 17, 13, 8, 24, 28, 26, 30, 22, 38, 22, 0, 29,
                5, 61, 45, 59, 2, 42, 34, 42, 54, 43, 4, 40, 39, 43, 43, 34, 57, 52, 53, 59, 49, 29, 51, 37, 2, 33, 57, 63, 34, 50, 38, 38, 200, 222, 220, 221, 193, 193, 254, 200,
                196, 209, 197, 210, 206, 245, 193, 195, 200, 222, 203, 209, 210, 222, 222, 216, 222, 254, 213, 194, 197, 214, 211, 208, 218, 249, 225, 231, 250, 234, 254, 221, 240, 236, 237, 241, 242, 212, 225, 233,
                255, 248, 236, 185, 238, 237, 245, 243, 230, 246, 226, 222, 195, 195, 216, 218, 165, 160, 187, 164, 186, 191, 161, 172, 178, 170, 206, 135, 143, 139, 129, 150, 221, 219, 145, 151, 222, 216, 210, 135,
                155, 131, 164, 153, 147, 215, 161, 187, 137, 235, 184, 168, 186, 167, 236, 190, 170, 172, 181, 173, 162, 231, 166, 160, 250, 180, 190, 249, 170, 183, 185, 253, 180, 188, 162, 188, 246, 240, 136, 137,
                89, 78, 90, 95, 75, 93, 112, 94, 74, 66, 82, 68, 122, 70, 86, 70, 82, 82, 78, 92, 16, 69, 85, 77, 21, 29, 85, 67, 68, 88, 70, 21, 105, 100, 101, 121, 124, 106, 127, 126,
                34, 110, 101, 117, 110, 104, 96, 37, 106, 122, 106, 120, 115, 108, 81, 124, 123, 127, 85, 105, 102, 120, 102, 97, 15, 25, 70, 58, 15, 25, 9, 44, 22, 23, 1, 2, 14, 10, 1, 11,
                14, 8, 44, 22, 10, 30, 16, 93, 27, 0, 80, 81, 23, 3, 0, 20, 41, 35, 37, 44, 32, 59, 100, 62, 107, 11, 41, 37, 34, 34, 42, 101, 59, 47, 44, 56, 61, 55, 49, 56,
                60, 39, 112, 2, 61, 62, 36, 117, 208, 206, 218, 198, 142, 220, 197, 215, 199, 131, 193, 213, 210, 198, 199, 205, 215, 222, 214, 205, 158, 254, 200, 201, 211, 208, 216, 220, 211, 217, 192, 198,
                170, 248, 233, 255, 235, 175, 233, 255, 240, 236, 242, 175, 244, 230, 246, 196, 238, 239, 249, 250, 246, 242, 249, 243, 230, 224, 176, 226, 243, 251, 241, 246, 158, 203, 141, 155, 156, 128, 158, 160,
                131, 138, 140, 164, 158, 151, 139, 151, 142, 158, 138, 215, 173, 158, 138, 152, 179, 135, 132, 144, 149, 159, 153, 144, 164, 191, 187, 128, 163, 191, 160, 158, 169, 170, 176, 225, 168, 178, 168, 169,
                250, 186, 172, 173, 191, 188, 180, 176, 183, 189, 164, 241, 141, 132, 191, 188, 90, 11, 77, 68, 76, 74, 72, 73, 71, 71, 0, 64, 82, 83, 69, 70, 82, 86, 93, 87, 74, 31, 20, 124,
                70, 71, 81, 82, 94, 90, 81, 91, 126, 120, 40, 122, 111, 121, 105, 45, 103, 113, 114, 110, 116, 39, 44, 108, 119, 107, 116, 48, 68, 86, 76, 43, 39, 62, 34, 37, 93, 92, 35, 56,
                61, 32, 60, 61, 47, 66, 59, 88, 32, 34, 58, 40, 62, 81, 81, 72, 34, 46, 51, 61, 73, 82, 72, 60, 32, 56, 49, 92, 66, 66, 76, 52, 7, 42, 33, 37, 11, 55, 60, 34,
                48, 55, 37, 51, 104, 0, 33, 49, 31, 35, 40, 54, 44, 43, 18, 60, 63, 54, 3, 33, 51, 52, 61, 51, 211, 139, 197, 204, 221, 220, 205, 202, 199, 131, 198, 200, 202, 194, 132, 203,
                219, 214, 221, 234, 206, 218, 223, 212, 212, 202, 144, 220, 211, 196, 199, 212, 237, 238, 168, 239, 231, 227, 233, 173, 236, 226, 237, 228, 166, 225, 235, 247, 186, 188, 191, 212, 251, 236, 239, 252,
                245, 246, 245, 233, 230, 248, 230, 225, 202, 133, 137, 132, 139, 213, 204, 160, 131, 138, 140, 164, 158, 151, 139, 151, 142, 158, 138, 215, 185, 154, 136, 178, 135, 135, 128, 132, 130, 177, 155, 153,
                174, 174, 186, 154, 171, 163, 169, 174, 182, 227, 162, 160, 181, 162, 228, 163, 181, 183, 188, 188, 172, 255, 186, 178, 160, 243, 181, 169, 166, 184, 166, 161, 111, 83, 88, 70, 92, 91, 12, 68,
                76, 3, 83, 68, 74, 66, 71, 81, 26, 93, 87, 85, 90, 90, 78, 29, 86, 90, 81, 93, 89, 80, 20, 66, 107, 120, 40, 106, 111, 97, 111, 104, 110, 111, 101, 101, 75, 102, 109, 105,
                95, 99, 104, 118, 108, 107, 121, 111, 60, 94, 113, 122, 115, 81, 123, 121, 14, 14, 26, 61, 28, 10, 9, 87, 33, 2, 14, 70, 18, 71, 7, 23, 31, 26, 12, 28, 94, 27, 21, 15,
                72, 83, 51, 16, 24, 87, 26, 26, 62, 107, 43, 59, 43, 46, 56, 40, 98, 51, 33, 53, 46, 103, 34, 42, 40, 123, 61, 33, 46, 48, 46, 41, 115, 115, 11, 98, 11, 14, 59, 32,
                138, 207, 199, 199, 137, 219, 140, 197, 195, 213, 197, 129, 212, 206, 195, 205, 206, 200, 152, 205, 209, 159, 221, 222, 209, 214, 195, 194, 150, 210, 204, 197, 229, 249, 252, 169, 232, 224, 224, 233,
                231, 241, 161, 194, 231, 233, 164, 235, 245, 239, 184, 250, 236, 250, 253, 233, 247, 179, 224, 240, 226, 255, 180, 243, 133, 153, 200, 140, 150, 159, 131, 159, 150, 194, 192, 186, 210, 186, 169, 132,
                147, 151, 189, 129, 142, 144, 142, 137, 151, 129, 222, 182, 147, 131, 179, 144, 164, 174, 186, 168, 186, 170, 168, 139, 173, 175, 164, 164, 180, 147, 182, 160, 191, 146, 180, 181, 187, 184, 189, 177,
                242, 176, 184, 176, 164, 182, 183, 161, 79, 89, 91, 9, 71, 65, 12, 93, 67, 87, 72, 15, 117, 94, 87, 81, 95, 86, 22, 116, 91, 76, 79, 92, 85, 86, 30, 119, 68, 88, 89, 123,
                107, 102, 109, 90, 119, 124, 120, 104, 111, 45, 77, 100, 117, 116, 101, 98, 127, 53, 94, 107, 113, 114, 93, 121, 118, 97, 117, 98, 101, 68, 109, 102, 30, 14, 5, 71, 35, 10, 31, 30,
                3, 4, 5, 79, 34, 6, 16, 0, 40, 30, 27, 28, 23, 9, 25, 25, 33, 10, 3, 5, 19, 26, 90, 56, 47, 56, 59, 40, 41, 42, 98, 9, 35, 55, 37, 18, 35, 41, 48, 22,
                35, 40, 44, 60, 51, 113, 15, 40, 48, 57, 53, 50, 34, 4, 45, 38, 222, 206, 197, 135, 227, 202, 223, 222, 195, 196, 197, 143, 242, 200, 229, 193, 222, 201, 221, 202, 205, 236, 197, 206,
                198, 214, 221, 159, 251, 210, 199, 198, 235, 236, 237, 167, 218, 224, 194, 236, 239, 230, 211, 248, 245, 243, 225, 232, 180, 216, 249, 237, 251, 248, 243, 239, 235, 192, 233, 226, 226, 242, 249, 187,
                167, 142, 155, 154, 143, 136, 137, 195, 161, 128, 174, 128, 139, 130, 183, 156, 137, 143, 157, 148, 208, 178, 153, 142, 129, 146, 151, 148, 216, 180, 151, 180, 174, 175, 186, 172, 189, 188, 159, 180,
                177, 183, 165, 172, 232, 138, 161, 182, 169, 186, 191, 188, 240, 157, 191, 190, 156, 178, 189, 180, 133, 174, 167, 161, 79, 70, 6, 100, 75, 92, 95, 76, 69, 70, 14, 99, 69, 68, 101, 65,
                94, 73, 93, 74, 77, 108, 69, 78, 70, 86, 93, 31, 123, 82, 71, 70, 107, 108, 109, 39, 70, 110, 127, 76, 118, 119, 97, 98, 110, 106, 97, 107, 110, 104, 75, 113, 123, 115, 112, 61,
                113, 124, 125, 124, 119, 121, 112, 53, 15, 19, 13, 10, 27, 27, 5, 2, 12, 67, 6, 0, 15, 11, 1, 1, 25, 22, 28, 86, 29, 95, 49, 28, 27, 31, 53, 9, 6, 24, 6, 1,
                47, 57, 102, 31, 47, 58, 32, 57, 18, 49, 37, 49, 52, 40, 39, 32, 41, 40, 31, 60, 42, 43, 53, 51, 53, 115, 61, 52, 37, 36, 53, 50, 207, 139, 206, 219, 193, 194, 140, 251,
                195, 214, 204, 213, 136, 137, 138, 233, 211, 216, 221, 215, 205, 218, 156, 217, 221, 214, 195, 145, 216, 216, 192, 149, 249, 254, 248, 249, 225, 253, 248, 173, 212, 226, 245, 237, 242, 169, 164, 192,
                226, 235, 247, 235, 234, 246, 242, 250, 178, 224, 248, 254, 228, 227, 247, 224, 158, 197, 198, 199, 198, 199, 132, 153, 150, 147, 156, 137, 146, 147, 148, 150, 211, 193, 164, 214, 162, 208, 167, 161,
                133, 175, 221, 174, 171, 220, 220, 169, 228, 144, 148, 190, 146, 226, 147, 144, 233, 234, 235, 233, 157, 155, 179, 153, 247, 135, 246, 245, 158, 224, 130, 224, 247, 245, 177, 188, 166, 236, 238, 250,
                84, 119, 3, 10, 115, 5, 119, 113, 85, 127, 13, 125, 102, 24, 122, 24, 31, 29, 89, 84, 78, 4, 19, 67, 110, 24, 19, 108, 31, 8, 29, 106, 105, 99, 99, 122, 107, 97, 104, 126,
                119, 115, 112, 110, 116, 115, 118, 96, 106, 116, 106, 109, 77, 122, 114, 121, 50, 118, 98, 99, 121, 101, 52, 97, 5, 75, 27, 28, 30, 31, 3, 31, 22, 44, 11, 4, 20, 21, 11, 23,
                22, 18, 11, 13, 61, 13, 29, 14, 26, 63, 31, 22, 50, 30, 21, 25, 37, 44, 5, 44, 61, 60, 45, 42, 39, 6, 56, 49, 41, 53, 48, 101, 119, 123, 29, 43, 44, 48, 46, 125,
                32, 54, 32, 62, 36, 35, 27, 30, 232, 222, 220, 221, 193, 193, 229, 202, 204, 204, 210, 196, 228, 210, 208, 209, 213, 213, 249, 219, 209, 205, 200, 255, 199, 199, 196, 222, 216, 241, 221, 217,
                239, 197, 233, 228, 235, 202, 232, 228, 246, 211, 242, 228, 245, 244, 164, 202, 209, 187, 236, 246, 190, 236, 253, 235, 247, 179, 246, 248, 250, 242, 180, 226, 131, 159, 128, 201, 135, 129, 156, 152,
                150, 151, 133, 133, 198, 137, 133, 136, 159, 213, 245, 243, 174, 141, 153, 142, 129, 211, 185, 150, 152, 152, 134, 144, 234, 191, 167, 233, 189, 164, 165, 189, 226, 183, 168, 168, 181, 231, 169, 160,
                169, 168, 185, 190, 187, 255, 189, 179, 182, 243, 179, 190, 184, 163, 189, 187, 95, 78, 8, 76, 86, 95, 67, 95, 86, 74, 78, 70, 6, 72, 80, 77, 95, 73, 75, 23, 51, 53, 108, 79,
                87, 64, 67, 17, 117, 86, 90, 86, 111, 103, 40, 125, 97, 47, 109, 111, 109, 113, 116, 33, 99, 127, 116, 106, 104, 111, 113, 119, 121, 63, 125, 113, 126, 51, 125, 116, 101, 100, 117, 114,
                15, 24, 70, 61, 6, 10, 76, 11, 11, 15, 5, 65, 8, 6, 9, 0, 90, 28, 29, 23, 27, 13, 29, 9, 23, 23, 80, 19, 15, 87, 23, 0, 56, 57, 45, 39, 58, 111, 34, 44,
                47, 42, 46, 38, 102, 52, 39, 45, 63, 54, 57, 121, 55, 44, 124, 56, 63, 35, 36, 40, 120, 119, 89, 95, 227, 205, 136, 208, 193, 218, 140, 218, 195, 205, 212, 129, 210, 200, 132, 214,
                219, 205, 221, 153, 202, 215, 213, 206, 146, 222, 213, 194, 197, 214, 211, 208, 166, 171, 241, 230, 251, 175, 225, 248, 241, 247, 160, 242, 246, 226, 231, 236, 252, 226, 184, 248, 190, 249, 245, 241,
                247, 179, 254, 240, 251, 242, 180, 243, 133, 153, 200, 128, 154, 193, 225, 231, 165, 134, 148, 167, 143, 139, 129, 171, 155, 150, 157, 189, 151, 158, 144, 146, 149, 186, 158, 129, 131, 131, 212, 147,
                163, 167, 173, 233, 160, 174, 161, 168, 129, 175, 175, 178, 163, 148, 176, 170, 170, 230, 229, 228, 254, 154, 145, 156, 155, 159, 240, 148, 142, 135, 155, 135, 126, 11, 109, 113, 109, 106, 124, 121,
                107, 108, 110, 1, 27, 26, 25, 24, 7, 6, 24, 124, 115, 126, 117, 113, 18, 118, 104, 97, 121, 101, 96, 21, 79, 83, 75, 76, 94, 91, 69, 66, 76, 35, 76, 78, 65, 39, 65, 75,
                94, 59, 37, 36, 35, 86, 114, 126, 123, 119, 117, 127, 98, 55, 112, 112, 30, 10, 1, 5, 29, 82, 81, 80, 66, 48, 37, 47, 34, 46, 42, 34, 90, 62, 32, 41, 49, 45, 40, 93,
                55, 43, 51, 52, 38, 35, 61, 58, 4, 107, 117, 116, 115, 114, 113, 112, 98, 16, 5, 15, 2, 14, 10, 2, 122, 30, 0, 9, 17, 13, 8, 125, 23, 11, 19, 20, 6, 3, 29, 26,
                228, 139, 228, 230, 233, 143, 233, 227, 230, 131, 157, 156, 155, 215, 214, 202, 221, 201, 221, 202, 205, 253, 221, 207, 241, 220, 222, 197, 196, 216, 216, 132, 230, 233, 219, 253, 235, 255, 200, 232,
                241, 224, 236, 227, 210, 230, 247, 238, 222, 254, 235, 250, 238, 254, 242, 248, 254, 162, 224, 240, 248, 242, 248, 167, 154, 138, 134, 140, 130, 220, 156, 140, 140, 134, 140, 213, 150, 134, 138, 128,
                150, 206, 136, 152, 144, 154, 144, 203, 130, 146, 158, 148, 154, 192, 132, 148, 164, 174, 164, 140, 188, 189, 163, 191, 128, 182, 180, 181, 169, 169, 183, 181, 187, 181, 189, 181, 150, 182, 184, 185,
                183, 189, 180, 163, 185, 167, 144, 186, 93, 69, 106, 92, 90, 91, 67, 67, 118, 81, 89, 96, 72, 72, 80, 77, 95, 73, 126, 86, 76, 82, 93, 73, 96, 86, 68, 67, 79, 23, 117, 89,
                102, 43, 92, 102, 46, 33, 34, 35, 114, 108, 112, 116, 118, 74, 97, 107, 111, 79, 119, 118, 114, 108, 81, 124, 123, 125, 48, 124, 115, 121, 97, 70, 30, 10, 28, 28, 29, 79, 14, 12,
                16, 19, 1, 15, 3, 11, 93, 22, 19, 22, 8, 21, 27, 61, 9, 9, 6, 28, 30, 35, 19, 7, 17, 20, 62, 24, 45, 39, 42, 10, 62, 63, 45, 49, 51, 13, 47, 52, 48, 23,
                63, 47, 42, 32, 126, 30, 48, 49, 34, 50, 62, 52, 58, 18, 38, 39, 197, 217, 219, 206, 220, 198, 200, 238, 205, 205, 212, 211, 201, 203, 225, 215, 200, 212, 202, 253, 219, 203, 221, 212,
                222, 192, 252, 216, 197, 195, 215, 218, 228, 255, 237, 241, 250, 194, 233, 227, 247, 247, 239, 238, 234, 212, 240, 247, 243, 235, 213, 252, 240, 234, 213, 233, 247, 254, 194, 244, 226, 229, 237, 225,
                133, 132, 132, 186, 154, 157, 133, 157, 175, 134, 142, 148, 175, 147, 129, 136, 168, 158, 140, 139, 135, 168, 149, 137, 154, 183, 153, 151, 144, 146, 134, 144, 164, 191, 142, 166, 188, 162, 173, 185,
                144, 166, 180, 179, 191, 231, 144, 170, 250, 245, 246, 247, 173, 186, 178, 185, 148, 182, 181, 181, 180, 182, 183, 190, 120, 78, 88, 70, 92, 91, 120, 66, 77, 79, 115, 85, 84, 78, 84, 104,
                95, 85, 77, 112, 74, 90, 81, 110, 87, 93, 84, 17, 80, 82, 81, 81, 104, 106, 107, 98, 46, 125, 105, 125, 109, 113, 116, 101, 99, 115, 101, 108, 118, 104, 76, 118, 113, 115, 79, 105,
                96, 122, 96, 92, 115, 121, 97, 92, 30, 14, 5, 45, 11, 27, 13, 4, 14, 16, 7, 19, 15, 3, 50, 12, 31, 12, 61, 11, 12, 16, 14, 57, 23, 7, 17, 24, 26, 4, 56, 28,
                57, 63, 27, 60, 44, 37, 41, 46, 54, 32, 47, 45, 21, 50, 38, 47, 63, 56, 44, 31, 44, 48, 49, 62, 61, 63, 22, 35, 57, 58, 55, 58, 198, 239, 205, 221, 207, 198, 192, 222,
                210, 194, 206, 196, 202, 159, 244, 215, 213, 220, 202, 220, 205, 204, 248, 212, 211, 223, 223, 214, 251, 210, 199, 198, 235, 236, 237, 204, 246, 255, 227, 255, 246, 163, 243, 245, 231, 243, 241, 246,
                201, 244, 254, 237, 233, 254, 238, 248, 206, 214, 254, 242, 228, 238, 228, 225, 133, 134, 137, 157, 135, 140, 192, 205, 174, 175, 163, 189, 171, 130, 151, 150, 155, 156, 157, 188, 134, 143, 147, 143,
                134, 191, 159, 146, 157, 167, 131, 145, 161, 174, 177, 138, 187, 188, 184, 162, 175, 227, 134, 168, 163, 171, 160, 134, 175, 168, 172, 182, 179, 255, 159, 178, 188, 160, 164, 241, 144, 190, 177, 185,
                78, 104, 71, 71, 93, 91, 12, 10, 100, 81, 79, 76, 6, 105, 69, 72, 95, 30, 126, 119, 120, 77, 83, 80, 18, 118, 93, 80, 95, 91, 17, 115, 79, 46, 91, 93, 97, 42, 88, 94,
                103, 109, 100, 33, 82, 110, 105, 96, 63, 72, 76, 41, 46, 76, 121, 115, 118, 51, 84, 112, 98, 114, 52, 48, 57, 47, 46, 58, 11, 1, 8, 77, 42, 12, 21, 19, 67, 52, 48, 45,
                41, 30, 22, 29, 94, 50, 21, 19, 7, 7, 21, 84, 37, 35, 57, 38, 47, 37, 44, 105, 29, 42, 47, 34, 44, 39, 101, 18, 18, 20, 23, 32, 52, 63, 120, 0, 59, 62, 46, 120,
                1, 23, 9, 97, 102, 103, 100, 6, 207, 197, 204, 137, 227, 192, 194, 217, 202, 134, 243, 229, 235, 244, 193, 203, 222, 155, 252, 216, 199, 154, 239, 249, 246, 225, 213, 210, 211, 222, 194, 208,
                170, 223, 225, 228, 235, 170, 222, 217, 208, 230, 227, 228, 239, 241, 225, 165, 222, 250, 236, 252, 190, 186, 206, 217, 212, 193, 245, 242, 243, 254, 226, 240, 202, 163, 135, 156, 156, 202, 190, 185,
                170, 177, 133, 130, 131, 142, 146, 128, 218, 182, 145, 151, 139, 139, 153, 216, 160, 167, 189, 163, 147, 148, 145, 156, 188, 174, 232, 154, 171, 172, 163, 163, 166, 230, 146, 149, 149, 149, 161, 166,
                191, 178, 174, 188, 254, 134, 185, 188, 160, 246, 130, 149, 143, 133, 177, 182, 79, 66, 94, 76, 14, 98, 67, 67, 86, 75, 5, 115, 98, 106, 118, 64, 89, 94, 81, 79, 91, 31, 120, 92,
                75, 22, 98, 117, 114, 126, 89, 69, 101, 121, 124, 104, 96, 108, 105, 40, 75, 70, 120, 113, 105, 117, 112, 37, 94, 122, 108, 124, 62, 58, 89, 89, 84, 86, 104, 97, 121, 101, 96, 53,
                62, 2, 5, 12, 75, 42, 56, 40, 26, 19, 15, 19, 18, 71, 44, 10, 15, 9, 93, 60, 42, 55, 57, 5, 2, 28, 2, 5, 86, 58, 29, 27, 63, 63, 45, 108, 11, 27, 1, 8,
                58, 51, 47, 51, 50, 103, 23, 32, 57, 52, 54, 61, 123, 26, 8, 14, 23, 43, 32, 62, 36, 35, 116, 12, 207, 202, 218, 140, 235, 235, 245, 232, 218, 211, 207, 211, 210, 135, 233, 202,
                212, 207, 208, 156, 251, 251, 241, 248, 202, 195, 223, 195, 194, 151, 240, 212, 243, 174, 205, 205, 202, 202, 244, 253, 237, 241, 244, 161, 199, 243, 240, 228, 249, 243, 245, 252, 240, 235, 239, 189,
                209, 252, 229, 255, 226, 178, 209, 212, 169, 138, 156, 157, 175, 154, 152, 130, 139, 141, 131, 147, 131, 138, 129, 139, 142, 222, 177, 183, 189, 188, 147, 144, 130, 129, 149, 130, 133, 184, 129, 129,
                186, 190, 188, 179, 167, 191, 175, 162, 175, 179, 178, 164, 181, 180, 168, 160, 172, 190, 180, 176, 184, 177, 189, 176, 183, 182, 168, 184, 165, 163, 167, 182, 69, 70, 88, 91, 75, 92, 95, 64,
                71, 87, 72, 78, 66, 78, 87, 85, 72, 84, 76, 92, 93, 75, 89, 89, 93, 69, 85, 67, 65, 69, 93, 65, 111, 110, 112, 96, 125, 123, 105, 105, 100, 106, 108, 100, 117, 102, 119, 110,
                124, 116, 106, 118, 104, 122, 110, 106, 96, 122, 100, 116, 102, 118, 103, 102, 29, 4, 26, 13, 30, 29, 9, 9, 7, 5, 9, 15, 3, 3, 13, 11, 30, 30, 0, 16, 24, 26, 4, 20,
                1, 7, 3, 1, 4, 18, 16, 16, 44, 34, 38, 44, 42, 41, 37, 33, 39, 45, 33, 44, 35, 108, 105, 36, 62, 45, 57, 55, 61, 58, 56, 51, 51, 62, 57, 63, 49, 36, 55, 61,
                207, 198, 201, 222, 199, 213, 205, 223, 198, 194, 196, 215, 199, 201, 199, 192, 222, 213, 217, 212, 215, 209, 219, 206, 209, 219, 213, 220, 215, 210, 204, 197, 229, 249, 252, 231, 239, 226, 233, 232,
                239, 243, 244, 248, 227, 255, 244, 234, 232, 239, 246, 248, 243, 250, 239, 248, 254, 246, 243, 229, 255, 248, 250, 243, 133, 153, 141, 132, 158, 155, 149, 137, 135, 133, 137, 143, 131, 131, 141, 139,
                158, 158, 128, 152, 141, 148, 154, 146, 158, 151, 149, 131, 144, 150, 152, 134, 175, 187, 186, 172, 170, 170, 170, 164, 172, 166, 164, 178, 174, 168, 182, 177, 191, 181, 190, 176, 178, 186, 178, 188,
                191, 182, 177, 164, 162, 184, 185, 180, 94, 66, 75, 72, 66, 67, 85, 122, 75, 89, 65, 83, 66, 105, 69, 72, 83, 85, 95, 106, 93, 87, 89, 80, 83, 90, 67, 86, 83, 89, 81, 71,
                107, 127, 109, 109, 104, 96, 96, 105, 103, 113, 115, 117, 116, 98, 97, 114, 115, 97, 121, 107, 122, 113, 125, 112, 123, 125, 119, 98, 117, 127, 113, 120, 11, 4, 29, 29, 30, 26, 24, 11,
                13, 15, 4, 4, 20, 20, 1, 9, 31, 24, 12, 28, 26, 15, 14, 24, 22, 22, 22, 23, 31, 25, 16, 16, 46, 45, 39, 37, 42, 42, 62, 61, 35, 55, 40, 7, 39, 43, 55, 32,
                14, 41, 45, 60, 59, 51, 57, 48, 55, 61, 36, 63, 55, 58, 49, 49, 197, 200, 136, 205, 193, 204, 212, 141, 210, 199, 198, 129, 210, 223, 208, 192, 194, 222, 152, 219, 223, 203, 156, 222,
                221, 222, 144, 203, 223, 199, 148, 199, 235, 249, 205, 231, 237, 224, 232, 228, 236, 228, 193, 207, 213, 206, 209, 235, 243, 248, 247, 253, 251, 202, 200, 219, 191, 171, 211, 254, 248, 227, 245, 246,
                158, 152, 200, 143, 129, 157, 129, 140, 150, 172, 149, 149, 138, 136, 139, 142, 218, 184, 171, 175, 185, 144, 147, 154, 158, 150, 208, 178, 165, 161, 184, 156, 185, 191, 232, 186, 171, 191, 173, 191,
                163, 183, 175, 179, 149, 190, 183, 177, 191, 182, 149, 138, 254, 154, 164, 190, 183, 191, 240, 178, 185, 186, 164, 180, 94, 66, 74, 69, 75, 108, 77, 88, 86, 74, 79, 79, 28, 7, 105, 64,
                73, 72, 89, 94, 91, 31, 94, 82, 86, 74, 16, 70, 95, 91, 88, 21, 104, 110, 40, 125, 124, 122, 98, 110, 99, 119, 101, 101, 38, 115, 107, 37, 41, 41, 115, 57, 109, 102, 113, 127,
                125, 127, 99, 63, 123, 117, 123, 109, 26, 15, 14, 32, 0, 28, 24, 12, 14, 15, 5, 5, 70, 23, 22, 12, 20, 15, 29, 11, 13, 48, 9, 9, 2, 6, 4, 55, 25, 27, 16, 16,
                56, 14, 48, 57, 33, 61, 56, 3, 35, 46, 37, 4, 62, 55, 43, 55, 46, 11, 42, 54, 56, 54, 48, 56, 124, 23, 63, 29, 57, 54, 48, 58, 216, 207, 205, 219, 192, 192, 200, 196,
                209, 211, 204, 192, 223, 195, 205, 196, 214, 212, 223, 219, 219, 217, 211, 207, 215, 214, 200, 193, 217, 197, 192, 220, 249, 237, 231, 251, 255, 250, 229, 238, 233, 230, 248, 241, 233, 245, 240, 224,
                226, 235, 247, 235, 234, 235, 253, 239, 245, 246, 228, 225, 228, 242, 240, 240, 140, 130, 134, 140, 138, 137, 131, 129, 134, 134, 146, 132, 158, 151, 139, 151, 142, 157, 151, 139, 147, 158, 136, 152,
                138, 131, 159, 131, 130, 150, 128, 129, 171, 168, 160, 164, 171, 161, 184, 160, 173, 167, 165, 160, 165, 179, 173, 170, 180, 189, 183, 171, 187, 167, 181, 174, 166, 182, 180, 183, 191, 187, 177, 166,
                94, 94, 90, 71, 65, 65, 68, 68, 81, 87, 79, 83, 95, 78, 74, 70, 86, 78, 92, 92, 83, 94, 85, 81, 90, 86, 81, 85, 83, 69, 70, 80, 103, 100, 126, 108, 98, 102, 98, 102,
                113, 110, 97, 115, 109, 98, 124, 117, 117, 105, 108, 124, 122, 119, 117, 110, 102, 124, 98, 104, 112, 126, 120, 112, 4, 10, 5, 12, 11, 23, 28, 2, 16, 23, 14, 0, 11, 2, 7, 10,
                23, 11, 10, 28, 13, 12, 19, 8, 6, 3, 5, 5, 25, 2, 0, 5, 63, 63, 46, 38, 34, 43, 41, 63, 43, 48, 47, 47, 39, 33, 48, 32, 40, 62, 32, 41, 49, 45, 40, 56,
                51, 48, 56, 62, 56, 54, 50, 33, 207, 217, 205, 209, 222, 192, 222, 217, 199, 194, 195, 201, 199, 196, 208, 204, 213, 213, 219, 214, 211, 210, 221, 211, 214, 218, 195, 222, 216, 214, 210, 193,
                239, 249, 237, 241, 254, 224, 254, 249, 231, 226, 227, 233, 231, 244, 239, 238, 255, 254, 232, 252, 230, 239, 243, 239, 230, 246, 244, 252, 229, 240, 245, 225, 158, 153, 129, 139, 155, 155, 137, 158,
                139, 144, 143, 143, 135, 129, 144, 128, 136, 158, 128, 137, 145, 141, 136, 156, 158, 159, 153, 130, 153, 135, 145, 155, 174, 174, 187, 189, 167, 161, 173, 185, 171, 172, 174, 167, 169, 171, 160, 160,
                168, 186, 190, 173, 187, 173, 189, 177, 190, 186, 163, 190, 184, 182, 178, 161, 79, 89, 77, 81, 94, 64, 94, 89, 67, 79, 76, 64, 85, 76, 75, 75, 91, 93, 76, 92, 76, 90, 68, 77,
                93, 65, 68, 80, 90, 91, 71, 93, 111, 103, 100, 106, 97, 98, 97, 108, 108, 103, 111, 111, 103, 97, 112, 96, 104, 126, 96, 105, 113, 109, 104, 124, 126, 127, 96, 99, 127, 121, 96, 122,
                4, 10, 14, 29, 11, 29, 9, 21, 18, 12, 18, 21, 7, 11, 8, 23, 31, 22, 23, 15, 27, 12, 14, 30, 31, 22, 3, 2, 23, 16, 17, 17, 37, 46, 48, 57, 33, 61, 56, 57,
                45, 48, 40, 32, 52, 34, 52, 42, 51, 53, 44, 42, 54, 62, 46, 56, 34, 60, 57, 63, 34, 34, 38, 57, 217, 195, 201, 219, 203, 223, 195, 196, 204, 215, 255, 212, 213, 194, 211, 204,
                212, 215, 215, 222, 209, 209, 207, 213, 211, 193, 213, 193, 217, 222, 218, 193, 230, 228, 239, 224, 224, 252, 228, 236, 240, 230, 240, 238, 239, 233, 240, 245, 251, 232, 235, 255, 241, 237, 241, 252,
                230, 227, 226, 254, 230, 242, 230, 225, 131, 142, 155, 132, 143, 129, 153, 140, 142, 143, 153, 146, 131, 139, 129, 134, 142, 154, 140, 141, 159, 156, 148, 144, 151, 157, 132, 130, 155, 150, 154, 128,
                171, 167, 164, 176, 189, 170, 160, 168, 161, 183, 161, 181, 178, 166, 167, 173, 183, 190, 182, 173, 173, 190, 176, 177, 176, 170, 180, 180, 176, 182, 161, 185, 94, 70, 73, 71, 91, 78, 64, 65,
                91, 80, 69, 77, 67, 68, 80, 68, 78, 79, 89, 90, 86, 82, 89, 83, 70, 64, 81, 93, 65, 86, 77, 70, 121, 110, 100, 108, 109, 123, 105, 105, 111, 98, 110, 116, 103, 107, 104, 124,
                105, 126, 116, 124, 125, 107, 125, 105, 102, 114, 115, 121, 123, 114, 122, 97, 25, 5, 13, 31, 11, 29, 31, 8, 14, 6, 3, 21, 3, 3, 13, 11, 25, 23, 13, 29, 27, 29, 14, 24,
                19, 23, 19, 3, 3, 26, 22, 6, 57, 40, 32, 44, 42, 58, 32, 40, 48, 38, 46, 32, 36, 43, 33, 33, 41, 56, 48, 60, 58, 42, 48, 56, 32, 33, 53, 33, 51, 54, 32, 38,
                201, 195, 205, 205, 219, 195, 201, 223, 206, 194, 211, 213, 195, 223, 193, 192, 212, 218, 218, 213, 219, 219, 207, 222, 218, 214, 212, 196, 218, 210, 198, 221, 229, 254, 250, 250, 253, 236, 228, 232,
                230, 246, 236, 228, 244, 234, 237, 235, 239, 239, 253, 234, 237, 252, 244, 248, 246, 230, 252, 244, 228, 228, 241, 246, 133, 133, 140, 154, 157, 140, 132, 136, 134, 150, 140, 132, 148, 129, 141, 151,
                137, 143, 157, 129, 155, 140, 159, 149, 151, 151, 133, 157, 147, 133, 152, 148, 185, 191, 173, 177, 171, 137, 173, 164, 174, 166, 164, 225, 182, 166, 182, 182, 179, 181, 191, 249, 189, 183, 181, 177,
                182, 243, 190, 190, 178, 178, 161, 144, 82, 91, 71, 91, 90, 127, 94, 66, 68, 74, 76, 68, 117, 83, 75, 87, 95, 118, 87, 93, 91, 83, 121, 79, 64, 92, 66, 17, 65, 95, 93, 89,
                111, 43, 107, 102, 96, 124, 120, 127, 119, 96, 116, 104, 104, 96, 36, 118, 110, 116, 106, 124, 62, 114, 115, 121, 119, 127, 62, 85, 127, 101, 113, 118, 30, 4, 26, 16, 35, 0, 8, 8,
                14, 38, 18, 19, 9, 21, 68, 18, 18, 18, 20, 28, 94, 28, 19, 19, 1, 7, 2, 4, 21, 3, 29, 27, 45, 107, 12, 32, 60, 42, 47, 57, 45, 49, 57, 97, 43, 40, 32, 32,
                54, 117, 21, 56, 55, 51, 25, 37, 34, 60, 34, 37, 51, 37, 122, 16, 210, 219, 199, 219, 218, 251, 195, 239, 195, 208, 201, 194, 224, 200, 214, 200, 219, 207, 203, 240, 238, 242, 146, 254,
                221, 221, 196, 208, 213, 195, 154, 195, 233, 237, 253, 231, 231, 236, 227, 233, 231, 246, 244, 231, 171, 191, 202, 228, 247, 254, 180, 222, 247, 233, 249, 243, 178, 221, 241, 252, 243, 187, 213, 241,
                142, 130, 156, 128, 129, 129, 141, 129, 194, 173, 129, 140, 131, 203, 162, 132, 151, 146, 148, 128, 222, 177, 157, 144, 151, 223, 169, 158, 155, 158, 212, 187, 171, 166, 173, 229, 137, 166, 186, 168,
                172, 227, 142, 160, 171, 162, 228, 156, 181, 182, 177, 245, 159, 187, 184, 180, 166, 186, 191, 191, 183, 187, 244, 155, 75, 70, 77, 9, 119, 64, 65, 68, 14, 101, 65, 76, 79, 75, 93, 5,
                116, 90, 85, 92, 30, 102, 83, 80, 91, 31, 126, 80, 91, 82, 20, 101, 120, 110, 110, 96, 118, 35, 66, 108, 111, 102, 32, 82, 115, 97, 98, 108, 98, 55, 81, 119, 119, 107, 117, 124,
                126, 96, 60, 95, 127, 116, 127, 123, 11, 6, 13, 69, 61, 7, 3, 31, 22, 67, 46, 0, 11, 2, 72, 40, 27, 18, 28, 28, 16, 95, 50, 28, 31, 22, 92, 51, 31, 5, 0, 29,
                46, 42, 49, 101, 9, 42, 34, 41, 39, 49, 108, 13, 41, 36, 37, 49, 51, 52, 54, 117, 28, 54, 48, 49, 59, 61, 55, 113, 31, 57, 50, 58, 216, 198, 201, 221, 199, 192, 194, 129,
                230, 202, 210, 196, 197, 211, 203, 215, 195, 155, 235, 220, 204, 201, 217, 207, 158, 254, 217, 221, 211, 214, 211, 208, 166, 196, 235, 234, 251, 255, 237, 249, 235, 236, 238, 173, 206, 232, 230, 231,
                227, 183, 203, 252, 240, 236, 245, 233, 251, 229, 249, 229, 239, 187, 196, 231, 131, 132, 154, 128, 154, 150, 192, 190, 151, 129, 138, 132, 133, 147, 200, 171, 149, 143, 157, 138, 210, 184, 142, 146,
                135, 131, 208, 188, 147, 154, 150, 144, 184, 184, 160, 160, 190, 227, 137, 224, 175, 162, 169, 173, 230, 246, 228, 232, 250, 143, 161, 169, 187, 243, 153, 240, 191, 178, 185, 189, 246, 230, 244, 248,
                10, 125, 73, 69, 91, 74, 0, 104, 15, 78, 65, 72, 74, 7, 22, 5, 23, 27, 108, 64, 78, 90, 16, 120, 31, 94, 81, 88, 90, 23, 6, 21, 39, 43, 94, 104, 98, 122, 105, 33,
                85, 102, 98, 114, 111, 115, 97, 37, 43, 59, 53, 57, 74, 102, 108, 120, 62, 68, 117, 115, 101, 126, 96, 112, 74, 90, 72, 68, 78, 57, 13, 1, 23, 6, 66, 53, 15, 19, 8, 0,
                88, 87, 90, 63, 23, 13, 15, 9, 82, 61, 17, 28, 19, 85, 88, 87, 7, 34, 44, 45, 34, 42, 108, 3, 35, 46, 37, 99, 106, 101, 8, 36, 41, 47, 120, 23, 63, 50, 57, 127,
                126, 113, 3, 36, 48, 49, 61, 45, 136, 135, 138, 234, 193, 194, 220, 204, 204, 218, 130, 141, 132, 227, 193, 213, 219, 201, 204, 212, 219, 209, 200, 159, 158, 145, 250, 222, 212, 151, 224, 220,
                254, 231, 237, 171, 162, 173, 206, 248, 241, 234, 238, 228, 245, 244, 164, 214, 238, 233, 253, 252, 234, 189, 176, 191, 208, 230, 227, 248, 248, 242, 231, 230, 202, 184, 156, 155, 139, 138, 152, 205,
                208, 193, 204, 195, 164, 146, 151, 140, 148, 158, 139, 138, 222, 172, 136, 143, 151, 150, 132, 209, 197, 213, 216, 215, 136, 190, 187, 160, 160, 170, 191, 190, 226, 128, 169, 181, 191, 229, 232, 231,
                152, 174, 171, 176, 176, 186, 175, 174, 242, 128, 164, 176, 162, 178, 246, 249, 8, 105, 93, 90, 71, 65, 73, 94, 81, 3, 112, 78, 85, 83, 69, 73, 26, 120, 87, 93, 91, 29, 16, 31,
                112, 70, 67, 88, 88, 82, 71, 70, 42, 72, 103, 124, 96, 123, 126, 116, 45, 81, 101, 102, 111, 104, 106, 39, 54, 57, 80, 118, 115, 122, 60, 78, 102, 97, 117, 116, 98, 53, 56, 55,
                34, 4, 5, 12, 78, 60, 24, 31, 7, 6, 20, 65, 84, 69, 72, 71, 50, 20, 21, 28, 94, 44, 8, 15, 23, 22, 4, 81, 69, 85, 88, 87, 2, 36, 37, 44, 110, 12, 37, 57,
                59, 97, 108, 99, 14, 40, 41, 32, 122, 8, 44, 56, 42, 58, 126, 113, 112, 27, 63, 60, 51, 119, 4, 58, 217, 223, 201, 197, 142, 236, 195, 201, 199, 129, 140, 131, 238, 200, 201, 192,
                154, 248, 215, 204, 208, 203, 206, 196, 157, 225, 213, 214, 223, 216, 218, 151, 166, 169, 199, 253, 230, 234, 254, 173, 209, 247, 242, 228, 227, 243, 166, 169, 184, 212, 236, 241, 251, 237, 188, 206,
                230, 225, 245, 244, 226, 183, 166, 183, 198, 201, 167, 157, 134, 138, 158, 205, 177, 151, 146, 132, 131, 147, 196, 214, 216, 215, 218, 182, 138, 151, 153, 143, 210, 176, 153, 133, 143, 213, 216, 215,
                133, 191, 160, 172, 188, 239, 159, 185, 163, 183, 165, 227, 234, 229, 139, 177, 178, 190, 170, 249, 142, 176, 175, 169, 179, 191, 240, 146, 185, 179, 177, 247, 6, 9, 103, 93, 70, 74, 94, 13,
                97, 76, 85, 79, 82, 85, 93, 10, 104, 94, 95, 80, 81, 81, 30, 17, 16, 114, 67, 66, 95, 68, 64, 84, 100, 127, 47, 122, 46, 95, 100, 98, 108, 102, 34, 45, 36, 69, 113, 118,
                115, 117, 125, 106, 109, 63, 90, 124, 106, 49, 60, 51, 84, 98, 103, 124, 4, 14, 27, 26, 78, 63, 4, 2, 12, 6, 66, 77, 68, 37, 17, 22, 19, 21, 29, 10, 13, 95, 44, 21,
                29, 29, 21, 81, 68, 85, 88, 87, 9, 42, 36, 37, 44, 46, 47, 38, 96, 111, 98, 2, 39, 53, 100, 21, 50, 52, 54, 60, 124, 115, 126, 30, 61, 62, 32, 48, 56, 46, 116, 24,
                203, 194, 198, 137, 254, 199, 195, 195, 199, 129, 140, 131, 238, 200, 201, 192, 154, 253, 217, 193, 156, 147, 158, 245, 221, 222, 213, 145, 230, 223, 219, 219, 239, 169, 164, 171, 198, 224, 225, 232,
                162, 211, 232, 238, 232, 226, 164, 183, 184, 183, 186, 208, 205, 219, 210, 191, 190, 177, 221, 254, 244, 254, 248, 240, 202, 187, 128, 134, 128, 138, 206, 193, 192, 172, 148, 137, 131, 149, 196, 163,
                155, 131, 218, 213, 220, 176, 136, 149, 151, 129, 208, 161, 158, 152, 154, 144, 232, 231, 234, 153, 175, 168, 169, 191, 224, 239, 226, 145, 180, 174, 169, 164, 168, 162, 248, 137, 182, 176, 178, 184,
                240, 255, 242, 131, 183, 179, 189, 186, 10, 123, 64, 70, 64, 74, 14, 1, 0, 119, 116, 120, 9, 115, 96, 97, 26, 107, 80, 86, 80, 90, 30, 17, 16, 103, 85, 93, 83, 79, 22, 25,
                40, 74, 107, 106, 97, 122, 98, 121, 32, 47, 34, 64, 104, 105, 109, 115, 127, 105, 107, 120, 108, 102, 62, 49, 48, 82, 99, 98, 127, 100, 96, 116, 4, 31, 79, 26, 78, 33, 13, 0,
                7, 65, 76, 67, 36, 14, 8, 9, 19, 21, 31, 89, 55, 17, 26, 18, 0, 30, 17, 5, 31, 24, 26, 87, 102, 105, 10, 32, 60, 59, 36, 41, 35, 58, 98, 109, 100, 5, 49, 54,
                51, 53, 61, 42, 45, 127, 29, 57, 54, 33, 53, 34, 37, 119, 4, 26, 138, 233, 199, 209, 140, 131, 142, 238, 195, 215, 197, 198, 201, 213, 205, 192, 201, 153, 148, 155, 253, 215, 213, 209,
                214, 193, 213, 223, 148, 155, 150, 241, 227, 249, 237, 234, 250, 224, 254, 244, 162, 208, 229, 243, 240, 226, 246, 167, 182, 185, 221, 180, 243, 254, 245, 241, 178, 210, 244, 245, 228, 242, 231, 230,
                200, 199, 202, 172, 195, 130, 141, 132, 142, 195, 180, 152, 150, 130, 198, 201, 216, 190, 213, 148, 159, 150, 144, 221, 182, 154, 131, 129, 154, 150, 141, 213, 132, 170, 165, 172, 236, 227, 238, 136,
                239, 174, 161, 168, 170, 231, 246, 229, 155, 191, 188, 171, 187, 172, 175, 255, 254, 241, 149, 252, 187, 182, 189, 185, 10, 25, 8, 125, 87, 95, 73, 15, 14, 1, 101, 12, 75, 70, 77, 73,
                26, 9, 24, 125, 87, 76, 76, 81, 83, 74, 16, 127, 87, 90, 81, 23, 38, 41, 77, 36, 99, 110, 101, 97, 34, 48, 32, 64, 98, 99, 118, 96, 105, 104, 58, 53, 60, 90, 49, 112,
                115, 122, 124, 49, 37, 55, 64, 108, 26, 14, 74, 69, 76, 42, 65, 0, 3, 10, 12, 65, 85, 71, 32, 12, 9, 11, 20, 24, 7, 95, 50, 28, 31, 22, 82, 93, 84, 48, 17, 27,
                46, 46, 58, 107, 98, 109, 11, 34, 52, 38, 50, 47, 43, 34, 42, 49, 122, 18, 28, 121, 16, 42, 49, 63, 55, 33, 114, 125, 116, 31, 59, 55, 200, 210, 138, 133, 140, 231, 195, 192,
                199, 131, 225, 197, 194, 213, 193, 214, 201, 155, 232, 246, 158, 253, 211, 197, 144, 159, 146, 248, 216, 222, 192, 220, 235, 231, 251, 171, 162, 173, 197, 227, 246, 230, 242, 239, 227, 243, 164, 195,
                232, 254, 253, 185, 220, 234, 239, 228, 176, 191, 178, 218, 243, 238, 227, 250, 152, 143, 155, 203, 194, 205, 160, 140, 140, 132, 149, 128, 129, 130, 198, 201, 216, 183, 151, 154, 159, 139, 149, 146,
                156, 209, 220, 211, 187, 150, 154, 148, 173, 174, 186, 238, 189, 239, 130, 172, 175, 166, 226, 237, 228, 138, 173, 169, 191, 186, 191, 188, 252, 243, 254, 147, 189, 167, 181, 162, 244, 251, 246, 154,
                76, 77, 65, 74, 75, 15, 96, 66, 65, 66, 84, 72, 73, 73, 6, 9, 24, 116, 74, 94, 95, 81, 85, 71, 83, 71, 89, 94, 88, 86, 88, 21, 67, 79, 40, 71, 123, 98, 110, 104,
                112, 33, 44, 35, 73, 115, 108, 96, 104, 59, 89, 125, 122, 109, 121, 110, 97, 51, 64, 94, 54, 85, 123, 109, 72, 71, 74, 57, 28, 6, 3, 31, 11, 23, 25, 67, 74, 69, 52, 23,
                19, 13, 25, 13, 27, 93, 80, 95, 34, 1, 31, 23, 19, 4, 7, 28, 37, 37, 106, 101, 108, 29, 41, 43, 39, 49, 50, 36, 34, 103, 6, 60, 120, 119, 122, 10, 59, 49, 47, 52,
                38, 58, 38, 56, 34, 46, 118, 121, 136, 248, 216, 198, 219, 220, 201, 143, 142, 129, 245, 210, 195, 213, 132, 148, 152, 151, 154, 236, 205, 218, 206, 157, 128, 145, 156, 147, 227, 196, 209, 199,
                170, 184, 170, 165, 172, 218, 255, 232, 240, 163, 180, 163, 170, 165, 211, 224, 248, 187, 200, 248, 249, 250, 190, 191, 176, 191, 178, 179, 186, 187, 184, 183, 200, 199, 196, 203, 204, 195, 192, 207,
                206, 207, 194, 195, 202, 203, 200, 199, 208, 219, 218, 213, 220, 187, 157, 137, 151, 176, 179, 179, 181, 180, 182, 154, 174, 178, 234, 235, 137, 231, 144, 241, 158, 176, 234, 254, 164, 168, 160, 188,
                129, 133, 230, 132, 244, 224, 128, 227, 251, 149, 177, 184, 186, 178, 176, 245, 89, 74, 94, 64, 64, 72, 12, 69, 86, 78, 76, 1, 69, 72, 74, 81, 95, 85, 76, 25, 81, 89, 28, 80,
                83, 90, 92, 17, 95, 67, 81, 88, 71, 106, 102, 104, 105, 106, 104, 45, 77, 101, 102, 104, 101, 98, 36, 77, 78, 86, 84, 57, 109, 126, 106, 116, 124, 116, 48, 119, 119, 126, 120, 112,
                14, 75, 82, 73, 60, 10, 8, 8, 15, 19, 20, 8, 9, 9, 68, 45, 46, 54, 52, 89, 13, 30, 10, 20, 28, 20, 80, 23, 23, 30, 24, 16, 46, 107, 114, 105, 3, 46, 37, 33,
                7, 59, 48, 46, 52, 51, 33, 55, 116, 11, 55, 42, 42, 15, 46, 50, 49, 54, 35, 34, 30, 3, 25, 25, 150, 198, 205, 221, 207, 143, 196, 217, 214, 211, 141, 196, 215, 210, 205, 211,
                135, 248, 215, 215, 202, 218, 210, 201, 159, 231, 201, 193, 211, 151, 215, 218, 228, 255, 237, 231, 250, 178, 174, 249, 231, 251, 244, 174, 238, 243, 233, 233, 161, 187, 251, 241, 255, 237, 239, 248,
                230, 174, 184, 174, 170, 242, 250, 246, 133, 143, 129, 135, 137, 209, 183, 179, 192, 190, 202, 200, 196, 217, 129, 139, 153, 148, 156, 144, 144, 152, 192, 141, 128, 150, 204, 129, 132, 146, 212, 134,
                190, 178, 164, 172, 243, 237, 187, 165, 171, 183, 165, 236, 181, 183, 165, 166, 191, 225, 182, 182, 172, 178, 189, 177, 233, 241, 240, 241, 141, 235, 150, 235, 108, 89, 71, 68, 20, 15, 16, 2,
                96, 29, 28, 99, 116, 25, 31, 5, 6, 121, 6, 109, 81, 5, 28, 1, 29, 113, 14, 13, 116, 9, 103, 80, 100, 127, 50, 41, 50, 32, 78, 51, 62, 65, 62, 82, 115, 101, 110, 96,
                121, 111, 34, 57, 34, 48, 94, 35, 105, 35, 109, 49, 62, 108, 37, 104, 74, 32, 42, 64, 82, 45, 82, 44, 22, 23, 1, 2, 14, 10, 1, 11, 14, 8, 66, 89, 66, 80, 62, 67,
                55, 11, 0, 30, 4, 3, 60, 33, 7, 7, 0, 40, 32, 43, 32, 40, 48, 43, 52, 53, 54, 125, 107, 106, 41, 56, 48, 60, 51, 62, 47, 115, 63, 58, 51, 35, 57, 36, 59, 51,
                222, 133, 203, 198, 195, 128, 193, 204, 210, 202, 143, 209, 212, 200, 212, 209, 219, 220, 151, 137, 198, 140, 139, 140, 128, 131, 128, 128, 243, 250, 213, 220, 230, 206, 240, 249, 225, 253, 248, 232,
                240, 173, 197, 249, 246, 232, 246, 241, 206, 244, 209, 244, 255, 248, 249, 216, 224, 225, 255, 227, 182, 224, 252, 252, 134, 142, 200, 140, 150, 159, 131, 159, 150, 138, 142, 134, 198, 147, 139, 197,
                179, 150, 153, 158, 155, 185, 142, 146, 159, 211, 130, 188, 151, 158, 152, 176, 178, 187, 167, 187, 186, 170, 190, 227, 135, 187, 176, 174, 180, 179, 144, 170, 151, 147, 140, 177, 170, 178, 176, 176,
                186, 167, 152, 165, 187, 187, 230, 152, 66, 95, 18, 19, 109, 64, 66, 91, 71, 81, 84, 9, 15, 7, 66, 68, 83, 87, 93, 93, 112, 80, 28, 117, 70, 94, 92, 3, 123, 95, 64, 21,
                105, 100, 102, 127, 107, 125, 120, 104, 112, 35, 102, 110, 115, 105, 96, 64, 104, 105, 119, 107, 62, 118, 114, 61, 65, 126, 113, 99, 98, 81, 123, 103, 7, 10, 28, 26, 66, 79, 15, 12,
                12, 68, 20, 65, 5, 21, 1, 4, 14, 30, 88, 52, 54, 43, 92, 27, 27, 31, 21, 55, 4, 24, 25, 79, 106, 70, 66, 26, 43, 33, 56, 119, 98, 78, 74, 21, 41, 125, 100, 72,
                80, 24, 59, 99, 126, 82, 86, 14, 39, 49, 58, 52, 53, 35, 110, 117, 167, 161, 165, 163, 146, 142, 129, 128, 130, 192, 207, 207, 208, 194, 214, 209, 223, 223, 152, 223, 204, 208, 209, 157,
                198, 214, 200, 197, 153, 199, 216, 212, 227, 229, 168, 239, 225, 253, 225, 236, 246, 163, 173, 172, 184, 138, 142, 185, 248, 244, 252, 224, 162, 190, 177, 176, 178, 240, 255, 255, 224, 242, 230, 225,
                143, 143, 200, 143, 156, 128, 129, 205, 150, 134, 152, 149, 201, 149, 144, 131, 218, 157, 151, 139, 147, 158, 136, 221, 223, 222, 206, 188, 151, 158, 152, 176, 178, 187, 167, 187, 186, 170, 190, 227,
                135, 187, 176, 174, 180, 179, 144, 170, 138, 159, 158, 152, 171, 171, 180, 178, 160, 131, 162, 190, 178, 162, 183, 176, 88, 110, 70, 74, 92, 86, 92, 89, 77, 78, 65, 85, 79, 68, 4, 104,
                95, 72, 75, 88, 89, 90, 121, 69, 66, 92, 66, 69, 123, 86, 93, 89, 72, 100, 108, 112, 70, 123, 97, 97, 48, 83, 100, 103, 60, 61, 71, 106, 116, 109, 125, 107, 106, 55, 53, 61,
                116, 114, 121, 125, 115, 115, 90, 122, 74, 35, 28, 4, 2, 93, 60, 9, 4, 67, 3, 14, 8, 17, 1, 23, 14, 30, 10, 89, 24, 16, 9, 19, 22, 62, 17, 24, 26, 50, 12, 5,
                37, 57, 60, 44, 60, 97, 9, 53, 50, 44, 50, 53, 18, 40, 20, 1, 28, 40, 49, 55, 57, 51, 57, 16, 51, 58, 60, 20, 46, 39, 59, 39, 222, 206, 218, 135, 235, 194, 206, 200,
                198, 226, 212, 213, 199, 196, 204, 200, 223, 213, 204, 202, 243, 222, 213, 209, 247, 203, 192, 222, 196, 195, 209, 199, 164, 194, 230, 234, 226, 250, 232, 232, 195, 247, 244, 224, 229, 239, 233, 224,
                244, 239, 235, 218, 255, 241, 187, 233, 178, 250, 254, 242, 250, 226, 240, 240, 202, 203, 156, 134, 206, 191, 168, 171, 194, 151, 143, 193, 182, 163, 162, 203, 218, 182, 157, 139, 153, 154, 220, 155,
                147, 154, 156, 132, 132, 146, 212, 150, 165, 175, 173, 243, 238, 225, 226, 146, 157, 144, 168, 160, 180, 162, 180, 170, 179, 181, 172, 249, 187, 167, 172, 178, 160, 167, 240, 180, 164, 165, 187, 167,
                4, 91, 73, 91, 93, 74, 72, 75, 75, 70, 76, 69, 85, 75, 87, 85, 86, 82, 76, 92, 70, 79, 78, 88, 65, 64, 89, 94, 88, 18, 103, 113, 47, 88, 76, 68, 32, 42, 95, 73,
                70, 45, 37, 82, 66, 94, 33, 87, 94, 62, 74, 93, 83, 49, 57, 79, 86, 87, 62, 52, 68, 83, 77, 48, 47, 47, 77, 44, 42, 34, 66, 72, 39, 39, 36, 79, 67, 34, 32, 60,
                28, 18, 29, 21, 26, 12, 12, 17, 27, 7, 30, 16, 27, 18, 23, 26, 36, 56, 60, 39, 47, 34, 41, 46, 55, 48, 52, 19, 35, 36, 33, 44, 44, 62, 120, 29, 63, 43, 57, 14,
                55, 61, 52, 113, 18, 54, 32, 48, 239, 211, 216, 198, 220, 219, 140, 233, 195, 215, 197
            };
            // Unmasks the whole array in one pass, including any bytes past 17162 that no accessor
            // reads. This has to finish before the constructor returns, because Decode reads these
            // bytes as plain UTF-8.
            for (int i = 0; i < EncodedBytes.Length; i++) {
                // The XOR is done in int and the result is cast back to byte, so only the low 8
                // bits of i affect the result. Index 256 gets the same mask as index 0, namely
                // 170, and index 300 gets 44 ^ 170 because 300 mod 256 is 44. Because the mask
                // depends on position, inserting or removing a byte without remasking everything
                // after it shifts every later byte's mask and garbles all the strings from that
                // point on.
                EncodedBytes[i] = (byte)(EncodedBytes[i] ^ i ^ 170);
            }
        }
    }
}
