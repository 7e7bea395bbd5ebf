/*
 * Reads an instrument model from XML, shows one editor page for it in a form, and on OK writes the
 * edited model as XML to standard output. The two pages write their values back in different ways,
 * so each is wrapped in one extract action, which the OK handler runs only after the page
 * validates.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.Als;
using Agilent.Analytical.GC7890.GCModel;

namespace Example
{
    /// <summary>
    /// Does the host editor's part: reads the instrument model from the XML file named on the
    /// command line, shows the ALS configuration page, or with --method the tray editor, and on OK
    /// writes the model with the page's values to standard output.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs its UI thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Example.exe instrument.xml [--method]");
                // Exit code 2 marks a usage error; a run that reaches the form returns 0 whether
                // or not OK was pressed.
                return 2;
            }
            XmlSerializer serializer = new XmlSerializer(typeof(GasChromatograph));
            GasChromatograph gc;
            using (Stream file = File.OpenRead(args[0]))
            {
                gc = (GasChromatograph)serializer.Deserialize(file);
            }

            GCComponentEditor page;
            Action extract;
            // Only an exact, case-sensitive --method as the second argument picks the tray editor;
            // further arguments are ignored.
            if (args.Length > 1 && args[1] == "--method")
            {
                WBExpandedTrayMethodEditorControl tray = new WBExpandedTrayMethodEditorControl(
                    gc.ALS.AlsVariableConfiguration.Tray, gc.ALS.AlsConfiguration.Tray);
                tray.Supplement = gc.ContextualMethod.supplement;
                tray.RefreshUI(gc);
                tray.ShowInjectionSources(gc);
                page = tray;
                // The tray editor's Extract takes the model as an argument, so the action captures
                // gc.
                extract = delegate { tray.Extract(gc); };
            }
            else
            {
                page = new WBConfigEditorControl();
                page.GC = gc;
                extract = page.Extract;
            }

            Form form = new Form();
            form.Text = page.Label;
            form.AutoSize = true;
            Button ok = new Button();
            ok.Text = "OK";
            // The button sits 6 pixels below the page, and AutoSize lets the form grow to hold
            // both.
            ok.Top = page.Bottom + 6;
            ok.Left = 6;
            ok.Click += delegate
            {
                // When validation fails nothing is written and the form stays open.
                if (page.ValidateChildren())
                {
                    extract();
                    serializer.Serialize(Console.Out, gc);
                    Console.Out.WriteLine();
                    form.Close();
                }
            };
            form.Controls.Add(page);
            form.Controls.Add(ok);
            form.AcceptButton = ok;
            Application.Run(form);
            return 0;
        }
    }
}
