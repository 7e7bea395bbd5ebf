/*
 * Tests for the ALS configuration page, each loading the example instrument model through Host and
 * showing the page in a form. They check which tower editors the page builds and what Extract
 * writes back. They also check that validation follows the syringe minimum, and that reassigning
 * GC with null or incomplete models leaves its editors in place.
 */
using System.Linq;
using System.Windows.Forms;

using Agilent.Analytical.GC7890.GCModel;
using Xunit;

namespace Agilent.Analytical.GC7890.Als.Tests
{
    public class ConfigPageTests
    {
        [Fact]
        public void BuildsATowerEditorForEachInjectorPresentAndTheTrayEditor()
        {
            WBConfigEditorControl page = Host.ConfigPage(Host.Load());

            Control panel = Host.Find<Control>(page, "pnlALSConfig");
            // Expects one tower editor for each of the two injectors that the loaded model marks
            // present.
            Assert.Equal(2, panel.Controls.OfType<AlsTowerConfigEditorControl>().Count());
            Assert.Single(panel.Controls.OfType<WBExpandedTrayMethodEditorControl>());
            Assert.False(Host.Find<Label>(page, "lblNoInjectorsInstalled").Visible);
            Assert.Equal("ALS", page.Label);
            Assert.EndsWith(".htm", page.HelpTopic);

            GasChromatograph gc = Host.Load();
            gc.ALS.AlsConfiguration.FrontInjector.Present = false;
            gc.ALS.AlsConfiguration.BackInjector.Present = false;
            // Reassigning GC rebuilds the same panel found above: it should hold no tower editors
            // and show the notice instead.
            page.GC = gc;

            Assert.Empty(panel.Controls.OfType<AlsTowerConfigEditorControl>());
            Label notice = Host.Find<Label>(page, "lblNoInjectorsInstalled");
            Assert.True(notice.Visible);
            Assert.Equal("No injectors installed", notice.Text);
        }

        [Fact]
        public void ExtractWritesTheTowerAndTrayValuesBack()
        {
            GasChromatograph gc = Host.Load();
            WBConfigEditorControl page = Host.ConfigPage(gc);

            // Find searches in control order, so index 0 is expected to be the front tower's box
            // and 1 the back's.
            Control[] syringes = page.Controls.Find("txtSyringeSize", true);
            syringes[0].Text = "50";
            syringes[1].Text = "100";
            Host.Type(page, "PeltierCoolerStpt", "20");
            page.Extract();

            Assert.Equal(50, gc.ALS.AlsVariableConfiguration.FrontInjector.SyringeSize);
            Assert.Equal(100, gc.ALS.AlsVariableConfiguration.BackInjector.SyringeSize);
            Assert.Equal(20, gc.ALS.AlsVariableConfiguration.Tray.PeltierCooler.Setpoint);
        }

        [Fact]
        public void ATowerBelowTheSyringeMinimumFailsValidation()
        {
            WBConfigEditorControl page = Host.ConfigPage(Host.Load());
            Assert.True(page.ValidateChildren());

            // Expects the back tower's minimum to be above 0.5, while the loaded sizes pass.
            page.Controls.Find("txtSyringeSize", true)[1].Text = "0.5";
            Assert.False(page.ValidateChildren());
        }

        [Fact]
        public void ANullOrIncompleteModelLeavesThePageAsItWas()
        {
            WBConfigEditorControl page = Host.ConfigPage(Host.Load());
            Control panel = Host.Find<Control>(page, "pnlALSConfig");
            Control[] editors = panel.Controls.Cast<Control>().ToArray();

            page.GC = null;
            GasChromatograph noVariable = Host.Load();
            noVariable.ALS.AlsVariableConfiguration = null;
            page.GC = noVariable;
            GasChromatograph noFixed = Host.Load();
            noFixed.ALS.AlsConfiguration = null;
            page.GC = noFixed;

            // Controls do not override Equals, so this checks that the very same editor instances
            // remain, in order, after all three assignments.
            Assert.Equal(editors, panel.Controls.Cast<Control>().ToArray());
        }
    }
}
