/*
 * Thin wrappers that turn servo commands into word and byte reads and writes through Module1, each
 * taking the servo's bus ID. ConectDynamixels opens the link and CloseConnection ends it, and the
 * register calls belong between the two. Apart from ConectDynamixels and the reads, each method
 * returns 0 whatever happens on the bus.
 */
using System.Collections.Generic;using System.Linq;using System.Text;

namespace RobotArte
{
    public class CDynamixelsCtrl
    {
        /// <summary>
        /// Returns 1 when dxl_initialize returns 0 and 0 for any other result, so callers see the
        /// inverse of that code.
        /// </summary>
        public int ConectDynamixels(int nPort,int nBoudrate ) {
            int RetVal;
            if (Module1.dxl_initialize(nPort, nBoudrate) == 0) /* Open USB2Dynamixel */
            {
                RetVal = 1;
            }
            else
            {
                RetVal = 0;
            } 
            return RetVal;
        }
        public int DynamixelSetSpeed(int nID, int nSpeed) {
            // Writes register 32, the same register that GotoPosition writes the speed to.
            Module1.dxl_write_word(nID, 32, nSpeed);
            int RetVal = 0;
            return RetVal;
        }
        public int GetCurentPosition(int nID) {
             // Passes on the word read at register 36 unchanged, without checking dxl_get_result.
             int RetVal =Module1.dxl_read_word( nID, 36 );
            return RetVal;
        }
        public int CloseConnection()
        {
            Module1.dxl_terminate();
            int RetVal = 0;
            return RetVal;
        }
        public int GotoPosition(int nID, int nSpeed, int nPos)
        {

            // The speed word goes out before the position word, so the move toward nPos is taken
            // at nSpeed.
            Module1.dxl_write_word(nID, 32, nSpeed);
            Module1.dxl_write_word(nID, 30, nPos);
            int RetVal = 0;
            return RetVal;
        }

        public int GetDxlID( int nID )
        {
            // Reads the one-byte ID register 3 of the given servo; a dxl_get_result of 6 turns the
            // result into 0.
            int RetVal = Module1.dxl_read_byte(nID, 3 );
            if (Module1.dxl_get_result() == 6)
            {
                RetVal = 0;
            }
            return RetVal;
        }
	}
}
