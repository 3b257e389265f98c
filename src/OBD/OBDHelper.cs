/*
 * Static helpers turn raw one-byte or two-byte readings into scaled values and build request
 * frames. Most Formula methods scale a byte by a fixed divisor or offset. Temperature and the O2
 * air-fuel estimate instead index lookup tables by the raw byte, and RPM and injection time take a
 * 16-bit word that can be byte-swapped first. GetBytesFromHexString and GetHexString convert
 * between byte arrays and space-separated hex text and back OBDAnswerItem's line format.
 * GetSendBytesFor20H builds a five-byte request whose last byte comes from GetCheckSum, and
 * GetLenOBDSensorAnswer gives the expected reply length for each offset.
 */
namespace OBD
{
    using System;

    public class OBDHelper
    {
        /// <summary>
        /// FormulaTempInCelsius indexes this table directly by the raw byte. Values fall as the
        /// index rises: index 0 holds 141 and index 24 holds 100, so a higher byte means a lower
        /// temperature.
        /// </summary>
        public static double[] celsius = new double[] { 
            141d, 140.9, 140.8, 140.7, 140.6, 140.5, 140.4, 140.3, 140.2, 140.1, 138.2, 134.1, 130.3, 126.8, 125.4, 118.8, 
            116.1, 113.7, 111.4, 109.2, 107.2, 105.2, 103.4, 101.7, 100d, 98.4, 96.9, 95.4, 94d, 92.6, 91.3, 90d, 
            88.8, 87.6, 86.4, 85.3, 84.2, 83.2, 82.2, 81.2, 80.2, 79.3, 78.4, 77.5, 76.6, 75.7, 74.9, 74.1, 
            73.3, 72.5, 71.7, 71d, 70.2, 69.5, 68.8, 68.1, 67.4, 66.7, 66d, 65.4, 64.7, 64.1, 63.5, 62.8, 
            62.2, 61.6, 61d, 60.5, 59.9, 59.3, 58.8, 58.2, 57.7, 57.1, 56.6, 56d, 55.5, 55d, 54.5, 54d, 
            53.5, 53d, 52.5, 52d, 51.5, 51d, 50.6, 50.1, 49.6, 49.2, 48.7, 48.2, 47.8, 47.3, 46.9, 46.4, 
            46d, 45.6, 45.1, 44.7, 44.3, 43.9, 43.4, 43d, 42.6, 42.2, 41.8, 41.4, 40.9, 40.5, 40.1, 39.7, 
            39.3, 38.9, 38.5, 38.1, 37.6, 37.2, 36.8, 36.4, 36d, 35.6, 35.2, 34.8, 34.4, 34d, 33.6, 33.2, 
            32.8, 32.4, 32d, 31.6, 31.2, 30.9, 30.5, 30.1, 29.7, 29.3, 28.9, 28.5, 28.1, 27.8, 27.4, 27d, 
            26.6, 26.2, 25.8, 25.4, 25.1, 24.7, 24.3, 23.9, 23.5, 23.1, 22.8, 22.4, 22d, 21.6, 21.2, 20.8, 
            20.4, 20.1, 19.7, 19.3, 18.9, 18.5, 18.1, 17.7, 17.3, 16.9, 16.5, 16.1, 15.7, 15.3, 14.9, 14.5, 
            14.1, 13.7, 13.3, 12.9, 12.5, 12.1, 11.7, 11.2, 10.8, 10.4, 10d, 9.6, 9.1, 8.7, 8.3, 7.8, 
            7.4, 6.9, 6.5, 6d, 5.6, 5.1, 4.7, 4.2, 3.7, 3.3, 2.8, 2.3, 1.8, 1.3, 0.8, 0.3, 
            -0.2, -0.7, -1.3, -1.8, -2.3, -2.9, -3.4, -4d, -4.6, -5.1, -5.7, -6.3, -6.9, -7.6, -8.2, -8.9, 
            -9.5, -10.2, -10.9, -11.6, -12.3, -13.1, -13.8, -14.6, -15.4, -16.3, -17.1, -18d, -19d, -19.9, -21d, -22.1, 
            -23.2, -24.4, -25.7, -27d, -28.4, -29.5, -30.9, -32.3, -33.8, -35.4, -37d, -38.6, -40.4, -42.2, -44d, -45.9 };
        /// <summary>
        /// Ascending table from -29 to 1799, rising by 7 or 8 per step.
        /// </summary>
        public static int[] Mbar = new int[] { 
            -29, -22, -15, -8, -1, 5, 13, 20, 27, 34, 41, 49, 56, 63, 70, 77, 84, 92, 99, 106,
            113, 120, 127, 135, 142, 149, 156, 163, 170, 178, 185, 192, 199, 206, 214, 221, 228, 235, 242, 249,
            257, 264, 271, 278, 285, 292, 300, 307, 314, 321, 328, 336, 343, 350, 357, 364, 371, 379, 386, 393,
            400, 407, 414, 422, 429, 436, 443, 450, 457, 465, 472, 479, 486, 493, 501, 508, 515, 522, 529, 536,
            544, 551, 558, 565, 572, 579, 587, 594, 601, 608, 615, 622, 630, 637, 644, 651, 658, 666, 673, 680,
            687, 694, 701, 709, 716, 723, 730, 737, 744, 752, 759, 766, 773, 780, 787, 795, 802, 809, 816, 823,
            831, 838, 845, 852, 859, 866, 874, 881, 888, 895, 902, 909, 917, 924, 931, 938, 945, 953, 960, 967,
            974, 981, 988, 996, 1003, 1010, 1017, 1024, 1031, 1039, 1046, 1053, 1060, 1067, 1074, 1082, 1089, 1096, 1103, 1110,
            1118, 1125, 1132, 1139, 1146, 1153, 1161, 1168, 1175, 1182, 1189, 1196, 1204, 1211, 1218, 1225, 1232, 1239, 1247, 1254,
            1261, 1268, 1275, 1283, 1290, 1297, 1304, 1311, 1318, 1326, 1333, 1340, 1347, 1354, 1361, 1369, 1376, 1383, 1390, 1397,
            1405, 1412, 1419, 1426, 1433, 1440, 1448, 1455, 1462, 1469, 1476, 1483, 1491, 1498, 1505, 1512, 1519, 1526, 1534, 1541,
            1548, 1555, 1562, 1570, 1577, 1584, 1591, 1598, 1605, 1613, 1620, 1627, 1634, 1641, 1648, 1656, 1663, 1670, 1677, 1684,
            1691, 1699, 1706, 1713, 1720, 1727, 1735, 1742, 1749, 1756, 1763, 1770, 1778, 1785, 1792, 1799
         };
        /// <summary>
        /// Ascending from 0 to 100 in steps of about 0.39, the same scale that the divide-by-2.55
        /// formulas compute for a byte.
        /// </summary>
        public static double[] Percent = new double[] { 
            0d, 0.39, 0.78, 1.18, 1.57, 1.96, 2.35, 2.75, 3.14, 3.53, 3.92, 4.31, 4.71, 5.1, 5.49, 5.88, 6.27, 6.67, 7.06, 7.45, 7.84, 8.24, 8.63, 9.02, 9.41, 9.8, 10.2, 10.59, 
            10.98, 11.37, 11.76, 12.16, 12.55, 12.94, 13.33, 13.73, 14.12, 14.51, 14.9, 15.29, 15.69, 16.08, 16.47, 16.86, 17.25, 17.65, 18.04, 18.43, 18.82, 19.22, 19.61, 20d, 
            20.39, 20.78, 21.18, 21.57, 21.96, 22.35, 22.75, 23.14, 23.53, 23.92, 24.31, 24.71, 25.1, 25.49, 25.88, 26.27, 26.67, 27.06, 27.45, 27.84, 28.24, 28.63, 29.02, 29.41, 
            29.8, 30.2, 30.59, 30.98, 31.37, 31.76, 32.16, 32.55, 32.94, 33.33, 33.73, 34.12, 34.51, 34.9, 35.29, 35.69, 36.08, 36.47, 36.86, 37.25, 37.65, 38.04, 38.43, 38.82, 
            39.22, 39.61, 40d, 40.39, 40.78, 41.18, 41.57, 41.96, 42.35, 42.75, 43.14, 43.53, 43.92, 44.31, 44.71, 45.1, 45.49, 45.88, 46.27, 46.67, 47.06, 47.45, 47.84, 48.24, 
            48.63, 49.02, 49.41, 49.8, 50.2, 50.59, 50.98, 51.37, 51.76, 52.16, 52.55, 52.94, 53.33, 53.73, 54.12, 54.51, 54.9, 55.29, 55.69, 56.08, 56.47, 56.86, 57.25, 57.65, 
            58.04, 58.43, 58.82, 59.22, 59.61, 60d, 60.39, 60.78, 61.18, 61.57, 61.96, 62.35, 62.75, 63.14, 63.53, 63.92, 64.31, 64.71, 65.1, 65.49, 65.88, 66.27, 66.67, 67.06, 
            67.45, 67.84, 68.24, 68.63, 69.02, 69.41, 69.8, 70.2, 70.59, 70.98, 71.37, 71.76, 72.16, 72.55, 72.94, 73.33, 73.73, 74.12, 74.51, 74.9, 75.29, 75.69, 76.08, 76.47, 
            76.86, 77.25, 77.65, 78.04, 78.43, 78.82, 79.22, 79.61, 80d, 80.39, 80.78, 81.18, 81.57, 81.96, 82.35, 82.75, 83.14, 83.53, 83.92, 84.31, 84.71, 85.1, 85.49, 85.88, 
            86.27, 86.67, 87.06, 87.45, 87.84, 88.24, 88.63, 89.02, 89.41, 89.8, 90.2, 90.59, 90.98, 91.37, 91.76, 92.16, 92.55, 92.94, 93.33, 93.73, 94.12, 94.51, 94.9, 95.29, 
            95.69, 96.08, 96.47, 96.86, 97.25, 97.65, 98.04, 98.43, 98.82, 99.22, 99.61, 100d
         };
        /// <summary>
        /// Ascending from -31.22 to 11.18, with steps of about 0.2 below zero and about 0.1 above
        /// it.
        /// </summary>
        public static double[] psi = new double[] { 
            -31.22, -31.02, -30.81, -30.6, -30.4, -30.22, -29.98, -29.78, -29.57, -29.36, -29.16, -28.92, -28.71, -28.51, -28.3, -28.09, -27.89, -27.65, -27.44, -27.24, 
            -27.03, -26.82, -26.62, -26.38, -26.17, -25.97, -25.76, -25.55, -25.35, -25.11, -24.9, -24.7, -24.49, -24.28, -24.05, -23.84, -23.63, -23.43, -23.22, -23.01, -22.78, -22.57, 
            -22.36, -22.16, -21.95, -21.74, -21.51, -21.3, -21.09, -20.88, -20.68, -20.44, -20.23, -20.03, -19.82, -19.61, -19.41, -19.17, -18.96, -18.76, -18.55, -18.34, -18.14, -17.9, 
            -17.69, -17.49, -17.28, -17.07, -16.87, -16.63, -16.42, -16.22, -16.01, -15.8, -15.57, -15.36, -15.15, -14.95, -14.74, -14.53, -14.3, -14.09, -13.88, -13.68, -13.47, -13.26, 
            -13.03, -12.82, -12.61, -12.41, -12.2, -11.99, -11.76, -11.55, -11.34, -11.14, -10.93, -10.69, -10.49, -10.28, -10.07, -9.87, -9.66, -9.42, -9.22, -9.01, -8.8, -8.6, 
            -8.39, -8.15, -7.95, -7.74, -7.53, -7.33, -7.12, -6.88, -6.68, -6.47, -6.26, -6.06, -5.82, -5.61, -5.41, -5.2, -4.99, -4.79, -4.55, -4.34, -4.14, -3.93, -3.72, -3.52, 
            -3.28, -3.07, -2.87, -2.66, -2.45, -2.22, -2.01, -1.8, -1.6, -1.39, -1.18, -0.95, -0.74, -0.53, -0.32, -0.12, 0.04, 0.16, 0.26, 0.36, 0.46, 0.57, 0.67, 0.78, 
            0.88, 0.99, 1.09, 1.19, 1.31, 1.41, 1.51, 1.61, 1.71, 1.81, 1.93, 2.03, 2.13, 2.23, 2.33, 2.44, 2.55, 2.65, 2.76, 2.86, 2.96, 3.06, 3.18, 3.28, 
            3.38, 3.48, 3.58, 3.7, 3.8, 3.9, 4d, 4.1, 4.21, 4.32, 4.42, 4.52, 4.63, 4.73, 4.83, 4.94, 5.05, 5.15, 5.25, 5.35, 5.47, 5.57, 
            5.67, 5.77, 5.87, 5.97, 6.09, 6.19, 6.29, 6.39, 6.5, 6.6, 6.71, 6.82, 6.92, 7.02, 7.12, 7.22, 7.34, 7.44, 7.54, 7.64, 7.74, 7.86, 7.96, 8.06, 8.16, 8.27, 
            8.37, 8.48, 8.58, 8.69, 8.79, 8.89, 8.99, 9.11, 9.21, 9.31, 9.41, 9.51, 9.61, 9.73, 9.83, 9.93, 10.03, 10.14, 10.25, 10.35, 10.45, 10.56, 10.66, 10.76, 10.88, 10.98, 
            11.08, 11.18
         };
        /// <summary>
        /// Ascending from 0 to 5 in steps of about 0.02. FormulaO2StockAFR indexes it by the raw
        /// byte, so an index past its end throws IndexOutOfRangeException.
        /// </summary>
        public static double[] volts = new double[] { 
            0d, 0.02, 0.04, 0.06, 0.08, 0.1, 0.12, 0.14, 0.16, 0.18, 0.2, 0.22, 0.24, 0.25, 0.27, 0.29, 0.31, 0.33, 0.35, 0.37, 0.39, 0.41, 0.43, 0.45, 0.47, 0.49, 0.51, 0.53, 
            0.55, 0.57, 0.59, 0.61, 0.63, 0.65, 0.67, 0.69, 0.71, 0.73, 0.75, 0.76, 0.78, 0.8, 0.82, 0.84, 0.86, 0.88, 0.9, 0.92, 0.94, 0.96, 0.98, 1d, 1.02, 1.04, 
            1.06, 1.08, 1.1, 1.12, 1.14, 1.16, 1.18, 1.2, 1.22, 1.24, 1.25, 1.27, 1.29, 1.31, 1.33, 1.35, 1.37, 1.39, 1.41, 1.43, 1.45, 1.47, 1.49, 1.51, 1.53, 1.55, 
            1.57, 1.59, 1.61, 1.63, 1.65, 1.67, 1.69, 1.71, 1.73, 1.75, 1.76, 1.78, 1.8, 1.82, 1.84, 1.86, 1.88, 1.9, 1.92, 1.94, 1.96, 1.98, 2d, 2.02, 2.04, 2.06, 
            2.08, 2.1, 2.12, 2.14, 2.16, 2.18, 2.2, 2.22, 2.24, 2.25, 2.27, 2.29, 2.31, 2.33, 2.35, 2.37, 2.39, 2.41, 2.43, 2.45, 2.47, 2.49, 2.51, 2.53, 2.55, 2.57, 
            2.59, 2.61, 2.63, 2.65, 2.67, 2.69, 2.71, 2.73, 2.75, 2.76, 2.78, 2.8, 2.82, 2.84, 2.86, 2.88, 2.9, 2.92, 2.94, 2.96, 2.98, 3d, 3.02, 3.04, 3.06, 3.08, 
            3.1, 3.12, 3.14, 3.16, 3.18, 3.2, 3.22, 3.24, 3.25, 3.27, 3.29, 3.31, 3.33, 3.35, 3.37, 3.39, 3.41, 3.43, 3.45, 3.47, 3.49, 3.51, 3.53, 3.55, 3.57, 3.59, 
            3.61, 3.63, 3.65, 3.67, 3.69, 3.71, 3.73, 3.75, 3.76, 3.78, 3.8, 3.82, 3.84, 3.86, 3.88, 3.9, 3.92, 3.94, 3.96, 3.98, 4d, 4.02, 4.04, 4.06, 4.08, 4.1, 
            4.12, 4.14, 4.16, 4.18, 4.2, 4.22, 4.24, 4.25, 4.27, 4.29, 4.31, 4.33, 4.35, 4.37, 4.39, 4.41, 4.43, 4.45, 4.47, 4.49, 4.51, 4.53, 4.55, 4.57, 4.59, 4.61, 
            4.63, 4.65, 4.67, 4.69, 4.71, 4.73, 4.75, 4.76, 4.78, 4.8, 4.82, 4.84, 4.86, 4.88, 4.9, 4.92, 4.94, 4.96, 4.98, 5d
         };

        /// <summary>
        /// Returns a new array without the first byte, so {05 AA BB} gives {AA BB}. Null, empty or
        /// one-byte input gives an empty array, never null.
        /// </summary>
        public static byte[] DecLenDataArr(byte[] arr)
        {
            byte[] buffer = new byte[0];
            if ((arr != null) && (arr.Length > 0))
            {
                buffer = new byte[arr.Length - 1];
                Array.Copy(arr, 1, buffer, 0, buffer.Length);
            }
            return buffer;
        }

        /// <summary>
        /// Maps a byte onto 0..100: 255 / 2.55 = 100, and 128 gives about 50.2. FormulaCLV,
        /// FormulaEGRDrive, FormulaEGRSens, FormulaEvapPcs, FormulaIACVp and FormulaKnockSens use
        /// the same scaling.
        /// </summary>
        public static double FormulaAltFInPerc(byte value)
        {
            return (value / 2.55);
        }

        public static double FormulaBAT(byte value)
        {
            // No rounding is applied; 150 gives about 14.35.
            return (value / 10.45);
        }

        public static double FormulaBaroInkPA(byte value)
        {
            // Rounds to a whole number with Math.Round's default banker's rounding. For example,
            // 140 gives 100.24 - 5 = 95.24, which rounds to 95, and 0 gives -5. FormulaMAPInkPA
            // uses the identical formula.
            return Math.Round((value * 0.716) - 5.0, 0);
        }

        public static double FormulaCLV(byte value)
        {
            return (value / 2.55);
        }

        public static double FormulaDutyCycle(double RPM, double InjTimeIn_ms)
        {
            // Multiplies events per second (RPM / 120) by the pulse length in seconds and scales
            // to a percentage. For example, 3000 RPM and 4 ms give 25 × 0.004 × 100 = 10.
            return (((RPM / 120.0) * (InjTimeIn_ms / 1000.0)) * 100.0);
        }

        public static double FormulaEGRDrive(byte value)
        {
            return (value / 2.55);
        }

        public static double FormulaEGRLiftV(byte value)
        {
            // Not rounded, unlike FormulaMAPInV and FormulaTPSV, which use the same divisor but
            // round to two decimals; 255 gives about 4.97.
            return (value / 51.3);
        }

        public static double FormulaEGRSens(byte value)
        {
            return (value / 2.55);
        }

        public static double FormulaELDInAmps(byte value)
        {
            // The result falls as the byte rises: 0 gives 77.06, 195 gives about 0.20, and 255
            // gives about -23.45.
            return (77.06 - (value / 2.5371));
        }

        public static double FormulaEvapPcs(byte value)
        {
            return (value / 2.55);
        }

        public static double FormulaIACVc(byte value)
        {
            // Linear scaling with no upper clamp: 32 gives 100, and 255 gives 796.875.
            return (value * 3.125);
        }

        public static double FormulaIACVp(byte value)
        {
            return (value / 2.55);
        }

        public static double FormulaIgnAdv(byte value, ADVCalcMethod method)
        {
            // Each method has its own zero point and divisor. Crank maps 148 to 10, Distrib maps
            // 56 to about 9.84, and Obd1 maps 64 to about 10.08.
            switch (method)
            {
                case ADVCalcMethod.Crank:
                    return (value - 128.0) / 2.0;

                case ADVCalcMethod.Distrib:
                    return (value - 28.0) / 2.8444;

                case ADVCalcMethod.Obd1:
                    return (value - 21.0) / 4.266;
            }
            // Any method value not matched above falls back to the Crank formula.
            return (value - 128.0) / 2.0;
        }

        public static double FormulaIgnLim(byte value)
        {
            // 128 gives about 30.01.
            return (value / 4.265);
        }

        public static double FormulaInjTimeCalc(int value, bool InverseBytes)
        {
            if (InverseBytes)
            {
                // Swaps the low two bytes and drops any higher bits. For example, 0xE803 becomes
                // 0x03E8 = 1000, which then gives 1000 / 250 = 4.0.
                value = ((value << 8) & 0xff00) | ((value >> 8) & 0xff);
            }
            return (value / 250.0);
        }

        public static double FormulaKnockSens(byte value)
        {
            return (value / 2.55);
        }

        public static double FormulaLAFSensor(byte value)
        {
            // A byte of 153 is the zero point, and each step above or below it adds or subtracts
            // 0.2351 before rounding to one decimal. For example, 200 gives 47 × 0.2351 = 11.05,
            // which rounds to 11.0.
            return Math.Round((value - 153) * 0.2351, 1);
        }

        public static double FormulaMAPInkPA(byte value)
        {
            return Math.Round((value * 0.716) - 5.0, 0);
        }

        public static double FormulaMAPInV(byte value)
        {
            // Rounds to two decimals: 128 / 51.3 = 2.4951, which gives 2.5.
            return Math.Round(value / 51.3, 2);
        }

        /// <summary>
        /// Only the range that the voltage falls in applies. For example, a mid-range voltage of
        /// 0.45 gives about 14.64, and 1.0 volt or more gives 10.3.
        /// </summary>
        public static double FormulaO2StockAFR(byte iValue)
        {
            // The raw byte is first converted to a voltage through the volts table, and that
            // voltage picks one of the ranges below.
            double d = volts[iValue];
            // Table indexes 0 to 2 hold 0, 0.02 and 0.04, so those bytes all give 19.1.
            if (d < 0.05)
            {
                d = 19.1;
            }
            else if ((d >= 0.05) & (d <= 0.249))
            {
                // This range falls steeply, from about 18.22 at 0.05 down to about 14.86 at the
                // table value 0.24. For example, 0.1 gives 19.1 - 4.4 × 0.4016 = 17.33.
                d = Math.Round(19.1 - (4.4 * (d / 0.249)), 2);
            }
            else if ((d >= 0.25) & (d <= 0.77))
            {
                // No volts entry lies between 0.249 and 0.25, because the table goes from 0.24 to
                // 0.25, so the earlier range and this one leave no gap. This range stays near
                // 14.7: 0.25 gives 14.67, and 0.77 gives 14.6.
                d = Math.Round(14.7 - (0.1 * (d / 0.749)), 2);
            }
            else if ((d > 0.77) & (d < 1.0))
            {
                // Uses a reciprocal curve: 0.78 gives 10.3 / 0.78 + 0.5 = 13.71, and 0.9 gives
                // 11.94.
                d = Math.Round((10.3 * (1.0 / d)) + 0.5, 2);
            }
            else if (d >= 1.0)
            {
                // Returns the fixed value directly instead of going through d and the rounding.
                return 10.3;
            }
            return d;
        }

        public static double FormulaO2StockLambda(byte value)
        {
            // Same divisor as FormulaMAPInV but unrounded, so 128 gives 2.4951.
            return (value / 51.3);
        }

        public static int FormulaRPM(int Value, RPMCalcMethod method, bool InverseBytes)
        {
            int rpm = 0;
            // A zero word returns 0 and keeps the reciprocal formulas below from dividing by zero.
            if (Value != 0)
            {
                if (InverseBytes)
                {
                    // Byte swap as in FormulaInjTimeCalc: only the low 16 bits survive, with their
                    // two bytes exchanged.
                    Value = ((Value << 8) & 0xff00) | ((Value >> 8) & 0xff);
                }
                switch (method)
                {
                    case RPMCalcMethod.Obd0:
                        // The reciprocal methods take a period-like word, so larger values mean
                        // lower RPM. The cast truncates: 616 gives exactly 3000, while 617 gives
                        // 2995.
                        rpm = (int) (1848000.0 / Value);
                        break;

                    case RPMCalcMethod.Obd1:
                        // 625 gives 3000.
                        rpm = (int) (1875000.0 / Value);
                        break;

                    case RPMCalcMethod.Obd2a:
                        // Obd2a and ObdII share quarter-step scaling, so 12000 gives 3000.
                        rpm = (int) (Value / 4f);
                        break;

                    case RPMCalcMethod.ObdII:
                        rpm = (int) (Value / 4f);
                        break;

                    default:
                        // Any other method uses the third constant, so 640 gives 3000.
                        rpm = (int) (1920000.0 / Value);
                        break;
                }
            }
            return rpm;
        }

        public static double FormulaTempInCelsius(byte value)
        {
            // A direct table read with no interpolation: byte 0 gives 141, and byte 24 gives 100.
            return celsius[value];
        }

        public static double FormulaTPSP(byte value)
        {
            // The divisor is 2.561 rather than 2.55, so 255 gives about 99.57, not 100.
            return (value / 2.561);
        }

        public static double FormulaTPSV(byte value)
        {
            // Same as FormulaMAPInV: the result is rounded to two decimals.
            return Math.Round(value / 51.3, 2);
        }

        public static double Formula_CT_LT_Correction(byte value)
        {
            // A zero byte is read as the midpoint 0x80, so it gives 0 rather than -100.
            if (value == 0)
            {
                value = 0x80;
            }
            // Centered on 128: 160 gives +25, 96 gives -25, 1 gives about -99.2, and 255 gives
            // about +99.2.
            return ((value / 128.0) - 1.0) * 100.0;
        }

        /// <summary>
        /// Parses space-separated hex tokens into bytes, so "A1  0F" gives {0xA1, 0x0F}. Null or
        /// empty input gives an empty array, never null.
        /// </summary>
        public static byte[] GetBytesFromHexString(string s)
        {
            byte[] arr = new byte[0];
            if (!string.IsNullOrEmpty(s))
            {
                string[] strArray = s.Split(new char[] { ' ' });
                if (strArray.Length > 0)
                {
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        // Empty tokens from repeated, leading or trailing spaces are skipped
                        // rather than parsed.
                        if (!string.IsNullOrEmpty(strArray[i]))
                        {
                            // The array grows by one element for each token, copying its contents
                            // every time.
                            Array.Resize<byte>(ref arr, arr.Length + 1);
                            // Each token must be plain hex digits with no 0x prefix. A non-hex
                            // token throws FormatException, and a value above FF throws
                            // OverflowException.
                            arr[arr.Length - 1] = byte.Parse(strArray[i], System.Globalization.NumberStyles.AllowHexSpecifier);
                        }
                    }
                }
            }
            return arr;
        }

        /// <summary>
        /// Returns the value that makes the counted bytes plus the checksum add up to a multiple of
        /// 256. IgnoreLastByte leaves out the final slot, where the checksum itself goes.
        /// </summary>
        public static byte GetCheckSum(byte[] Arr, bool IgnoreLastByte)
        {
            int sum = 0;
            if ((Arr != null) && (Arr.Length > 0))
            {
                int count = Arr.Length;
                if (IgnoreLastByte)
                {
                    count--;
                }
                // Starting at 0x100 and subtracting each byte gives 256 minus the running sum
                // modulo 256. For example, bytes 20 05 10 01 add up to 0x36 and give 0xCA.
                sum = 0x100;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        sum -= Arr[i];
                        if (sum < 0)
                        {
                            // Wraps below zero to keep sum within 0..255 after each byte.
                            sum = 0x100 + sum;
                        }
                    }
                }
            }
            // Empty or null input gives 0. A sum that is an exact multiple of 256, or a lone byte
            // with IgnoreLastByte set, leaves 0x100, which the cast turns into 0.
            return (byte) sum;
        }

        /// <summary>
        /// Writes two uppercase hex digits per byte separated by single spaces, so {0x0A, 0xFF}
        /// gives "0A FF". Null or empty input gives an empty string. GetBytesFromHexString reads
        /// this format back.
        /// </summary>
        public static string GetHexString(byte[] arr)
        {
            string str = "";
            if ((arr != null) && (arr.Length > 0))
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    if (i == 0)
                    {
                        str = arr[i].ToString("X2");
                    }
                    else
                    {
                        str = str + " " + arr[i].ToString("X2");
                    }
                }
            }
            return str;
        }

        public static byte GetLenOBDSensorAnswer(ValuesOffsetFirstGen offs)
        {
            // Every offset not listed below expects a one-byte answer.
            byte len = 1;
            switch (offs)
            {
                case ValuesOffsetFirstGen.RPM:
                case ValuesOffsetFirstGen.Inj:
                case ValuesOffsetFirstGen.RPM2:
                    len = 2;
                    break;

                case ValuesOffsetFirstGen.ECUID:
                    len = 10;
                    break;

                case ValuesOffsetFirstGen.Errors1:
                case ValuesOffsetFirstGen.Errors2:
                    // The two error offsets each expect 16 bytes.
                    len = 0x10;
                    break;
            }
            return len;
        }

        public static byte[] GetSendBytesFor20H(byte offset, byte cnt)
        {
            // The frame is always five bytes: 0x20, the value 5 (equal to the frame length), the
            // start offset, the count, and a checksum.
            byte[] arr = new byte[5];
            arr[0] = 0x20;
            arr[1] = 5;
            arr[2] = offset;
            arr[3] = cnt;
            // The checksum covers the first four bytes only. For example, offset 0x10 with count 1
            // gives 20 05 10 01 CA.
            arr[4] = GetCheckSum(arr, true);
            return arr;
        }

        public class Errors
        {
            /// <summary>
            /// Each entry begins with a two-digit code. Entries 00 through 63 sit at the index
            /// equal to their code, but after 63 the codes skip (65, 67, 70, and so on), so from
            /// index 64 on the position no longer matches the code. Entries marked "- ?" carry no
            /// description.
            /// </summary>
            public static string[] ErrorCodesDescription = new string[] { 
                "00 ECU Defective ECU",
                "01 Primary O2 sensor Open or short in O2 sensor circuit, defective Primary O2 sensor",
                "02 Secondary O2 sensor Open or short in O2 sensor circuit, defective Secondary O2 sensor",
                "03 Manifold Absolute Pressure sensor Open or short in MAP sensor circuit, defective MAP sesnor",
                "04 Crankshaft Position sensor Timing belt slipped, defective CP sensor",
                "05 Manifold Absolute Pressure sensor Reading too low or too high, defective MAP sensor",
                "06 Engine Coolant Temp circuit Reading too low or too high, open or short in circuit, defective ECT circuit",
                "07 Throttle Position circuit Reading too low or too high, open or short in circuit, defective TPS circuit",
                "08 Top Dead Center sensor Open or short in TDC sensor circuit, defective TDC sensor",
                "09 Cylinder Position sensor Open or short in CYP sensor circuit, defective CYP sensor",
                "10 Intake Air Temperature sensor Open or short in IAT sensor circuit, defective IAT sensor",
                "11 - ?",
                "12 Exhaust Gas Recirculation Valve Open or short in EGR valve circuit, defective EGR valve",
                "13 Barometric Pressure sensor circuit Defective ECM (Barometric sensor)",
                "14 Idle Control System Malfunction Defective IAC valve, defective fast idle thermo valve, throttle body",
                "15 Ignition Output Signal Missing, defective or noisy Ignition Output Signal",
                "16 Fuel Injector System Defective or malfunctioning Fuel Injector System",
                "17 Vehicle Speed sensor circuit Open or short in VS sensor circuit, defective VS sensor",
                "18 - ?",
                "19 Lock-up Control Solenoid Open or short in LCS circuit, defective LCS solenoid",
                "20 Electrical Load Detector circuit Open or short in ELD circuit, defective ELD circuit",
                "21 VTEC Solenoid Valve Open or short in VTEC solenoid valve circuit, defective VTEC solenoid valve",
                "22 VTEC Oil Pressure Switch Open or short in VTEC OPS circuit, defective VTEC pressure switch",
                "23 Knock sensor circuit Open or short in Knock sensor circuit, defective Knock sensor circuit",
                "24 - ?",
                "25 - ?",
                "26 - ?",
                "27 - ?",
                "28 - ?",
                "29 - ?",
                "30 A/T FI Signal A high/low input Defective AFSA line, TCM",
                "31 A/T FI Signal B high/low input Defective AFSB line, TCM",
                "32 - ?",
                "33 - ?",
                "34 - ?",
                "35 - ?",
                "36 - ?",
                "37 - ?",
                "38 - ?",
                "39 - ?",
                "40 - ?",
                "41 Primary Heated O2 sensor heater circuit Open or short in Primary O2 sensor heater circuit, defective Primary O2 sensor heater circuit",
                "42 - ?",
                "43 Fuel Supply System Defective or malfunctioning Fuel Supply System",
                "44 Fuel Supply System (Slave)",
                "45 System too lean/rich Fuel supply system, Primary O2 sensor, MAP sensor, contaminated fuel, valve clearance, exhaust leakage",
                "46 System Too Lean or Too Rich (Slave)",
                "47 - ?",
                "48 Lean Air Fuel sensor Open or short in Lean Air Fuel sensor circuit, defective Lean Air Fuel sensor",
                "49 - ?",
                "50 - ?",
                "51 - ?",
                "52 - ?",
                "53 Датчик детонации (второй)",
                "54 Crankshaft Speed Fluctuation sensor Open or short in CKF sensor circuit, defective CKF sensor circuit",
                "55 - ?",
                "56 - ?",
                "57 - ?",
                "58 Top Dead Center sensor #2 Open or short in TDC sensor circuit, defective TDC sensor",
                "59 CYP Sensor (Cylinder)",
                "60 - ?",
                "61 Primary Heated O2 sensor Slow response, exhaust leak, defective Primary Heated O2 sensor",
                "62 - ?",
                "63 Secondary Heated O2 sensor Slow response, exhaust leak, defective Secondary Heated O2 sensor",
                "65 Secondary Heated O2 sensor circuit Open or short in Secondary Heated O2 sensor circuit, defective Secondary Heated O2 sensor circuit",
                "67 Catalyst System Efficiency System below threshold, defective catalytic converter",
                "70 Automatic Transaxle A/T transmission, A/T FI data line, TCM, ECM",
                "71 Random Misfire (Cylinder 1) Ignition system, fuel supply system, MAP sensor, IAC valve, contaminated fuel, lack of fuel, fuel injector,fuel injector circuit, low compression, valve clearance",
                "72 Random Misfire (Cylinder 2)",
                "73 Random Misfire (Cylinder 3)",
                "74 Random Misfire (Cylinder 4)",
                "75 Random Misfire (Cylinder 5)",
                "76 Random Misfire (Cylinder 6)",
                "80 Exhaust Gas Re-circulation Malfunction with EGR system, insufficient flow",
                "86 Engine Coolant Temp circuit Defective ECT sensor, defective cooling system",
                "90 Evaporative Emission Control System Fuel cap loose, poor vacuum connection, fuel tank, fuel tank pressure sensor, EVAP bypass solenoid valve,EVAP tow-way valve, EVAP control canister vent shut valve, EVAP canister, EVAP purge control solenoid valve",
                "91 Fuel Tank Pressure sensor circuit Possible leak in the Fuel Tank Emissions System, open or short in FTP sensor circuit, defective FTP sensor circuit",
                "92 Evaporative Emission Control System Insufficient Purge Flow or Defective Emissions System"
             };
        }
    }
}
