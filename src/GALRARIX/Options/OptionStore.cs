using System.Collections.Generic;
using Microsoft.Win32;

namespace GALRARIX.Options
{
    /// <summary>
    /// Named text options, each with a default and a group name, kept in the order they were
    /// added and saved under HKEY_CURRENT_USER\Software\ProgramName.
    /// </summary>
    internal class OptionStore
    {
        private class TextOption
        {
            public string Value;
            public string DefaultValue;
            public string GroupName;
        }

        private readonly Dictionary<string, TextOption> m_oTexts = new Dictionary<string, TextOption>();
        private readonly List<string> m_oTextNames = new List<string>();

        /// <summary>
        /// Adding a name again keeps its one entry and gives it the new default and group.
        /// </summary>
        public void TextAdd(string Name, string DefaultValue, string GroupName)
        {
            if (!m_oTexts.ContainsKey(Name))
            {
                m_oTexts.Add(Name, new TextOption());
                m_oTextNames.Add(Name);
            }
            m_oTexts[Name].Value = DefaultValue;
            m_oTexts[Name].DefaultValue = DefaultValue;
            m_oTexts[Name].GroupName = GroupName;
        }

        public string get_Text(string Name)
        {
            return m_oTexts[Name].Value;
        }

        public void set_Text(string Name, string Value)
        {
            m_oTexts[Name].Value = Value;
        }

        public List<string> TextNames
        {
            get { return new List<string>(m_oTextNames); }
        }

        public string TextDefault(string Name)
        {
            return m_oTexts[Name].DefaultValue;
        }

        public string TextGroupName(string Name)
        {
            return m_oTexts[Name].GroupName;
        }

        /// <summary>
        /// Each text takes the value saved under the program name, or its default where none is.
        /// </summary>
        public void LoadFromRegistry(string ProgramName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\" + ProgramName))
            {
                foreach (string name in m_oTextNames)
                {
                    object saved = key == null ? null : key.GetValue(name);
                    m_oTexts[name].Value = saved == null ? m_oTexts[name].DefaultValue : saved.ToString();
                }
            }
        }

        public void SaveToRegistry(string ProgramName)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\" + ProgramName))
            {
                foreach (string name in m_oTextNames)
                    key.SetValue(name, m_oTexts[name].Value ?? "");
            }
        }
    }
}
