/*
 * Drives a twenty-servo humanoid through fixed poses by sending position commands to one
 * CDynamixelServo per joint. The constructor binds each joint field to a bus ID from 1 to 20.
 * Stand sends a full standing pose in one burst, and LeftKick plays a timed sequence of partial
 * poses. Nothing here opens the bus; ConectDynamixels, which every servo inherits, is the shown
 * way to do that before either pose is sent.
 */
using System.Threading;




namespace RobotArte
{
    public class CHumanoidCtrl
    {
        public CDynamixelServo LeftAnkle1;
        public CDynamixelServo LeftAnkle2;
        public CDynamixelServo LeftKnee;
        public CDynamixelServo LeftHip1;
        public CDynamixelServo LeftHip2;
        public CDynamixelServo LeftWaist;
        public CDynamixelServo RightAnkle1;
        public CDynamixelServo RightAnkle2; 
        public CDynamixelServo RightKnee;
        public CDynamixelServo RightHip1;
        public CDynamixelServo RightHip2;
        public CDynamixelServo RightWaist;
        public CDynamixelServo LeftElbow;
        public CDynamixelServo LeftArm;
        public CDynamixelServo LeftShoulder;
        public CDynamixelServo Neck;
        public CDynamixelServo Head;
        public CDynamixelServo RightElbow;
        public CDynamixelServo RightArm;
        public CDynamixelServo RightShoulder;



        /// <summary>
        /// Gives IDs 1 through 20 in field order, so the left leg gets 1 to 6, the right leg 7 to
        /// 12, and the arms, neck and head 13 to 20; every servo gets type 1.
        /// </summary>
        public CHumanoidCtrl()
        {
            LeftAnkle1 = new CDynamixelServo(1, 1);
            LeftAnkle2 = new CDynamixelServo(2, 1);
            LeftKnee = new CDynamixelServo(3, 1);
            LeftHip1 = new CDynamixelServo(4, 1);
            LeftHip2 = new CDynamixelServo(5, 1);
            LeftWaist = new CDynamixelServo(6, 1);
            RightAnkle1 = new CDynamixelServo(7, 1);
            RightAnkle2 = new CDynamixelServo(8, 1);
            RightKnee = new CDynamixelServo(9, 1);
            RightHip1 = new CDynamixelServo(10, 1);
            RightHip2 = new CDynamixelServo(11, 1);
            RightWaist = new CDynamixelServo(12, 1);
            LeftElbow = new CDynamixelServo(13, 1);
            LeftArm = new CDynamixelServo(14, 1);
            LeftShoulder = new CDynamixelServo(15, 1);
            Neck = new CDynamixelServo(16, 1);
            Head = new CDynamixelServo(17, 1);
            RightElbow = new CDynamixelServo(18, 1);
            RightArm = new CDynamixelServo(19, 1);
            RightShoulder = new CDynamixelServo(20, 1); 
        }




        public int Stand() {
            // Entry i is the goal for the servo with ID i+1, in the same order as the constructor;
            // for example stt[13], 760, goes to LeftArm with ID 14, and stt[16], 250, goes to Head
            // with ID 17.
            int[] stt = new int[20]{512,520,460,445,485,512,
                                    512,495,565,565,490,512,
                                    512,760,512,512,250,512,
                                        512,460};
            // All twenty commands go out back to back at speed 50 with no wait, so the joints move
            // together and Stand returns before they reach their goals.
            LeftAnkle1.GoToPos(50,stt[0]);
            LeftAnkle2.GoToPos(50,stt[1]);
            LeftKnee.GoToPos(50,stt[2]);
            LeftHip1.GoToPos(50,stt[3]);
            LeftHip2.GoToPos(50,stt[4]);
            LeftWaist.GoToPos(50,stt[5]);
            RightAnkle1.GoToPos(50,stt[6]);
            RightAnkle2.GoToPos(50,stt[7]);
            RightKnee.GoToPos(50,stt[8]);
            RightHip1.GoToPos(50,stt[9]);
            RightHip2.GoToPos(50,stt[10]);
            RightWaist.GoToPos(50,stt[11]);
            LeftElbow.GoToPos(50,stt[12]);
            LeftArm.GoToPos(50,stt[13]);
            LeftShoulder.GoToPos(50,stt[14]);
            Neck.GoToPos(50,stt[15]);
            Head.GoToPos(50,stt[16]);
            RightElbow.GoToPos(50,stt[17]);
            RightArm.GoToPos(50,stt[18]);
            RightShoulder.GoToPos(50,stt[19]);

            return 0;}
        public int LeftKick()
        {
            // Each stage issues a few moves at speed 50 and then sleeps 300 ms on the calling
            // thread to let them progress; no position is read back, so timing alone keeps the
            // stages in order.
            RightHip2.GoToPos(50, 580);
            LeftHip2.GoToPos(50, 540);
            Thread.Sleep(300);

            RightAnkle2.GoToPos(50, 580);
            RightHip2.GoToPos(50, 500);
            Thread.Sleep(300);


            // No sleep separates these two moves from the next two, so four joints start together
            // in this stage.
            RightAnkle1.GoToPos(50, 530);
            LeftHip1.GoToPos(50, 470);

            RightKnee.GoToPos(50, 670);
            LeftAnkle1.GoToPos(50, 410);
            Thread.Sleep(300);


            // The last stage runs at speed 200, four times the speed used earlier, and ends
            // without a sleep, so LeftKick returns about 900 ms after it starts while these four
            // moves are still running.
            LeftKnee.GoToPos(200, 512);
            LeftAnkle1.GoToPos(200, 512);
            RightKnee.GoToPos(200, 470);
            LeftHip1.GoToPos(200, 600);
            return 0;
        }

	}
    
}
