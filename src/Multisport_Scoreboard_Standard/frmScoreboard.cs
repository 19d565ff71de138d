/*
 * Runs a game shown on two windows at once: this audience window and frmController, whose matching
 * controls it writes to at every change. Score handlers, the period time handler and the shot
 * clock handler hold the values, and the change handlers copy them onto both windows' LEDs. The
 * controller's tmrClocks drives both clocks, which count down against a stored UTC end time, not
 * by counting ticks. Start and stop, score, period, timeout, buzzer and key actions are public or
 * internal methods that change this state. A user close only hides this window; CloseScoreboard is
 * the only path that closes it for real.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.Handlers;
using MD.LED;
using Score_Banner_Pro;

namespace Multisport_Scoreboard_Standard
{
	/// <summary>
	/// The audience window: the display elements of frmController without its buttons. It keeps
	/// the game (handlers, clocks, period, timeout, buzzer) and shows every change on both windows.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	internal class frmScoreboard : System.Windows.Forms.Form
	{
		// Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// Only the component container is disposed here; the LED, shape and panel controls
				// are reached through the form's Controls collection.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// The finally block makes sure the base form is disposed even when disposing the
				// components throws.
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
		private MD.LED.LEDNumber _lednPeriod;
		private MD.LED.LEDNumber _lednScoreVisitor;
		private MD.LED.LEDNumber _lednScoreHome;
		private MD.LED.LEDTime _ledtPeriodTime;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpInner;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpOuter;
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
		private System.Windows.Forms.Label _lblTimeout;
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
			this.picScoreboard = new System.Windows.Forms.PictureBox();
			this.lblPeriod = new System.Windows.Forms.Label();
			this.picTeamLogoVisitor = new System.Windows.Forms.PictureBox();
			this.lblTeamNameVisitor = new System.Windows.Forms.Label();
			this.picTeamLogoHome = new System.Windows.Forms.PictureBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblTeamNameHome = new System.Windows.Forms.Label();
			this.lednPeriod = new MD.LED.LEDNumber();
			this.lednScoreVisitor = new MD.LED.LEDNumber();
			this.lednScoreHome = new MD.LED.LEDNumber();
			this.ledtPeriodTime = new MD.LED.LEDTime();
			this.shpInner = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.shpOuter = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.lblTimeout = new System.Windows.Forms.Label();
			this.psScoreboardTop = new GALRARIX.Common.PanelStack();
			this.pspScoreboardTopTitle = new GALRARIX.Common.PanelStackPanel();
			this.pspScoreboardTopBanner = new GALRARIX.Common.PanelStackPanel();
			this.picScoreboardBanner = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTeamLogoVisitor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTeamLogoHome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardBanner)).BeginInit();
			this.psScoreboardTop.SuspendLayout();
			this.pspScoreboardTopTitle.SuspendLayout();
			this.pspScoreboardTopBanner.SuspendLayout();
			this.SuspendLayout();
			//
			//picScoreboard
			//
			this.picScoreboard.BackColor = System.Drawing.Color.Transparent;
			this.picScoreboard.Location = new System.Drawing.Point(403, 399);
			this.picScoreboard.Name = "picScoreboard";
			this.picScoreboard.Size = new System.Drawing.Size(147, 64);
			this.picScoreboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			//
			//lblPeriod
			//
			this.lblPeriod.BackColor = System.Drawing.Color.Transparent;
			this.lblPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblPeriod.ForeColor = System.Drawing.Color.White;
			this.lblPeriod.Location = new System.Drawing.Point(406, 274);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new System.Drawing.Size(140, 38);
			this.lblPeriod.Text = "Period";
			this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			//
			//picTeamLogoVisitor
			//
			this.picTeamLogoVisitor.BackColor = System.Drawing.Color.Transparent;
			this.picTeamLogoVisitor.Location = new System.Drawing.Point(788, 70);
			this.picTeamLogoVisitor.Name = "picTeamLogoVisitor";
			this.picTeamLogoVisitor.Size = new System.Drawing.Size(138, 166);
			this.picTeamLogoVisitor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			//
			//lblTeamNameVisitor
			//
			this.lblTeamNameVisitor.BackColor = System.Drawing.Color.Transparent;
			this.lblTeamNameVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblTeamNameVisitor.ForeColor = System.Drawing.Color.White;
			this.lblTeamNameVisitor.Location = new System.Drawing.Point(591, 260);
			this.lblTeamNameVisitor.Name = "lblTeamNameVisitor";
			this.lblTeamNameVisitor.Size = new System.Drawing.Size(335, 48);
			this.lblTeamNameVisitor.Text = "Visitor";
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
			//
			//lblTitle
			//
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(325, 47);
			this.lblTitle.Text = "Scoreboard";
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
			this.lblTeamNameHome.Text = "Home";
			this.lblTeamNameHome.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblTeamNameHome.UseMnemonic = false;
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
			this.lednPeriod.Text = "1";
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
			this.lednScoreVisitor.Text = "0";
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
			this.lednScoreHome.Text = "0";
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
			this.ledtPeriodTime.Text = "00:00";
			this.ledtPeriodTime.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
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
			this.lblTimeout.Text = "TO";
			this.lblTimeout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblTimeout.Visible = false;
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
			//
			//picScoreboardBanner
			//
			this.picScoreboardBanner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picScoreboardBanner.Location = new System.Drawing.Point(0, 0);
			this.picScoreboardBanner.Name = "picScoreboardBanner";
			this.picScoreboardBanner.Size = new System.Drawing.Size(352, 92);
			this.picScoreboardBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			//
			//frmScoreboard
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(952, 532);
			this.Controls.Add(this.psScoreboardTop);
			this.Controls.Add(this.lblTimeout);
			this.Controls.Add(this.picScoreboard);
			this.Controls.Add(this.lblPeriod);
			this.Controls.Add(this.picTeamLogoVisitor);
			this.Controls.Add(this.lblTeamNameVisitor);
			this.Controls.Add(this.picTeamLogoHome);
			this.Controls.Add(this.lblTeamNameHome);
			this.Controls.Add(this.lednPeriod);
			this.Controls.Add(this.lednScoreVisitor);
			this.Controls.Add(this.lednScoreHome);
			this.Controls.Add(this.ledtPeriodTime);
			this.Controls.Add(this.ShapeContainer1);
			this.DoubleBuffered = true;
			this.KeyPreview = true;
			this.Name = "frmScoreboard";
			this.Text = "Scoreboard - Multisport Scoreboard Standard";
			((System.ComponentModel.ISupportInitialize)(this.picScoreboard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTeamLogoVisitor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTeamLogoHome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardBanner)).EndInit();
			this.psScoreboardTop.ResumeLayout(false);
			this.pspScoreboardTopTitle.ResumeLayout(false);
			this.pspScoreboardTopBanner.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Each control is reached through an internal property over its private field, and every
		/// setter is synchronized on the form instance; the same pattern repeats for all controls
		/// below.
		/// </summary>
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

		internal virtual MD.LED.LEDNumber lednPeriod {
			get { return this._lednPeriod; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._lednPeriod = value; }
		}

		internal virtual MD.LED.LEDNumber lednScoreVisitor {
			get { return this._lednScoreVisitor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._lednScoreVisitor = value; }
		}

		internal virtual MD.LED.LEDNumber lednScoreHome {
			get { return this._lednScoreHome; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._lednScoreHome = value; }
		}

		internal virtual MD.LED.LEDTime ledtPeriodTime {
			get { return this._ledtPeriodTime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._ledtPeriodTime = value; }
		}

		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpInner {
			get { return this._shpInner; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._shpInner = value; }
		}

		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpOuter {
			get { return this._shpOuter; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._shpOuter = value; }
		}

		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 {
			get { return this._ShapeContainer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._ShapeContainer1 = value; }
		}

		internal virtual System.Windows.Forms.Label lblTimeout {
			get { return this._lblTimeout; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._lblTimeout = value; }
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
		/// <summary>
		/// These handlers hold the game's values; their change events are wired in the constructor,
		/// and the display follows them.
		/// </summary>
		internal readonly TimeHandler hPeriodTime = new TimeHandler();
		internal readonly NumberHandler hScoreH = new NumberHandler();
		internal readonly NumberHandler hScoreV = new NumberHandler();
		/// <summary>
		/// The shot clock only counts here; nothing in this window shows its value.
		/// </summary>
		internal readonly SecondsHandler hShotClock = new SecondsHandler();

		/// <summary>
		/// The controller window; every display change is copied onto its matching control, so it
		/// must be set before any handler runs.
		/// </summary>
		private frmController m_oController;
		private GALRARIX.Common.TextAutoSize tasTeamNames;
		private GALRARIX.Common.TextAutoSize tasTitle;
		private GALRARIX.Common.Stretch m_oStretch;
		private GALRARIX.Common.WindowState m_oWindowState;
		private GALRARIX.Common.RedrawCover m_oCover;
		private SoundPlayer m_oBuzzer;
		/// <summary>
		/// Kept within 0 and lednPeriod.MaxValue by SetPeriod.
		/// </summary>
		private long m_lPeriod;
		private bool m_bPeriodRunning;
		/// <summary>
		/// The UTC instant at which the running period clock reaches zero.
		/// </summary>
		private DateTime m_dtPeriodEnd;
		/// <summary>
		/// The time that PeriodClockReset restores: the last time set from outside the countdown.
		/// </summary>
		private TimeSpan m_tPeriodSet;
		/// <summary>
		/// True only while tmrClocks_Tick writes the countdown into hPeriodTime, so
		/// hPeriodTime_TimeChanged can tell that write from an outside one.
		/// </summary>
		private bool m_bTicking;
		private bool m_bShotRunning;
		private DateTime m_dtShotEnd;
		private bool m_bShowTimeOfDay;
		private bool m_bTimeOut;
		/// <summary>
		/// Guards the buzzer against a held key's repeated KeyDown and against stopping a buzzer
		/// that never started.
		/// </summary>
		private bool m_bBuzzing;
		/// <summary>
		/// Set only by CloseScoreboard, so that FormClosing lets that close go through.
		/// </summary>
		private bool m_bClosing;

		protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
		{
			// Shapes are not controls, so the container is handed to ScaleShapes with the same
			// factor before the base form scales the controls; the ref argument needs a local,
			// which is then written back.
			Microsoft.VisualBasic.PowerPacks.ShapeContainer shapes = this.ShapeContainer1;
			GALRARIX.Common.CommonFunctions.ScaleShapes(ref shapes, factor, specified);
			this.ShapeContainer1 = shapes;
			base.ScaleControl(factor, specified);
		}

		public frmScoreboard()
		{
			// The handlers are wired before InitializeComponent, so SizeChanged may fire while the
			// designer sets ClientSize; frmScoreboard_SizeChanged returns early until Load has
			// created m_oStretch.
			this.FormClosing += this.frmScoreboard_FormClosing;
			this.KeyDown += this.frmScoreboard_KeyDown;
			this.KeyUp += this.frmScoreboard_KeyUp;
			this.Load += this.frmScoreboard_Load;
			this.SizeChanged += this.frmScoreboard_SizeChanged;
			System.Windows.Forms.Control coverTarget = this;
			// The redraw cover is created first because the resize path uses it.
			this.m_oCover = new GALRARIX.Common.RedrawCover(ref coverTarget);
			this.InitializeComponent();
			// The controller must be known before the calls below, because each of them writes to
			// its controls.
			this.m_oController = Multisport_Scoreboard_Standard.My.MyProject.Forms.frmController;
			this.m_oController.tmrClocks.Tick += this.tmrClocks_Tick;
			this.hPeriodTime.TimeChanged += this.hPeriodTime_TimeChanged;
			this.hScoreH.ValueChanged += this.hScoreH_ValueChanged;
			this.hScoreV.ValueChanged += this.hScoreV_ValueChanged;
			// Calling the handlers directly pushes the handlers' starting values onto both windows
			// without waiting for a change.
			this.hScoreH_ValueChanged(this.hScoreH, this.hScoreH.Value);
			this.hScoreV_ValueChanged(this.hScoreV, this.hScoreV.Value);
			this.SetPeriod(1);
			this.ShowPeriodTime();
			this.SetTimeOut(false);
			this.ApplyOptions();
			// The title panel is the starting top element, and the controller's radio buttons are
			// set to match.
			this.SetScoreboardTop(modScoreboard.ScoreboardTopEnum.Title);
		}

		private void frmScoreboard_Load(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Control stretchTarget = this;
			Microsoft.VisualBasic.Collection stretchExclude = null;
			this.m_oStretch = new GALRARIX.Common.Stretch(ref stretchTarget, ref stretchExclude);
			// The layout is recorded once the form is built, so that later resizes stretch from
			// these recorded properties.
			this.m_oStretch.RecordProps();
			string strAppName = modScoreboard.cAppName;
			string strWindowName = "Scoreboard";
			System.Windows.Forms.Form frmThis = this;
			this.m_oWindowState = new GALRARIX.Common.WindowState(ref strAppName, ref strWindowName, ref frmThis);
			// Saved window state is restored only when the options ask for it.
			if (modScoreboard.SaveWindowState())
				this.m_oWindowState.Load();
			// The text sizers are created last; until then tasTeamNames is null and SizeChanged
			// skips refreshing fonts.
			this.tasTeamNames = new GALRARIX.Common.TextAutoSize(false, new Control[] { this.lblTeamNameHome, this.lblTeamNameVisitor });
			this.tasTitle = new GALRARIX.Common.TextAutoSize(true, new Control[] { this.lblTitle });
		}

		private void frmScoreboard_SizeChanged(object sender, System.EventArgs e)
		{
			if (this.m_oStretch == null)
				return;
			// The stretch runs between Cover and Uncover on the redraw cover.
			this.m_oCover.Cover();
			Microsoft.VisualBasic.Collection colProps = null;
			this.m_oStretch.StretchProps(ref colProps);
			this.m_oCover.Uncover();
			if (this.tasTeamNames != null)
			{
				this.tasTeamNames.RefreshFont();
				this.tasTitle.RefreshFont();
			}
		}

		/// <summary>
		/// Closing the window by itself only hides it; CloseScoreboard closes it for real.
		/// </summary>
		private void frmScoreboard_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closes for any reason other than a user close pass through, and so does the close
			// that CloseScoreboard makes once m_bClosing is set.
			if (this.m_bClosing || e.CloseReason != CloseReason.UserClosing)
				return;
			e.Cancel = true;
			this.Hide();
			// With this window hidden, the controller's Show Scoreboard button becomes usable
			// again; ShowScoreboard disables it.
			this.m_oController.btnShowSB.Enabled = true;
		}

		/// <summary>
		/// frmController is closing: the buzzer and the clocks stop and this window closes, so the
		/// program ends.
		/// </summary>
		public void CloseScoreboard(ref FormClosingEventArgs e)
		{
			// The buzzer is stopped and both clocks cleared before Dispose, so the shared timer's
			// later ticks change nothing.
			this.BuzzerStop();
			this.m_bPeriodRunning = false;
			this.m_bShotRunning = false;
			// The window state exists only after Load; it is saved before Close while the window's
			// bounds are still there.
			if (this.m_oWindowState != null)
				this.m_oWindowState.Save();
			// Must be set before Close, or frmScoreboard_FormClosing would cancel the close and
			// only hide the window.
			this.m_bClosing = true;
			this.Close();
			this.Dispose();
		}

		public void ShowScoreboard()
		{
			this.Show();
			this.m_oController.btnShowSB.Enabled = false;
		}

		// ---------------- clocks ----------------

		/// <summary>
		/// The clocks count from the system clock, not by ticks, so a late tick loses no time.
		/// </summary>
		private void tmrClocks_Tick(object sender, System.EventArgs e)
		{
			// One UTC reading serves both clocks, so they stay in step within a tick, and a local
			// clock change does not move a running countdown.
			DateTime now = DateTime.UtcNow;
			if (this.m_bPeriodRunning)
			{
				this.m_bTicking = true;
				// m_bTicking is raised around this write only, so the countdown value is not taken
				// as a new reset time.
				this.hPeriodTime.Time = TimeLeft(this.m_dtPeriodEnd, now, ref this.m_bPeriodRunning);
				this.m_bTicking = false;
			}
			if (this.m_bShotRunning)
				this.hShotClock.Time = TimeLeft(this.m_dtShotEnd, now, ref this.m_bShotRunning);
			// The time of day is redrawn on every tick so the minute turns over without waiting
			// for a clock event.
			if (this.m_bShowTimeOfDay)
				this.ShowPeriodTime();
		}

		/// <summary>
		/// The time left until End; at the end the clock stops at zero.
		/// </summary>
		private static TimeSpan TimeLeft(DateTime End, DateTime Now, ref bool Running)
		{
			// Example: End 12:00:10 and Now 12:00:07 give 3 seconds; at or past End the flag
			// passed by reference is cleared and zero is returned, which stops that clock.
			if (End > Now)
				return End - Now;
			Running = false;
			return TimeSpan.Zero;
		}

		/// <summary>
		/// A time set from outside the countdown is the time a reset puts back; while the clock
		/// runs it counts on from there.
		/// </summary>
		private void hPeriodTime_TimeChanged(object sender, TimeSpan NewTime)
		{
			// An outside set, from a reset, a key or the controller, becomes the new reset time,
			// and a running clock counts on from it: end = now + NewTime.
			if (!this.m_bTicking)
			{
				this.m_tPeriodSet = NewTime;
				this.m_dtPeriodEnd = DateTime.UtcNow + NewTime;
			}
			this.ShowPeriodTime();
		}

		private void ShowPeriodTime()
		{
			string text;
			if (this.m_bShowTimeOfDay)
			{
				// The time of day uses local time, unlike the UTC used by the countdowns.
				text = DateTime.Now.ToString("HH:mm");
			}
			else
			{
				// Whole seconds are rounded up, so 0:00 shows only when the time is up.
				long seconds = (long)Math.Ceiling(this.hPeriodTime.Time.TotalSeconds);
				// Example: 90.2 seconds left rounds up to 91 and shows 01:31; 0.4 seconds shows
				// 00:01. At 100 minutes or more the minutes part takes three digits.
				text = (seconds / 60).ToString("00") + ":" + (seconds % 60).ToString("00");
			}
			this.ledtPeriodTime.Text = text;
			// The same text goes to the controller's LED, so both windows always agree.
			this.m_oController.ledtPeriodTime.Text = text;
		}

		public void PeriodClockStartStop()
		{
			if (this.m_bPeriodRunning)
			{
				// A last tick fixes the exact time left before the clock stops; without it up to
				// one timer interval would be lost.
				this.tmrClocks_Tick(this, EventArgs.Empty);
				this.m_bPeriodRunning = false;
			}
			else
			{
				// Starting measures the end from the time now shown; with zero left the next tick
				// stops the clock again at once.
				this.m_dtPeriodEnd = DateTime.UtcNow + this.hPeriodTime.Time;
				this.m_bPeriodRunning = true;
			}
		}

		public void PeriodClockReset()
		{
			this.m_bPeriodRunning = false;
			// The clock is stopped first so that no tick overwrites the restored time.
			this.hPeriodTime.Time = this.m_tPeriodSet;
		}

		public void ShotClockStartStop()
		{
			// The end is taken from the shown shot time on every press; it matters only when the
			// press starts the clock, since a stopped clock ignores it.
			this.m_dtShotEnd = DateTime.UtcNow + this.hShotClock.Time;
			this.m_bShotRunning = !this.m_bShotRunning;
		}

		public void GameClockSwitch()
		{
			// Only the display changes; the period clock keeps counting underneath and shows again
			// when switched back.
			this.m_bShowTimeOfDay = !this.m_bShowTimeOfDay;
			this.ShowPeriodTime();
		}

		public void TimeOutPressed()
		{
			this.SetTimeOut(!this.m_bTimeOut);
		}

		private void SetTimeOut(bool TimeOut)
		{
			this.m_bTimeOut = TimeOut;
			// A timeout stops a running period clock; ending the timeout does not restart it.
			if (TimeOut && this.m_bPeriodRunning)
				this.PeriodClockStartStop();
			this.lblTimeout.Visible = TimeOut;
			this.m_oController.lblTimeout.Visible = TimeOut;
		}

		// ---------------- scores and period ----------------

		private void hScoreH_ValueChanged(object sender, string NewValue)
		{
			this.lednScoreHome.Text = NewValue;
			this.m_oController.lednScoreHome.Text = NewValue;
			// The controller's numeric box follows the score as well.
			this.SetScoreBox(this.m_oController.nudScoreHome, NewValue);
		}

		private void hScoreV_ValueChanged(object sender, string NewValue)
		{
			this.lednScoreVisitor.Text = NewValue;
			this.m_oController.lednScoreVisitor.Text = NewValue;
			this.SetScoreBox(this.m_oController.nudScoreVisitor, NewValue);
		}

		private void SetScoreBox(NumericUpDown Box, string Value)
		{
			// SkipUpdatingHandlers is held true only while the box's Value is written back from
			// the handler, then cleared.
			this.m_oController.SkipUpdatingHandlers = true;
			// Val reads the leading number of the text, so a non-numeric value sets the box to 0.
			Box.Value = (decimal)Conversion.Val(Value);
			this.m_oController.SkipUpdatingHandlers = false;
		}

		/// <summary>
		/// Scores stay within 0 and the LED's MaxValue (999).
		/// </summary>
		private void AddScore(NumberHandler Score, long Points)
		{
			// Example: "998" plus 3 gives 1001, kept at 999; "0" minus 1 gives -1, kept at 0. The
			// home LED's MaxValue bounds both scores; both LEDs are set to 999.
			long score = (long)Conversion.Val(Score.Value) + Points;
			Score.Value = Conversions.ToString(Math.Max(0, Math.Min(this.lednScoreHome.MaxValue, score)));
		}

		public void ScoreHomePlus1() { this.AddScore(this.hScoreH, 1); }
		public void ScoreHomePlus2() { this.AddScore(this.hScoreH, 2); }
		public void ScoreHomePlus3() { this.AddScore(this.hScoreH, 3); }
		public void ScoreHomeMinus1() { this.AddScore(this.hScoreH, -1); }
		public void ScoreVisitorPlus1() { this.AddScore(this.hScoreV, 1); }
		public void ScoreVisitorPlus2() { this.AddScore(this.hScoreV, 2); }
		public void ScoreVisitorPlus3() { this.AddScore(this.hScoreV, 3); }
		public void ScoreVisitorMinus1() { this.AddScore(this.hScoreV, -1); }

		/// <summary>
		/// The period stays within 0 and the LED's MaxValue (9).
		/// </summary>
		private void SetPeriod(long Period)
		{
			// Example: 9 plus 1 stays 9, and 0 minus 1 stays 0.
			this.m_lPeriod = Math.Max(0, Math.Min(this.lednPeriod.MaxValue, Period));
			this.lednPeriod.Text = Conversions.ToString(this.m_lPeriod);
			this.m_oController.lednPeriod.Text = Conversions.ToString(this.m_lPeriod);
		}

		public void PeriodPlus1() { this.SetPeriod(this.m_lPeriod + 1); }
		public void PeriodMinus1() { this.SetPeriod(this.m_lPeriod - 1); }

		public void NewGameWithPrompt()
		{
			if (MessageBox.Show("Start a new game? The scores, the period and the clock are reset.", "New Game", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			// The scores are set through the handlers, so the change handlers update both windows
			// and the controller's boxes.
			this.hScoreH.Value = "0";
			this.hScoreV.Value = "0";
			this.SetPeriod(1);
			// The clock goes back to the last time set from outside, not to zero.
			this.PeriodClockReset();
			this.SetTimeOut(false);
		}

		// ---------------- buzzer, help, options, videos ----------------

		/// <summary>
		/// The buzzer loops until BuzzerStop; a key held down repeats, so a running buzzer is left
		/// as it is. Where the machine has no sound device nothing is heard.
		/// </summary>
		public void BuzzerStart()
		{
			// A held B key repeats KeyDown; this guard keeps the looping sound from being
			// restarted on every repeat.
			if (this.m_bBuzzing)
				return;
			this.m_bBuzzing = true;
			if (this.m_oBuzzer == null)
				this.m_oBuzzer = new SoundPlayer(Path.Combine(ProgramFolder, "Buzzer.wav"));
			try
			{
				this.m_oBuzzer.PlayLooping();
			}
			catch (Exception)
			{
				// no sound device
			}
		}

		public void BuzzerStop()
		{
			if (!this.m_bBuzzing)
				return;
			// m_bBuzzing can only be true after BuzzerStart has created m_oBuzzer, so the player
			// exists here.
			this.m_bBuzzing = false;
			try
			{
				this.m_oBuzzer.Stop();
			}
			catch (Exception)
			{
				// no sound device
			}
		}

		internal bool Buzzing
		{
			get { return this.m_bBuzzing; }
		}

		private static string ProgramFolder
		{
			// The folder of the assembly, used for the buzzer sound and the help page.
			get { return Path.GetDirectoryName(typeof(frmScoreboard).Assembly.Location); }
		}

		/// <summary>
		/// Hands the file to the system's viewer or player; where that fails, says why.
		/// </summary>
		private void OpenFile(string FileName)
		{
			try
			{
				// Process.Start hands a document or video path to the program that the system uses
				// for it.
				Process.Start(FileName);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Could not open " + FileName + ": " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		public void ShowHelp()
		{
			this.OpenFile(Path.Combine(ProgramFolder, "Help.html"));
		}

		public void ShowOptions()
		{
			using (frmOptions dlgOptions = new frmOptions())
			{
				// The dialog is owned by the controller window; OK shows the new options on both
				// windows.
				if (dlgOptions.ShowDialog(this.m_oController) == DialogResult.OK)
					this.ApplyOptions();
				else
					modScoreboard.SBOptions.LoadFromRegistry(modScoreboard.cAppName);
			}
		}

		private void ShowVideo(string OptionName)
		{
			string strFile = modScoreboard.SBOptions.get_Text(OptionName);
			// An empty option gives a message instead of an attempt to open an empty path.
			if (strFile == "")
				MessageBox.Show("No video is set for " + OptionName + ". Choose one in Options.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			else
				this.OpenFile(strFile);
		}

		public void ShowVideo1() { this.ShowVideo("Video1"); }
		public void ShowVideo2() { this.ShowVideo("Video2"); }
		public void ShowVideo3() { this.ShowVideo("Video3"); }

		/// <summary>
		/// Shows the title, the team names and the images of the options on both windows.
		/// </summary>
		private void ApplyOptions()
		{
			this.lblTitle.Text = modScoreboard.SBOptions.get_Text("Title");
			// The controller's controls are given the text and Image objects just set here, so
			// both windows share each image.
			this.m_oController.lblTitle.Text = this.lblTitle.Text;
			this.lblTeamNameHome.Text = modScoreboard.SBOptions.get_Text("TeamNameHome");
			this.m_oController.lblTeamNameHome.Text = this.lblTeamNameHome.Text;
			this.lblTeamNameVisitor.Text = modScoreboard.SBOptions.get_Text("TeamNameVisitor");
			this.m_oController.lblTeamNameVisitor.Text = this.lblTeamNameVisitor.Text;
			this.picTeamLogoHome.Image = LoadImage("LogoHome");
			this.m_oController.picTeamLogoHome.Image = this.picTeamLogoHome.Image;
			this.picTeamLogoVisitor.Image = LoadImage("LogoVisitor");
			this.m_oController.picTeamLogoVisitor.Image = this.picTeamLogoVisitor.Image;
			this.picScoreboard.Image = LoadImage("ScoreboardLogo");
			this.m_oController.picScoreboard.Image = this.picScoreboard.Image;
			this.picScoreboardBanner.Image = LoadImage("ScoreboardBanner");
			this.m_oController.picScoreboardBanner.Image = this.picScoreboardBanner.Image;
		}

		/// <summary>
		/// The image in the file that the option names, or none where the file is missing.
		/// </summary>
		private static Image LoadImage(string OptionName)
		{
			string strFile = modScoreboard.SBOptions.get_Text(OptionName);
			// File.Exists is false for an empty or missing path, so the PictureBox is left empty
			// rather than throwing.
			return File.Exists(strFile) ? Image.FromFile(strFile) : null;
		}

		public void SetScoreboardTop(modScoreboard.ScoreboardTopEnum Top)
		{
			bool blnTitle = Top == modScoreboard.ScoreboardTopEnum.Title;
			// Both windows' panel stacks switch together.
			this.psScoreboardTop.CurrentPanel = blnTitle ? this.pspScoreboardTopTitle : this.pspScoreboardTopBanner;
			this.m_oController.psScoreboardTop.CurrentPanel = blnTitle ? this.m_oController.pspScoreboardTopTitle : this.m_oController.pspScoreboardTopBanner;
			// The controller's radio buttons are set to match, so whichever window started the
			// change, they show the top element in use.
			this.m_oController.rbScoreboardTopTitle.Checked = blnTitle;
			this.m_oController.rbScoreboardTopBanner.Checked = !blnTitle;
		}

		// ---------------- keys ----------------

		/// <summary>
		/// The keys of both windows: Space starts or stops the period clock, B sounds the buzzer
		/// while held, Up and Down change the element highlighted on frmController, Left and
		/// Right highlight the element before or after it, F11 flips this window to full screen.
		/// </summary>
		internal void frmScoreboard_KeyDown(object sender, KeyEventArgs e)
		{
			// Up adds 1 and Down takes 1 from the highlighted element; Left and Right move the
			// highlight with wrap-around.
			switch (e.KeyCode)
			{
				case Keys.Space:
					this.PeriodClockStartStop();
					break;
				case Keys.B:
					this.BuzzerStart();
					break;
				case Keys.Up:
					this.ChangeHighlighted(1);
					break;
				case Keys.Down:
					this.ChangeHighlighted(-1);
					break;
				case Keys.Left:
					this.MoveHighlight(-1);
					break;
				case Keys.Right:
					this.MoveHighlight(1);
					break;
				case Keys.F11:
					if (this.m_oWindowState != null)
						this.m_oWindowState.FlipFullScreen();
					break;
				default:
					// Keys not handled here return before SuppressKeyPress, so they are left to
					// the rest of the form.
					return;
			}
			// A handled key's KeyPress is suppressed, so a Space press, for example, does not also
			// act on a focused control.
			e.SuppressKeyPress = true;
		}

		internal void frmScoreboard_KeyUp(object sender, KeyEventArgs e)
		{
			// Releasing B ends the buzzer that KeyDown started, so it sounds only while the key is
			// held.
			if (e.KeyCode == Keys.B)
				this.BuzzerStop();
			if (e.KeyCode == Keys.B || e.KeyCode == Keys.Space)
				e.Handled = true;
		}

		/// <summary>
		/// The elements that the arrow keys move between, from left to right.
		/// </summary>
		private Control[] HighlightOrder
		{
			// A new array is built on every call; the elements are matched by reference to the
			// controller's controls.
			get { return new Control[] { this.m_oController.lednScoreHome, this.m_oController.ledtPeriodTime, this.m_oController.lednPeriod, this.m_oController.lednScoreVisitor }; }
		}

		private void MoveHighlight(int Direction)
		{
			Control[] order = this.HighlightOrder;
			int index = Array.IndexOf(order, this.m_oController.MyHighlight.Element);
			// With nothing in the list highlighted, Right starts at the first element and Left at
			// the last.
			if (index < 0)
				index = Direction > 0 ? 0 : order.Length - 1;
			else
				index = (index + Direction + order.Length) % order.Length;
			// The controller's highlight is moved to the chosen element.
			this.m_oController.MyHighlight.SelectedElement(order[index], false);
		}

		private void ChangeHighlighted(int Change)
		{
			Control element = this.m_oController.MyHighlight.Element;
			// Elements outside the four known ones are left unchanged.
			if (element == this.m_oController.lednScoreHome)
				this.AddScore(this.hScoreH, Change);
			else if (element == this.m_oController.lednScoreVisitor)
				this.AddScore(this.hScoreV, Change);
			else if (element == this.m_oController.lednPeriod)
				this.SetPeriod(this.m_lPeriod + Change);
			else if (element == this.m_oController.ledtPeriodTime)
				this.hPeriodTime.Time = TimeSpan.FromTicks(Math.Max(0, (this.hPeriodTime.Time + TimeSpan.FromSeconds(Change)).Ticks));
		}
	}
}
