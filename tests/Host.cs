using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using Agilent.Analytical.GC7890.GCModel;

namespace Agilent.Analytical.GC7890.Als.Tests
{
    /// <summary>
    /// Does the host's part: reads the example's instrument model and shows a page in a form.
    /// </summary>
    static class Host
    {
        public static GasChromatograph Load()
        {
            using (Stream file = File.OpenRead("instrument.xml"))
            {
                return (GasChromatograph)new XmlSerializer(typeof(GasChromatograph)).Deserialize(file);
            }
        }

        public static T Show<T>(T page) where T : Control
        {
            Form form = new Form();
            form.Controls.Add(page);
            form.Show();
            return page;
        }

        public static T Find<T>(Control page, string name) where T : Control
        {
            return (T)page.Controls.Find(name, true)[0];
        }
    }
}
