/*
 * Presents a bold caption and a text box side by side as one options row whose width is the label
 * width plus the box width and whose height follows the text box. The Text property pushes its
 * value into the inner box, and typing in the box updates the stored text and raises this
 * control's own TextChanged. Key events from the box are forwarded unchanged. Any outside resize
 * is snapped back to the computed size, and DPI scaling is handled here rather than by the base
 * class so the two width fields scale with the children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Options
{
    [DesignerGenerated()]
    [Designer(typeof(General.NonResizeableDesigner))]
    internal class TextSelect : UserControl, GALRARIX.CommonInterfaces.ISkipChildControls
    {

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is only disposed during an explicit Dispose; base.Dispose runs in
                // finally so the base class is released even if this throws.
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
        /// <summary>
        /// Assigning txtText here goes through its property setter, which is what wires the inner
        /// box's key and text handlers. The final Size assignment raises SizeChanged, so the width
        /// fields must already hold values before this runs.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            lblName = new Label();
            txtText = new TextBox();
            SuspendLayout();
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
            lblName.Location = new Point(0, 0);
            lblName.Name = "lblName";
            lblName.Size = new Size(45, 13);
            lblName.TabIndex = 0;
            lblName.Text = "Label1";
            lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtText
            // 
            txtText.Location = new Point(135, 0);
            txtText.Name = "txtText";
            txtText.Size = new Size(100, 20);
            txtText.TabIndex = 1;
            // 
            // TextSelect
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnablePreventFocusChange;
            BackColor = Color.Transparent;
            Controls.Add(txtText);
            Controls.Add(lblName);
            Name = "TextSelect";
            Size = new Size(248, 30);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label lblName { get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set; } 
        internal virtual TextBox txtText
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtText;
            }
            // Detaches the four handlers from the old box before attaching them to the new one, so
            // replacing the box never leaves a stale box forwarding events. Passing null just
            // detaches.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                KeyEventHandler eventValue1 = txtText_KeyUp;
                System.Windows.Forms.KeyPressEventHandler eventValue2 = txtText_KeyPress;
                KeyEventHandler eventValue3 = txtText_KeyDown;
                EventHandler eventValue4 = txtText_TextChanged;
                if (_txtText != null)
                {
                    _txtText.KeyUp -= eventValue1;
                    _txtText.KeyPress -= eventValue2;
                    _txtText.KeyDown -= eventValue3;
                    _txtText.TextChanged -= eventValue4;
                }

                _txtText = value;
                if (_txtText != null)
                {
                    _txtText.KeyUp += eventValue1;
                    _txtText.KeyPress += eventValue2;
                    _txtText.KeyDown += eventValue3;
                    _txtText.TextChanged += eventValue4;
                }
            }
        }

        public delegate void TextChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised with this control as sender, unlike the key events below, which pass the inner
        /// TextBox as sender.
        /// </summary>
        [Browsable(true)]
        public event TextChangedEventHandler TextChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()] add
            {
                // Synchronized locks on this instance, so concurrent add and remove calls cannot
                // lose a combined delegate.
                TextChangedEvent = (TextChangedEventHandler)Delegate.Combine(TextChangedEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()] remove
            {
                TextChangedEvent = (TextChangedEventHandler)Delegate.Remove(TextChangedEvent, value);
            }
        }
        private TextChangedEventHandler TextChangedEvent;
        public delegate void KeyDownEventHandler(object sender, KeyEventArgs e);

        public event KeyDownEventHandler KeyDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()] add
            {
                KeyDownEvent = (KeyDownEventHandler)Delegate.Combine(KeyDownEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()] remove
            {
                KeyDownEvent = (KeyDownEventHandler)Delegate.Remove(KeyDownEvent, value);
            }
        }
        private KeyDownEventHandler KeyDownEvent;
        public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e);

        public event KeyPressEventHandler KeyPress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()] add
            {
                KeyPressEvent = (KeyPressEventHandler)Delegate.Combine(KeyPressEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()] remove
            {
                KeyPressEvent = (KeyPressEventHandler)Delegate.Remove(KeyPressEvent, value);
            }
        }

        private KeyPressEventHandler KeyPressEvent;
        public delegate void KeyUpEventHandler(object sender, KeyEventArgs e);

        public event KeyUpEventHandler KeyUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()] add
            {
                KeyUpEvent = (KeyUpEventHandler)Delegate.Combine(KeyUpEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()] remove
            {
                KeyUpEvent = (KeyUpEventHandler)Delegate.Remove(KeyUpEvent, value);
            }
        }
        private KeyUpEventHandler KeyUpEvent;

        public string TextLabel
        {
            get
            {
                return m_sTextLabel;
            }
            set
            {
                m_sTextLabel = value;
                lblName.Text = m_sTextLabel;
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get
            {
                return m_sText;
            }
            set
            {
                // The base text is kept in step as well. Writing the box then runs
                // txtText_TextChanged, which raises TextChanged and re-reads m_sText from the box.
                m_sText = value;
                base.Text = value;
                UpdateText();
            }
        }

        /// <summary>
        /// In pixels, this is both the caption column width and the box's left edge; setting it
        /// re-lays out and resizes the control.
        /// </summary>
        public long LabelWidth
        {
            get
            {
                return m_lLabelWidth;
            }
            set
            {
                m_lLabelWidth = value;
                UpdateSize();
            }
        }

        public long BoxWidth
        {
            get
            {
                return m_lBoxWidth;
            }
            set
            {
                m_lBoxWidth = value;
                UpdateSize();
            }
        }

        /// <summary>
        /// Passed straight through to the inner box, so nothing is stored on this control.
        /// </summary>
        public int MaxLength
        {
            get
            {
                return txtText.MaxLength;
            }
            set
            {
                txtText.MaxLength = value;
            }
        }

        [Browsable(false)]
        public int SelectionStart
        {
            get
            {
                return txtText.SelectionStart;
            }
            set
            {
                txtText.SelectionStart = value;
            }
        }

        [Browsable(false)]
        public int SelectionLength
        {
            get
            {
                return txtText.SelectionLength;
            }
            set
            {
                txtText.SelectionLength = value;
            }
        }

        public void Select(int start, int length)
        {
            txtText.Select(start, length);
        }

        private void UpdateText()
        {
            txtText.Text = m_sText;
        }

        private void TextSelect_FontChanged(object sender, EventArgs e)
        {
            // The caption always uses a bold copy of the control font. The box height can change
            // with the font, so the layout is recomputed.
            lblName.Font = new Font(this.Font, FontStyle.Bold);
            txtText.Font = this.Font;
            UpdateSize();
        }

        private void TextSelect_ForeColorChanged(object sender, EventArgs e)
        {
            txtText.ForeColor = this.ForeColor;
            lblName.ForeColor = this.ForeColor;
        }

        private void TextSelect_SizeChanged(object sender, EventArgs e)
        {
            // The guard stops the SizeChanged raised by UpdateControlSize from re-entering it. Any
            // other resize is overridden back to the computed size.
            if (!m_ChangingSize)
            { UpdateControlSize(); }
        }

        private void UpdateSize()
        {
            // Centres the caption vertically against the box using integer division; a 20-pixel
            // box and 13-pixel caption give a top of (20 - 13) / 2 = 3.
            lblName.Top = checked(txtText.Height - lblName.Height) / 2;
            // checked makes a width beyond the int range throw OverflowException instead of
            // wrapping.
            txtText.Width = checked((int)m_lBoxWidth);
            txtText.Left = checked((int)m_lLabelWidth);
            UpdateControlSize();
        }

        private void UpdateControlSize()
        {
            m_ChangingSize = true;
            // With the default widths of 100 and 100 the control becomes 200 pixels wide and as
            // tall as the text box, whatever size was requested.
            Size = new Size(checked((int)(m_lLabelWidth + m_lBoxWidth)), txtText.Height);
            m_ChangingSize = false;
        }

        public TextSelect()
        {
            // Handlers are attached before InitializeComponent so the size it sets is already
            // routed through TextSelect_SizeChanged.
            FontChanged += new EventHandler(TextSelect_FontChanged);
            ForeColorChanged += new EventHandler(TextSelect_ForeColorChanged);
            SizeChanged += new EventHandler(TextSelect_SizeChanged);

            // The defaults come before InitializeComponent because the SizeChanged it triggers
            // reads both widths.
            m_sTextLabel = "Text:";
            m_lLabelWidth = 100;
            m_lBoxWidth = 100;
            InitializeComponent();
            lblName.Text = m_sTextLabel;
            // Moves the box to x = 100 and sizes it, replacing the designer's location, width and
            // control size.
            UpdateSize();
        }
        private string m_sText;
        private string m_sTextLabel;
        private long m_lLabelWidth;
        private long m_lBoxWidth;

        private TextBox _txtText;
        private bool m_ChangingSize;

        private void txtText_TextChanged(object sender, EventArgs e)
        {
            m_sText = txtText.Text;
            // The delegate is copied to a local first so a handler removed between the null check
            // and the call cannot cause a null invocation.
            var handler = TextChangedEvent;
            if (handler != null)
                handler(this, new EventArgs());
        }

        private void txtText_KeyDown(object sender, KeyEventArgs e)
        {
            KeyDownEventHandler handler = KeyDownEvent;
            // The sender stays the inner TextBox, and the same KeyEventArgs is passed, so setting
            // Handled or SuppressKeyPress in a subscriber still affects the box.
            if (handler != null)
                handler(sender, e);
        }

        private void txtText_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventHandler handler = KeyPressEvent;
            if (handler != null)
                handler(sender, e);
        }

        private void txtText_KeyUp(object sender, KeyEventArgs e)
        {
            KeyUpEventHandler handler = KeyUpEvent;
            if (handler != null)
                handler(sender, e);
        }
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            lblName.Scale(factor);
            txtText.Scale(factor);
            // The stored widths are scaled by the horizontal factor only; at 1.25 both defaults
            // become Math.Round(125.0) = 125 and the control grows to 250 wide.
            m_lBoxWidth = checked((long)Math.Round(m_lBoxWidth * factor.Width));
            m_lLabelWidth = checked((long)Math.Round(m_lLabelWidth * factor.Width));
            // Only the location bits go to the base, so it moves the control but leaves sizing to
            // UpdateSize, which recomputes from the scaled widths.
            base.ScaleControl(factor, specified & BoundsSpecified.Location);
            UpdateSize();
        }

        protected override bool ScaleChildren
        {
            get
            {
                // Returning false stops the base from scaling the children a second time, since
                // ScaleControl already scaled them.
                return false;
            }
        }
    }
}
