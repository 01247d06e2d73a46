/*
 * Drives the envelope curve window's dialogs through window.Run. Each test clicks a menu item by
 * id, sets dialog fields by path, confirms, then checks the window or a reopened dialog for the
 * stored result. Open and Confirm wrap the waiting, each allowing up to 20 seconds for the dialog
 * to take input or to close. Each failed wait names its dialog.
 */
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>The envelope curve window's dialogs (EC9), opened from its menus, filled in and confirmed.</summary>
    public partial class EnvelopeCurveWindowTests
    {
        /// <summary>Opens the dialog of a menu item and waits until it takes input.</summary>
        private void Open(string uniqueId, string dialog, string ready = "OKButton.Enabled")
        {
            window.Run.Click(uniqueId);
            // The path is "@", the dialog name and a property; the wait succeeds once it reads
            // "True". The export dialog passes "Visible" instead of its OK button's state.
            Assert.True(window.Run.Until("@" + dialog + "." + ready, "True", 20000), dialog);
        }

        private void Confirm(string dialog)
        {
            window.Run.Call("@" + dialog + ".OKButton.PerformClick");
            // Returns only once the dialog's Visible path reads null, so a following Open starts
            // after this dialog is gone.
            Assert.True(window.Run.Until("@" + dialog + ".Visible", null, 20000), dialog);
        }

        [Fact]
        public void EC9_TheReadRangeIsStoredAndARangeEndingBeforeItsBeginIsRefused()
        {
            const string dialog = "EnvelopeCurveReadSettingsDialog";
            Open("idReadSettings", dialog);
            // An end of 0.2 below the begin of 0.4 disables OK, and raising the end to 1.8 enables
            // it again.
            window.Run.Set("@" + dialog + ".textEdit1.Text", "0.4");
            window.Run.Set("@" + dialog + ".textEdit2.Text", "0.2");
            Assert.Equal("False", window.Run.Get("@" + dialog + ".OKButton.Enabled"));
            window.Run.Set("@" + dialog + ".textEdit2.Text", "1.8");
            Assert.Equal("True", window.Run.Get("@" + dialog + ".OKButton.Enabled"));
            Confirm(dialog);

            Open("idReadSettings", dialog);
            // The reopened dialog must show the stored end; Contains only checks that 1.8 appears
            // in the field's text.
            Assert.Contains("1.8", window.Run.Get("@" + dialog + ".textEdit2.Text"));
            Confirm(dialog);
        }

        [Fact]
        public void EC9_TheRemarkIsShownAsStored()
        {
            const string dialog = "EnvelopeCurveRemarksDialog";
            Read();
            Open("idNotices", dialog);
            window.Run.Set("@" + dialog + ".remarkEdit.Text", "Foam on the surface");
            Confirm(dialog);
            // The remark must appear on the display label within 10 seconds and again in the
            // reopened dialog.
            Assert.True(window.Run.Until("envelopeCurveDisplay.labelControlNotice.Text", "Foam on the surface", 10000));
            Open("idNotices", dialog);
            Assert.Equal("Foam on the surface", window.Run.Get("@" + dialog + ".remarkEdit.Text"));
            Confirm(dialog);
        }

        [Fact]
        public void EC9_TheCycleTimeIsStored()
        {
            const string dialog = "EnvelopeCurveCyclicReadSettingsDialog";
            Open("idSettingsCyclicRead", dialog);
            window.Run.Set("@" + dialog + ".TimeEdit.Text", "7");
            Confirm(dialog);
            Open("idSettingsCyclicRead", dialog);
            // The cycle time 7 must come back unchanged when the dialog is reopened.
            Assert.Equal("7", window.Run.Get("@" + dialog + ".TimeEdit.Text"));
            Confirm(dialog);
        }

        [Fact]
        public void EC9_TheZoomDialogSetsTheDisplayedRange()
        {
            const string dialog = "EnvelopeCurveZoomAndGridSettingsDialog";
            Read();
            Open("idSetupZoomGrid", dialog);
            window.Run.Set("@" + dialog + ".SetZoomXMinEdit.Text", "0.2");
            window.Run.Set("@" + dialog + ".SetZoomXMaxEdit.Text", "0.6");
            Confirm(dialog);
            // The failure message is the current lower bound, so a timeout shows what the display
            // holds instead.
            Assert.True(window.Run.Until("envelopeCurveDisplay.CurrentDisplayRange.EchoLower", "0.2", 10000), window.Run.Get("envelopeCurveDisplay.CurrentDisplayRange.EchoLower"));
            Assert.Equal("0.6", window.Run.Get("envelopeCurveDisplay.CurrentDisplayRange.EchoUpper"));
        }

        [Fact]
        public void EC9_ARemovedParameterIsNoLongerRead()
        {
            const string dialog = "EnvelopeCurveEditParamDialog";
            window.Run.Click("idEditParameters");
            // This dialog uses lowercase okButton and cancelButton, so Open and Confirm are not
            // used; its list must start with two parameters.
            Assert.True(window.Run.Until("@" + dialog + ".treeListParameterInList.Nodes.Count", "2", 20000));
            window.Run.Set("@" + dialog + ".treeListParameterInList.FocusedNode", "=treeListParameterInList.Nodes.FirstNode");
            window.Run.Call("@" + dialog + ".removeButton.PerformClick");
            Assert.True(window.Run.Until("@" + dialog + ".treeListParameterInList.Nodes.Count", "1", 10000));
            window.Run.Call("@" + dialog + ".okButton.PerformClick");
            Assert.True(window.Run.Until("@" + dialog + ".Visible", null, 20000));
            window.Run.Click("idEditParameters");
            Assert.True(window.Run.Until("@" + dialog + ".treeListParameterInList.Nodes.Count", "1", 20000));
            // Cancel closes the reopened dialog without changing the list.
            window.Run.Call("@" + dialog + ".cancelButton.PerformClick");
        }

        [Fact]
        public void EC9_AllRecordsAreExportedAndTheFirstExtracted()
        {
            Read();
            Read();
            string file = Path.Combine(Path.GetTempPath(), "ec9.csv");
            // The fixed file in the temp folder is deleted first, so File.Exists becomes true only
            // once this export has written it.
            File.Delete(file);
            Open("idExporting", "EnvelopeCurveExportDialog", "Visible");
            window.Run.Set("@EnvelopeCurveExportDialog.ExportFileEdit.Text", file);
            window.Run.Set("@EnvelopeCurveExportDialog.RecordSetRadio.SelectedIndex", "1");
            Confirm("EnvelopeCurveExportDialog");
            // SpinUntil polls for up to 20 seconds and returns false on timeout, failing the
            // assertion.
            Assert.True(System.Threading.SpinWait.SpinUntil(() => File.Exists(file), 20000));

            Open("idExtracting", "EnvelopeCurveExtractDialog");
            window.Run.Set("@EnvelopeCurveExtractDialog.envelopeCurveReadSettings1.checkEditNumber.Checked", "True");
            window.Run.Set("@EnvelopeCurveExtractDialog.envelopeCurveReadSettings1.NumberEdit.Text", "1");
            Confirm("EnvelopeCurveExtractDialog");
            // After extracting with number 1 set, the record count must reach 1 within 20 seconds.
            Assert.True(window.Run.Until("UserInteractionProxy.GetRecordCount", "1", 20000));
        }
    }
}
