using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using Agilent.Analytical.GC7890.GCModel;

// The pages are Windows Forms controls: one test at a time, on one thread.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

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

        public static WBConfigEditorControl ConfigPage(GasChromatograph gc)
        {
            WBConfigEditorControl page = Show(new WBConfigEditorControl());
            page.GC = gc;
            return page;
        }

        /// <summary>
        /// Shows the tray editor as a method editor does.
        /// </summary>
        public static WBExpandedTrayMethodEditorControl MethodEditor(GasChromatograph gc)
        {
            WBExpandedTrayMethodEditorControl tray = Show(new WBExpandedTrayMethodEditorControl(
                gc.ALS.AlsVariableConfiguration.Tray, gc.ALS.AlsConfiguration.Tray));
            tray.Supplement = gc.ContextualMethod.supplement;
            tray.RefreshUI(gc);
            tray.ShowInjectionSources(gc);
            return tray;
        }

        public static void Type(Control page, string name, string text)
        {
            Find<Control>(page, name).Text = text;
        }

        public static T Find<T>(Control page, string name) where T : Control
        {
            return (T)page.Controls.Find(name, true)[0];
        }
    }
}
