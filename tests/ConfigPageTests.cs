using System.Linq;
using System.Windows.Forms;

using Xunit;

namespace Agilent.Analytical.GC7890.Als.Tests
{
    public class ConfigPageTests
    {
        [Fact]
        public void BuildsATowerEditorForEachInjectorPresentAndTheTrayEditor()
        {
            WBConfigEditorControl page = Host.Show(new WBConfigEditorControl());
            page.GC = Host.Load();

            Control panel = Host.Find<Control>(page, "pnlALSConfig");
            Assert.Equal(2, panel.Controls.OfType<AlsTowerConfigEditorControl>().Count());
            Assert.Single(panel.Controls.OfType<WBExpandedTrayMethodEditorControl>());
            Assert.False(Host.Find<Label>(page, "lblNoInjectorsInstalled").Visible);
            Assert.Equal("ALS", page.Label);
            Assert.EndsWith(".htm", page.HelpTopic);

            Agilent.Analytical.GC7890.GCModel.GasChromatograph gc = Host.Load();
            gc.ALS.AlsConfiguration.FrontInjector.Present = false;
            gc.ALS.AlsConfiguration.BackInjector.Present = false;
            page.GC = gc;

            Assert.Empty(panel.Controls.OfType<AlsTowerConfigEditorControl>());
            Label notice = Host.Find<Label>(page, "lblNoInjectorsInstalled");
            Assert.True(notice.Visible);
            Assert.Equal("No injectors installed", notice.Text);
        }
    }
}
