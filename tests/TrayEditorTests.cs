/*
 * Tests for the tray editor, shown both inside the ALS configuration page and on its own as a
 * method editor. They check the values loaded from the example model, and what Extract writes to
 * the tray method, the tray config and the first aux heater. They check what is hidden or left
 * unwritten when the barcode reader, cooler, barcode offset or tray is missing. They also check
 * how injection sources are listed and chosen, and that range checks drive validation and
 * StateChanged.
 */
using System.Linq;
using System.Windows.Forms;

using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;
using Xunit;

namespace Agilent.Analytical.GC7890.Als.Tests
{
    public class TrayEditorTests
    {
        /// <summary>
        /// These helpers read a named control found anywhere under the page; an absent name throws
        /// from the array index in Host.Find.
        /// </summary>
        private static string Text(Control page, string name)
        {
            return Host.Find<Control>(page, name).Text;
        }

        private static bool Checked(Control page, string name)
        {
            return Host.Find<CheckBox>(page, name).Checked;
        }

        [Fact]
        public void LoadsBarcodeOptionsTrayMethodCoolerAndHeater()
        {
            WBConfigEditorControl page = Host.ConfigPage(Host.Load());

            ComboBox symbology = Host.Find<ComboBox>(page, "cbo_BCROptions");
            // The symbology list is expected to hold one entry per ALSBarcodeSymEnum member, ten
            // in all.
            Assert.Equal(10, symbology.Items.Count);
            Assert.Equal("Code 128", symbology.SelectedItem);
            Assert.True(Checked(page, "chkEnableBarcodeChecksum"));
            Assert.True(Checked(page, "checkEnableBCR"));
            Assert.True(Checked(page, "checkEnableBCRHeater"));
            Assert.True(Checked(page, "checkEnableBCRMixing"));
            // Expected loaded values, in order: heating setpoint and time, mixing cycles, time and
            // speed, then the barcode heater offset.
            Assert.Equal(new[] { "40", "5", "3", "10", "1000", "0.5" }, new[] { Text(page, "textBCRTemp"), Text(page, "textBCRTime"),
                Text(page, "textBCRMixCycles"), Text(page, "textBCRMixTime"), Text(page, "textBCRMixSpeed"), Text(page, "textBCRTempOffset") });
            Assert.True(Host.Find<Control>(page, "textBCRTempOffset").Visible);
            Assert.True(Checked(page, "PeltierCoolerEnabled"));
            Assert.True(Checked(page, "PeltierHeaterEnabled"));
            Assert.Equal(new[] { "10", "1.5", "35", "-2" }, new[] { Text(page, "PeltierCoolerStpt"), Text(page, "PeltierCoolerOffset"),
                Text(page, "PeltierHeaterStpt"), Text(page, "PeltierHeaterOffset") });
        }

        [Fact]
        public void WithoutABarcodeReaderItsOptionsAreDisabledAndTheTrayMethodIsNotWritten()
        {
            GasChromatograph gc = Host.Load();
            gc.ALS.AlsConfiguration.Tray.BCRPresent = false;
            WBConfigEditorControl page = Host.ConfigPage(gc);

            Assert.False(Host.Find<Control>(page, "grpBCROptions").Enabled);
            Assert.False(Host.Find<Control>(page, "groupBarcode").Enabled);
            Host.Type(page, "textBCRTemp", "60");
            Host.Type(page, "textBCRTempOffset", "3");
            // Without a barcode reader, the typed 60 and 3 are expected not to reach the model,
            // which keeps 40 and 0.5.
            page.Extract();
            Assert.Equal(40, gc.SamplerMethod.Tray.BCRHeating.Setpt);
            Assert.Equal(0.5, gc.ALS.AlsVariableConfiguration.Tray.BarcodeHeaterOffsetTemp);
        }

        [Fact]
        public void ExtractWritesTrayMethodBarcodeOptionsCoolerAndHeaters()
        {
            GasChromatograph gc = Host.Load();
            WBConfigEditorControl page = Host.ConfigPage(gc);

            // Index 9 is the tenth entry, which is expected to map to UPCE, the enum's last
            // member.
            Host.Find<ComboBox>(page, "cbo_BCROptions").SelectedIndex = 9;
            Host.Find<CheckBox>(page, "chkEnableBarcodeChecksum").Checked = false;
            Host.Type(page, "textBCRTempOffset", "-1");
            Host.Find<CheckBox>(page, "checkEnableBCR").Checked = false;
            Host.Find<CheckBox>(page, "checkEnableBCRHeater").Checked = false;
            Host.Type(page, "textBCRTemp", "50");
            // 7.9 is expected to be stored as a Duration of 7, truncated rather than rounded to 8.
            Host.Type(page, "textBCRTime", "7.9");
            Host.Find<CheckBox>(page, "checkEnableBCRMixing").Checked = false;
            Host.Type(page, "textBCRMixCycles", "4");
            Host.Type(page, "textBCRMixTime", "12");
            Host.Type(page, "textBCRMixSpeed", "2000");
            Host.Find<CheckBox>(page, "PeltierCoolerEnabled").Checked = false;
            Host.Type(page, "PeltierCoolerOffset", "-3");
            // With the Peltier heater off, its offset is still expected in RackHeaterOffsetTemp
            // but with its Specified flag cleared, and its setpoint is expected in aux heater 0
            // with state Off.
            Host.Find<CheckBox>(page, "PeltierHeaterEnabled").Checked = false;
            Host.Type(page, "PeltierHeaterStpt", "45");
            Host.Type(page, "PeltierHeaterOffset", "4");
            page.Extract();

            ALSTrayControl method = gc.SamplerMethod.Tray;
            Assert.False(method.UseBarcodeReader);
            Assert.False(method.BCRHeating.Enable);
            Assert.Equal(50, method.BCRHeating.Setpt);
            Assert.Equal(7u, method.BCRHeating.Duration);
            Assert.False(method.Mixing.Enable);
            Assert.Equal(new[] { 4, 12, 2000 }, new[] { method.Mixing.Cycles, (int)method.Mixing.Time, method.Mixing.Speed });
            ALSVariableInfoTray tray = gc.ALS.AlsVariableConfiguration.Tray;
            Assert.Equal(ALSBarcodeSymEnum.UPCE, tray.BarcodeReader.BCRSymbol);
            Assert.Equal(OnOffState.Off, tray.BarcodeReader.EnableChecksum);
            Assert.Equal(-1, tray.BarcodeHeaterOffsetTemp);
            Assert.False(tray.PeltierCooler.Enable);
            Assert.Equal(-3, tray.PeltierCooler.OffsetTemp);
            Assert.False(tray.RackHeaterOffsetTempSpecified);
            Assert.Equal(4, tray.RackHeaterOffsetTemp);
            Assert.Equal(45, gc.AuxAt(0).MethodAuxT.Temperature.InitialValue);
            Assert.Equal(OnOffState.Off, gc.AuxAt(0).MethodAuxT.Temperature.State);

            // Turning the heater back on should set the flag and the aux heater's state on the
            // next Extract.
            Host.Find<CheckBox>(page, "PeltierHeaterEnabled").Checked = true;
            page.Extract();
            Assert.True(tray.RackHeaterOffsetTempSpecified);
            Assert.Equal(OnOffState.On, gc.AuxAt(0).MethodAuxT.Temperature.State);
        }

        [Fact]
        public void WithoutACoolerOrABarcodeOffsetNeitherIsShownOrWritten()
        {
            GasChromatograph gc = Host.Load();
            // Without a cooler config its group is expected to be hidden and the config to stay
            // null. With the barcode offset marked unspecified, its box is expected to be hidden
            // and the typed 3 not written.
            gc.ALS.AlsVariableConfiguration.Tray.PeltierCooler = null;
            gc.ALS.AlsVariableConfiguration.Tray.BarcodeHeaterOffsetTempSpecified = false;
            WBConfigEditorControl page = Host.ConfigPage(gc);

            Assert.False(Host.Find<Control>(page, "PeltierGroupBox").Visible);
            Assert.False(Host.Find<Control>(page, "textBCRTempOffset").Visible);
            Host.Type(page, "textBCRTempOffset", "3");
            page.Extract();
            Assert.Null(gc.ALS.AlsVariableConfiguration.Tray.PeltierCooler);
            Assert.Equal(0.5, gc.ALS.AlsVariableConfiguration.Tray.BarcodeHeaterOffsetTemp);
        }

        [Fact]
        public void ExtractForAnAlsWithoutATrayStoresTheMethodAndLeavesTheHeater()
        {
            GasChromatograph gc = Host.Load();
            gc.ALS.AlsConfiguration.Tray = null;
            // With no tray in any config or in the method, Extract is still expected to store the
            // chosen injector and leave the aux heater at 35 and On.
            gc.ALS.AlsVariableConfiguration.Tray = null;
            gc.SamplerMethod.Tray = null;
            WBExpandedTrayMethodEditorControl tray = Host.MethodEditor(gc);
            Host.Find<ListBox>(tray, "lstSources").SelectedIndex = 0;
            tray.Extract(gc);
            Assert.Equal("FRONT", gc.ContextualMethod.supplement.InjectorID);
            Assert.Equal(35, gc.AuxAt(0).MethodAuxT.Temperature.InitialValue);
            Assert.Equal(OnOffState.On, gc.AuxAt(0).MethodAuxT.Temperature.State);

            // Where reading the tray throws.
            gc.ALS.AlsVariableConfiguration = null;
            // Extract is expected not to let that escape, and to leave the heater at 35.
            tray.Extract(gc);
            Assert.Equal(35, gc.AuxAt(0).MethodAuxT.Temperature.InitialValue);
        }

        [Fact]
        public void ListsInjectionSourcesSelectsTheReferencedOneAndStoresTheChoice()
        {
            GasChromatograph gc = Host.Load();
            WBExpandedTrayMethodEditorControl tray = Host.MethodEditor(gc);
            ListBox sources = Host.Find<ListBox>(tray, "lstSources");

            Assert.True(Host.Find<Control>(tray, "groupInjectionSources").Visible);
            // The loaded model is expected to give front and back towers plus an external source,
            // with the second one selected.
            Assert.Equal(new[] { "Front", "Back", "External" }, sources.Items.Cast<object>().Select(item => item.ToString()));
            Assert.Equal(1, sources.SelectedIndex);
            sources.SelectedIndex = 2;
            tray.Extract(gc);
            // Choosing the third entry stores its ID, EXTERNAL.
            Assert.Equal("EXTERNAL", gc.ContextualMethod.supplement.InjectorID);

            // An injector that is not listed falls back to the first entry.
            gc.ContextualMethod.supplement.InjectorID = "MISSING";
            // A fresh editor is built so that the changed ID is read again.
            tray = Host.MethodEditor(gc);
            Assert.Equal(0, Host.Find<ListBox>(tray, "lstSources").SelectedIndex);
        }

        [Fact]
        public void ABoxOutOfItsRangeFailsValidationAndRaisesStateChanged()
        {
            WBExpandedTrayMethodEditorControl tray = Host.MethodEditor(Host.Load());
            int changes = 0;
            tray.StateChanged += delegate { ++changes; };

            // 31 is one above the cooler setpoint's expected maximum of 30.
            Host.Type(tray, "PeltierCoolerStpt", "31");
            Assert.False(tray.ValidateChildren());
            Assert.Equal(1, changes);
            Host.Type(tray, "PeltierCoolerStpt", "30");
            Assert.True(tray.ValidateChildren());
            // StateChanged counts flips between valid and invalid: one on entering 31, one on
            // going back to 30.
            Assert.Equal(2, changes);
        }
    }
}
