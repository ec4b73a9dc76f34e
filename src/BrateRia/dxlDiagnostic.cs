/*
 * A Windows Forms panel for checking the servos of a humanoid robot one joint at a time. Picking a
 * joint's radio button loads that joint's servo from VelleMex into the display and stores it in
 * DxlSev. Dragging the position slider then sends the current speed and position to that servo.
 * The speed slider only updates its label, so a speed change takes effect on the next position
 * drag. The posture button sends VelleMex to one of two poses, whichever joint is picked.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using RobotArte;

namespace BrateRia
{
	public class dxlDiagnostic : Form
	{
		/// <summary>
		/// Holds every joint servo the radio handlers pick from and receives the posture commands,
		/// so it must exist before any handler runs.
		/// </summary>
		public CHumanoidCtrl VelleMex;
		
		private Label label5;
		private Label ServoStatusLb;
		public CDynamixelsCtrl DxlCtr;

		private RadioButton LeftKneeRdb;
		private RadioButton LeftHip2Rdb;
		private RadioButton LeftHip1Rdb;
		private RadioButton LeftWaistRdb;
		private RadioButton LeftElbowRdb;
		private RadioButton LeftShoulderRdb;
		private RadioButton NeckRdb;
		private RadioButton HeadRdb;
		private RadioButton RightShoulderRdb;
		private RadioButton RightElbowRdb;
		private RadioButton RightWaistRdb;
		private RadioButton RightHip2Rdb;
		private RadioButton RightHip1Rdb;
		private RadioButton RightKneeRdb;
		private RadioButton RightArmRdb;
		private RadioButton LeftArmRdb;
		private Button GoToPostBtn;
		private ComboBox PostureCmb;
		private PictureBox pictureBox1;
		/// <summary>
		/// Written by each joint handler and read by PositionTb_Scroll; it is the only path from
		/// the sliders to hardware.
		/// </summary>
		public CDynamixelServo DxlSev;

		private IContainer components;
		private RadioButton LeftAnkle1Rdb;
		private RadioButton LeftAnkle2Rdb;
		private Label label1;
		private ComboBox ServoTypeCmb;
		private Label label2;
		private ComboBox ServoIDCmb;
		private Label SpeedLb;
		private Label label3;
		private TrackBar SpeedTb;
		private Label label4;
		private Label PositionLb;
		private TrackBar PositionTb;
		private RadioButton RightAnkle2Rdb;
		private RadioButton RightAnkle1Rdb;

		public dxlDiagnostic()
		{
			InitializeComponent();

			// Add Humanoid Contrl 
			VelleMex		= new CHumanoidCtrl();
			DxlCtr			= new CDynamixelsCtrl();
			// DxlSev starts as its own servo object so the position slider has a target before any
			// joint is picked; picking a joint replaces it with the joint's servo from VelleMex.
			DxlSev			= new CDynamixelServo(0, 1);
			// Runs after all three objects exist, so the form is connected before it is shown.
			DxlCtr.ConectDynamixels(7, 1);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// InitializeComponent never assigns components, so it can still be null here; the
				// check keeps Dispose from throwing.
				if(components != null)
				{
					components.Dispose();
				}
			}

			// Runs on both the disposing and the finalizer path, so the form's own handle and
			// child controls are released either way.
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(dxlDiagnostic));
			this.LeftAnkle1Rdb = new System.Windows.Forms.RadioButton();
			this.LeftAnkle2Rdb = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.ServoTypeCmb = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.ServoIDCmb = new System.Windows.Forms.ComboBox();
			this.SpeedLb = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.SpeedTb = new System.Windows.Forms.TrackBar();
			this.label4 = new System.Windows.Forms.Label();
			this.PositionLb = new System.Windows.Forms.Label();
			this.PositionTb = new System.Windows.Forms.TrackBar();
			this.RightAnkle2Rdb = new System.Windows.Forms.RadioButton();
			this.RightAnkle1Rdb = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.ServoStatusLb = new System.Windows.Forms.Label();
			this.LeftKneeRdb = new System.Windows.Forms.RadioButton();
			this.LeftHip2Rdb = new System.Windows.Forms.RadioButton();
			this.LeftHip1Rdb = new System.Windows.Forms.RadioButton();
			this.LeftWaistRdb = new System.Windows.Forms.RadioButton();
			this.LeftElbowRdb = new System.Windows.Forms.RadioButton();
			this.LeftShoulderRdb = new System.Windows.Forms.RadioButton();
			this.NeckRdb = new System.Windows.Forms.RadioButton();
			this.HeadRdb = new System.Windows.Forms.RadioButton();
			this.RightShoulderRdb = new System.Windows.Forms.RadioButton();
			this.RightElbowRdb = new System.Windows.Forms.RadioButton();
			this.RightWaistRdb = new System.Windows.Forms.RadioButton();
			this.RightHip2Rdb = new System.Windows.Forms.RadioButton();
			this.RightHip1Rdb = new System.Windows.Forms.RadioButton();
			this.RightKneeRdb = new System.Windows.Forms.RadioButton();
			this.RightArmRdb = new System.Windows.Forms.RadioButton();
			this.LeftArmRdb = new System.Windows.Forms.RadioButton();
			this.GoToPostBtn = new System.Windows.Forms.Button();
			this.PostureCmb = new System.Windows.Forms.ComboBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.SpeedTb)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PositionTb)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// LeftAnkle1Rdb
			// 
			this.LeftAnkle1Rdb.AutoSize = true;
			this.LeftAnkle1Rdb.Location = new System.Drawing.Point(237, 477);
			this.LeftAnkle1Rdb.Name = "LeftAnkle1Rdb";
			this.LeftAnkle1Rdb.Size = new System.Drawing.Size(76, 17);
			this.LeftAnkle1Rdb.TabIndex = 1;
			this.LeftAnkle1Rdb.TabStop = true;
			this.LeftAnkle1Rdb.Text = "LeftAnkle1";
			this.LeftAnkle1Rdb.UseVisualStyleBackColor = true;
			this.LeftAnkle1Rdb.CheckedChanged += new System.EventHandler(this.LeftAnkle1Rdb_CheckedChanged);
			// 
			// LeftAnkle2Rdb
			// 
			this.LeftAnkle2Rdb.AutoSize = true;
			this.LeftAnkle2Rdb.Location = new System.Drawing.Point(237, 444);
			this.LeftAnkle2Rdb.Name = "LeftAnkle2Rdb";
			this.LeftAnkle2Rdb.Size = new System.Drawing.Size(76, 17);
			this.LeftAnkle2Rdb.TabIndex = 2;
			this.LeftAnkle2Rdb.TabStop = true;
			this.LeftAnkle2Rdb.Text = "LeftAnkle2";
			this.LeftAnkle2Rdb.UseVisualStyleBackColor = true;
			this.LeftAnkle2Rdb.CheckedChanged += new System.EventHandler(this.LeftAnkle2Rdb_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(365, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "ServoType";
			// 
			// ServoTypeCmb
			// 
			this.ServoTypeCmb.FormattingEnabled = true;
			this.ServoTypeCmb.Items.AddRange(new object[] {
            "Ax12",
            "Rx28",
            "Rx64"});
			this.ServoTypeCmb.Location = new System.Drawing.Point(430, 41);
			this.ServoTypeCmb.Name = "ServoTypeCmb";
			this.ServoTypeCmb.Size = new System.Drawing.Size(69, 21);
			this.ServoTypeCmb.TabIndex = 4;
			this.ServoTypeCmb.Text = "Ax12";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(365, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(46, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "ServoID";
			// 
			// ServoIDCmb
			// 
			this.ServoIDCmb.FormattingEnabled = true;
			this.ServoIDCmb.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29"});
			this.ServoIDCmb.Location = new System.Drawing.Point(430, 72);
			this.ServoIDCmb.Name = "ServoIDCmb";
			this.ServoIDCmb.Size = new System.Drawing.Size(69, 21);
			this.ServoIDCmb.TabIndex = 6;
			this.ServoIDCmb.Text = "0";
			// 
			// SpeedLb
			// 
			this.SpeedLb.AutoSize = true;
			this.SpeedLb.Location = new System.Drawing.Point(427, 111);
			this.SpeedLb.Name = "SpeedLb";
			this.SpeedLb.Size = new System.Drawing.Size(13, 13);
			this.SpeedLb.TabIndex = 7;
			this.SpeedLb.Text = "0";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(365, 111);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(38, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Speed";
			// 
			// SpeedTb
			// 
			this.SpeedTb.Location = new System.Drawing.Point(357, 127);
			this.SpeedTb.Maximum = 1023;
			this.SpeedTb.Name = "SpeedTb";
			this.SpeedTb.Size = new System.Drawing.Size(277, 45);
			this.SpeedTb.TabIndex = 9;
			this.SpeedTb.Scroll += new System.EventHandler(this.SpeedTb_Scroll);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(365, 175);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(44, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Position";
			// 
			// PositionLb
			// 
			this.PositionLb.AutoSize = true;
			this.PositionLb.Location = new System.Drawing.Point(427, 175);
			this.PositionLb.Name = "PositionLb";
			this.PositionLb.Size = new System.Drawing.Size(13, 13);
			this.PositionLb.TabIndex = 11;
			this.PositionLb.Text = "0";
			// 
			// PositionTb
			// 
			this.PositionTb.Location = new System.Drawing.Point(357, 191);
			this.PositionTb.Maximum = 1023;
			this.PositionTb.Name = "PositionTb";
			this.PositionTb.Size = new System.Drawing.Size(277, 45);
			this.PositionTb.TabIndex = 12;
			this.PositionTb.Scroll += new System.EventHandler(this.PositionTb_Scroll);
			// 
			// RightAnkle2Rdb
			// 
			this.RightAnkle2Rdb.AutoSize = true;
			this.RightAnkle2Rdb.Location = new System.Drawing.Point(25, 444);
			this.RightAnkle2Rdb.Name = "RightAnkle2Rdb";
			this.RightAnkle2Rdb.Size = new System.Drawing.Size(83, 17);
			this.RightAnkle2Rdb.TabIndex = 13;
			this.RightAnkle2Rdb.TabStop = true;
			this.RightAnkle2Rdb.Text = "RightAnkle2";
			this.RightAnkle2Rdb.UseVisualStyleBackColor = true;
			this.RightAnkle2Rdb.CheckedChanged += new System.EventHandler(this.RightAnkle2Rdb_CheckedChanged);
			// 
			// RightAnkle1Rdb
			// 
			this.RightAnkle1Rdb.AutoSize = true;
			this.RightAnkle1Rdb.Location = new System.Drawing.Point(25, 477);
			this.RightAnkle1Rdb.Name = "RightAnkle1Rdb";
			this.RightAnkle1Rdb.Size = new System.Drawing.Size(83, 17);
			this.RightAnkle1Rdb.TabIndex = 14;
			this.RightAnkle1Rdb.TabStop = true;
			this.RightAnkle1Rdb.Text = "RightAnkle1";
			this.RightAnkle1Rdb.UseVisualStyleBackColor = true;
			this.RightAnkle1Rdb.CheckedChanged += new System.EventHandler(this.RightAnkle1Rdb_CheckedChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(365, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(68, 13);
			this.label5.TabIndex = 15;
			this.label5.Text = "Servo Status";
			// 
			// ServoStatusLb
			// 
			this.ServoStatusLb.AutoSize = true;
			this.ServoStatusLb.BackColor = System.Drawing.Color.Red;
			this.ServoStatusLb.Location = new System.Drawing.Point(439, 9);
			this.ServoStatusLb.Name = "ServoStatusLb";
			this.ServoStatusLb.Size = new System.Drawing.Size(44, 13);
			this.ServoStatusLb.TabIndex = 16;
			this.ServoStatusLb.Text = "Off Line";
			// 
			// LeftKneeRdb
			// 
			this.LeftKneeRdb.AutoSize = true;
			this.LeftKneeRdb.Location = new System.Drawing.Point(237, 386);
			this.LeftKneeRdb.Name = "LeftKneeRdb";
			this.LeftKneeRdb.Size = new System.Drawing.Size(68, 17);
			this.LeftKneeRdb.TabIndex = 17;
			this.LeftKneeRdb.TabStop = true;
			this.LeftKneeRdb.Text = "LeftKnee";
			this.LeftKneeRdb.UseVisualStyleBackColor = true;
			this.LeftKneeRdb.CheckedChanged += new System.EventHandler(this.LeftKneeRdb_CheckedChanged);
			// 
			// LeftHip2Rdb
			// 
			this.LeftHip2Rdb.AutoSize = true;
			this.LeftHip2Rdb.Location = new System.Drawing.Point(237, 301);
			this.LeftHip2Rdb.Name = "LeftHip2Rdb";
			this.LeftHip2Rdb.Size = new System.Drawing.Size(65, 17);
			this.LeftHip2Rdb.TabIndex = 19;
			this.LeftHip2Rdb.TabStop = true;
			this.LeftHip2Rdb.Text = "LeftHip2";
			this.LeftHip2Rdb.UseVisualStyleBackColor = true;
			this.LeftHip2Rdb.CheckedChanged += new System.EventHandler(this.LeftHip2Rdb_CheckedChanged);
			// 
			// LeftHip1Rdb
			// 
			this.LeftHip1Rdb.AutoSize = true;
			this.LeftHip1Rdb.Location = new System.Drawing.Point(237, 334);
			this.LeftHip1Rdb.Name = "LeftHip1Rdb";
			this.LeftHip1Rdb.Size = new System.Drawing.Size(65, 17);
			this.LeftHip1Rdb.TabIndex = 18;
			this.LeftHip1Rdb.TabStop = true;
			this.LeftHip1Rdb.Text = "LeftHip1";
			this.LeftHip1Rdb.UseVisualStyleBackColor = true;
			this.LeftHip1Rdb.CheckedChanged += new System.EventHandler(this.LeftHip1Rdb_CheckedChanged);
			// 
			// LeftWaistRdb
			// 
			this.LeftWaistRdb.AutoSize = true;
			this.LeftWaistRdb.Location = new System.Drawing.Point(237, 264);
			this.LeftWaistRdb.Name = "LeftWaistRdb";
			this.LeftWaistRdb.Size = new System.Drawing.Size(70, 17);
			this.LeftWaistRdb.TabIndex = 20;
			this.LeftWaistRdb.TabStop = true;
			this.LeftWaistRdb.Text = "LeftWaist";
			this.LeftWaistRdb.UseVisualStyleBackColor = true;
			this.LeftWaistRdb.CheckedChanged += new System.EventHandler(this.LeftWaistRdb_CheckedChanged);
			// 
			// LeftElbowRdb
			// 
			this.LeftElbowRdb.AutoSize = true;
			this.LeftElbowRdb.Location = new System.Drawing.Point(267, 191);
			this.LeftElbowRdb.Name = "LeftElbowRdb";
			this.LeftElbowRdb.Size = new System.Drawing.Size(72, 17);
			this.LeftElbowRdb.TabIndex = 21;
			this.LeftElbowRdb.TabStop = true;
			this.LeftElbowRdb.Text = "LeftElbow";
			this.LeftElbowRdb.UseVisualStyleBackColor = true;
			this.LeftElbowRdb.CheckedChanged += new System.EventHandler(this.LeftElbowRdb_CheckedChanged);
			// 
			// LeftShoulderRdb
			// 
			this.LeftShoulderRdb.AutoSize = true;
			this.LeftShoulderRdb.Location = new System.Drawing.Point(247, 91);
			this.LeftShoulderRdb.Name = "LeftShoulderRdb";
			this.LeftShoulderRdb.Size = new System.Drawing.Size(85, 17);
			this.LeftShoulderRdb.TabIndex = 22;
			this.LeftShoulderRdb.TabStop = true;
			this.LeftShoulderRdb.Text = "LeftShoulder";
			this.LeftShoulderRdb.UseVisualStyleBackColor = true;
			this.LeftShoulderRdb.CheckedChanged += new System.EventHandler(this.LeftShoulderRdb_CheckedChanged);
			// 
			// NeckRdb
			// 
			this.NeckRdb.AutoSize = true;
			this.NeckRdb.Location = new System.Drawing.Point(190, 76);
			this.NeckRdb.Name = "NeckRdb";
			this.NeckRdb.Size = new System.Drawing.Size(51, 17);
			this.NeckRdb.TabIndex = 23;
			this.NeckRdb.TabStop = true;
			this.NeckRdb.Text = "Neck";
			this.NeckRdb.UseVisualStyleBackColor = true;
			this.NeckRdb.CheckedChanged += new System.EventHandler(this.NeckRdb_CheckedChanged);
			// 
			// HeadRdb
			// 
			this.HeadRdb.AutoSize = true;
			this.HeadRdb.Location = new System.Drawing.Point(190, 45);
			this.HeadRdb.Name = "HeadRdb";
			this.HeadRdb.Size = new System.Drawing.Size(51, 17);
			this.HeadRdb.TabIndex = 24;
			this.HeadRdb.TabStop = true;
			this.HeadRdb.Text = "Head";
			this.HeadRdb.UseVisualStyleBackColor = true;
			this.HeadRdb.CheckedChanged += new System.EventHandler(this.HeadRdb_CheckedChanged);
			// 
			// RightShoulderRdb
			// 
			this.RightShoulderRdb.AutoSize = true;
			this.RightShoulderRdb.Location = new System.Drawing.Point(25, 91);
			this.RightShoulderRdb.Name = "RightShoulderRdb";
			this.RightShoulderRdb.Size = new System.Drawing.Size(92, 17);
			this.RightShoulderRdb.TabIndex = 30;
			this.RightShoulderRdb.TabStop = true;
			this.RightShoulderRdb.Text = "RightShoulder";
			this.RightShoulderRdb.UseVisualStyleBackColor = true;
			this.RightShoulderRdb.CheckedChanged += new System.EventHandler(this.RightShoulderRdb_CheckedChanged);
			// 
			// RightElbowRdb
			// 
			this.RightElbowRdb.AutoSize = true;
			this.RightElbowRdb.Location = new System.Drawing.Point(12, 191);
			this.RightElbowRdb.Name = "RightElbowRdb";
			this.RightElbowRdb.Size = new System.Drawing.Size(79, 17);
			this.RightElbowRdb.TabIndex = 29;
			this.RightElbowRdb.TabStop = true;
			this.RightElbowRdb.Text = "RightElbow";
			this.RightElbowRdb.UseVisualStyleBackColor = true;
			this.RightElbowRdb.CheckedChanged += new System.EventHandler(this.RightElbowRdb_CheckedChanged);
			// 
			// RightWaistRdb
			// 
			this.RightWaistRdb.AutoSize = true;
			this.RightWaistRdb.Location = new System.Drawing.Point(25, 264);
			this.RightWaistRdb.Name = "RightWaistRdb";
			this.RightWaistRdb.Size = new System.Drawing.Size(77, 17);
			this.RightWaistRdb.TabIndex = 28;
			this.RightWaistRdb.TabStop = true;
			this.RightWaistRdb.Text = "RightWaist";
			this.RightWaistRdb.UseVisualStyleBackColor = true;
			this.RightWaistRdb.CheckedChanged += new System.EventHandler(this.RightWaistRdb_CheckedChanged);
			// 
			// RightHip2Rdb
			// 
			this.RightHip2Rdb.AutoSize = true;
			this.RightHip2Rdb.Location = new System.Drawing.Point(25, 301);
			this.RightHip2Rdb.Name = "RightHip2Rdb";
			this.RightHip2Rdb.Size = new System.Drawing.Size(72, 17);
			this.RightHip2Rdb.TabIndex = 27;
			this.RightHip2Rdb.TabStop = true;
			this.RightHip2Rdb.Text = "RightHip2";
			this.RightHip2Rdb.UseVisualStyleBackColor = true;
			this.RightHip2Rdb.CheckedChanged += new System.EventHandler(this.RightHip2Rdb_CheckedChanged);
			// 
			// RightHip1Rdb
			// 
			this.RightHip1Rdb.AutoSize = true;
			this.RightHip1Rdb.Location = new System.Drawing.Point(25, 334);
			this.RightHip1Rdb.Name = "RightHip1Rdb";
			this.RightHip1Rdb.Size = new System.Drawing.Size(72, 17);
			this.RightHip1Rdb.TabIndex = 26;
			this.RightHip1Rdb.TabStop = true;
			this.RightHip1Rdb.Text = "RightHip1";
			this.RightHip1Rdb.UseVisualStyleBackColor = true;
			this.RightHip1Rdb.CheckedChanged += new System.EventHandler(this.RightHip1Rdb_CheckedChanged);
			// 
			// RightKneeRdb
			// 
			this.RightKneeRdb.AutoSize = true;
			this.RightKneeRdb.Location = new System.Drawing.Point(25, 386);
			this.RightKneeRdb.Name = "RightKneeRdb";
			this.RightKneeRdb.Size = new System.Drawing.Size(75, 17);
			this.RightKneeRdb.TabIndex = 25;
			this.RightKneeRdb.TabStop = true;
			this.RightKneeRdb.Text = "RightKnee";
			this.RightKneeRdb.UseVisualStyleBackColor = true;
			this.RightKneeRdb.CheckedChanged += new System.EventHandler(this.RightKneeRdb_CheckedChanged);
			// 
			// RightArmRdb
			// 
			this.RightArmRdb.AutoSize = true;
			this.RightArmRdb.Location = new System.Drawing.Point(6, 127);
			this.RightArmRdb.Name = "RightArmRdb";
			this.RightArmRdb.Size = new System.Drawing.Size(68, 17);
			this.RightArmRdb.TabIndex = 31;
			this.RightArmRdb.TabStop = true;
			this.RightArmRdb.Text = "RightArm";
			this.RightArmRdb.UseVisualStyleBackColor = true;
			this.RightArmRdb.CheckedChanged += new System.EventHandler(this.RightArmRdb_CheckedChanged);
			// 
			// LeftArmRdb
			// 
			this.LeftArmRdb.AutoSize = true;
			this.LeftArmRdb.Location = new System.Drawing.Point(271, 127);
			this.LeftArmRdb.Name = "LeftArmRdb";
			this.LeftArmRdb.Size = new System.Drawing.Size(61, 17);
			this.LeftArmRdb.TabIndex = 32;
			this.LeftArmRdb.TabStop = true;
			this.LeftArmRdb.Text = "LeftArm";
			this.LeftArmRdb.UseVisualStyleBackColor = true;
			this.LeftArmRdb.CheckedChanged += new System.EventHandler(this.LeftArmRdb_CheckedChanged);
			// 
			// GoToPostBtn
			// 
			this.GoToPostBtn.Location = new System.Drawing.Point(515, 256);
			this.GoToPostBtn.Name = "GoToPostBtn";
			this.GoToPostBtn.Size = new System.Drawing.Size(99, 25);
			this.GoToPostBtn.TabIndex = 33;
			this.GoToPostBtn.Text = "GoToPost";
			this.GoToPostBtn.UseVisualStyleBackColor = true;
			this.GoToPostBtn.Click += new System.EventHandler(this.GoToPostBtn_Click);
			// 
			// PostureCmb
			// 
			this.PostureCmb.FormattingEnabled = true;
			this.PostureCmb.Items.AddRange(new object[] {
            "Stand",
            "LeftFootRise",
            "Kick1"});
			this.PostureCmb.Location = new System.Drawing.Point(394, 259);
			this.PostureCmb.Name = "PostureCmb";
			this.PostureCmb.Size = new System.Drawing.Size(89, 21);
			this.PostureCmb.TabIndex = 34;
			this.PostureCmb.Text = "Stand";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(-5, -2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(356, 516);
			this.pictureBox1.TabIndex = 35;
			this.pictureBox1.TabStop = false;
			// 
			// dxlDiagnostic
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(673, 526);
			this.Controls.Add(this.PostureCmb);
			this.Controls.Add(this.GoToPostBtn);
			this.Controls.Add(this.LeftArmRdb);
			this.Controls.Add(this.RightArmRdb);
			this.Controls.Add(this.RightShoulderRdb);
			this.Controls.Add(this.RightElbowRdb);
			this.Controls.Add(this.RightWaistRdb);
			this.Controls.Add(this.RightHip2Rdb);
			this.Controls.Add(this.RightHip1Rdb);
			this.Controls.Add(this.RightKneeRdb);
			this.Controls.Add(this.HeadRdb);
			this.Controls.Add(this.NeckRdb);
			this.Controls.Add(this.LeftShoulderRdb);
			this.Controls.Add(this.LeftElbowRdb);
			this.Controls.Add(this.LeftWaistRdb);
			this.Controls.Add(this.LeftHip2Rdb);
			this.Controls.Add(this.LeftHip1Rdb);
			this.Controls.Add(this.LeftKneeRdb);
			this.Controls.Add(this.ServoStatusLb);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.RightAnkle1Rdb);
			this.Controls.Add(this.RightAnkle2Rdb);
			this.Controls.Add(this.PositionTb);
			this.Controls.Add(this.PositionLb);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.SpeedTb);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.SpeedLb);
			this.Controls.Add(this.ServoIDCmb);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ServoTypeCmb);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.LeftAnkle2Rdb);
			this.Controls.Add(this.LeftAnkle1Rdb);
			this.Controls.Add(this.pictureBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dxlDiagnostic";
			this.Text = "dxlDiagnostic";
			((System.ComponentModel.ISupportInitialize)(this.SpeedTb)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PositionTb)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// CheckedChanged fires on the button being cleared as well as on the one being set; the
		/// Checked test makes only the newly picked joint act. Every joint handler below follows
		/// this same pattern.
		/// </summary>
		private void LeftAnkle1Rdb_CheckedChanged(object sender, EventArgs e)
		{
			if(LeftAnkle1Rdb.Checked)
			{
				// Display refresh happens before DxlSev is replaced, but both use the same
				// VelleMex joint, so later slider moves drive the servo just shown.
				SetDisplay(VelleMex.LeftAnkle1);
				DxlSev = VelleMex.LeftAnkle1;
			}
		}

		private void LeftAnkle2Rdb_CheckedChanged(object sender, EventArgs e)
		{
			if(LeftAnkle2Rdb.Checked)
			{
				SetDisplay(VelleMex.LeftAnkle2);
				DxlSev = VelleMex.LeftAnkle2;
			}
		}


		private void LeftKneeRdb_CheckedChanged(object sender, EventArgs e)
		{
			if(LeftKneeRdb.Checked)
			{
				SetDisplay(VelleMex.LeftKnee);
				DxlSev = VelleMex.LeftKnee;
			}
		}

		private void LeftHip1Rdb_CheckedChanged(object sender, EventArgs e)
		{
			if(LeftHip1Rdb.Checked)
			{
				SetDisplay(VelleMex.LeftHip1);
				DxlSev = VelleMex.LeftHip1;
			}		
		}

		private void LeftHip2Rdb_CheckedChanged(object sender, EventArgs e)
		{
			if(LeftHip2Rdb.Checked)
			{
				SetDisplay(VelleMex.LeftHip2);
				DxlSev = VelleMex.LeftHip2;
			}
		}

		private void LeftWaistRdb_CheckedChanged(object sender, EventArgs e)
		{
			if(LeftWaistRdb.Checked)
			{
				SetDisplay(VelleMex.LeftWaist);
				DxlSev = VelleMex.LeftWaist;
			}
		}

		private void LeftElbowRdb_CheckedChanged(object sender, EventArgs e)
		{
			if(LeftElbowRdb.Checked)
			{
				SetDisplay(VelleMex.LeftElbow);
				DxlSev = VelleMex.LeftElbow;
			}
		}

		private void LeftShoulderRdb_CheckedChanged(object sender, EventArgs e)
		{
			if(LeftShoulderRdb.Checked)
			{
				SetDisplay(VelleMex.LeftShoulder);
				DxlSev = VelleMex.LeftShoulder;
			}
		}

		private void NeckRdb_CheckedChanged(object sender, EventArgs e)
		{
			if(NeckRdb.Checked)
			{
				SetDisplay(VelleMex.Neck);
				DxlSev = VelleMex.Neck;
			}
		}

		private void HeadRdb_CheckedChanged(object sender, EventArgs e)
		{
			if(HeadRdb.Checked)
			{
				SetDisplay(VelleMex.Head);
				DxlSev = VelleMex.Head;
			}
		}

		private void RightShoulderRdb_CheckedChanged(object sender, EventArgs e)
		{
			if(RightShoulderRdb.Checked)
			{
				SetDisplay(VelleMex.RightShoulder);
				DxlSev = VelleMex.RightShoulder;
			}
		}

		private void RightElbowRdb_CheckedChanged(object sender, EventArgs e)
		{
			if(RightElbowRdb.Checked)
			{
				SetDisplay(VelleMex.RightElbow);
				DxlSev = VelleMex.RightElbow;
			}
		}

		private void RightWaistRdb_CheckedChanged(object sender, EventArgs e)
		{
			if(RightWaistRdb.Checked)
			{
				SetDisplay(VelleMex.RightWaist);
				DxlSev = VelleMex.RightWaist;
			}
		}

		private void RightHip2Rdb_CheckedChanged(object sender, EventArgs e)
		{
			if(RightHip2Rdb.Checked)
			{
				SetDisplay(VelleMex.RightHip2);
				DxlSev = VelleMex.RightHip2;
			}
		}

		private void RightHip1Rdb_CheckedChanged(object sender, EventArgs e)
		{
			if(RightHip1Rdb.Checked)
			{
				SetDisplay(VelleMex.RightHip1);
				DxlSev = VelleMex.RightHip1;
			}
		}

		private void RightKneeRdb_CheckedChanged(object sender, EventArgs e)
		{
			if(RightKneeRdb.Checked)
			{
				SetDisplay(VelleMex.RightKnee);
				DxlSev = VelleMex.RightKnee;
			}
		}

		private void RightAnkle2Rdb_CheckedChanged(object sender, EventArgs e)
		{
			if(RightAnkle2Rdb.Checked)
			{
				SetDisplay(VelleMex.RightAnkle2);
				DxlSev = VelleMex.RightAnkle2;
			}
		}

		private void RightAnkle1Rdb_CheckedChanged(object sender, EventArgs e)
		{
			if(RightAnkle1Rdb.Checked)
			{
				SetDisplay(VelleMex.RightAnkle1);
				DxlSev = VelleMex.RightAnkle1;
			}
		}

		private void RightArmRdb_CheckedChanged(object sender, EventArgs e)
		{
			if(RightArmRdb.Checked)
			{
				SetDisplay(VelleMex.RightArm);
				DxlSev = VelleMex.RightArm;
			}
		}

		private void LeftArmRdb_CheckedChanged(object sender, EventArgs e)
		{
			if(LeftArmRdb.Checked)
			{
				SetDisplay(VelleMex.LeftArm);
				DxlSev = VelleMex.LeftArm;
			}	
		}

		/// <summary>
		/// Sends speed and position together. For example, with the speed slider at 200 and the
		/// position dragged to 512, the call is GoToPos(200, 512).
		/// </summary>
		private void PositionTb_Scroll(object sender, EventArgs e)
		{
			PositionLb.Text = PositionTb.Value.ToString();
			DxlSev.GoToPos(SpeedTb.Value, PositionTb.Value);
		}

		/// <summary>
		/// Sends nothing to the servo. The new speed is used only when PositionTb_Scroll next
		/// fires.
		/// </summary>
		private void SpeedTb_Scroll(object sender, EventArgs e)
		{
			SpeedLb.Text = SpeedTb.Value.ToString();
		}

		/// <summary>
		/// Scroll is raised only by user input, not by setting Value in code. Loading a joint's
		/// values here therefore never moves the servo.
		/// </summary>
		private void SetDisplay(CDynamixelServo Servo)
		{
			SpeedTb.Value					= Servo.GetSpeed();
			// Maps nType to the combo text. A value outside the three known types shows "NA",
			// which is not one of the list items.
			if(Servo.nType == (int)CDynamixelServo.DynamixelType.Ax12)
				ServoTypeCmb.Text = "Ax12";
			else if(Servo.nType == (int)CDynamixelServo.DynamixelType.Rx28)
				ServoTypeCmb.Text = "Rx28";
			else if(Servo.nType == (int)CDynamixelServo.DynamixelType.Rx64)
				ServoTypeCmb.Text = "Rx64";
			else
				ServoTypeCmb.Text = "NA";

			SpeedTb.Value					= Servo.GetSpeed();
			SpeedLb.Text					= Servo.GetSpeed().ToString();
			// Both trackbars span 0 to 1023. A position or speed outside that range makes the
			// Value setter throw ArgumentOutOfRangeException, and the rest of the display is then
			// left unset.
			PositionTb.Value				= Servo.GetCurPos();
			PositionLb.Text					= Servo.GetCurPos().ToString();

			// A returned ID of 0 counts as offline, and any other value as online. A servo really
			// numbered 0 therefore shows as offline.
			if(Servo.GetID() != 0)
			{
				ServoStatusLb.Text = "On Line";
				ServoStatusLb.BackColor = Color.Green;
			}
			else
			{
				ServoStatusLb.Text = "Off Line";
				ServoStatusLb.BackColor = Color.Red;
			}
			// The ID box shows the picked servo's nID whether it answers or not.
			ServoIDCmb.Text					= Servo.nID.ToString();

		}

		private void GoToPostBtn_Click(object sender, EventArgs e)
		{
			// Only index 2 ("Kick1") calls LeftKick; every other index, including 1 and -1 when
			// nothing is selected, calls Stand.
			if(PostureCmb.SelectedIndex == 2)
				VelleMex.LeftKick();
			else
				VelleMex.Stand();			
		}


	}
}
