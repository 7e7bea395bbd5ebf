/*
 * Walks the tray editor's overlapped-injection controls through one sequence, calling Extract(gc)
 * after each change, so each step starts from the mode and delay the previous one stored. A delay
 * before the injection is stored as a negative number and one after it as a positive number.
 */
using System.Windows.Forms;

using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;
using Xunit;

namespace Agilent.Analytical.GC7890.Als.Tests
{
    public class OverlapTests
    {
        [Fact]
        public void DelayBoxesFollowTheChoiceAndExtractStoresModeAndSignedDelay()
        {
            GasChromatograph gc = Host.Load();
            WBExpandedTrayMethodEditorControl tray = Host.MethodEditor(gc);
            MethodSupplement supplement = gc.ContextualMethod.supplement;
            TextBox before = Host.Find<TextBox>(tray, "textOverlapDelayBefore");
            TextBox after = Host.Find<TextBox>(tray, "textOverlapDelayAfter");

            // Checked with no radio button chosen: the previous mode and delay stay.
            Host.Find<CheckBox>(tray, "checkEnableOverlappedInjection").Checked = true;
            tray.Extract(gc);
            Assert.Equal(MethodSupplement.OverlappedInjectionMode.OnTimeDelayed, supplement.overlappedInjectionMode);
            // So the loaded model is expected to hold a delay of 2.5 before the injection.
            Assert.Equal(-2.5, supplement.overlappedInjectionDelay);

            // "Before" chosen first.
            Host.Find<RadioButton>(tray, "radioOverlapTimeBefore").Checked = true;
            Assert.True(before.Enabled);
            Assert.False(after.Enabled);
            before.Text = "4";
            tray.Extract(gc);
            Assert.Equal(MethodSupplement.OverlappedInjectionMode.OnTimeDelayed, supplement.overlappedInjectionMode);
            // Typing 4 in the before box gives -4.
            Assert.Equal(-4, supplement.overlappedInjectionDelay);

            Host.Find<RadioButton>(tray, "radioOverlapTimeAfter").Checked = true;
            Assert.False(before.Enabled);
            Assert.True(after.Enabled);
            after.Text = "1.5";
            tray.Extract(gc);
            // Typing 1.5 in the after box gives +1.5.
            Assert.Equal(1.5, supplement.overlappedInjectionDelay);

            Host.Find<RadioButton>(tray, "radioOverlappedImmediate").Checked = true;
            Assert.False(after.Enabled);
            tray.Extract(gc);
            Assert.Equal(MethodSupplement.OverlappedInjectionMode.OnImmediate, supplement.overlappedInjectionMode);
            // Immediate mode keeps the stored 1.5 rather than clearing it.
            Assert.Equal(1.5, supplement.overlappedInjectionDelay);

            Host.Find<CheckBox>(tray, "checkEnableOverlappedInjection").Checked = false;
            Assert.False(Host.Find<RadioButton>(tray, "radioOverlapTimeAfter").Enabled);
            tray.Extract(gc);
            // Unchecking turns the mode Off and disables the radio buttons.
            Assert.Equal(MethodSupplement.OverlappedInjectionMode.Off, supplement.overlappedInjectionMode);
        }
    }
}
