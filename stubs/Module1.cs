// Stand-in for Module1, the call module of the Dynamixel bus: a USB adapter and the servos on it,
// a device that is not here. The servos that answer are the bus IDs listed, comma-separated, in
// the environment variable DXL_IDS when the bus opens; without it, IDs 1 to 20. Each has its own
// one-byte registers, all 0 but address 3, which holds its ID, and 4, the baud number the bus was
// opened with. A word is two registers, the low byte first.
using System;
using System.Collections.Generic;

namespace RobotArte
{
    public static class Module1
    {
        private static Dictionary<int, byte[]> Servos = new Dictionary<int, byte[]>();
        private static int nResult = 6;

        /// <summary>
        /// Opens the bus with the servos of DXL_IDS; returns 0.
        /// </summary>
        public static int dxl_initialize(int nPort, int nBaudrate)
        {
            Servos.Clear();
            string IDs = Environment.GetEnvironmentVariable("DXL_IDS");
            if (IDs == null)
            {
                for (int nID = 1; nID <= 20; nID++)
                    AddServo(nID, nBaudrate);
            }
            else
            {
                foreach (string ID in IDs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    AddServo(int.Parse(ID), nBaudrate);
            }
            int RetVal = 0;
            return RetVal;
        }
        private static void AddServo(int nID, int nBaudrate)
        {
            Servos[nID] = new byte[50];
            Servos[nID][3] = (byte)nID;
            Servos[nID][4] = (byte)nBaudrate;
        }
        /// <summary>
        /// Closes the bus: no servo answers until dxl_initialize opens it again.
        /// </summary>
        public static void dxl_terminate()
        {
            Servos.Clear();
        }
        /// <summary>
        /// A goal position (address 30) is taken as reached at once, in the present position (36).
        /// </summary>
        public static void dxl_write_word(int nID, int nAddress, int nValue)
        {
            byte[] Registers;
            nResult = 6;
            if (Servos.TryGetValue(nID, out Registers))
            {
                Registers[nAddress] = (byte)nValue;
                Registers[nAddress + 1] = (byte)(nValue >> 8);
                if (nAddress == 30)
                    Array.Copy(Registers, 30, Registers, 36, 2);
                nResult = 1;
            }
        }
        /// <summary>
        /// Returns 0 when the servo does not answer.
        /// </summary>
        public static int dxl_read_word(int nID, int nAddress)
        {
            int RetVal = dxl_read_byte(nID, nAddress) | dxl_read_byte(nID, nAddress + 1) << 8;
            return RetVal;
        }
        /// <summary>
        /// Returns 0 when the servo does not answer.
        /// </summary>
        public static int dxl_read_byte(int nID, int nAddress)
        {
            byte[] Registers;
            int RetVal = 0;
            nResult = 6;
            if (Servos.TryGetValue(nID, out Registers))
            {
                RetVal = Registers[nAddress];
                nResult = 1;
            }
            return RetVal;
        }
        /// <summary>
        /// 6 when the last read or write got no answer, 1 when it did.
        /// </summary>
        public static int dxl_get_result()
        {
            int RetVal = nResult;
            return RetVal;
        }
    }
}
