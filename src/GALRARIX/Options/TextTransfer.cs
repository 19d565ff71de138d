/*
 * Binds TextSelect controls to named text entries in an OptionStore. Edits in a control are
 * written straight back to its entry, while the load methods push stored or default values into
 * the controls, optionally for one group only. Controls are looked up by their Name, which acts as
 * the collection key, and Destroy detaches them.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    class TextTransfer
    {
        private struct TextInfo
        {
            public TextInfo(ref TextSelect TextSelect, ref string TextName)
            {
                this.TextSelect = TextSelect;
                this.TextName = TextName;
            }
            public TextSelect TextSelect;
            public string TextName;
        }

        OptionStore m_oOptionStore;
        Collection m_oTextSelects;
        
        public TextTransfer(ref OptionStore MyOptionStore)
        {
            m_oTextSelects = new Collection();
            m_oOptionStore = MyOptionStore;
        }

        public void AddTextSelect(ref TextSelect NewTextSelect, ref string TextName)
        {
            NewTextSelect.TextChanged += new TextSelect.TextChangedEventHandler(TextChanged);
            // The control's Name is the key, so two controls with the same Name make the
            // Collection throw on the second add.
            m_oTextSelects.Add(new TextInfo(ref NewTextSelect, ref TextName), NewTextSelect.Name, null, null);
        }

        public void LoadFromStore(string GroupName = "")
        {
            foreach (TextInfo TextItem in m_oTextSelects)
            {
                // An empty GroupName matches every entry. The non-short-circuit | still calls
                // TextGroupName when GroupName is empty.
                if (GroupName == "" | (m_oOptionStore.TextGroupName(TextItem.TextName) == GroupName))
                {
                    // Setting Text raises TextChanged, which writes the same value back to the
                    // store through the TextChanged handler below.
                    TextItem.TextSelect.Text = m_oOptionStore.get_Text(TextItem.TextName);
                }
            }
        }

        public void LoadFromDefaults(string GroupName = "")
        {
            foreach (TextInfo TextItem in m_oTextSelects)
            {
                if (GroupName == "" | (m_oOptionStore.TextGroupName(TextItem.TextName) == GroupName))
                {
                    m_oOptionStore.set_Text(TextItem.TextName, m_oOptionStore.TextDefault(TextItem.TextName));
                }
            }
            // Defaults are written to the store first, then copied into the controls by reloading
            // the same group.
            LoadFromStore(GroupName);
        }

        private void TextChanged(object sender, EventArgs e)
        {
            TextSelect TextBox = (TextSelect)sender;
            // The key lookup relies on the control's Name being unchanged since AddTextSelect.
            TextInfo TextControl = (TextInfo)m_oTextSelects[TextBox.Name];
            m_oOptionStore.set_Text(TextControl.TextName, TextBox.Text);
        }

        public void Destroy()
        {
            foreach (TextInfo TextItem in m_oTextSelects)
                TextItem.TextSelect.TextChanged -= new TextSelect.TextChangedEventHandler(TextChanged);
            m_oOptionStore = null;
            m_oTextSelects = null;
        }
    }
}
