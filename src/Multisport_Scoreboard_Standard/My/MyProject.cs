/*
 * Gives each of the two forms a shared default instance through MyProject.Forms. A property getter
 * builds the form the first time it is read, and builds it again after that form has been
 * disposed. Assigning to a property replaces the stored instance.
 */
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Multisport_Scoreboard_Standard.My
{
    [HideModuleName()]
    [StandardModule()]
    internal sealed class MyProject
    {
        private static readonly MyForms m_MyFormsObjectProvider = new MyForms();

        [System.ComponentModel.Design.HelpKeyword("My.Forms")]
        internal static MyForms Forms
        {
            [DebuggerHidden()]
            get { return m_MyFormsObjectProvider; }
        }

        /// <summary>
        /// The default instance of each form, as Visual Basic's My.Forms gives it: made on first
        /// use, and made again once disposed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class MyForms
        {
            private frmController m_frmController;
            private frmScoreboard m_frmScoreboard;

            public frmController frmController
            {
                [DebuggerHidden()]
                get { return Create__Instance__(ref m_frmController); }
                // Assigning null drops the instance, so the next get builds a fresh form.
                [DebuggerHidden()]
                set { m_frmController = value; }
            }

            public frmScoreboard frmScoreboard
            {
                [DebuggerHidden()]
                get { return Create__Instance__(ref m_frmScoreboard); }
                [DebuggerHidden()]
                set { m_frmScoreboard = value; }
            }

            [DebuggerHidden()]
            private static T Create__Instance__<T>(ref T Instance) where T : System.Windows.Forms.Form, new()
            {
                // A disposed form cannot be shown again, so it is replaced rather than returned.
                if (Instance == null || Instance.IsDisposed)
                    Instance = new T();
                return Instance;
            }
        }
    }
}
