using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Quasara
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox picServoS1;
        private PictureBox picExitS;
        private PictureBox picExitL;
        private PictureBox picFireS1;
        private PictureBox picJoystiqS1;
        private PictureBox picMagnetS1;
        private PictureBox pic4linS1;
        private PictureBox pic4farS1;
        private PictureBox picHomeS1;
        private PictureBox pic4lightS1;
        private PictureBox pic7linS1;
        private ToolTip toolTip1;
        private PictureBox picNextL;
        private PictureBox picNextS;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private PictureBox pictureBox1;
        private Timer timer1;
        private Timer timer2;
        private ComboBox cBoxSocket1;
        private ComboBox cBoxSocket2;
        private ComboBox cBoxSocket3;
        private ComboBox cBoxSocket4;
        private TextBox txtSoket1;
        private TextBox txtSoket2;
        private TextBox txtSoket3;
        private TextBox txtSoket4;
        private PictureBox picMagnetS2;
        private PictureBox picJoystiqS2;
        private PictureBox picServoS2;
        private PictureBox pic4farS2;
        private PictureBox picClapS2;
        private PictureBox pic4linS2;
        private PictureBox picFireS2;
        private PictureBox pic4lightS2;
        private PictureBox picMagnetS3;
        private PictureBox picJoystiqS3;
        private PictureBox picSensorS3;
        private PictureBox picSensorS4;
        private PictureBox picMagnetS4;
        private PictureBox picJoystiqS4;
        private PictureBox pic7linS2;
        private Label label5;
        private Label label6;
        private PictureBox picMinimizeL;
        private PictureBox picMinimizeS;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private PictureBox pictureBox3;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picNextL = new System.Windows.Forms.PictureBox();
            this.picExitL = new System.Windows.Forms.PictureBox();
            this.picHomeS1 = new System.Windows.Forms.PictureBox();
            this.picMagnetS1 = new System.Windows.Forms.PictureBox();
            this.picJoystiqS1 = new System.Windows.Forms.PictureBox();
            this.picServoS1 = new System.Windows.Forms.PictureBox();
            this.pic4farS1 = new System.Windows.Forms.PictureBox();
            this.pic7linS1 = new System.Windows.Forms.PictureBox();
            this.pic4linS1 = new System.Windows.Forms.PictureBox();
            this.picFireS1 = new System.Windows.Forms.PictureBox();
            this.pic4lightS1 = new System.Windows.Forms.PictureBox();
            this.picMagnetS3 = new System.Windows.Forms.PictureBox();
            this.picJoystiqS3 = new System.Windows.Forms.PictureBox();
            this.picMagnetS4 = new System.Windows.Forms.PictureBox();
            this.picJoystiqS4 = new System.Windows.Forms.PictureBox();
            this.pic7linS2 = new System.Windows.Forms.PictureBox();
            this.picMagnetS2 = new System.Windows.Forms.PictureBox();
            this.picJoystiqS2 = new System.Windows.Forms.PictureBox();
            this.picServoS2 = new System.Windows.Forms.PictureBox();
            this.pic4farS2 = new System.Windows.Forms.PictureBox();
            this.picClapS2 = new System.Windows.Forms.PictureBox();
            this.pic4linS2 = new System.Windows.Forms.PictureBox();
            this.picFireS2 = new System.Windows.Forms.PictureBox();
            this.pic4lightS2 = new System.Windows.Forms.PictureBox();
            this.picMinimizeL = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.cBoxSocket1 = new System.Windows.Forms.ComboBox();
            this.cBoxSocket2 = new System.Windows.Forms.ComboBox();
            this.cBoxSocket3 = new System.Windows.Forms.ComboBox();
            this.cBoxSocket4 = new System.Windows.Forms.ComboBox();
            this.txtSoket1 = new System.Windows.Forms.TextBox();
            this.txtSoket2 = new System.Windows.Forms.TextBox();
            this.txtSoket3 = new System.Windows.Forms.TextBox();
            this.txtSoket4 = new System.Windows.Forms.TextBox();
            this.picNextS = new System.Windows.Forms.PictureBox();
            this.picExitS = new System.Windows.Forms.PictureBox();
            this.picSensorS3 = new System.Windows.Forms.PictureBox();
            this.picSensorS4 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.picMinimizeS = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picNextL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExitL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHomeS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMagnetS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJoystiqS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picServoS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4farS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7linS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4linS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFireS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4lightS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMagnetS3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJoystiqS3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMagnetS4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJoystiqS4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7linS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMagnetS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJoystiqS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picServoS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4farS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClapS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4linS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFireS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4lightS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinimizeL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNextS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExitS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSensorS3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSensorS4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinimizeS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 250;
            // 
            // picNextL
            // 
            this.picNextL.BackColor = System.Drawing.Color.Transparent;
            this.picNextL.Image = global::Quasara.Properties.Resources.tab;
            this.picNextL.Location = new System.Drawing.Point(821, 491);
            this.picNextL.Name = "picNextL";
            this.picNextL.Size = new System.Drawing.Size(65, 62);
            this.picNextL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNextL.TabIndex = 16;
            this.picNextL.TabStop = false;
            this.toolTip1.SetToolTip(this.picNextL, "Next");
            this.picNextL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNextL_MouseDown);
            this.picNextL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNextL_MouseUp);
            // 
            // picExitL
            // 
            this.picExitL.BackColor = System.Drawing.Color.Transparent;
            this.picExitL.Image = global::Quasara.Properties.Resources.Shutdown;
            this.picExitL.Location = new System.Drawing.Point(8, 491);
            this.picExitL.Name = "picExitL";
            this.picExitL.Size = new System.Drawing.Size(65, 62);
            this.picExitL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picExitL.TabIndex = 11;
            this.picExitL.TabStop = false;
            this.toolTip1.SetToolTip(this.picExitL, "Exit");
            this.picExitL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picExitL_MouseDown);
            this.picExitL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picExitL_MouseUp);
            // 
            // picHomeS1
            // 
            this.picHomeS1.BackColor = System.Drawing.Color.Transparent;
            this.picHomeS1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picHomeS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picHomeS1.Image = global::Quasara.Properties.Resources.home;
            this.picHomeS1.Location = new System.Drawing.Point(534, 427);
            this.picHomeS1.Name = "picHomeS1";
            this.picHomeS1.Size = new System.Drawing.Size(70, 70);
            this.picHomeS1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHomeS1.TabIndex = 0;
            this.picHomeS1.TabStop = false;
            this.toolTip1.SetToolTip(this.picHomeS1, "Home");
            this.picHomeS1.Visible = false;
            // 
            // picMagnetS1
            // 
            this.picMagnetS1.BackColor = System.Drawing.Color.Transparent;
            this.picMagnetS1.Image = global::Quasara.Properties.Resources.magnet;
            this.picMagnetS1.Location = new System.Drawing.Point(534, 427);
            this.picMagnetS1.Name = "picMagnetS1";
            this.picMagnetS1.Size = new System.Drawing.Size(70, 70);
            this.picMagnetS1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMagnetS1.TabIndex = 0;
            this.picMagnetS1.TabStop = false;
            this.toolTip1.SetToolTip(this.picMagnetS1, "Magnet");
            this.picMagnetS1.Visible = false;
            // 
            // picJoystiqS1
            // 
            this.picJoystiqS1.BackColor = System.Drawing.Color.Transparent;
            this.picJoystiqS1.Image = global::Quasara.Properties.Resources.joystiq;
            this.picJoystiqS1.Location = new System.Drawing.Point(534, 427);
            this.picJoystiqS1.Name = "picJoystiqS1";
            this.picJoystiqS1.Size = new System.Drawing.Size(70, 70);
            this.picJoystiqS1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picJoystiqS1.TabIndex = 0;
            this.picJoystiqS1.TabStop = false;
            this.toolTip1.SetToolTip(this.picJoystiqS1, "Joystick");
            this.picJoystiqS1.Visible = false;
            // 
            // picServoS1
            // 
            this.picServoS1.BackColor = System.Drawing.Color.Transparent;
            this.picServoS1.Image = global::Quasara.Properties.Resources.servo;
            this.picServoS1.Location = new System.Drawing.Point(534, 427);
            this.picServoS1.Name = "picServoS1";
            this.picServoS1.Size = new System.Drawing.Size(70, 70);
            this.picServoS1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picServoS1.TabIndex = 0;
            this.picServoS1.TabStop = false;
            this.toolTip1.SetToolTip(this.picServoS1, "Servo");
            this.picServoS1.Visible = false;
            // 
            // pic4farS1
            // 
            this.pic4farS1.BackColor = System.Drawing.Color.Transparent;
            this.pic4farS1.Image = global::Quasara.Properties.Resources._4_far;
            this.pic4farS1.Location = new System.Drawing.Point(534, 427);
            this.pic4farS1.Name = "pic4farS1";
            this.pic4farS1.Size = new System.Drawing.Size(70, 70);
            this.pic4farS1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic4farS1.TabIndex = 0;
            this.pic4farS1.TabStop = false;
            this.toolTip1.SetToolTip(this.pic4farS1, "4 Space");
            this.pic4farS1.Visible = false;
            // 
            // pic7linS1
            // 
            this.pic7linS1.BackColor = System.Drawing.Color.Transparent;
            this.pic7linS1.Image = global::Quasara.Properties.Resources._7_line;
            this.pic7linS1.Location = new System.Drawing.Point(534, 427);
            this.pic7linS1.Name = "pic7linS1";
            this.pic7linS1.Size = new System.Drawing.Size(70, 70);
            this.pic7linS1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic7linS1.TabIndex = 0;
            this.pic7linS1.TabStop = false;
            this.toolTip1.SetToolTip(this.pic7linS1, "7 Line");
            this.pic7linS1.Visible = false;
            // 
            // pic4linS1
            // 
            this.pic4linS1.BackColor = System.Drawing.Color.Transparent;
            this.pic4linS1.Image = global::Quasara.Properties.Resources._4_line;
            this.pic4linS1.Location = new System.Drawing.Point(534, 427);
            this.pic4linS1.Name = "pic4linS1";
            this.pic4linS1.Size = new System.Drawing.Size(70, 70);
            this.pic4linS1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic4linS1.TabIndex = 0;
            this.pic4linS1.TabStop = false;
            this.toolTip1.SetToolTip(this.pic4linS1, "4 Line");
            this.pic4linS1.Visible = false;
            // 
            // picFireS1
            // 
            this.picFireS1.BackColor = System.Drawing.Color.Transparent;
            this.picFireS1.Image = global::Quasara.Properties.Resources._4_fire;
            this.picFireS1.Location = new System.Drawing.Point(534, 427);
            this.picFireS1.Name = "picFireS1";
            this.picFireS1.Size = new System.Drawing.Size(70, 70);
            this.picFireS1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFireS1.TabIndex = 0;
            this.picFireS1.TabStop = false;
            this.toolTip1.SetToolTip(this.picFireS1, "Fire");
            this.picFireS1.Visible = false;
            // 
            // pic4lightS1
            // 
            this.pic4lightS1.BackColor = System.Drawing.Color.Transparent;
            this.pic4lightS1.Image = global::Quasara.Properties.Resources._4_light;
            this.pic4lightS1.Location = new System.Drawing.Point(534, 427);
            this.pic4lightS1.Name = "pic4lightS1";
            this.pic4lightS1.Size = new System.Drawing.Size(70, 70);
            this.pic4lightS1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic4lightS1.TabIndex = 0;
            this.pic4lightS1.TabStop = false;
            this.toolTip1.SetToolTip(this.pic4lightS1, "4  Light");
            this.pic4lightS1.Visible = false;
            // 
            // picMagnetS3
            // 
            this.picMagnetS3.BackColor = System.Drawing.Color.Transparent;
            this.picMagnetS3.Image = global::Quasara.Properties.Resources.magnet;
            this.picMagnetS3.Location = new System.Drawing.Point(547, 81);
            this.picMagnetS3.Name = "picMagnetS3";
            this.picMagnetS3.Size = new System.Drawing.Size(70, 70);
            this.picMagnetS3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMagnetS3.TabIndex = 39;
            this.picMagnetS3.TabStop = false;
            this.toolTip1.SetToolTip(this.picMagnetS3, "Magnet");
            this.picMagnetS3.Visible = false;
            // 
            // picJoystiqS3
            // 
            this.picJoystiqS3.BackColor = System.Drawing.Color.Transparent;
            this.picJoystiqS3.Image = global::Quasara.Properties.Resources.joystiq;
            this.picJoystiqS3.Location = new System.Drawing.Point(547, 81);
            this.picJoystiqS3.Name = "picJoystiqS3";
            this.picJoystiqS3.Size = new System.Drawing.Size(70, 70);
            this.picJoystiqS3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picJoystiqS3.TabIndex = 40;
            this.picJoystiqS3.TabStop = false;
            this.toolTip1.SetToolTip(this.picJoystiqS3, "Joystick");
            this.picJoystiqS3.Visible = false;
            // 
            // picMagnetS4
            // 
            this.picMagnetS4.BackColor = System.Drawing.Color.Transparent;
            this.picMagnetS4.Image = global::Quasara.Properties.Resources.magnet;
            this.picMagnetS4.Location = new System.Drawing.Point(653, 82);
            this.picMagnetS4.Name = "picMagnetS4";
            this.picMagnetS4.Size = new System.Drawing.Size(70, 70);
            this.picMagnetS4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMagnetS4.TabIndex = 42;
            this.picMagnetS4.TabStop = false;
            this.toolTip1.SetToolTip(this.picMagnetS4, "Magnet");
            this.picMagnetS4.Visible = false;
            // 
            // picJoystiqS4
            // 
            this.picJoystiqS4.BackColor = System.Drawing.Color.Transparent;
            this.picJoystiqS4.Image = global::Quasara.Properties.Resources.joystiq;
            this.picJoystiqS4.Location = new System.Drawing.Point(653, 82);
            this.picJoystiqS4.Name = "picJoystiqS4";
            this.picJoystiqS4.Size = new System.Drawing.Size(70, 70);
            this.picJoystiqS4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picJoystiqS4.TabIndex = 43;
            this.picJoystiqS4.TabStop = false;
            this.toolTip1.SetToolTip(this.picJoystiqS4, "Joystick");
            this.picJoystiqS4.Visible = false;
            // 
            // pic7linS2
            // 
            this.pic7linS2.BackColor = System.Drawing.Color.Transparent;
            this.pic7linS2.Image = global::Quasara.Properties.Resources._7_line;
            this.pic7linS2.Location = new System.Drawing.Point(651, 425);
            this.pic7linS2.Name = "pic7linS2";
            this.pic7linS2.Size = new System.Drawing.Size(70, 70);
            this.pic7linS2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic7linS2.TabIndex = 44;
            this.pic7linS2.TabStop = false;
            this.toolTip1.SetToolTip(this.pic7linS2, "Magnet");
            this.pic7linS2.Visible = false;
            // 
            // picMagnetS2
            // 
            this.picMagnetS2.BackColor = System.Drawing.Color.Transparent;
            this.picMagnetS2.Image = global::Quasara.Properties.Resources.magnet;
            this.picMagnetS2.Location = new System.Drawing.Point(651, 425);
            this.picMagnetS2.Name = "picMagnetS2";
            this.picMagnetS2.Size = new System.Drawing.Size(70, 70);
            this.picMagnetS2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMagnetS2.TabIndex = 30;
            this.picMagnetS2.TabStop = false;
            this.toolTip1.SetToolTip(this.picMagnetS2, "Magnet");
            this.picMagnetS2.Visible = false;
            // 
            // picJoystiqS2
            // 
            this.picJoystiqS2.BackColor = System.Drawing.Color.Transparent;
            this.picJoystiqS2.Image = global::Quasara.Properties.Resources.joystiq;
            this.picJoystiqS2.Location = new System.Drawing.Point(651, 425);
            this.picJoystiqS2.Name = "picJoystiqS2";
            this.picJoystiqS2.Size = new System.Drawing.Size(70, 70);
            this.picJoystiqS2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picJoystiqS2.TabIndex = 31;
            this.picJoystiqS2.TabStop = false;
            this.toolTip1.SetToolTip(this.picJoystiqS2, "Joystick");
            this.picJoystiqS2.Visible = false;
            // 
            // picServoS2
            // 
            this.picServoS2.BackColor = System.Drawing.Color.Transparent;
            this.picServoS2.Image = global::Quasara.Properties.Resources.servo;
            this.picServoS2.Location = new System.Drawing.Point(651, 425);
            this.picServoS2.Name = "picServoS2";
            this.picServoS2.Size = new System.Drawing.Size(70, 70);
            this.picServoS2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picServoS2.TabIndex = 32;
            this.picServoS2.TabStop = false;
            this.toolTip1.SetToolTip(this.picServoS2, "Servo");
            this.picServoS2.Visible = false;
            // 
            // pic4farS2
            // 
            this.pic4farS2.BackColor = System.Drawing.Color.Transparent;
            this.pic4farS2.Image = global::Quasara.Properties.Resources._4_far;
            this.pic4farS2.Location = new System.Drawing.Point(651, 425);
            this.pic4farS2.Name = "pic4farS2";
            this.pic4farS2.Size = new System.Drawing.Size(70, 70);
            this.pic4farS2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic4farS2.TabIndex = 33;
            this.pic4farS2.TabStop = false;
            this.toolTip1.SetToolTip(this.pic4farS2, "4 Space");
            this.pic4farS2.Visible = false;
            // 
            // picClapS2
            // 
            this.picClapS2.BackColor = System.Drawing.Color.Transparent;
            this.picClapS2.Image = global::Quasara.Properties.Resources.clap1;
            this.picClapS2.Location = new System.Drawing.Point(651, 425);
            this.picClapS2.Name = "picClapS2";
            this.picClapS2.Size = new System.Drawing.Size(70, 70);
            this.picClapS2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClapS2.TabIndex = 34;
            this.picClapS2.TabStop = false;
            this.toolTip1.SetToolTip(this.picClapS2, "7 Line");
            this.picClapS2.Visible = false;
            // 
            // pic4linS2
            // 
            this.pic4linS2.BackColor = System.Drawing.Color.Transparent;
            this.pic4linS2.Image = global::Quasara.Properties.Resources._4_line;
            this.pic4linS2.Location = new System.Drawing.Point(651, 425);
            this.pic4linS2.Name = "pic4linS2";
            this.pic4linS2.Size = new System.Drawing.Size(70, 70);
            this.pic4linS2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic4linS2.TabIndex = 35;
            this.pic4linS2.TabStop = false;
            this.toolTip1.SetToolTip(this.pic4linS2, "4 Line");
            this.pic4linS2.Visible = false;
            // 
            // picFireS2
            // 
            this.picFireS2.BackColor = System.Drawing.Color.Transparent;
            this.picFireS2.Image = global::Quasara.Properties.Resources._4_fire;
            this.picFireS2.Location = new System.Drawing.Point(651, 425);
            this.picFireS2.Name = "picFireS2";
            this.picFireS2.Size = new System.Drawing.Size(70, 70);
            this.picFireS2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFireS2.TabIndex = 36;
            this.picFireS2.TabStop = false;
            this.toolTip1.SetToolTip(this.picFireS2, "Fire");
            this.picFireS2.Visible = false;
            // 
            // pic4lightS2
            // 
            this.pic4lightS2.BackColor = System.Drawing.Color.Transparent;
            this.pic4lightS2.Image = global::Quasara.Properties.Resources._4_light;
            this.pic4lightS2.Location = new System.Drawing.Point(651, 425);
            this.pic4lightS2.Name = "pic4lightS2";
            this.pic4lightS2.Size = new System.Drawing.Size(70, 70);
            this.pic4lightS2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic4lightS2.TabIndex = 37;
            this.pic4lightS2.TabStop = false;
            this.toolTip1.SetToolTip(this.pic4lightS2, "4  Light");
            this.pic4lightS2.Visible = false;
            // 
            // picMinimizeL
            // 
            this.picMinimizeL.BackColor = System.Drawing.Color.Transparent;
            this.picMinimizeL.Image = global::Quasara.Properties.Resources.del;
            this.picMinimizeL.Location = new System.Drawing.Point(854, 8);
            this.picMinimizeL.Name = "picMinimizeL";
            this.picMinimizeL.Size = new System.Drawing.Size(37, 37);
            this.picMinimizeL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMinimizeL.TabIndex = 48;
            this.picMinimizeL.TabStop = false;
            this.toolTip1.SetToolTip(this.picMinimizeL, "Minimize");
            this.picMinimizeL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMinimizeL_MouseDown);
            this.picMinimizeL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picMinimizeL_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(532, 526);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Socket1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(555, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Socket3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(654, 526);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Socket2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(662, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Socket4";
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 300;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // cBoxSocket1
            // 
            this.cBoxSocket1.FormattingEnabled = true;
            this.cBoxSocket1.Items.AddRange(new object[] {
            "Home",
            "Magnet",
            "Joystiq",
            "Servo",
            "4Far",
            "7Line",
            "4Line",
            "Fire",
            "4Light",
            "Free"});
            this.cBoxSocket1.Location = new System.Drawing.Point(518, 502);
            this.cBoxSocket1.Name = "cBoxSocket1";
            this.cBoxSocket1.Size = new System.Drawing.Size(91, 21);
            this.cBoxSocket1.TabIndex = 19;
            this.cBoxSocket1.SelectedIndexChanged += new System.EventHandler(this.cBoxSocket1_SelectedIndexChanged);
            // 
            // cBoxSocket2
            // 
            this.cBoxSocket2.FormattingEnabled = true;
            this.cBoxSocket2.Items.AddRange(new object[] {
            "Magnet",
            "Clap",
            "Joystiq",
            "Servo",
            "4Far",
            "4Line",
            "Fire",
            "4Light",
            "Free"});
            this.cBoxSocket2.Location = new System.Drawing.Point(643, 501);
            this.cBoxSocket2.Name = "cBoxSocket2";
            this.cBoxSocket2.Size = new System.Drawing.Size(91, 21);
            this.cBoxSocket2.TabIndex = 19;
            this.cBoxSocket2.SelectedIndexChanged += new System.EventHandler(this.cBoxSocket1_SelectedIndexChanged);
            // 
            // cBoxSocket3
            // 
            this.cBoxSocket3.FormattingEnabled = true;
            this.cBoxSocket3.Items.AddRange(new object[] {
            "Magnet",
            "Joystiq",
            "Sensor",
            "Free"});
            this.cBoxSocket3.Location = new System.Drawing.Point(535, 54);
            this.cBoxSocket3.Name = "cBoxSocket3";
            this.cBoxSocket3.Size = new System.Drawing.Size(98, 21);
            this.cBoxSocket3.TabIndex = 19;
            this.cBoxSocket3.SelectedIndexChanged += new System.EventHandler(this.cBoxSocket1_SelectedIndexChanged);
            // 
            // cBoxSocket4
            // 
            this.cBoxSocket4.FormattingEnabled = true;
            this.cBoxSocket4.Items.AddRange(new object[] {
            "Magnet",
            "Joystiq",
            "Sensor",
            "Free"});
            this.cBoxSocket4.Location = new System.Drawing.Point(643, 54);
            this.cBoxSocket4.Name = "cBoxSocket4";
            this.cBoxSocket4.Size = new System.Drawing.Size(98, 21);
            this.cBoxSocket4.TabIndex = 19;
            this.cBoxSocket4.SelectedIndexChanged += new System.EventHandler(this.cBoxSocket1_SelectedIndexChanged);
            // 
            // txtSoket1
            // 
            this.txtSoket1.Location = new System.Drawing.Point(518, 503);
            this.txtSoket1.Name = "txtSoket1";
            this.txtSoket1.Size = new System.Drawing.Size(73, 20);
            this.txtSoket1.TabIndex = 24;
            // 
            // txtSoket2
            // 
            this.txtSoket2.Location = new System.Drawing.Point(643, 502);
            this.txtSoket2.Name = "txtSoket2";
            this.txtSoket2.Size = new System.Drawing.Size(73, 20);
            this.txtSoket2.TabIndex = 24;
            // 
            // txtSoket3
            // 
            this.txtSoket3.Location = new System.Drawing.Point(535, 55);
            this.txtSoket3.Name = "txtSoket3";
            this.txtSoket3.Size = new System.Drawing.Size(79, 20);
            this.txtSoket3.TabIndex = 24;
            // 
            // txtSoket4
            // 
            this.txtSoket4.Location = new System.Drawing.Point(643, 55);
            this.txtSoket4.Name = "txtSoket4";
            this.txtSoket4.Size = new System.Drawing.Size(79, 20);
            this.txtSoket4.TabIndex = 24;
            // 
            // picNextS
            // 
            this.picNextS.BackColor = System.Drawing.Color.Transparent;
            this.picNextS.Image = global::Quasara.Properties.Resources.tab;
            this.picNextS.Location = new System.Drawing.Point(825, 496);
            this.picNextS.Name = "picNextS";
            this.picNextS.Size = new System.Drawing.Size(57, 53);
            this.picNextS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNextS.TabIndex = 16;
            this.picNextS.TabStop = false;
            this.picNextS.Visible = false;
            // 
            // picExitS
            // 
            this.picExitS.BackColor = System.Drawing.Color.Transparent;
            this.picExitS.Image = global::Quasara.Properties.Resources.Shutdown;
            this.picExitS.Location = new System.Drawing.Point(12, 496);
            this.picExitS.Name = "picExitS";
            this.picExitS.Size = new System.Drawing.Size(57, 52);
            this.picExitS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picExitS.TabIndex = 12;
            this.picExitS.TabStop = false;
            this.picExitS.Visible = false;
            // 
            // picSensorS3
            // 
            this.picSensorS3.BackColor = System.Drawing.Color.Transparent;
            this.picSensorS3.Image = global::Quasara.Properties.Resources.digital;
            this.picSensorS3.Location = new System.Drawing.Point(547, 81);
            this.picSensorS3.Name = "picSensorS3";
            this.picSensorS3.Size = new System.Drawing.Size(70, 70);
            this.picSensorS3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSensorS3.TabIndex = 39;
            this.picSensorS3.TabStop = false;
            this.picSensorS3.Visible = false;
            // 
            // picSensorS4
            // 
            this.picSensorS4.BackColor = System.Drawing.Color.Transparent;
            this.picSensorS4.Image = global::Quasara.Properties.Resources.digital;
            this.picSensorS4.Location = new System.Drawing.Point(653, 82);
            this.picSensorS4.Name = "picSensorS4";
            this.picSensorS4.Size = new System.Drawing.Size(70, 70);
            this.picSensorS4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSensorS4.TabIndex = 41;
            this.picSensorS4.TabStop = false;
            this.picSensorS4.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::Quasara.Properties.Resources.quasara_main1;
            this.pictureBox1.Location = new System.Drawing.Point(453, 78);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(351, 418);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Buxton Sketch", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(42, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(167, 27);
            this.label5.TabIndex = 46;
            this.label5.Text = "www.vendor.example";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Buxton Sketch", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.Window;
            this.label6.Location = new System.Drawing.Point(57, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(157, 39);
            this.label6.TabIndex = 45;
            this.label6.Text = "Quasara v3";
            // 
            // picMinimizeS
            // 
            this.picMinimizeS.BackColor = System.Drawing.Color.Transparent;
            this.picMinimizeS.Image = global::Quasara.Properties.Resources.del;
            this.picMinimizeS.Location = new System.Drawing.Point(859, 12);
            this.picMinimizeS.Name = "picMinimizeS";
            this.picMinimizeS.Size = new System.Drawing.Size(27, 30);
            this.picMinimizeS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMinimizeS.TabIndex = 49;
            this.picMinimizeS.TabStop = false;
            this.picMinimizeS.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::Quasara.Properties.Resources.quasara;
            this.pictureBox3.Location = new System.Drawing.Point(14, 16);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 51;
            this.pictureBox3.TabStop = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.BackgroundImage = global::Quasara.Properties.Resources.quasara1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(894, 561);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.picMinimizeS);
            this.Controls.Add(this.picMinimizeL);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSoket4);
            this.Controls.Add(this.txtSoket2);
            this.Controls.Add(this.txtSoket3);
            this.Controls.Add(this.txtSoket1);
            this.Controls.Add(this.cBoxSocket4);
            this.Controls.Add(this.cBoxSocket3);
            this.Controls.Add(this.cBoxSocket2);
            this.Controls.Add(this.cBoxSocket1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picNextS);
            this.Controls.Add(this.picNextL);
            this.Controls.Add(this.picExitS);
            this.Controls.Add(this.picExitL);
            this.Controls.Add(this.picHomeS1);
            this.Controls.Add(this.picMagnetS1);
            this.Controls.Add(this.picJoystiqS1);
            this.Controls.Add(this.picServoS1);
            this.Controls.Add(this.pic4farS1);
            this.Controls.Add(this.pic7linS1);
            this.Controls.Add(this.pic4linS1);
            this.Controls.Add(this.picFireS1);
            this.Controls.Add(this.pic4lightS1);
            this.Controls.Add(this.picSensorS3);
            this.Controls.Add(this.picMagnetS3);
            this.Controls.Add(this.picJoystiqS3);
            this.Controls.Add(this.picSensorS4);
            this.Controls.Add(this.picMagnetS4);
            this.Controls.Add(this.picJoystiqS4);
            this.Controls.Add(this.picClapS2);
            this.Controls.Add(this.pic4linS2);
            this.Controls.Add(this.picFireS2);
            this.Controls.Add(this.pic4lightS2);
            this.Controls.Add(this.pic7linS2);
            this.Controls.Add(this.picMagnetS2);
            this.Controls.Add(this.picJoystiqS2);
            this.Controls.Add(this.picServoS2);
            this.Controls.Add(this.pic4farS2);
            this.Controls.Add(this.pictureBox1);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quasara v3.1 95.02.18";
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picNextL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExitL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHomeS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMagnetS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJoystiqS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picServoS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4farS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7linS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4linS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFireS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4lightS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMagnetS3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJoystiqS3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMagnetS4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJoystiqS4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7linS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMagnetS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJoystiqS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picServoS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4farS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClapS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4linS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFireS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4lightS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinimizeL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNextS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExitS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSensorS3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSensorS4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinimizeS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
