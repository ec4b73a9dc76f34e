/*
 * Wraps one servo, identified by nID, on top of the register calls it inherits from
 * CDynamixelsCtrl. GoToPos with a speed stores that speed and hands ID, speed and position to
 * GotoPosition. GetCurPos and GetID read back through GetCurentPosition and GetDxlID, while
 * GetSpeed returns the last stored speed instead of asking the servo.
 */
using System;
using System.Collections.Generic;using System.Linq;using System.Text;

namespace RobotArte
{
    public class CDynamixelServo: CDynamixelsCtrl
    {
        public enum DynamixelType { Ax12 = 1, Rx28 = 2, Rx64 = 3 }
        /// <summary>
        /// Holds the Type constructor argument as a plain int; CHumanoidCtrl passes 1, which
        /// matches DynamixelType.Ax12.
        /// </summary>
        public int nType; 
        /// <summary>
        /// Bus ID passed to every register call; CHumanoidCtrl assigns IDs 1 to 20.
        /// </summary>
        public int nID ;
        public int nSpeed ;
        public int nHighPosLimit ;
        public int nLowhPosLimit ;
        public CDynamixelServo(int ID,int Type)
        {
            nType = Type;
            nID = ID;
            nSpeed = 0;
            nHighPosLimit = 0;
            nLowhPosLimit = 0;
        }
        public  int GoToPos(int nPos) { int RetVal = 0; return RetVal; }
        /// <summary>
        /// Keeps the speed it sends in the nSpeed field, for GetSpeed.
        /// </summary>
        public int GoToPos(int nSpeed, int nPos)
        {
            this.nSpeed = nSpeed;
            GotoPosition(nID, nSpeed, nPos);
            int RetVal = 0; 
            return RetVal;
        }
        /// <summary>
        /// Leaves the nSpeed field untouched; only the two-argument GoToPos stores a speed.
        /// </summary>
        public  int SetSpeed(int nSpeed) { int RetVal = 0; return RetVal; }
        /// <summary>
        /// Returns 0 until the two-argument GoToPos has run at least once.
        /// </summary>
        public  int GetSpeed() { int RetVal =nSpeed; return RetVal; }
        public  int GetCurPos() 
        {
            int RetVal =GetCurentPosition(nID);
            return RetVal;
        }

        public  int GetFirmVer() { int RetVal = 0; return RetVal; }
        /// <summary>
        /// Asks the servo at the stored nID for its own ID register instead of returning nID
        /// directly.
        /// </summary>
        public  int GetID() { int RetVal = GetDxlID(nID); return RetVal; }
        
	}
}
