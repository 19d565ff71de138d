/*
 * Options dialog with one text box per option, all tied through one TextTransfer to the shared
 * modScoreboard.SBOptions. The constructor registers each box under its option name, then fills
 * the boxes from the store. OK saves the shared options to the registry and closes with
 * DialogResult.OK. Cancel only closes, through its DialogResult and the form's CancelButton.
 * Defaults refills the boxes through the same TextTransfer.
 */
using System.Runtime.CompilerServices;
using GALRARIX.Options;
using Score_Banner_Pro;

namespace Multisport_Scoreboard_Standard
{
	/// <summary>
	/// The options dialog: a box for each text option, linked to modScoreboard.SBOptions, which
	/// takes every edit at once. OK saves the options; on Cancel the caller loads the saved ones
	/// back. Defaults puts the defaults in the boxes.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	internal class frmOptions : System.Windows.Forms.Form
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

		private GALRARIX.Options.TextSelect _tsShowDisplayScreen;
		private GALRARIX.Options.TextSelect _tsSaveWindowState;
		private GALRARIX.Options.TextSelect _tsTitle;
		private GALRARIX.Options.TextSelect _tsTeamNameHome;
		private GALRARIX.Options.TextSelect _tsTeamNameVisitor;
		private GALRARIX.Options.TextSelect _tsLogoHome;
		private GALRARIX.Options.TextSelect _tsLogoVisitor;
		private GALRARIX.Options.TextSelect _tsScoreboardLogo;
		private GALRARIX.Options.TextSelect _tsScoreboardBanner;
		private GALRARIX.Options.TextSelect _tsVideo1;
		private GALRARIX.Options.TextSelect _tsVideo2;
		private GALRARIX.Options.TextSelect _tsVideo3;
		private System.Windows.Forms.Button _btnOK;
		private System.Windows.Forms.Button _btnCancel;
		private System.Windows.Forms.Button _btnDefaults;

		/// <summary>
		/// The boxes are stacked 26 pixels apart from y 12, with the buttons in one row below them.
		/// AcceptButton and CancelButton make Enter act as OK and Esc as Cancel.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.tsShowDisplayScreen = new GALRARIX.Options.TextSelect();
			this.tsSaveWindowState = new GALRARIX.Options.TextSelect();
			this.tsTitle = new GALRARIX.Options.TextSelect();
			this.tsTeamNameHome = new GALRARIX.Options.TextSelect();
			this.tsTeamNameVisitor = new GALRARIX.Options.TextSelect();
			this.tsLogoHome = new GALRARIX.Options.TextSelect();
			this.tsLogoVisitor = new GALRARIX.Options.TextSelect();
			this.tsScoreboardLogo = new GALRARIX.Options.TextSelect();
			this.tsScoreboardBanner = new GALRARIX.Options.TextSelect();
			this.tsVideo1 = new GALRARIX.Options.TextSelect();
			this.tsVideo2 = new GALRARIX.Options.TextSelect();
			this.tsVideo3 = new GALRARIX.Options.TextSelect();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnDefaults = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//tsShowDisplayScreen
			//
			this.tsShowDisplayScreen.BoxWidth = 300L;
			this.tsShowDisplayScreen.LabelWidth = 180L;
			this.tsShowDisplayScreen.Location = new System.Drawing.Point(12, 12);
			this.tsShowDisplayScreen.Name = "tsShowDisplayScreen";
			this.tsShowDisplayScreen.TabIndex = 0;
			this.tsShowDisplayScreen.TextLabel = "Show display screen (1/0):";
			//
			//tsSaveWindowState
			//
			this.tsSaveWindowState.BoxWidth = 300L;
			this.tsSaveWindowState.LabelWidth = 180L;
			this.tsSaveWindowState.Location = new System.Drawing.Point(12, 38);
			this.tsSaveWindowState.Name = "tsSaveWindowState";
			this.tsSaveWindowState.TabIndex = 1;
			this.tsSaveWindowState.TextLabel = "Save window state (1/0):";
			//
			//tsTitle
			//
			this.tsTitle.BoxWidth = 300L;
			this.tsTitle.LabelWidth = 180L;
			this.tsTitle.Location = new System.Drawing.Point(12, 64);
			this.tsTitle.Name = "tsTitle";
			this.tsTitle.TabIndex = 2;
			this.tsTitle.TextLabel = "Scoreboard title:";
			//
			//tsTeamNameHome
			//
			this.tsTeamNameHome.BoxWidth = 300L;
			this.tsTeamNameHome.LabelWidth = 180L;
			this.tsTeamNameHome.Location = new System.Drawing.Point(12, 90);
			this.tsTeamNameHome.Name = "tsTeamNameHome";
			this.tsTeamNameHome.TabIndex = 3;
			this.tsTeamNameHome.TextLabel = "Home team name:";
			//
			//tsTeamNameVisitor
			//
			this.tsTeamNameVisitor.BoxWidth = 300L;
			this.tsTeamNameVisitor.LabelWidth = 180L;
			this.tsTeamNameVisitor.Location = new System.Drawing.Point(12, 116);
			this.tsTeamNameVisitor.Name = "tsTeamNameVisitor";
			this.tsTeamNameVisitor.TabIndex = 4;
			this.tsTeamNameVisitor.TextLabel = "Visitor team name:";
			//
			//tsLogoHome
			//
			this.tsLogoHome.BoxWidth = 300L;
			this.tsLogoHome.LabelWidth = 180L;
			this.tsLogoHome.Location = new System.Drawing.Point(12, 142);
			this.tsLogoHome.Name = "tsLogoHome";
			this.tsLogoHome.TabIndex = 5;
			this.tsLogoHome.TextLabel = "Home team logo file:";
			//
			//tsLogoVisitor
			//
			this.tsLogoVisitor.BoxWidth = 300L;
			this.tsLogoVisitor.LabelWidth = 180L;
			this.tsLogoVisitor.Location = new System.Drawing.Point(12, 168);
			this.tsLogoVisitor.Name = "tsLogoVisitor";
			this.tsLogoVisitor.TabIndex = 6;
			this.tsLogoVisitor.TextLabel = "Visitor team logo file:";
			//
			//tsScoreboardLogo
			//
			this.tsScoreboardLogo.BoxWidth = 300L;
			this.tsScoreboardLogo.LabelWidth = 180L;
			this.tsScoreboardLogo.Location = new System.Drawing.Point(12, 194);
			this.tsScoreboardLogo.Name = "tsScoreboardLogo";
			this.tsScoreboardLogo.TabIndex = 7;
			this.tsScoreboardLogo.TextLabel = "Scoreboard logo file:";
			//
			//tsScoreboardBanner
			//
			this.tsScoreboardBanner.BoxWidth = 300L;
			this.tsScoreboardBanner.LabelWidth = 180L;
			this.tsScoreboardBanner.Location = new System.Drawing.Point(12, 220);
			this.tsScoreboardBanner.Name = "tsScoreboardBanner";
			this.tsScoreboardBanner.TabIndex = 8;
			this.tsScoreboardBanner.TextLabel = "Scoreboard banner file:";
			//
			//tsVideo1
			//
			this.tsVideo1.BoxWidth = 300L;
			this.tsVideo1.LabelWidth = 180L;
			this.tsVideo1.Location = new System.Drawing.Point(12, 246);
			this.tsVideo1.Name = "tsVideo1";
			this.tsVideo1.TabIndex = 9;
			this.tsVideo1.TextLabel = "Video 1 file:";
			//
			//tsVideo2
			//
			this.tsVideo2.BoxWidth = 300L;
			this.tsVideo2.LabelWidth = 180L;
			this.tsVideo2.Location = new System.Drawing.Point(12, 272);
			this.tsVideo2.Name = "tsVideo2";
			this.tsVideo2.TabIndex = 10;
			this.tsVideo2.TextLabel = "Video 2 file:";
			//
			//tsVideo3
			//
			this.tsVideo3.BoxWidth = 300L;
			this.tsVideo3.LabelWidth = 180L;
			this.tsVideo3.Location = new System.Drawing.Point(12, 298);
			this.tsVideo3.Name = "tsVideo3";
			this.tsVideo3.TabIndex = 11;
			this.tsVideo3.TextLabel = "Video 3 file:";
			//
			//btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(222, 334);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 27);
			this.btnOK.TabIndex = 12;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			//
			//btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(318, 334);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(90, 27);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			//
			//btnDefaults
			//
			this.btnDefaults.Location = new System.Drawing.Point(12, 334);
			this.btnDefaults.Name = "btnDefaults";
			this.btnDefaults.Size = new System.Drawing.Size(90, 27);
			this.btnDefaults.TabIndex = 14;
			this.btnDefaults.Text = "Defaults";
			this.btnDefaults.UseVisualStyleBackColor = true;
			//
			//frmOptions
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(504, 373);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnDefaults);
			this.Controls.Add(this.tsShowDisplayScreen);
			this.Controls.Add(this.tsSaveWindowState);
			this.Controls.Add(this.tsTitle);
			this.Controls.Add(this.tsTeamNameHome);
			this.Controls.Add(this.tsTeamNameVisitor);
			this.Controls.Add(this.tsLogoHome);
			this.Controls.Add(this.tsLogoVisitor);
			this.Controls.Add(this.tsScoreboardLogo);
			this.Controls.Add(this.tsScoreboardBanner);
			this.Controls.Add(this.tsVideo1);
			this.Controls.Add(this.tsVideo2);
			this.Controls.Add(this.tsVideo3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options - Multisport Scoreboard Standard";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The box properties only store the field. Only btnOK and btnDefaults wire Click handlers
		/// in their setters.
		/// </summary>
		internal virtual GALRARIX.Options.TextSelect tsShowDisplayScreen {
			get { return this._tsShowDisplayScreen; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tsShowDisplayScreen = value; }
		}

		internal virtual GALRARIX.Options.TextSelect tsSaveWindowState {
			get { return this._tsSaveWindowState; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tsSaveWindowState = value; }
		}

		internal virtual GALRARIX.Options.TextSelect tsTitle {
			get { return this._tsTitle; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tsTitle = value; }
		}

		internal virtual GALRARIX.Options.TextSelect tsTeamNameHome {
			get { return this._tsTeamNameHome; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tsTeamNameHome = value; }
		}

		internal virtual GALRARIX.Options.TextSelect tsTeamNameVisitor {
			get { return this._tsTeamNameVisitor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tsTeamNameVisitor = value; }
		}

		internal virtual GALRARIX.Options.TextSelect tsLogoHome {
			get { return this._tsLogoHome; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tsLogoHome = value; }
		}

		internal virtual GALRARIX.Options.TextSelect tsLogoVisitor {
			get { return this._tsLogoVisitor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tsLogoVisitor = value; }
		}

		internal virtual GALRARIX.Options.TextSelect tsScoreboardLogo {
			get { return this._tsScoreboardLogo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tsScoreboardLogo = value; }
		}

		internal virtual GALRARIX.Options.TextSelect tsScoreboardBanner {
			get { return this._tsScoreboardBanner; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tsScoreboardBanner = value; }
		}

		internal virtual GALRARIX.Options.TextSelect tsVideo1 {
			get { return this._tsVideo1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tsVideo1 = value; }
		}

		internal virtual GALRARIX.Options.TextSelect tsVideo2 {
			get { return this._tsVideo2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tsVideo2 = value; }
		}

		internal virtual GALRARIX.Options.TextSelect tsVideo3 {
			get { return this._tsVideo3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._tsVideo3 = value; }
		}

		internal virtual System.Windows.Forms.Button btnOK {
			get { return this._btnOK; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnOK != null) { this._btnOK.Click -= this.btnOK_Click; }
				this._btnOK = value;
				if (this._btnOK != null) { this._btnOK.Click += this.btnOK_Click; }
			}
		}

		internal virtual System.Windows.Forms.Button btnCancel {
			get { return this._btnCancel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._btnCancel = value; }
		}

		internal virtual System.Windows.Forms.Button btnDefaults {
			get { return this._btnDefaults; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { if (this._btnDefaults != null) { this._btnDefaults.Click -= this.btnDefaults_Click; }
				this._btnDefaults = value;
				if (this._btnDefaults != null) { this._btnDefaults.Click += this.btnDefaults_Click; }
			}
		}

		private TextTransfer m_oTransfer;

		public frmOptions()
		{
			this.InitializeComponent();
			// SBOptions is passed by ref, so the transfer works on the shared options rather than
			// a separate set.
			this.m_oTransfer = new TextTransfer(ref modScoreboard.SBOptions);
			// A property cannot be passed by ref, so each box is copied to a local first. The
			// local still refers to the same control the form shows.
			TextSelect tsShowDisplayScreen = this.tsShowDisplayScreen;
			string nameShowDisplayScreen = "ShowDisplayScreen";
			this.m_oTransfer.AddTextSelect(ref tsShowDisplayScreen, ref nameShowDisplayScreen);
			TextSelect tsSaveWindowState = this.tsSaveWindowState;
			string nameSaveWindowState = "SaveWindowState";
			this.m_oTransfer.AddTextSelect(ref tsSaveWindowState, ref nameSaveWindowState);
			TextSelect tsTitle = this.tsTitle;
			string nameTitle = "Title";
			this.m_oTransfer.AddTextSelect(ref tsTitle, ref nameTitle);
			TextSelect tsTeamNameHome = this.tsTeamNameHome;
			string nameTeamNameHome = "TeamNameHome";
			this.m_oTransfer.AddTextSelect(ref tsTeamNameHome, ref nameTeamNameHome);
			TextSelect tsTeamNameVisitor = this.tsTeamNameVisitor;
			string nameTeamNameVisitor = "TeamNameVisitor";
			this.m_oTransfer.AddTextSelect(ref tsTeamNameVisitor, ref nameTeamNameVisitor);
			TextSelect tsLogoHome = this.tsLogoHome;
			string nameLogoHome = "LogoHome";
			this.m_oTransfer.AddTextSelect(ref tsLogoHome, ref nameLogoHome);
			TextSelect tsLogoVisitor = this.tsLogoVisitor;
			string nameLogoVisitor = "LogoVisitor";
			this.m_oTransfer.AddTextSelect(ref tsLogoVisitor, ref nameLogoVisitor);
			TextSelect tsScoreboardLogo = this.tsScoreboardLogo;
			string nameScoreboardLogo = "ScoreboardLogo";
			this.m_oTransfer.AddTextSelect(ref tsScoreboardLogo, ref nameScoreboardLogo);
			TextSelect tsScoreboardBanner = this.tsScoreboardBanner;
			string nameScoreboardBanner = "ScoreboardBanner";
			this.m_oTransfer.AddTextSelect(ref tsScoreboardBanner, ref nameScoreboardBanner);
			TextSelect tsVideo1 = this.tsVideo1;
			string nameVideo1 = "Video1";
			this.m_oTransfer.AddTextSelect(ref tsVideo1, ref nameVideo1);
			TextSelect tsVideo2 = this.tsVideo2;
			string nameVideo2 = "Video2";
			this.m_oTransfer.AddTextSelect(ref tsVideo2, ref nameVideo2);
			TextSelect tsVideo3 = this.tsVideo3;
			string nameVideo3 = "Video3";
			this.m_oTransfer.AddTextSelect(ref tsVideo3, ref nameVideo3);
			// Loading comes after every box is registered, so each one gets its stored value.
			this.m_oTransfer.LoadFromStore();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Only the options are saved here; the boxes' text is not read again at this point.
			// Setting DialogResult closes the dialog when it is shown modally.
			modScoreboard.SBOptions.SaveToRegistry(modScoreboard.cAppName);
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void btnDefaults_Click(object sender, System.EventArgs e)
		{
			// The defaults go into the boxes through the same transfer; nothing is written to the
			// registry until OK.
			this.m_oTransfer.LoadFromDefaults();
		}
	}
}
