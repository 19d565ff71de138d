/*
 * Remembers a form's position, size and window state in the current user's registry and switches
 * the form between full screen and its normal frame. Load and Save read and write the values under
 * one key built from the two names. FlipFullScreen keeps the border, state and normal bounds in
 * fields while full screen is on. Save reads those fields then, so a save made in full screen
 * stores the window as it was before.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace GALRARIX.Common
{
    /// <summary>
    /// Keeps a form's bounds and window state in the registry under
    /// HKEY_CURRENT_USER\Software\AppName\WindowName, and flips it to full screen and back.
    /// </summary>
    internal class WindowState
    {
        private string m_sKey;
        private Form m_oForm;
        private bool m_bFullScreen;
        private FormBorderStyle m_lSavedBorder;
        private FormWindowState m_lSavedState;
        private Rectangle m_oSavedBounds;

        public WindowState(ref string AppName, ref string WindowName, ref Form TheForm)
        {
            // The path is relative to HKEY_CURRENT_USER.
            m_sKey = @"Software\" + AppName + @"\" + WindowName;
            m_oForm = TheForm;
        }

        /// <summary>
        /// Applies the saved bounds and state; false where none are saved.
        /// </summary>
        public bool Load()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(m_sKey))
            {
                // Width is the marker for a saved set; without it nothing is applied.
                if (key == null || key.GetValue("Width") == null)
                    return false;
                // Manual start position stops the form's start position from moving the bounds set
                // here when the form is shown.
                m_oForm.StartPosition = FormStartPosition.Manual;
                // The form is made Normal before its bounds are set, so they become the normal
                // bounds. The saved state then goes on top; for example, a Maximized form restores
                // to these bounds.
                m_oForm.WindowState = FormWindowState.Normal;
                m_oForm.Bounds = new Rectangle(Convert.ToInt32(key.GetValue("Left")), Convert.ToInt32(key.GetValue("Top")),
                    Convert.ToInt32(key.GetValue("Width")), Convert.ToInt32(key.GetValue("Height")));
                // The state is stored by name ("Maximized", "Normal") and parsed back from that
                // name.
                m_oForm.WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), Convert.ToString(key.GetValue("State")));
                return true;
            }
        }

        /// <summary>
        /// Saves the normal bounds and the state; a full-screen form saves what it was before.
        /// </summary>
        public void Save()
        {
            // RestoreBounds gives the normal bounds while the form is maximized or minimized.
            Rectangle bounds = m_bFullScreen ? m_oSavedBounds : (m_oForm.WindowState == FormWindowState.Normal ? m_oForm.Bounds : m_oForm.RestoreBounds);
            FormWindowState state = m_bFullScreen ? m_lSavedState : m_oForm.WindowState;
            // A minimized window is stored as Normal, so the next Load never opens it minimized.
            if (state == FormWindowState.Minimized)
                state = FormWindowState.Normal;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(m_sKey))
            {
                key.SetValue("Left", bounds.Left);
                key.SetValue("Top", bounds.Top);
                key.SetValue("Width", bounds.Width);
                key.SetValue("Height", bounds.Height);
                key.SetValue("State", state.ToString());
            }
        }

        public void FlipFullScreen()
        {
            if (!m_bFullScreen)
            {
                m_lSavedBorder = m_oForm.FormBorderStyle;
                m_lSavedState = m_oForm.WindowState;
                m_oSavedBounds = m_oForm.WindowState == FormWindowState.Normal ? m_oForm.Bounds : m_oForm.RestoreBounds;
                m_bFullScreen = true;
                // Normal comes before the border and bounds change; a maximized form would
                // otherwise keep its maximized size rather than the screen's bounds.
                m_oForm.WindowState = FormWindowState.Normal;
                m_oForm.FormBorderStyle = FormBorderStyle.None;
                // Screen.FromControl picks the monitor that holds most of the form.
                m_oForm.Bounds = Screen.FromControl(m_oForm).Bounds;
            }
            else
            {
                m_bFullScreen = false;
                m_oForm.FormBorderStyle = m_lSavedBorder;
                // The bounds are restored before the state, so a form that was maximized returns
                // to its old normal bounds when restored later.
                m_oForm.Bounds = m_oSavedBounds;
                m_oForm.WindowState = m_lSavedState;
            }
        }
    }
}
