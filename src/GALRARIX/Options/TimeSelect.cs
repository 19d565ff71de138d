/*
 * A control that edits a TimeSpan as hours, minutes and seconds, with a label in front. All layout
 * goes through UpdateSize, which every size-related setter, the SizeChanged handler and
 * ScaleControl call. It places the boxes one after another from LabelWidth, hides the hours box
 * when MaxHours is 0, and forces the control's size to their total width and the box height. The
 * Time property splits a value over the visible boxes and adds the boxes back up.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Options
{
    /// <summary>
    /// A bold label followed by number boxes for hours (only where MaxHours is above 0), minutes
    /// and seconds, in TextSelect's style. The control's size always follows LabelWidth, the
    /// widths of the boxes shown and the box height.
    /// </summary>
    [DesignerGenerated()]
    [Designer(typeof(General.NonResizeableDesigner))]
    internal class TimeSelect : UserControl, GALRARIX.CommonInterfaces.ISkipChildControls
    {
        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose sits in finally, so it runs even if disposing the components throws.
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            lblName = new Label();
            nudHours = new NumericUpDown();
            nudMinutes = new NumericUpDown();
            nudSeconds = new NumericUpDown();
            ((ISupportInitialize)nudHours).BeginInit();
            ((ISupportInitialize)nudMinutes).BeginInit();
            ((ISupportInitialize)nudSeconds).BeginInit();
            SuspendLayout();
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
            lblName.Location = new Point(0, 0);
            lblName.Name = "lblName";
            lblName.TabIndex = 0;
            lblName.Text = "Time:";
            lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudHours
            // 
            nudHours.Name = "nudHours";
            nudHours.TabIndex = 1;
            // 
            // nudMinutes
            // 
            nudMinutes.Name = "nudMinutes";
            nudMinutes.TabIndex = 2;
            // 
            // nudSeconds
            // 
            nudSeconds.Name = "nudSeconds";
            nudSeconds.TabIndex = 3;
            // 
            // TimeSelect
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(nudSeconds);
            Controls.Add(nudMinutes);
            Controls.Add(nudHours);
            Controls.Add(lblName);
            Name = "TimeSelect";
            ((ISupportInitialize)nudHours).EndInit();
            ((ISupportInitialize)nudMinutes).EndInit();
            ((ISupportInitialize)nudSeconds).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label lblName { get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set; }
        internal virtual NumericUpDown nudHours { get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set; }
        internal virtual NumericUpDown nudMinutes { get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set; }
        internal virtual NumericUpDown nudSeconds { get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set; }

        public TimeSelect()
        {
            // The handlers are hooked before InitializeComponent, so SizeChanged raised during it
            // already reaches UpdateSize; the null guard there skips such early calls.
            ForeColorChanged += new EventHandler(TimeSelect_ForeColorChanged);
            SizeChanged += new EventHandler(TimeSelect_SizeChanged);

            m_lLabelWidth = 100;
            m_lBoxWidthHours = 50;
            m_lBoxWidthMinutes = 50;
            m_lBoxWidthSeconds = 50;
            // Maximum can only be set after InitializeComponent has created the boxes. MaxHours is
            // left at 0, so the hours box starts hidden.
            InitializeComponent();
            MaxMinutes = 59;
            MaxSeconds = 59;
            UpdateSize();
        }

        private long m_lLabelWidth;
        private long m_lBoxWidthHours;
        private long m_lBoxWidthMinutes;
        private long m_lBoxWidthSeconds;
        private long m_lMaxHours;
        /// <summary>
        /// Set only while UpdateSize assigns Size, so the SizeChanged that assignment raises does
        /// not call UpdateSize again.
        /// </summary>
        private bool m_ChangingSize;

        public string TimeLabel
        {
            get { return lblName.Text; }
            // The label sizes itself to its text, so UpdateSize is needed to centre it again. Its
            // width plays no part in the layout; LabelWidth alone sets where the boxes start.
            set { lblName.Text = value; UpdateSize(); }
        }

        public Font LabelFont
        {
            get { return lblName.Font; }
            set { lblName.Font = value; UpdateSize(); }
        }

        /// <summary>
        /// The font of the number boxes; their height, and so the control's, follows it.
        /// </summary>
        public Font TimeFont
        {
            get { return nudMinutes.Font; }
            set
            {
                nudHours.Font = value;
                nudMinutes.Font = value;
                nudSeconds.Font = value;
                UpdateSize();
            }
        }

        public long LabelWidth
        {
            get { return m_lLabelWidth; }
            set { m_lLabelWidth = value; UpdateSize(); }
        }

        public long BoxWidthHours
        {
            get { return m_lBoxWidthHours; }
            set { m_lBoxWidthHours = value; UpdateSize(); }
        }

        public long BoxWidthMinutes
        {
            get { return m_lBoxWidthMinutes; }
            set { m_lBoxWidthMinutes = value; UpdateSize(); }
        }

        public long BoxWidthSeconds
        {
            get { return m_lBoxWidthSeconds; }
            set { m_lBoxWidthSeconds = value; UpdateSize(); }
        }

        /// <summary>
        /// 0 leaves the hours box out.
        /// </summary>
        public long MaxHours
        {
            get { return m_lMaxHours; }
            set
            {
                m_lMaxHours = value;
                nudHours.Maximum = Math.Max(0, value);
                UpdateSize();
            }
        }

        public long MaxMinutes
        {
            get { return (long)nudMinutes.Maximum; }
            // No UpdateSize here or in MaxSeconds: the maxima do not affect the layout.
            set { nudMinutes.Maximum = value; }
        }

        public decimal MaxSeconds
        {
            get { return nudSeconds.Maximum; }
            set { nudSeconds.Maximum = value; }
        }

        public int SecondsDecimals
        {
            get { return nudSeconds.DecimalPlaces; }
            set
            {
                nudSeconds.DecimalPlaces = value;
                // The step follows the decimals, so 2 decimals give an increment of 0.01.
                nudSeconds.Increment = (decimal)Math.Pow(10, -value);
            }
        }

        /// <summary>
        /// The time in the boxes. Set, it is split over the boxes shown, each kept within its
        /// maximum, and the seconds rounded to SecondsDecimals.
        /// </summary>
        [Browsable(true)]
        public TimeSpan Time
        {
            get
            {
                // A hidden hours box is left out of the sum. The result is made from ticks, so any
                // part of a tick is dropped by the cast to long.
                decimal seconds = nudSeconds.Value + nudMinutes.Value * 60;
                if (m_lMaxHours > 0)
                    seconds += nudHours.Value * 3600;
                return TimeSpan.FromTicks((long)(seconds * TimeSpan.TicksPerSecond));
            }
            set
            {
                // Decimal division keeps the fraction exactly: 15,000,000 ticks give 1.5 seconds.
                decimal seconds = (decimal)value.Ticks / TimeSpan.TicksPerSecond;
                decimal hours = 0;
                if (m_lMaxHours > 0)
                {
                    // Each part is capped at its box's Maximum, because the NumericUpDown Value
                    // setter throws above Maximum. Example with MaxHours 2: 3725.5 s gives 1 h,
                    // then 125.5 s gives 2 min, leaving 5.5 s. With the hours box hidden, 3725.5 s
                    // gives min(62, 59) = 59 min and leaves 185.5 s, which is capped to 59. The
                    // result, 59:59, is shorter than the value set.
                    hours = Math.Min(Math.Floor(seconds / 3600), nudHours.Maximum);
                    seconds -= hours * 3600;
                }
                decimal minutes = Math.Min(Math.Floor(seconds / 60), nudMinutes.Maximum);
                seconds -= minutes * 60;
                nudHours.Value = hours;
                nudMinutes.Value = minutes;
                nudSeconds.Value = Math.Min(Math.Round(seconds, nudSeconds.DecimalPlaces), nudSeconds.Maximum);
            }
        }

        private void TimeSelect_ForeColorChanged(object sender, EventArgs e)
        {
            // Only the label follows the control's ForeColor; the boxes keep their own colours.
            lblName.ForeColor = this.ForeColor;
        }

        private void TimeSelect_SizeChanged(object sender, EventArgs e)
        {
            // An outside resize ends in UpdateSize, which puts the computed size back, so the
            // control cannot be resized by hand.
            if (!m_ChangingSize)
            { UpdateSize(); }
        }

        /// <summary>
        /// As in TextSelect: the children and the stored widths are scaled here, only the location
        /// goes to the base, and UpdateSize sets the size.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            lblName.Scale(factor);
            // Only the stored widths are scaled, for example LabelWidth 100 at a factor of 1.25
            // becomes 125. The boxes get their new widths from UpdateSize. checked makes an
            // out-of-range result throw rather than wrap.
            m_lLabelWidth = checked((long)Math.Round(m_lLabelWidth * factor.Width));
            m_lBoxWidthHours = checked((long)Math.Round(m_lBoxWidthHours * factor.Width));
            m_lBoxWidthMinutes = checked((long)Math.Round(m_lBoxWidthMinutes * factor.Width));
            m_lBoxWidthSeconds = checked((long)Math.Round(m_lBoxWidthSeconds * factor.Width));
            // Only Location is passed to the base, so it moves the control but leaves the size to
            // UpdateSize.
            base.ScaleControl(factor, specified & BoundsSpecified.Location);
            UpdateSize();
        }

        protected override bool ScaleChildren
        {
            // False keeps the framework from scaling the children again after ScaleControl has
            // handled them.
            get { return false; }
        }

        /// <summary>
        /// Lays the boxes out from LabelWidth on, the label centred on them, and sizes the control
        /// to fit.
        /// </summary>
        private void UpdateSize()
        {
            // nudSeconds is the last box InitializeComponent creates, so once it exists all the
            // boxes do.
            if (nudSeconds == null)
                return;
            int left = checked((int)m_lLabelWidth);
            nudHours.Visible = m_lMaxHours > 0;
            if (nudHours.Visible)
            {
                nudHours.SetBounds(left, 0, checked((int)m_lBoxWidthHours), 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
                // The running position uses each box's actual width after SetBounds. With
                // LabelWidth 100 and 50-wide boxes, the control is 200 wide without hours and 250
                // with hours.
                left += nudHours.Width;
            }
            nudMinutes.SetBounds(left, 0, checked((int)m_lBoxWidthMinutes), 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            left += nudMinutes.Width;
            nudSeconds.SetBounds(left, 0, checked((int)m_lBoxWidthSeconds), 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            left += nudSeconds.Width;
            // Integer centring: a box 20 high and a label 13 high put the label's top at 3.
            lblName.Top = (nudSeconds.Height - lblName.Height) / 2;
            m_ChangingSize = true;
            Size = new Size(left, nudSeconds.Height);
            m_ChangingSize = false;
        }
    }
}
