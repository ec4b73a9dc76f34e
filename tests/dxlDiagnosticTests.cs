/*
 * NUnit tests that open the dxlDiagnostic window, work its controls the way a user would, and then
 * read servo registers back through Module1 to check what the window sent. Open builds a fresh
 * window for each test, and TearDown disposes it. The register addresses the tests read are 30 for
 * the goal position, 32 for the speed and 36 for the present position. Module1 copies each goal
 * write into 36 at once.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using BrateRia;
using RobotArte;

namespace BrateRiaTests
{
	/// <summary>
	/// Runs the window's jobs on the stand-in bus and reads what reached the servos there.
	/// </summary>
	[TestFixture]
	public class dxlDiagnosticTests
	{
		private dxlDiagnostic Window;

		[TearDown]
		public void CloseWindow()
		{
			if(Window != null)
				Window.Dispose();
			Window = null;
			// Clearing DXL_IDS makes the next dxl_initialize answer IDs 1 to 20 again, so a test
			// that narrows the bus does not affect later tests.
			Environment.SetEnvironmentVariable("DXL_IDS", null);
		}

		private void Open()
		{
			Window = new dxlDiagnostic();
			Window.Show();
			Application.DoEvents();
		}

		private T Ctl<T>(string Name) where T : Control
		{
			// Only direct children of the window are found by name. An unknown name gives null.
			return (T)Window.Controls[Name];
		}

		private void Pick(string Joint)
		{
			Ctl<RadioButton>(Joint + "Rdb").Checked = true;
		}

		private void Slide(string Name, int nValue)
		{
			TrackBar Tb = Ctl<TrackBar>(Name);
			Tb.Value = nValue;
			// Setting Value does not raise Scroll, so the protected OnScroll is called through
			// reflection to run the window's Scroll handlers as a drag would.
			typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tb, new object[] { EventArgs.Empty });
		}

		private void GoToPost(string Posture)
		{
			Ctl<ComboBox>("PostureCmb").SelectedItem = Posture;
			Ctl<Button>("GoToPostBtn").PerformClick();
		}

		[Test]
		public void StartShowsPictureAndJointsAndOpensBus()
		{
			// Closing the bus first means servo 20 can answer at the check below only if opening
			// the window reopened the bus.
			Module1.dxl_terminate();
			Open();
			Assert.AreEqual(new Size(356, 516), Ctl<PictureBox>("pictureBox1").Image.Size);
			int nJoints = 0;
			foreach(Control Ctrl in Window.Controls)
				if(Ctrl is RadioButton)
					nJoints++;
			Assert.AreEqual(20, nJoints);
			Assert.AreEqual(20, Module1.dxl_read_byte(20, 3));
			Assert.AreEqual("1", Ctl<ComboBox>("ServoIDCmb").Text);
		}

		[Test]
		public void PickingAnsweringJointShowsItAndSlidersDriveIt()
		{
			Open();
			// The goal write also sets present position 36 to 640, which the slider is expected to
			// show once LeftKnee, ID 3, is picked.
			Module1.dxl_write_word(3, 30, 640);
			Pick("LeftKnee");
			Assert.AreEqual("On Line", Ctl<Label>("ServoStatusLb").Text);
			Assert.AreEqual(Color.Green, Ctl<Label>("ServoStatusLb").BackColor);
			Assert.AreEqual("Ax12", Ctl<ComboBox>("ServoTypeCmb").Text);
			Assert.AreEqual(640, Ctl<TrackBar>("PositionTb").Value);
			Assert.AreEqual("640", Ctl<Label>("PositionLb").Text);
			Assert.AreEqual("3", Ctl<ComboBox>("ServoIDCmb").Text);
			Slide("SpeedTb", 300);
			Slide("PositionTb", 700);
			Assert.AreEqual(700, Module1.dxl_read_word(3, 30));
			Pick("Neck");
			// After picking another joint and coming back, the speed slider still shows 300.
			Pick("LeftKnee");
			Assert.AreEqual(300, Ctl<TrackBar>("SpeedTb").Value);
			Assert.AreEqual("300", Ctl<Label>("SpeedLb").Text);
		}

		[Test]
		public void PickingSilentJointShowsOffLineAndItsID()
		{
			// Only IDs 1, 16 and 18 answer, so Head, ID 17, stays silent.
			Environment.SetEnvironmentVariable("DXL_IDS", "1,16,18");
			Open();
			Pick("Head");
			Assert.AreEqual("Off Line", Ctl<Label>("ServoStatusLb").Text);
			Assert.AreEqual(Color.Red, Ctl<Label>("ServoStatusLb").BackColor);
			Assert.AreEqual("17", Ctl<ComboBox>("ServoIDCmb").Text);
		}

		[Test]
		public void ServoTypeShowsTheTypeCode()
		{
			Open();
			Window.VelleMex.Neck.nType = 2;
			Window.VelleMex.Head.nType = 3;
			Window.VelleMex.LeftArm.nType = 9;
			Pick("Neck");
			Assert.AreEqual("Rx28", Ctl<ComboBox>("ServoTypeCmb").Text);
			Pick("Head");
			Assert.AreEqual("Rx64", Ctl<ComboBox>("ServoTypeCmb").Text);
			Pick("LeftArm");
			Assert.AreEqual("NA", Ctl<ComboBox>("ServoTypeCmb").Text);
		}

		[Test]
		public void SpeedSliderSetsLabelAndNextMoveSpeed()
		{
			Open();
			Pick("LeftKnee");
			Slide("SpeedTb", 300);
			Assert.AreEqual("300", Ctl<Label>("SpeedLb").Text);
			// Moving the speed slider writes nothing yet. Register 32 stays 0 until the next
			// position move sends it.
			Assert.AreEqual(0, Module1.dxl_read_word(3, 32));
			Slide("PositionTb", 600);
			Assert.AreEqual(300, Module1.dxl_read_word(3, 32));
		}

		[Test]
		public void PositionSliderMovesPickedServo()
		{
			Open();
			Pick("RightKnee");
			Slide("SpeedTb", 120);
			Slide("PositionTb", 600);
			Assert.AreEqual("600", Ctl<Label>("PositionLb").Text);
			Assert.AreEqual(600, Module1.dxl_read_word(9, 30));
			Assert.AreEqual(120, Module1.dxl_read_word(9, 32));
			Assert.AreEqual(600, Module1.dxl_read_word(9, 36));
		}

		[Test]
		public void StandAndLeftFootRiseSendAllJointsToStand()
		{
			// Expected goal for each ID from 1 to 20, at Targets[nID - 1].
			int[] Targets = { 512, 520, 460, 445, 485, 512, 512, 495, 565, 565, 490, 512, 512, 760, 512, 512, 250, 512, 512, 460 };
			Open();
			foreach(string Posture in new string[] { "Stand", "LeftFootRise" })
			{
				// Reinitializing zeroes every register, so LeftFootRise cannot pass on values left
				// over from Stand.
				Module1.dxl_initialize(7, 1);
				GoToPost(Posture);
				for(int nID = 1; nID <= 20; nID++)
				{
					Assert.AreEqual(Targets[nID - 1], Module1.dxl_read_word(nID, 30), Posture + " ID " + nID);
					Assert.AreEqual(50, Module1.dxl_read_word(nID, 32));
				}
			}
		}

		[Test]
		public void Kick1RunsLeftKick()
		{
			Open();
			GoToPost("Kick1");
			Assert.AreEqual(512, Module1.dxl_read_word(3, 30));
			Assert.AreEqual(512, Module1.dxl_read_word(1, 30));
			Assert.AreEqual(470, Module1.dxl_read_word(9, 30));
			Assert.AreEqual(600, Module1.dxl_read_word(4, 30));
			Assert.AreEqual(200, Module1.dxl_read_word(4, 32));
			Assert.AreEqual(500, Module1.dxl_read_word(11, 30));
		}

		[Test]
		public void BusCallsReachTheServos()
		{
			CDynamixelsCtrl DxlCtr = new CDynamixelsCtrl();
			// Module1.dxl_initialize returns 0, yet ConectDynamixels is expected to report 1.
			Assert.AreEqual(1, DxlCtr.ConectDynamixels(7, 1));
			DxlCtr.DynamixelSetSpeed(4, 250);
			Assert.AreEqual(250, Module1.dxl_read_word(4, 32));
			Assert.AreEqual(4, DxlCtr.GetDxlID(4));
			DxlCtr.CloseConnection();
			// After the bus closes, no servo answers, so the read gives 0.
			Assert.AreEqual(0, DxlCtr.GetDxlID(4));
		}
	}
}
