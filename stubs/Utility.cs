// Stand-in for the host program's shared helpers that the editor pages call.
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;

namespace Agilent.Analytical.GC7890
{
    public static class Utility
    {
        /// <summary>
        /// Gives the children of the control, and theirs, a TabIndex in screen order: top to
        /// bottom, then left to right.
        /// </summary>
        public static void ReorderControls(Control parent)
        {
            List<Control> children = new List<Control>();
            foreach (Control c in parent.Controls)
            {
                children.Add(c);
            }
            children.Sort(delegate (Control a, Control b)
            {
                return a.Top != b.Top ? a.Top.CompareTo(b.Top) : a.Left.CompareTo(b.Left);
            });
            for (int i = 0; i < children.Count; ++i)
            {
                children[i].TabIndex = i;
                ReorderControls(children[i]);
            }
        }

        /// <summary>
        /// Reads a bool from the application settings; the default when the key is missing or
        /// not a bool.
        /// </summary>
        public static bool GetConfigSetting(string key, bool defaultValue)
        {
            bool value;
            return bool.TryParse(ConfigurationManager.AppSettings[key], out value) ? value : defaultValue;
        }
    }
}
