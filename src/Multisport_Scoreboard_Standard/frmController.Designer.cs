using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MD.LED;
using GALRARIX.Common;
using GALRARIX.Options;
using Score_Banner_Pro;

namespace Multisport_Scoreboard_Standard
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	internal class frmController : System.Windows.Forms.Form
	{
		// Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.PictureBox _picScoreboard;
		private System.Windows.Forms.Label _lblPeriod;
		private System.Windows.Forms.PictureBox _picTeamLogoVisitor;
		private System.Windows.Forms.Label _lblTeamNameVisitor;
		private System.Windows.Forms.PictureBox _picTeamLogoHome;
		private System.Windows.Forms.Label _lblTitle;
		private System.Windows.Forms.Label _lblTeamNameHome;
		private System.Windows.Forms.Label _lblCreatedBy;
		private MD.LED.LEDNumber _lednPeriod;
		private MD.LED.LEDNumber _lednScoreVisitor;
		private MD.LED.LEDNumber _lednScoreHome;
		private System.Windows.Forms.Timer _tmrClocks;
		private System.Windows.Forms.Timer _tmrReg;
		private MD.LED.LEDTime _ledtPeriodTime;
		private GALRARIX.Common.Highlight _MyHighlight;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpInner;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpOuter;
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
		private GALRARIX.Options.TimeSelect _tsPeriodTime;
		private System.Windows.Forms.Button _btnPeriodStartStop;
		private System.Windows.Forms.Button _btnPeriodReset;
		private System.Windows.Forms.Button _btnPeriodSet;
		private System.Windows.Forms.Button _btnGameClock;
		private System.Windows.Forms.Button _btnScoreHomePlus3;
		private System.Windows.Forms.Button _btnScoreVisitorPlus3;
		private System.Windows.Forms.Button _btnPeriodPlus1;
		private System.Windows.Forms.Button _btnPeriodMinus1;
		private System.Windows.Forms.Button _btnNewGame;
		private System.Windows.Forms.Button _btnExit;
		private System.Windows.Forms.Button _btnHelp;
		private System.Windows.Forms.Button _btnOptions;
		private System.Windows.Forms.Button _btnScoreHomePlus2;
		private System.Windows.Forms.Button _btnScoreVisitorPlus2;
		private System.Windows.Forms.Button _btnScoreHomePlus1;
		private System.Windows.Forms.Button _btnScoreVisitorPlus1;
		private System.Windows.Forms.Button _btnScoreHomeMinus1;
		private System.Windows.Forms.Button _btnScoreVisitorMinus1;
		private System.Windows.Forms.Label _lblTimeout;
		private System.Windows.Forms.Button _btnTimeOut;
		private System.Windows.Forms.Button _btnBuzzer;
		private System.Windows.Forms.NumericUpDown _nudScoreHome;
		private System.Windows.Forms.NumericUpDown _nudScoreVisitor;
		private System.Windows.Forms.Button _btnShowSB;
		private System.Windows.Forms.Button _btnVideo3;
		private System.Windows.Forms.Button _btnVideo2;
		private System.Windows.Forms.Button _btnVideo1;
		private System.Windows.Forms.Panel _pnlScoreboardTop;
		private System.Windows.Forms.RadioButton _rbScoreboardTopTitle;
		private System.Windows.Forms.RadioButton _rbScoreboardTopBanner;
		private GALRARIX.Common.PanelStack _psScoreboardTop;
		private GALRARIX.Common.PanelStackPanel _pspScoreboardTopTitle;
		private GALRARIX.Common.PanelStackPanel _pspScoreboardTopBanner;
		private System.Windows.Forms.PictureBox _picScoreboardBanner;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmController));
			this.picScoreboard = new System.Windows.Forms.PictureBox();
			this.lblPeriod = new System.Windows.Forms.Label();
			this.picTeamLogoVisitor = new System.Windows.Forms.PictureBox();
			this.lblTeamNameVisitor = new System.Windows.Forms.Label();
			this.picTeamLogoHome = new System.Windows.Forms.PictureBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblTeamNameHome = new System.Windows.Forms.Label();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.lednPeriod = new MD.LED.LEDNumber();
			this.lednScoreVisitor = new MD.LED.LEDNumber();
			this.lednScoreHome = new MD.LED.LEDNumber();
			this.tmrClocks = new System.Windows.Forms.Timer(this.components);
			this.tmrReg = new System.Windows.Forms.Timer(this.components);
			this.ledtPeriodTime = new MD.LED.LEDTime();
			this.MyHighlight = new GALRARIX.Common.Highlight();
			this.shpInner = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.shpOuter = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.tsPeriodTime = new GALRARIX.Options.TimeSelect();
			this.btnPeriodStartStop = new System.Windows.Forms.Button();
			this.btnPeriodReset = new System.Windows.Forms.Button();
			this.btnPeriodSet = new System.Windows.Forms.Button();
			this.btnGameClock = new System.Windows.Forms.Button();
			this.btnScoreHomePlus3 = new System.Windows.Forms.Button();
			this.btnScoreVisitorPlus3 = new System.Windows.Forms.Button();
			this.btnPeriodPlus1 = new System.Windows.Forms.Button();
			this.btnPeriodMinus1 = new System.Windows.Forms.Button();
			this.btnNewGame = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnOptions = new System.Windows.Forms.Button();
			this.btnScoreHomePlus2 = new System.Windows.Forms.Button();
			this.btnScoreVisitorPlus2 = new System.Windows.Forms.Button();
			this.btnScoreHomePlus1 = new System.Windows.Forms.Button();
			this.btnScoreVisitorPlus1 = new System.Windows.Forms.Button();
			this.btnScoreHomeMinus1 = new System.Windows.Forms.Button();
			this.btnScoreVisitorMinus1 = new System.Windows.Forms.Button();
			this.lblTimeout = new System.Windows.Forms.Label();
			this.btnTimeOut = new System.Windows.Forms.Button();
			this.btnBuzzer = new System.Windows.Forms.Button();
			this.nudScoreHome = new System.Windows.Forms.NumericUpDown();
			this.nudScoreVisitor = new System.Windows.Forms.NumericUpDown();
			this.btnShowSB = new System.Windows.Forms.Button();
			this.btnVideo3 = new System.Windows.Forms.Button();
			this.btnVideo2 = new System.Windows.Forms.Button();
			this.btnVideo1 = new System.Windows.Forms.Button();
			this.pnlScoreboardTop = new System.Windows.Forms.Panel();
			this.rbScoreboardTopTitle = new System.Windows.Forms.RadioButton();
			this.rbScoreboardTopBanner = new System.Windows.Forms.RadioButton();
			this.psScoreboardTop = new GALRARIX.Common.PanelStack();
			this.pspScoreboardTopTitle = new GALRARIX.Common.PanelStackPanel();
			this.pspScoreboardTopBanner = new GALRARIX.Common.PanelStackPanel();
			this.picScoreboardBanner = new System.Windows.Forms.PictureBox();
		    ((System.ComponentModel.ISupportInitialize)(this.picScoreboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoVisitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScoreHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScoreVisitor)).BeginInit();
            this.pnlScoreboardTop.SuspendLayout();
            this.psScoreboardTop.SuspendLayout();
            this.pspScoreboardTopTitle.SuspendLayout();
            this.pspScoreboardTopBanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardBanner)).BeginInit();
		    this.SuspendLayout();
			//
			//picScoreboard
			//
			this.picScoreboard.BackColor = System.Drawing.Color.Transparent;
			this.picScoreboard.Location = new System.Drawing.Point(403, 399);
			this.picScoreboard.Name = "picScoreboard";
			this.picScoreboard.Size = new System.Drawing.Size(147, 64);
			this.picScoreboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScoreboard.TabIndex = 57;
			this.picScoreboard.TabStop = false;
			//
			//lblPeriod
			//
			this.lblPeriod.BackColor = System.Drawing.Color.Transparent;
			this.lblPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPeriod.ForeColor = System.Drawing.Color.White;
			this.lblPeriod.Location = new System.Drawing.Point(406, 274);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new System.Drawing.Size(140, 38);
			this.lblPeriod.TabIndex = 45;
			this.lblPeriod.Text = "Periodg";
			this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			//
			//picTeamLogoVisitor
			//
			this.picTeamLogoVisitor.BackColor = System.Drawing.Color.Transparent;
			this.picTeamLogoVisitor.Location = new System.Drawing.Point(788, 70);
			this.picTeamLogoVisitor.Name = "picTeamLogoVisitor";
			this.picTeamLogoVisitor.Size = new System.Drawing.Size(138, 166);
			this.picTeamLogoVisitor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoVisitor.TabIndex = 51;
			this.picTeamLogoVisitor.TabStop = false;
			//
			//lblTeamNameVisitor
			//
			this.lblTeamNameVisitor.BackColor = System.Drawing.Color.Transparent;
			this.lblTeamNameVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblTeamNameVisitor.ForeColor = System.Drawing.Color.White;
			this.lblTeamNameVisitor.Location = new System.Drawing.Point(591, 260);
			this.lblTeamNameVisitor.Name = "lblTeamNameVisitor";
			this.lblTeamNameVisitor.Size = new System.Drawing.Size(335, 48);
			this.lblTeamNameVisitor.TabIndex = 50;
			this.lblTeamNameVisitor.Text = "Team 1 Kicks g";
			this.lblTeamNameVisitor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblTeamNameVisitor.UseMnemonic = false;
			//
			//picTeamLogoHome
			//
			this.picTeamLogoHome.BackColor = System.Drawing.Color.Transparent;
			this.picTeamLogoHome.Location = new System.Drawing.Point(26, 70);
			this.picTeamLogoHome.Name = "picTeamLogoHome";
			this.picTeamLogoHome.Size = new System.Drawing.Size(138, 166);
			this.picTeamLogoHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoHome.TabIndex = 49;
			this.picTeamLogoHome.TabStop = false;
			//
			//lblTitle
			//
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(325, 47);
			this.lblTitle.TabIndex = 48;
			this.lblTitle.Text = "Sampleg Arena";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTitle.UseMnemonic = false;
			//
			//lblTeamNameHome
			//
			this.lblTeamNameHome.BackColor = System.Drawing.Color.Transparent;
			this.lblTeamNameHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblTeamNameHome.ForeColor = System.Drawing.Color.White;
			this.lblTeamNameHome.Location = new System.Drawing.Point(32, 260);
			this.lblTeamNameHome.Name = "lblTeamNameHome";
			this.lblTeamNameHome.Size = new System.Drawing.Size(335, 48);
			this.lblTeamNameHome.TabIndex = 44;
			this.lblTeamNameHome.Text = "Team 1 Kicks g";
			this.lblTeamNameHome.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblTeamNameHome.UseMnemonic = false;
			//
			//lblCreatedBy
			//
			this.lblCreatedBy.BackColor = System.Drawing.Color.Transparent;
			this.lblCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblCreatedBy.ForeColor = System.Drawing.Color.White;
			this.lblCreatedBy.Location = new System.Drawing.Point(239, 236);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(474, 25);
			this.lblCreatedBy.TabIndex = 42;
			this.lblCreatedBy.Text = "www.vendor.example";
			this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//lednPeriod
			//
			this.lednPeriod.BackColor = System.Drawing.Color.Black;
			this.lednPeriod.DigitType = LEDTypeEnum.Segments;
			this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lednPeriod.FontSize = 65;
			this.lednPeriod.ForeColor = System.Drawing.Color.Yellow;
			this.lednPeriod.Location = new System.Drawing.Point(453, 318);
			this.lednPeriod.MaxValue = 9L;
			this.lednPeriod.Name = "lednPeriod";
			this.lednPeriod.PaddingHoriz = 5;
			this.lednPeriod.PaddingVertical = 5;
			this.lednPeriod.Size = new System.Drawing.Size(46, 75);
			this.lednPeriod.Spacing = 10;
            this.lednPeriod.TabIndex = 1;
			this.lednPeriod.Text = "9";
			//
			//lednScoreVisitor
			//
			this.lednScoreVisitor.BackColor = System.Drawing.Color.Black;
			this.lednScoreVisitor.DigitType = LEDTypeEnum.Segments;
			this.lednScoreVisitor.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lednScoreVisitor.FontSize = 80;
			this.lednScoreVisitor.ForeColor = System.Drawing.Color.Yellow;
			this.lednScoreVisitor.Location = new System.Drawing.Point(637, 314);
			this.lednScoreVisitor.MaxValue = 999L;
			this.lednScoreVisitor.Name = "lednScoreVisitor";
			this.lednScoreVisitor.PaddingHoriz = 6;
			this.lednScoreVisitor.PaddingVertical = 6;
			this.lednScoreVisitor.Size = new System.Drawing.Size(174, 92);
			this.lednScoreVisitor.Spacing = 15;
            this.lednScoreVisitor.TabIndex = 3;
			this.lednScoreVisitor.Text = "999";
			//
			//lednScoreHome
			//
			this.lednScoreHome.BackColor = System.Drawing.Color.Black;
			this.lednScoreHome.DigitType = LEDTypeEnum.Segments;
			this.lednScoreHome.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lednScoreHome.FontSize = 80;
			this.lednScoreHome.ForeColor = System.Drawing.Color.Yellow;
			this.lednScoreHome.Location = new System.Drawing.Point(75, 314);
			this.lednScoreHome.MaxValue = 999L;
			this.lednScoreHome.Name = "lednScoreHome";
			this.lednScoreHome.PaddingHoriz = 6;
			this.lednScoreHome.PaddingVertical = 6;
			this.lednScoreHome.Size = new System.Drawing.Size(174, 92);
			this.lednScoreHome.Spacing = 15;
            this.lednScoreHome.TabIndex = 2;
			this.lednScoreHome.Text = "999";
			//
			//tmrClocks
			//
			this.tmrClocks.Enabled = true;
			this.tmrClocks.Interval = 50;
			//
			//tmrReg
			//
			this.tmrReg.Interval = 240000;
			//
			//ledtPeriodTime
			//
	        this.ledtPeriodTime.BackColor = System.Drawing.Color.Black;
			this.ledtPeriodTime.DigitType = LEDTypeEnum.Segments;
			this.ledtPeriodTime.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.ledtPeriodTime.FontSize = 80;
			this.ledtPeriodTime.ForeColor = System.Drawing.Color.Yellow;
	        this.ledtPeriodTime.Location = new System.Drawing.Point(353, 70);
			this.ledtPeriodTime.Name = "ledtPeriodTime";
			this.ledtPeriodTime.PaddingHoriz = 6;
			this.ledtPeriodTime.PaddingSeparator = 10;
			this.ledtPeriodTime.PaddingVertical = 6;
			this.ledtPeriodTime.Parts = new long[] { 99L, 99L };
			this.ledtPeriodTime.SeparatorColor = System.Drawing.Color.White;
			this.ledtPeriodTime.ShowSeparators = true;
			this.ledtPeriodTime.Size = new System.Drawing.Size(247, 92);
			this.ledtPeriodTime.Spacing = 15;
	        this.ledtPeriodTime.TabIndex = 0;
			this.ledtPeriodTime.Text = "59:59";
			this.ledtPeriodTime.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			//
			//MyHighlight
			//
	        this.MyHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.MyHighlight.HideHighlight = false;
			this.MyHighlight.Location = new System.Drawing.Point(373, 348);
			this.MyHighlight.Name = "MyHighlight";
			this.MyHighlight.Size = new System.Drawing.Size(61, 39);
			this.MyHighlight.TabIndex = 52;
			this.MyHighlight.TabStop = false;
			this.MyHighlight.Thickness = 0L;
			this.MyHighlight.ThicknessProportion = 1f;
			//
			//shpInner
			//
			this.shpInner.BorderColor = System.Drawing.Color.White;
			this.shpInner.BorderWidth = 7;
			this.shpInner.CornerRadius = 15;
			this.shpInner.Location = new System.Drawing.Point(176, 58);
			this.shpInner.Name = "shpInner";
			this.shpInner.SelectionColor = System.Drawing.Color.Transparent;
			this.shpInner.Size = new System.Drawing.Size(600, 168);
			//
			//shpOuter
			//
			this.shpOuter.BorderColor = System.Drawing.Color.White;
			this.shpOuter.BorderWidth = 7;
			this.shpOuter.Location = new System.Drawing.Point(15, 58);
			this.shpOuter.Name = "shpOuter";
			this.shpOuter.SelectionColor = System.Drawing.Color.Transparent;
			this.shpOuter.Size = new System.Drawing.Size(922, 465);
			//
			//ShapeContainer1
			//
			this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.shpInner, this.shpOuter });
			this.ShapeContainer1.Size = new System.Drawing.Size(952, 532);
			this.ShapeContainer1.TabIndex = 62;
			this.ShapeContainer1.TabStop = false;
			//
			//tsPeriodTime
			//
			this.tsPeriodTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsPeriodTime.BackColor = System.Drawing.Color.Transparent;
			this.tsPeriodTime.BoxWidthHours = 83L;
			this.tsPeriodTime.BoxWidthMinutes = 83L;
			this.tsPeriodTime.BoxWidthSeconds = 106L;
			this.tsPeriodTime.ForeColor = System.Drawing.Color.White;
			this.tsPeriodTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Bold);
			this.tsPeriodTime.LabelWidth = 226L;
			this.tsPeriodTime.Location = new System.Drawing.Point(252, 169);
			this.tsPeriodTime.Margin = new System.Windows.Forms.Padding(10, 9, 10, 9);
			this.tsPeriodTime.MaxHours = 0L;
			this.tsPeriodTime.MaxMinutes = 99L;
			this.tsPeriodTime.MaxSeconds = new decimal(new int[] { 599, 0, 0, 65536 });
			this.tsPeriodTime.Name = "tsPeriodTime";
			this.tsPeriodTime.SecondsDecimals = 1;
			this.tsPeriodTime.Size = new System.Drawing.Size(438, 41);
			this.tsPeriodTime.TabIndex = 63;
			this.tsPeriodTime.TabStop = false;
			this.tsPeriodTime.Time = System.TimeSpan.Parse("00:00:00");
			this.tsPeriodTime.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.tsPeriodTime.TimeLabel = "Period Time:";
			//
			//btnPeriodStartStop
			//
			this.btnPeriodStartStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnPeriodStartStop.Location = new System.Drawing.Point(606, 70);
			this.btnPeriodStartStop.Name = "btnPeriodStartStop";
			this.btnPeriodStartStop.Size = new System.Drawing.Size(158, 43);
			this.btnPeriodStartStop.TabIndex = 64;
			this.btnPeriodStartStop.TabStop = false;
			this.btnPeriodStartStop.Text = "Start / Stop";
			this.btnPeriodStartStop.UseVisualStyleBackColor = true;
			//
			//btnPeriodReset
			//
			this.btnPeriodReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnPeriodReset.Location = new System.Drawing.Point(606, 119);
			this.btnPeriodReset.Name = "btnPeriodReset";
			this.btnPeriodReset.Size = new System.Drawing.Size(158, 43);
			this.btnPeriodReset.TabIndex = 65;
			this.btnPeriodReset.TabStop = false;
			this.btnPeriodReset.Text = "Reset";
			this.btnPeriodReset.UseVisualStyleBackColor = true;
			//
			//btnPeriodSet
			//
			this.btnPeriodSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnPeriodSet.Location = new System.Drawing.Point(696, 169);
			this.btnPeriodSet.Name = "btnPeriodSet";
			this.btnPeriodSet.Size = new System.Drawing.Size(68, 41);
			this.btnPeriodSet.TabIndex = 66;
			this.btnPeriodSet.TabStop = false;
			this.btnPeriodSet.Text = "Set";
			this.btnPeriodSet.UseVisualStyleBackColor = true;
			//
			//btnGameClock
			//
			this.btnGameClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnGameClock.Location = new System.Drawing.Point(189, 70);
			this.btnGameClock.Name = "btnGameClock";
			this.btnGameClock.Size = new System.Drawing.Size(158, 43);
			this.btnGameClock.TabIndex = 67;
			this.btnGameClock.TabStop = false;
			this.btnGameClock.Text = "Game / Clock";
			this.btnGameClock.UseVisualStyleBackColor = true;
			//
			//btnScoreHomePlus3
			//
			this.btnScoreHomePlus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnScoreHomePlus3.Location = new System.Drawing.Point(255, 314);
			this.btnScoreHomePlus3.Name = "btnScoreHomePlus3";
			this.btnScoreHomePlus3.Size = new System.Drawing.Size(65, 37);
			this.btnScoreHomePlus3.TabIndex = 68;
			this.btnScoreHomePlus3.TabStop = false;
			this.btnScoreHomePlus3.Text = "+ 3";
			this.btnScoreHomePlus3.UseVisualStyleBackColor = true;
			//
			//btnScoreVisitorPlus3
			//
			this.btnScoreVisitorPlus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnScoreVisitorPlus3.Location = new System.Drawing.Point(817, 314);
			this.btnScoreVisitorPlus3.Name = "btnScoreVisitorPlus3";
			this.btnScoreVisitorPlus3.Size = new System.Drawing.Size(65, 37);
			this.btnScoreVisitorPlus3.TabIndex = 69;
			this.btnScoreVisitorPlus3.TabStop = false;
			this.btnScoreVisitorPlus3.Text = "+ 3";
			this.btnScoreVisitorPlus3.UseVisualStyleBackColor = true;
			//
			//btnPeriodPlus1
			//
			this.btnPeriodPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnPeriodPlus1.Location = new System.Drawing.Point(505, 318);
			this.btnPeriodPlus1.Name = "btnPeriodPlus1";
			this.btnPeriodPlus1.Size = new System.Drawing.Size(64, 37);
			this.btnPeriodPlus1.TabIndex = 76;
			this.btnPeriodPlus1.TabStop = false;
			this.btnPeriodPlus1.Text = "+ 1";
			this.btnPeriodPlus1.UseVisualStyleBackColor = true;
			//
			//btnPeriodMinus1
			//
			this.btnPeriodMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnPeriodMinus1.Location = new System.Drawing.Point(505, 356);
			this.btnPeriodMinus1.Name = "btnPeriodMinus1";
			this.btnPeriodMinus1.Size = new System.Drawing.Size(64, 37);
			this.btnPeriodMinus1.TabIndex = 77;
			this.btnPeriodMinus1.TabStop = false;
			this.btnPeriodMinus1.Text = "- 1";
			this.btnPeriodMinus1.UseVisualStyleBackColor = true;
			//
			//btnNewGame
			//
			this.btnNewGame.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnNewGame.Location = new System.Drawing.Point(542, 474);
			this.btnNewGame.Name = "btnNewGame";
			this.btnNewGame.Size = new System.Drawing.Size(119, 43);
			this.btnNewGame.TabIndex = 78;
			this.btnNewGame.TabStop = false;
			this.btnNewGame.Text = "New Game";
			this.btnNewGame.UseVisualStyleBackColor = true;
			//
			//btnExit
			//
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnExit.Location = new System.Drawing.Point(667, 474);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(119, 43);
			this.btnExit.TabIndex = 79;
			this.btnExit.TabStop = false;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			//
			//btnHelp
			//
			this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnHelp.Location = new System.Drawing.Point(167, 474);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(119, 43);
			this.btnHelp.TabIndex = 80;
			this.btnHelp.TabStop = false;
			this.btnHelp.Text = "Help";
			this.btnHelp.UseVisualStyleBackColor = true;
			//
			//btnOptions
			//
			this.btnOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnOptions.Location = new System.Drawing.Point(292, 474);
			this.btnOptions.Name = "btnOptions";
			this.btnOptions.Size = new System.Drawing.Size(119, 43);
			this.btnOptions.TabIndex = 81;
			this.btnOptions.TabStop = false;
			this.btnOptions.Text = "Options";
			this.btnOptions.UseVisualStyleBackColor = true;
			//
			//btnScoreHomePlus2
			//
			this.btnScoreHomePlus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnScoreHomePlus2.Location = new System.Drawing.Point(255, 351);
			this.btnScoreHomePlus2.Name = "btnScoreHomePlus2";
			this.btnScoreHomePlus2.Size = new System.Drawing.Size(65, 37);
			this.btnScoreHomePlus2.TabIndex = 82;
			this.btnScoreHomePlus2.TabStop = false;
			this.btnScoreHomePlus2.Text = "+ 2";
			this.btnScoreHomePlus2.UseVisualStyleBackColor = true;
			//
			//btnScoreVisitorPlus2
			//
			this.btnScoreVisitorPlus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnScoreVisitorPlus2.Location = new System.Drawing.Point(817, 351);
			this.btnScoreVisitorPlus2.Name = "btnScoreVisitorPlus2";
			this.btnScoreVisitorPlus2.Size = new System.Drawing.Size(65, 37);
			this.btnScoreVisitorPlus2.TabIndex = 83;
			this.btnScoreVisitorPlus2.TabStop = false;
			this.btnScoreVisitorPlus2.Text = "+ 2";
			this.btnScoreVisitorPlus2.UseVisualStyleBackColor = true;
			//
			//btnScoreHomePlus1
			//
			this.btnScoreHomePlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnScoreHomePlus1.Location = new System.Drawing.Point(255, 388);
			this.btnScoreHomePlus1.Name = "btnScoreHomePlus1";
			this.btnScoreHomePlus1.Size = new System.Drawing.Size(65, 37);
			this.btnScoreHomePlus1.TabIndex = 84;
			this.btnScoreHomePlus1.TabStop = false;
			this.btnScoreHomePlus1.Text = "+ 1";
			this.btnScoreHomePlus1.UseVisualStyleBackColor = true;
			//
			//btnScoreVisitorPlus1
			//
			this.btnScoreVisitorPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnScoreVisitorPlus1.Location = new System.Drawing.Point(817, 388);
			this.btnScoreVisitorPlus1.Name = "btnScoreVisitorPlus1";
			this.btnScoreVisitorPlus1.Size = new System.Drawing.Size(65, 37);
			this.btnScoreVisitorPlus1.TabIndex = 85;
			this.btnScoreVisitorPlus1.TabStop = false;
			this.btnScoreVisitorPlus1.Text = "+ 1";
			this.btnScoreVisitorPlus1.UseVisualStyleBackColor = true;
			//
			//btnScoreHomeMinus1
			//
			this.btnScoreHomeMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnScoreHomeMinus1.Location = new System.Drawing.Point(255, 425);
			this.btnScoreHomeMinus1.Name = "btnScoreHomeMinus1";
			this.btnScoreHomeMinus1.Size = new System.Drawing.Size(65, 37);
			this.btnScoreHomeMinus1.TabIndex = 86;
			this.btnScoreHomeMinus1.TabStop = false;
			this.btnScoreHomeMinus1.Text = "- 1";
			this.btnScoreHomeMinus1.UseVisualStyleBackColor = true;
			//
			//btnScoreVisitorMinus1
			//
			this.btnScoreVisitorMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnScoreVisitorMinus1.Location = new System.Drawing.Point(817, 425);
			this.btnScoreVisitorMinus1.Name = "btnScoreVisitorMinus1";
			this.btnScoreVisitorMinus1.Size = new System.Drawing.Size(65, 37);
			this.btnScoreVisitorMinus1.TabIndex = 87;
			this.btnScoreVisitorMinus1.TabStop = false;
			this.btnScoreVisitorMinus1.Text = "- 1";
			this.btnScoreVisitorMinus1.UseVisualStyleBackColor = true;
			//
			//lblTimeout
			//
			this.lblTimeout.AutoSize = true;
			this.lblTimeout.BackColor = System.Drawing.Color.Black;
			this.lblTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblTimeout.ForeColor = System.Drawing.Color.Red;
			this.lblTimeout.Location = new System.Drawing.Point(190, 172);
			this.lblTimeout.Name = "lblTimeout";
			this.lblTimeout.Size = new System.Drawing.Size(55, 36);
			this.lblTimeout.TabIndex = 113;
			this.lblTimeout.Text = "TO";
			this.lblTimeout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblTimeout.Visible = false;
			//
			//btnTimeOut
			//
			this.btnTimeOut.BackColor = System.Drawing.Color.Transparent;
			this.btnTimeOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnTimeOut.Location = new System.Drawing.Point(189, 119);
			this.btnTimeOut.Name = "btnTimeOut";
			this.btnTimeOut.Size = new System.Drawing.Size(158, 43);
			this.btnTimeOut.TabIndex = 112;
			this.btnTimeOut.TabStop = false;
			this.btnTimeOut.Text = "Timeout";
			this.btnTimeOut.UseVisualStyleBackColor = true;
			//
			//btnBuzzer
			//
			this.btnBuzzer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnBuzzer.Location = new System.Drawing.Point(417, 474);
			this.btnBuzzer.Name = "btnBuzzer";
			this.btnBuzzer.Size = new System.Drawing.Size(119, 43);
			this.btnBuzzer.TabIndex = 114;
			this.btnBuzzer.TabStop = false;
			this.btnBuzzer.Text = "Buzzer";
			this.btnBuzzer.UseVisualStyleBackColor = true;
			//
			//nudScoreHome
			//
			this.nudScoreHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.nudScoreHome.Location = new System.Drawing.Point(107, 415);
			this.nudScoreHome.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.nudScoreHome.Name = "nudScoreHome";
			this.nudScoreHome.Size = new System.Drawing.Size(110, 41);
			this.nudScoreHome.TabIndex = 115;
			this.nudScoreHome.TabStop = false;
			this.nudScoreHome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//nudScoreVisitor
			//
			this.nudScoreVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.nudScoreVisitor.Location = new System.Drawing.Point(669, 415);
			this.nudScoreVisitor.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.nudScoreVisitor.Name = "nudScoreVisitor";
			this.nudScoreVisitor.Size = new System.Drawing.Size(110, 41);
			this.nudScoreVisitor.TabIndex = 116;
			this.nudScoreVisitor.TabStop = false;
			this.nudScoreVisitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//btnShowSB
			//
			this.btnShowSB.BackColor = System.Drawing.Color.Transparent;
			this.btnShowSB.Enabled = false;
			this.btnShowSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnShowSB.Location = new System.Drawing.Point(294, 9);
			this.btnShowSB.Name = "btnShowSB";
			this.btnShowSB.Size = new System.Drawing.Size(161, 37);
			this.btnShowSB.TabIndex = 130;
			this.btnShowSB.TabStop = false;
			this.btnShowSB.Text = "Show Scoreboard";
			this.btnShowSB.UseVisualStyleBackColor = false;
			//
			//btnVideo3
			//
			this.btnVideo3.BackColor = System.Drawing.Color.Transparent;
			this.btnVideo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnVideo3.Location = new System.Drawing.Point(200, 9);
			this.btnVideo3.Name = "btnVideo3";
			this.btnVideo3.Size = new System.Drawing.Size(88, 37);
			this.btnVideo3.TabIndex = 129;
			this.btnVideo3.TabStop = false;
			this.btnVideo3.Text = "Video 3";
			this.btnVideo3.UseVisualStyleBackColor = false;
			//
			//btnVideo2
			//
			this.btnVideo2.BackColor = System.Drawing.Color.Transparent;
			this.btnVideo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnVideo2.Location = new System.Drawing.Point(106, 9);
			this.btnVideo2.Name = "btnVideo2";
			this.btnVideo2.Size = new System.Drawing.Size(88, 37);
			this.btnVideo2.TabIndex = 128;
			this.btnVideo2.TabStop = false;
			this.btnVideo2.Text = "Video 2";
			this.btnVideo2.UseVisualStyleBackColor = false;
			//
			//btnVideo1
			//
			this.btnVideo1.BackColor = System.Drawing.Color.Transparent;
			this.btnVideo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.btnVideo1.Location = new System.Drawing.Point(12, 9);
			this.btnVideo1.Name = "btnVideo1";
			this.btnVideo1.Size = new System.Drawing.Size(88, 37);
			this.btnVideo1.TabIndex = 127;
			this.btnVideo1.TabStop = false;
			this.btnVideo1.Text = "Video 1";
			this.btnVideo1.UseVisualStyleBackColor = false;
			//
			//pnlScoreboardTop
			//
			this.pnlScoreboardTop.BackColor = System.Drawing.Color.Transparent;
			this.pnlScoreboardTop.Controls.Add(this.rbScoreboardTopTitle);
			this.pnlScoreboardTop.Controls.Add(this.rbScoreboardTopBanner);
			this.pnlScoreboardTop.Location = new System.Drawing.Point(799, 3);
			this.pnlScoreboardTop.Name = "pnlScoreboardTop";
			this.pnlScoreboardTop.Size = new System.Drawing.Size(147, 47);
			this.pnlScoreboardTop.TabIndex = 131;
			//
			//rbScoreboardTopTitle
			//
			this.rbScoreboardTopTitle.AutoSize = true;
			this.rbScoreboardTopTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.rbScoreboardTopTitle.ForeColor = System.Drawing.Color.White;
			this.rbScoreboardTopTitle.Location = new System.Drawing.Point(3, 4);
			this.rbScoreboardTopTitle.Name = "rbScoreboardTopTitle";
			this.rbScoreboardTopTitle.Size = new System.Drawing.Size(115, 17);
			this.rbScoreboardTopTitle.TabIndex = 3;
			this.rbScoreboardTopTitle.Text = "Scoreboard title";
			this.rbScoreboardTopTitle.UseVisualStyleBackColor = true;
			//
			//rbScoreboardTopBanner
			//
			this.rbScoreboardTopBanner.AutoSize = true;
			this.rbScoreboardTopBanner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.rbScoreboardTopBanner.ForeColor = System.Drawing.Color.White;
			this.rbScoreboardTopBanner.Location = new System.Drawing.Point(3, 27);
			this.rbScoreboardTopBanner.Name = "rbScoreboardTopBanner";
			this.rbScoreboardTopBanner.Size = new System.Drawing.Size(133, 17);
			this.rbScoreboardTopBanner.TabIndex = 4;
			this.rbScoreboardTopBanner.Text = "Scoreboard banner";
			this.rbScoreboardTopBanner.UseVisualStyleBackColor = true;
			//
			//psScoreboardTop
			//
			this.psScoreboardTop.BackColor = System.Drawing.Color.Transparent;
			this.psScoreboardTop.Controls.Add(this.pspScoreboardTopTitle);
			this.psScoreboardTop.Controls.Add(this.pspScoreboardTopBanner);
			this.psScoreboardTop.CurrentPanel = this.pspScoreboardTopTitle;
			this.psScoreboardTop.Location = new System.Drawing.Point(461, 2);
			this.psScoreboardTop.Name = "psScoreboardTop";
			this.psScoreboardTop.Panels = new GALRARIX.Common.PanelStackPanel[] { this.pspScoreboardTopTitle, this.pspScoreboardTopBanner };
			this.psScoreboardTop.Size = new System.Drawing.Size(325, 47);
			this.psScoreboardTop.TabIndex = 132;
			this.psScoreboardTop.TabStop = false;
			//
			//pspScoreboardTopTitle
			//
			this.pspScoreboardTopTitle.BackColor = System.Drawing.Color.Transparent;
			this.pspScoreboardTopTitle.Controls.Add(this.lblTitle);
			this.pspScoreboardTopTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pspScoreboardTopTitle.DoubleBuffered = true;
			this.pspScoreboardTopTitle.Location = new System.Drawing.Point(0, 0);
			this.pspScoreboardTopTitle.Name = "pspScoreboardTopTitle";
			this.pspScoreboardTopTitle.Size = new System.Drawing.Size(325, 47);
			this.pspScoreboardTopTitle.TabIndex = 0;
			//
			//pspScoreboardTopBanner
			//
			this.pspScoreboardTopBanner.BackColor = System.Drawing.Color.Transparent;
			this.pspScoreboardTopBanner.Controls.Add(this.picScoreboardBanner);
			this.pspScoreboardTopBanner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pspScoreboardTopBanner.DoubleBuffered = true;
			this.pspScoreboardTopBanner.Location = new System.Drawing.Point(0, 0);
			this.pspScoreboardTopBanner.Name = "pspScoreboardTopBanner";
			this.pspScoreboardTopBanner.Size = new System.Drawing.Size(352, 92);
			this.pspScoreboardTopBanner.TabIndex = 1;
			//
			//picScoreboardBanner
			//
			this.picScoreboardBanner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picScoreboardBanner.Location = new System.Drawing.Point(0, 0);
			this.picScoreboardBanner.Name = "picScoreboardBanner";
			this.picScoreboardBanner.Size = new System.Drawing.Size(352, 92);
			this.picScoreboardBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardBanner.TabIndex = 77;
			this.picScoreboardBanner.TabStop = false;
			//
			//frmController
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Green;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(952, 532);
			this.Controls.Add(this.psScoreboardTop);
			this.Controls.Add(this.pnlScoreboardTop);
			this.Controls.Add(this.btnShowSB);
			this.Controls.Add(this.btnVideo3);
			this.Controls.Add(this.btnVideo2);
			this.Controls.Add(this.btnVideo1);
			this.Controls.Add(this.nudScoreVisitor);
			this.Controls.Add(this.nudScoreHome);
			this.Controls.Add(this.btnBuzzer);
			this.Controls.Add(this.lblTimeout);
			this.Controls.Add(this.btnTimeOut);
			this.Controls.Add(this.btnScoreVisitorMinus1);
			this.Controls.Add(this.btnScoreHomeMinus1);
			this.Controls.Add(this.btnScoreVisitorPlus1);
			this.Controls.Add(this.btnScoreHomePlus1);
			this.Controls.Add(this.btnScoreVisitorPlus2);
			this.Controls.Add(this.btnScoreHomePlus2);
			this.Controls.Add(this.btnOptions);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnNewGame);
			this.Controls.Add(this.btnPeriodMinus1);
			this.Controls.Add(this.btnPeriodPlus1);
			this.Controls.Add(this.btnScoreVisitorPlus3);
			this.Controls.Add(this.btnScoreHomePlus3);
			this.Controls.Add(this.btnGameClock);
			this.Controls.Add(this.btnPeriodSet);
			this.Controls.Add(this.btnPeriodReset);
			this.Controls.Add(this.btnPeriodStartStop);
			this.Controls.Add(this.tsPeriodTime);
			this.Controls.Add(this.picScoreboard);
			this.Controls.Add(this.lblPeriod);
			this.Controls.Add(this.picTeamLogoVisitor);
			this.Controls.Add(this.lblTeamNameVisitor);
			this.Controls.Add(this.picTeamLogoHome);
			this.Controls.Add(this.lblTeamNameHome);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.lednPeriod);
			this.Controls.Add(this.lednScoreVisitor);
			this.Controls.Add(this.lednScoreHome);
			this.Controls.Add(this.ledtPeriodTime);
			this.Controls.Add(this.MyHighlight);
			this.Controls.Add(this.ShapeContainer1);
			this.DoubleBuffered = true;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.Name = "frmController";
			this.Text = "Control Screen - Multisport Scoreboard Standard";
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoVisitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScoreHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScoreVisitor)).EndInit();
            this.pnlScoreboardTop.ResumeLayout(false);
            this.pnlScoreboardTop.PerformLayout();
            this.psScoreboardTop.ResumeLayout(false);
            this.pspScoreboardTopTitle.ResumeLayout(false);
            this.pspScoreboardTopBanner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardBanner)).EndInit();
		    this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual System.Windows.Forms.PictureBox picScoreboard {
			get { return this._picScoreboard; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._picScoreboard = value; }
		    }

		internal virtual System.Windows.Forms.Label lblPeriod {
			get { return this._lblPeriod; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._lblPeriod = value; }
		    }

		internal virtual System.Windows.Forms.PictureBox picTeamLogoVisitor {
			get { return this._picTeamLogoVisitor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._picTeamLogoVisitor = value; }
		    }

		internal virtual System.Windows.Forms.Label lblTeamNameVisitor {
			get { return this._lblTeamNameVisitor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._lblTeamNameVisitor = value; }
		    }

		internal virtual System.Windows.Forms.PictureBox picTeamLogoHome {
			get { return this._picTeamLogoHome; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._picTeamLogoHome = value; }
		    }

		internal virtual System.Windows.Forms.Label lblTitle {
			get { return this._lblTitle; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._lblTitle = value; }
		    }

		internal virtual System.Windows.Forms.Label lblTeamNameHome {
			get { return this._lblTeamNameHome; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._lblTeamNameHome = value; }
		    }

		internal virtual System.Windows.Forms.Label lblCreatedBy {
			get { return this._lblCreatedBy; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._lblCreatedBy = value; }
		    }

		internal virtual MD.LED.LEDNumber lednPeriod {
			get { return this._lednPeriod; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._lednPeriod != null) { this._lednPeriod.Enter -= this.HighlightElement_Enter; }
		        this._lednPeriod = value;
		        if (this._lednPeriod != null) { this._lednPeriod.Enter += this.HighlightElement_Enter; }
		    }
		}

		internal virtual MD.LED.LEDNumber lednScoreVisitor {
			get { return this._lednScoreVisitor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._lednScoreVisitor != null) { this._lednScoreVisitor.Enter -= this.HighlightElement_Enter; }
		        this._lednScoreVisitor = value;
		        if (this._lednScoreVisitor != null) { this._lednScoreVisitor.Enter += this.HighlightElement_Enter; }
		    }
		}

		internal virtual MD.LED.LEDNumber lednScoreHome {
			get { return this._lednScoreHome; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._lednScoreHome != null) { this._lednScoreHome.Enter -= this.HighlightElement_Enter; }
		        this._lednScoreHome = value;
		        if (this._lednScoreHome != null) { this._lednScoreHome.Enter += this.HighlightElement_Enter; }
		    }
		}

		internal virtual System.Windows.Forms.Timer tmrClocks {
			get { return this._tmrClocks; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tmrClocks = value; }
		    }

		internal virtual System.Windows.Forms.Timer tmrReg {
			get { return this._tmrReg; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tmrReg = value; }
		    }

		internal virtual MD.LED.LEDTime ledtPeriodTime {
			get { return this._ledtPeriodTime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._ledtPeriodTime != null) { this._ledtPeriodTime.Enter -= this.HighlightElement_Enter; }
		        this._ledtPeriodTime = value;
		        if (this._ledtPeriodTime != null) { this._ledtPeriodTime.Enter += this.HighlightElement_Enter; }
		    }
		}

		internal virtual GALRARIX.Common.Highlight MyHighlight {
			get { return this._MyHighlight; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._MyHighlight = value; }
		    }

		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpInner {
			get { return this._shpInner; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._shpInner != null) { this._shpInner.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._shpInner.Enter -= this.HighlightNothing_Enter; }
		        this._shpInner = value;
		        if (this._shpInner != null) { this._shpInner.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._shpInner.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpOuter {
			get { return this._shpOuter; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._shpOuter != null) { this._shpOuter.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._shpOuter.Enter -= this.HighlightNothing_Enter; }
		        this._shpOuter = value;
		        if (this._shpOuter != null) { this._shpOuter.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._shpOuter.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 {
			get { return this._ShapeContainer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._ShapeContainer1 = value; }
		    }

		internal virtual GALRARIX.Options.TimeSelect tsPeriodTime {
			get { return this._tsPeriodTime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._tsPeriodTime != null) { this._tsPeriodTime.Enter -= this.HighlightNothing_Enter; }
		        this._tsPeriodTime = value;
		        if (this._tsPeriodTime != null) { this._tsPeriodTime.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnPeriodStartStop {
			get { return this._btnPeriodStartStop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnPeriodStartStop != null) { this._btnPeriodStartStop.Click -= this.btnPeriodStartStop_Click; this._btnPeriodStartStop.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnPeriodStartStop.Enter -= this.HighlightNothing_Enter; }
		        this._btnPeriodStartStop = value;
		        if (this._btnPeriodStartStop != null) { this._btnPeriodStartStop.Click += this.btnPeriodStartStop_Click; this._btnPeriodStartStop.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnPeriodStartStop.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnPeriodReset {
			get { return this._btnPeriodReset; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnPeriodReset != null) { this._btnPeriodReset.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnPeriodReset.Enter -= this.HighlightNothing_Enter; this._btnPeriodReset.Click -= this.btnPeriodReset_Click; }
		        this._btnPeriodReset = value;
		        if (this._btnPeriodReset != null) { this._btnPeriodReset.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnPeriodReset.Enter += this.HighlightNothing_Enter; this._btnPeriodReset.Click += this.btnPeriodReset_Click; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnPeriodSet {
			get { return this._btnPeriodSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnPeriodSet != null) { this._btnPeriodSet.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnPeriodSet.Enter -= this.HighlightNothing_Enter; this._btnPeriodSet.Click -= this.btnPeriodSet_Click; }
		        this._btnPeriodSet = value;
		        if (this._btnPeriodSet != null) { this._btnPeriodSet.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnPeriodSet.Enter += this.HighlightNothing_Enter; this._btnPeriodSet.Click += this.btnPeriodSet_Click; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnGameClock {
			get { return this._btnGameClock; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnGameClock != null) { this._btnGameClock.Click -= this.btnGameClock_Click; this._btnGameClock.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnGameClock.Enter -= this.HighlightNothing_Enter; }
		        this._btnGameClock = value;
		        if (this._btnGameClock != null) { this._btnGameClock.Click += this.btnGameClock_Click; this._btnGameClock.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnGameClock.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnScoreHomePlus3 {
			get { return this._btnScoreHomePlus3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnScoreHomePlus3 != null) { this._btnScoreHomePlus3.Click -= this.btnScoreHomePlus3_Click; this._btnScoreHomePlus3.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnScoreHomePlus3.Enter -= this.HighlightNothing_Enter; }
		        this._btnScoreHomePlus3 = value;
		        if (this._btnScoreHomePlus3 != null) { this._btnScoreHomePlus3.Click += this.btnScoreHomePlus3_Click; this._btnScoreHomePlus3.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnScoreHomePlus3.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnScoreVisitorPlus3 {
			get { return this._btnScoreVisitorPlus3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnScoreVisitorPlus3 != null) { this._btnScoreVisitorPlus3.Click -= this.btnScoreVisitorPlus3_Click; this._btnScoreVisitorPlus3.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnScoreVisitorPlus3.Enter -= this.HighlightNothing_Enter; }
		        this._btnScoreVisitorPlus3 = value;
		        if (this._btnScoreVisitorPlus3 != null) { this._btnScoreVisitorPlus3.Click += this.btnScoreVisitorPlus3_Click; this._btnScoreVisitorPlus3.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnScoreVisitorPlus3.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnPeriodPlus1 {
			get { return this._btnPeriodPlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnPeriodPlus1 != null) { this._btnPeriodPlus1.Click -= this.btnPeriodPlus1_Click; this._btnPeriodPlus1.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnPeriodPlus1.Enter -= this.HighlightNothing_Enter; }
		        this._btnPeriodPlus1 = value;
		        if (this._btnPeriodPlus1 != null) { this._btnPeriodPlus1.Click += this.btnPeriodPlus1_Click; this._btnPeriodPlus1.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnPeriodPlus1.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnPeriodMinus1 {
			get { return this._btnPeriodMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnPeriodMinus1 != null) { this._btnPeriodMinus1.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnPeriodMinus1.Enter -= this.HighlightNothing_Enter; this._btnPeriodMinus1.Click -= this.btnPeriodMinus1_Click; }
		        this._btnPeriodMinus1 = value;
		        if (this._btnPeriodMinus1 != null) { this._btnPeriodMinus1.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnPeriodMinus1.Enter += this.HighlightNothing_Enter; this._btnPeriodMinus1.Click += this.btnPeriodMinus1_Click; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnNewGame {
			get { return this._btnNewGame; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnNewGame != null) { this._btnNewGame.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnNewGame.Enter -= this.HighlightNothing_Enter; this._btnNewGame.Click -= this.btnNewGame_Click; }
		        this._btnNewGame = value;
		        if (this._btnNewGame != null) { this._btnNewGame.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnNewGame.Enter += this.HighlightNothing_Enter; this._btnNewGame.Click += this.btnNewGame_Click; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnExit {
			get { return this._btnExit; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnExit != null) { this._btnExit.Click -= this.btnExit_Click; this._btnExit.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnExit.Enter -= this.HighlightNothing_Enter; }
		        this._btnExit = value;
		        if (this._btnExit != null) { this._btnExit.Click += this.btnExit_Click; this._btnExit.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnExit.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnHelp {
			get { return this._btnHelp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnHelp != null) { this._btnHelp.Click -= this.btnHelp_Click; }
		        this._btnHelp = value;
		        if (this._btnHelp != null) { this._btnHelp.Click += this.btnHelp_Click; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnOptions {
			get { return this._btnOptions; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnOptions != null) { this._btnOptions.Click -= this.btnOptions_Click; }
		        this._btnOptions = value;
		        if (this._btnOptions != null) { this._btnOptions.Click += this.btnOptions_Click; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnScoreHomePlus2 {
			get { return this._btnScoreHomePlus2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnScoreHomePlus2 != null) { this._btnScoreHomePlus2.Click -= this.btnScoreHomePlus2_Click; }
		        this._btnScoreHomePlus2 = value;
		        if (this._btnScoreHomePlus2 != null) { this._btnScoreHomePlus2.Click += this.btnScoreHomePlus2_Click; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnScoreVisitorPlus2 {
			get { return this._btnScoreVisitorPlus2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnScoreVisitorPlus2 != null) { this._btnScoreVisitorPlus2.Click -= this.btnScoreVisitorPlus2_Click; }
		        this._btnScoreVisitorPlus2 = value;
		        if (this._btnScoreVisitorPlus2 != null) { this._btnScoreVisitorPlus2.Click += this.btnScoreVisitorPlus2_Click; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnScoreHomePlus1 {
			get { return this._btnScoreHomePlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnScoreHomePlus1 != null) { this._btnScoreHomePlus1.Click -= this.btnScoreHomePlus1_Click; }
		        this._btnScoreHomePlus1 = value;
		        if (this._btnScoreHomePlus1 != null) { this._btnScoreHomePlus1.Click += this.btnScoreHomePlus1_Click; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnScoreVisitorPlus1 {
			get { return this._btnScoreVisitorPlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnScoreVisitorPlus1 != null) { this._btnScoreVisitorPlus1.Click -= this.btnScoreVisitorPlus1_Click; }
		        this._btnScoreVisitorPlus1 = value;
		        if (this._btnScoreVisitorPlus1 != null) { this._btnScoreVisitorPlus1.Click += this.btnScoreVisitorPlus1_Click; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnScoreHomeMinus1 {
			get { return this._btnScoreHomeMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnScoreHomeMinus1 != null) { this._btnScoreHomeMinus1.Click -= this.btnScoreHomeMinus1_Click; }
		        this._btnScoreHomeMinus1 = value;
		        if (this._btnScoreHomeMinus1 != null) { this._btnScoreHomeMinus1.Click += this.btnScoreHomeMinus1_Click; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnScoreVisitorMinus1 {
			get { return this._btnScoreVisitorMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnScoreVisitorMinus1 != null) { this._btnScoreVisitorMinus1.Click -= this.btnScoreVisitorMinus1_Click; }
		        this._btnScoreVisitorMinus1 = value;
		        if (this._btnScoreVisitorMinus1 != null) { this._btnScoreVisitorMinus1.Click += this.btnScoreVisitorMinus1_Click; }
		    }
		}

		internal virtual System.Windows.Forms.Label lblTimeout {
			get { return this._lblTimeout; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._lblTimeout = value; }
		    }

		internal virtual System.Windows.Forms.Button btnTimeOut {
			get { return this._btnTimeOut; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnTimeOut != null) { this._btnTimeOut.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnTimeOut.Enter -= this.HighlightNothing_Enter; this._btnTimeOut.Click -= this.btnTimeOut_Click; }
		        this._btnTimeOut = value;
		        if (this._btnTimeOut != null) { this._btnTimeOut.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnTimeOut.Enter += this.HighlightNothing_Enter; this._btnTimeOut.Click += this.btnTimeOut_Click; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnBuzzer {
			get { return this._btnBuzzer; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnBuzzer != null) { this._btnBuzzer.MouseUp -= this.btnBuzzer_MouseUp; this._btnBuzzer.MouseDown -= this.btnBuzzer_MouseDown; }
		        this._btnBuzzer = value;
		        if (this._btnBuzzer != null) { this._btnBuzzer.MouseUp += this.btnBuzzer_MouseUp; this._btnBuzzer.MouseDown += this.btnBuzzer_MouseDown; }
		    }
		}

		internal virtual System.Windows.Forms.NumericUpDown nudScoreHome {
			get { return this._nudScoreHome; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._nudScoreHome != null) { this._nudScoreHome.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._nudScoreHome.Enter -= this.HighlightNothing_Enter; this._nudScoreHome.ValueChanged -= this.nudScoreHome_ValueChanged; }
		        this._nudScoreHome = value;
		        if (this._nudScoreHome != null) { this._nudScoreHome.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._nudScoreHome.Enter += this.HighlightNothing_Enter; this._nudScoreHome.ValueChanged += this.nudScoreHome_ValueChanged; }
		    }
		}

		internal virtual System.Windows.Forms.NumericUpDown nudScoreVisitor {
			get { return this._nudScoreVisitor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._nudScoreVisitor != null) { this._nudScoreVisitor.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._nudScoreVisitor.ValueChanged -= this.nudScoreVisitor_ValueChanged; this._nudScoreVisitor.Enter -= this.HighlightNothing_Enter; }
		        this._nudScoreVisitor = value;
		        if (this._nudScoreVisitor != null) { this._nudScoreVisitor.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._nudScoreVisitor.ValueChanged += this.nudScoreVisitor_ValueChanged; this._nudScoreVisitor.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnShowSB {
			get { return this._btnShowSB; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnShowSB != null) { this._btnShowSB.Click -= this.btnShowSB_Click; this._btnShowSB.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnShowSB.Enter -= this.HighlightNothing_Enter; }
		        this._btnShowSB = value;
		        if (this._btnShowSB != null) { this._btnShowSB.Click += this.btnShowSB_Click; this._btnShowSB.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnShowSB.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnVideo3 {
			get { return this._btnVideo3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnVideo3 != null) { this._btnVideo3.Click -= this.btnVideo3_Click; this._btnVideo3.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnVideo3.Enter -= this.HighlightNothing_Enter; }
		        this._btnVideo3 = value;
		        if (this._btnVideo3 != null) { this._btnVideo3.Click += this.btnVideo3_Click; this._btnVideo3.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnVideo3.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnVideo2 {
			get { return this._btnVideo2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnVideo2 != null) { this._btnVideo2.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnVideo2.Click -= this.btnVideo2_Click; this._btnVideo2.Enter -= this.HighlightNothing_Enter; }
		        this._btnVideo2 = value;
		        if (this._btnVideo2 != null) { this._btnVideo2.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnVideo2.Click += this.btnVideo2_Click; this._btnVideo2.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual System.Windows.Forms.Button btnVideo1 {
			get { return this._btnVideo1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnVideo1 != null) { this._btnVideo1.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._btnVideo1.Click -= this.btnVideo1_Click; this._btnVideo1.Enter -= this.HighlightNothing_Enter; }
		        this._btnVideo1 = value;
		        if (this._btnVideo1 != null) { this._btnVideo1.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._btnVideo1.Click += this.btnVideo1_Click; this._btnVideo1.Enter += this.HighlightNothing_Enter; }
		    }
		}

		internal virtual System.Windows.Forms.Panel pnlScoreboardTop {
			get { return this._pnlScoreboardTop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._pnlScoreboardTop = value; }
		    }

		internal virtual System.Windows.Forms.RadioButton rbScoreboardTopTitle {
			get { return this._rbScoreboardTopTitle; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._rbScoreboardTopTitle != null) { this._rbScoreboardTopTitle.TabStopChanged -= this.rbScoreboardTopTitle_TabStopChanged; this._rbScoreboardTopTitle.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._rbScoreboardTopTitle.Enter -= this.HighlightNothing_Enter; this._rbScoreboardTopTitle.Click -= this.rbScoreboardTopTitle_Click; }
		        this._rbScoreboardTopTitle = value;
		        if (this._rbScoreboardTopTitle != null) { this._rbScoreboardTopTitle.TabStopChanged += this.rbScoreboardTopTitle_TabStopChanged; this._rbScoreboardTopTitle.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._rbScoreboardTopTitle.Enter += this.HighlightNothing_Enter; this._rbScoreboardTopTitle.Click += this.rbScoreboardTopTitle_Click; }
		    }
		}

		internal virtual System.Windows.Forms.RadioButton rbScoreboardTopBanner {
			get { return this._rbScoreboardTopBanner; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._rbScoreboardTopBanner != null) { this._rbScoreboardTopBanner.TabStopChanged -= this.rbScoreboardTopBanner_TabStopChanged; this._rbScoreboardTopBanner.PreviewKeyDown -= this.ArrowKeys_PreviewKeyDown; this._rbScoreboardTopBanner.Enter -= this.HighlightNothing_Enter; this._rbScoreboardTopBanner.Click -= this.rbScoreboardTopBanner_Click; }
		        this._rbScoreboardTopBanner = value;
		        if (this._rbScoreboardTopBanner != null) { this._rbScoreboardTopBanner.TabStopChanged += this.rbScoreboardTopBanner_TabStopChanged; this._rbScoreboardTopBanner.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown; this._rbScoreboardTopBanner.Enter += this.HighlightNothing_Enter; this._rbScoreboardTopBanner.Click += this.rbScoreboardTopBanner_Click; }
		    }
		}

		internal virtual GALRARIX.Common.PanelStack psScoreboardTop {
			get { return this._psScoreboardTop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._psScoreboardTop = value; }
		    }

		internal virtual GALRARIX.Common.PanelStackPanel pspScoreboardTopTitle {
			get { return this._pspScoreboardTopTitle; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._pspScoreboardTopTitle = value; }
		    }

		internal virtual GALRARIX.Common.PanelStackPanel pspScoreboardTopBanner {
			get { return this._pspScoreboardTopBanner; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._pspScoreboardTopBanner = value; }
		    }

		internal virtual System.Windows.Forms.PictureBox picScoreboardBanner {
			get { return this._picScoreboardBanner; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._picScoreboardBanner = value; }
		}

		private GALRARIX.Common.TextAutoSize tasTeamNames;
		private GALRARIX.Common.TextAutoSize tasPeriod;
		private GALRARIX.Common.TextAutoSize tasTitle;
		private GALRARIX.Common.Stretch m_oStretch;
		private GALRARIX.Common.WindowState m_oWindowState;
		private GALRARIX.Common.RedrawCover m_oCover;
		internal bool SkipUpdatingHandlers;

		protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
		{
			Microsoft.VisualBasic.PowerPacks.ShapeContainer shapes = this.ShapeContainer1;
			CommonFunctions.ScaleShapes(ref shapes, factor, specified);
			this.ShapeContainer1 = shapes;
			base.ScaleControl(factor, specified);
		}


		public frmController()
		{
			this.FormClosing += this.frmController_FormClosing;
			this.KeyDown += this.frmController_KeyDown;
			this.KeyUp += this.frmController_KeyUp;
			this.Load += this.frmController_Load;
			this.SizeChanged += this.frmController_SizeChanged;
			this.PreviewKeyDown += this.ArrowKeys_PreviewKeyDown;
			this.FormClosed += this.frmController_FormClosed;
			System.Windows.Forms.Control coverTarget = this;
			this.m_oCover = new GALRARIX.Common.RedrawCover(ref coverTarget);
			this.SkipUpdatingHandlers = false;
			this.InitializeComponent();
		}

		private void btnStartStopClock_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.PeriodClockStartStop();
		}

		private void btnResetClock_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.PeriodClockReset();
		}

		private void btnSetTime_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hPeriodTime.Time = this.tsPeriodTime.Time;
		}

		private void frmController_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (this.m_oWindowState != null)
				this.m_oWindowState.Save();
		}

		private void btnBuzzer_MouseDown(object sender, MouseEventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.BuzzerStart();
		}

		private void btnBuzzer_MouseUp(object sender, MouseEventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.BuzzerStop();
		}

		private void frmController_FormClosing(object sender, FormClosingEventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.CloseScoreboard(ref e);
		}

		private void frmController_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F11:
					this.m_oWindowState.FlipFullScreen();
					this.MyHighlight.SelectedElement(null, false);
					break;
				default:
				    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.frmScoreboard_KeyDown(sender, e);
					break;
			}
		}

		private void shpOuter_Click(object sender, System.EventArgs e)
		{
		}

		private void frmController_KeyUp(object sender, KeyEventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.frmScoreboard_KeyUp(sender, e);
		}

		private void frmController_Load(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Control stretchTarget = this;
			Microsoft.VisualBasic.Collection stretchExclude = null;
			this.m_oStretch = new GALRARIX.Common.Stretch(ref stretchTarget, ref stretchExclude);
			this.m_oStretch.RecordProps();
			string strAppName = modScoreboard.cAppName;
			string strWindowName = "Controller";
			System.Windows.Forms.Form frmThis = this;
			this.m_oWindowState = new GALRARIX.Common.WindowState(ref strAppName, ref strWindowName, ref frmThis);
			bool blnStateLoaded = false;
			if (modScoreboard.SaveWindowState())
			    blnStateLoaded = this.m_oWindowState.Load();
			if (!blnStateLoaded)
			{
				if (Conversion.Val(modScoreboard.SBOptions.get_Text("ShowScoreBannerScreen")) == 0 && Conversion.Val(modScoreboard.SBOptions.get_Text("ShowDisplayScreen")) == 0)
				    this.WindowState = FormWindowState.Maximized;
				else
				    this.WindowState = FormWindowState.Normal;
			}
			this.tasTeamNames = new GALRARIX.Common.TextAutoSize(false, new Control[] { this.lblTeamNameHome, this.lblTeamNameVisitor });
			this.tasPeriod = new GALRARIX.Common.TextAutoSize(false, new Control[] { this.lblPeriod });
			this.tasTitle = new GALRARIX.Common.TextAutoSize(true, new Control[] { this.lblTitle });
		}

		private void frmController_SizeChanged(object sender, System.EventArgs e)
		{
			if (!(this.m_oStretch == null))
			{
				this.m_oCover.Cover();
				Microsoft.VisualBasic.Collection colProps = null;
				this.m_oStretch.StretchProps(ref colProps);
				this.m_oCover.Uncover();
				this.MyHighlight.SelectedElement(null, false);
			    if (this.tasTeamNames != null)
			    {
			        this.tasTeamNames.RefreshFont();
			        this.tasPeriod.RefreshFont();
			        this.tasTitle.RefreshFont();
			    }
			}
		}

		private void ledtPeriodTime_Enter(object sender, System.EventArgs e)
		{
		    this.MyHighlight.SelectedElement(((Control)sender), false);
		}

		private void lednScoreHome_Enter(object sender, System.EventArgs e)
		{
		    this.MyHighlight.SelectedElement(((Control)sender), false);
		}

		private void lednPeriod_Enter(object sender, System.EventArgs e)
		{
		    this.MyHighlight.SelectedElement(((Control)sender), false);
		}

		private void lednScoreVisitor_Enter(object sender, System.EventArgs e)
		{
			this.MyHighlight.SelectedElement(((Control)sender), false);
		}

		private void btnPeriodMinus1_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.PeriodMinus1();
		}

		private void btnPeriodSet_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hPeriodTime.Time = this.tsPeriodTime.Time;
		}

		private void HighlightElement_Enter(object sender, System.EventArgs e)
		{
		    this.MyHighlight.SelectedElement(((Control)sender), false);
		}

		private void HighlightNothing_Enter(object sender, System.EventArgs e)
		{
		    this.MyHighlight.SelectNothing();
		}

		private void ArrowKeys_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
		    if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
			{
				e.IsInputKey = true;
			}
		}

		private void btnShotClockStartStop_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ShotClockStartStop();
		}

		private void btnGameClock_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.GameClockSwitch();
		}

		private void ledtPeriodTime_Load(object sender, System.EventArgs e)
		{

		}

		private void btnPeriodStartStop_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.PeriodClockStartStop();
		}

		private void btnScoreHomePlus3_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ScoreHomePlus3();
		}

		private void btnScoreVisitorPlus3_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ScoreVisitorPlus3();
		}

		private void btnPeriodPlus1_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.PeriodPlus1();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ShowHelp();
		}

		private void btnOptions_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ShowOptions();
		}

		private void btnPeriodReset_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.PeriodClockReset();
		}

		private void btnScoreHomePlus2_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ScoreHomePlus2();
		}

		private void btnScoreHomePlus1_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ScoreHomePlus1();
		}

		private void btnScoreHomeMinus1_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ScoreHomeMinus1();
		}

		private void btnScoreVisitorPlus2_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ScoreVisitorPlus2();
		}

		private void btnScoreVisitorPlus1_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ScoreVisitorPlus1();
		}

		private void btnScoreVisitorMinus1_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ScoreVisitorMinus1();
		}

		private void btnNewGame_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.NewGameWithPrompt();
		}

		private void btnTimeOut_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.TimeOutPressed();
		}

		private void nudScoreHome_ValueChanged(object sender, System.EventArgs e)
		{
			if (!this.Visible)
				return;
			if (this.SkipUpdatingHandlers)
				return;
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hScoreH.Value = Conversions.ToString(this.nudScoreHome.Value);
		}

		private void nudScoreVisitor_ValueChanged(object sender, System.EventArgs e)
		{
			if (!this.Visible)
				return;
			if (this.SkipUpdatingHandlers)
				return;
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hScoreV.Value = Conversions.ToString(this.nudScoreVisitor.Value);
		}

		private void btnVideo1_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ShowVideo1();
		}

		private void btnVideo2_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ShowVideo2();
		}

		private void btnVideo3_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ShowVideo3();
		}

		private void btnShowSB_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ShowScoreboard();
		}

		private void rbScoreboardTopTitle_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.SetScoreboardTop(modScoreboard.ScoreboardTopEnum.Title);
		}

		private void rbScoreboardTopTitle_TabStopChanged(object sender, System.EventArgs e)
		{
			if (this.rbScoreboardTopTitle.TabStop)
				this.rbScoreboardTopTitle.TabStop = false;
		}

		private void rbScoreboardTopBanner_Click(object sender, System.EventArgs e)
		{
		    Multisport_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.SetScoreboardTop(modScoreboard.ScoreboardTopEnum.Banner);
		}

		private void rbScoreboardTopBanner_TabStopChanged(object sender, System.EventArgs e)
		{
			if (this.rbScoreboardTopBanner.TabStop)
				this.rbScoreboardTopBanner.TabStop = false;
		}
	}
}
