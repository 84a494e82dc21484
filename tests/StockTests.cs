/*
 * These tests open transfer order 1001, or an empty screen, through Screen and drive the line's
 * warehouse, staging bin and planning contract controls the way a user would. They then check the
 * current line row, the dialog texts kept in Shown, and the data file as saved. AtLine opens the
 * Lines sheet at a 1-based line, and List reads a combo's list after letting it load. Search
 * dialogs are answered by a Pick queued before the click that opens them, and message boxes by an
 * Answer. Every test disposes its Screen inside using.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace TransferOrderEntry.Tests
{
    public class StockTests
    {
        /// <summary>Order 1001 on the Lines sheet, at the line given.</summary>
        private static Screen AtLine(int line)
        {
            Screen screen = new Screen("1001");
            screen.Sheets.ActivateSheet("tfoLines");
            screen.DetailView.Row = line - 1;
            return screen;
        }

        private static string[] List(EpiUltraCombo combo, string column)
        {
            // The drop-down event is raised before DataSource is read, so the list is the one
            // built for the current line. The values are sorted, so the assertions do not depend
            // on list order.
            Screen.Invoke(combo, "OnDropDown", EventArgs.Empty);
            return ((DataTable)combo.DataSource).Rows.Cast<DataRow>().Select(r => r[column].ToString()).OrderBy(c => c).ToArray();
        }

        [Fact]
        public void WarehouseCombosListThoseOfTheLinePlantThatHoldItsPart()
        {
            using (Screen screen = AtLine(1))
            {
                Assert.Equal(new[] { "CHI", "O'HARE" }, List(screen.Detail.cboWarehouseCode, "WarehouseCode"));
                Assert.Equal(new[] { "CHI", "O'HARE" }, List(screen.Sheets.linePanel1.summaryListPanel1.cboWarehouseCode, "WarehouseCode"));
                Assert.Equal(new[] { "CHI", "O'HARE" }, List(screen.Field<EpiUltraCombo>("cboStageWhse"), "WarehouseCode"));
                screen.DetailView.Row = 1;
                Assert.Equal(new[] { "CHI" }, List(screen.Detail.cboWarehouseCode, "WarehouseCode"));
            }
        }

        [Fact]
        public void WarehouseCellsOfTheGridDropDownTheLineWarehousesAndThePickIsSaved()
        {
            using (Screen screen = new Screen("1001"))
            {
                EpiUltraGrid grid = screen.Sheets.summaryDockPanel1.summaryListPanel1.GrdList;
                // Activating the cell and entering edit mode exposes the grid's editing control,
                // which these warehouse columns show as a ComboBox.
                Func<string, ComboBox> edit = column =>
                {
                    grid.Rows[0].Cells[column].Activate();
                    grid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    return (ComboBox)grid.GridView.EditingControl;
                };
                ComboBox box = edit("WarehouseCode");
                // The items show descriptions, while the saved values are codes: index 1 is stored
                // below as O'HARE, and index 0 as CHI.
                Assert.Equal(new[] { "Chicago Warehouse", "O'Hare Depot" }, box.Items.Cast<object>().Select(box.GetItemText));
                box.SelectedIndex = 1;
                box = edit("StagingWarehouseCode");
                Assert.Equal(new[] { "Chicago Warehouse", "O'Hare Depot" }, box.Items.Cast<object>().Select(box.GetItemText));
                box.SelectedIndex = 0;
                // Tab leaves the staging cell, so the last pick reaches the row before the save.
                Screen.Invoke(grid.GridView, "ProcessTabKey", Keys.Tab);
                screen.Click("SaveTool");
                // Stored rereads the XML file, so this checks what the save wrote rather than the
                // row in memory.
                DataRow stored = screen.Stored("TFOrdDtl").Select("TFOrdNum = '1001' AND TFOrdLine = 1").Single();
                Assert.Equal("O'HARE", stored["WarehouseCode"]);
                Assert.Equal("CHI", stored["StagingWarehouseCode"]);
            }
        }

        [Fact]
        public void TheBinButtonSearchesTheStagingWarehouseAndFillsTheBin()
        {
            using (Screen screen = AtLine(1))
            {
                screen.Pick("BinNum = 'OH-2'");
                screen.Field<EpiButton>("btnShipping").PerformClick();
                // The search offered only the two staging bins, and the pick filled both the bin
                // and its description.
                Assert.Equal(new[] { "OH-1", "OH-2" }, screen.FoundValues("BinNum"));
                Assert.Equal("OH-2", screen.Line["StagingBinNum"]);
                Assert.Equal("Depot bay 2", screen.Field<EpiTextBox>("txtBinDesc").Text);

                // Setting the staging warehouse writes it to the row and empties the staging bin
                // that was picked.
                screen.Field<EpiUltraCombo>("cboStageWhse").Value = "CHI";
                Assert.Equal("CHI", screen.Line["StagingWarehouseCode"]);
                Assert.Equal("", screen.Line["StagingBinNum"]);
            }
        }

        [Fact]
        public void WithNoLineTheBinSearchDoesNotOpen()
        {
            using (Screen screen = new Screen("1001"))
            {
                screen.Sheets.ActivateSheet("tfoLines");
                screen.Click("EpiAddNewnewHeader");
                // After a new header there is no current line, so the bin handler is called
                // directly. Screen's dialog hook fails on any dialog that has no queued answer.
                Screen.Invoke(screen.Trans, "OnButtonClick", "detailView.BinNum");
                Assert.Empty(screen.Shown);
            }
        }

        [Fact]
        public void ThePlanningContractIsCheckedLinkedAndUnlinked()
        {
            using (Screen screen = AtLine(2))
            {
                screen.Field<EpiCheckBox>("chkLinkToContract").Checked = false;
                Assert.Equal("", screen.Line["TransferContractID"]);

                EpiTextBox contract = screen.Field<EpiTextBox>("txtContractID");
                // One OK is queued for the message that the invalid contract C3 raises.
                screen.Answer(DialogResult.OK);
                Screen.Type(contract, "C3");
                Assert.Equal(EpiString.GetString("planningContractInvalid"), screen.Shown.Single());
                Assert.Equal("", screen.Line["TransferContractID"]);

                Screen.Type(contract, "C2");
                Assert.Equal("C2", screen.Line["TransferContractID"]);
                Assert.True((bool)screen.Line["TransferLinkToContract"]);
            }
        }

        [Fact]
        public void TheContractButtonAndContextMenuSearchActiveContractsOfTheLinePlant()
        {
            using (Screen screen = AtLine(1))
            {
                screen.Pick("ContractID = 'C2'");
                screen.Field<EpiButton>("btnPlanContract").PerformClick();
                Assert.Equal(new[] { "C2" }, screen.FoundValues("ContractID"));
                Assert.Equal("C2", screen.Line["TransferContractID"]);

                screen.DetailView.Row = 1;
                screen.Answer(DialogResult.Cancel);
                screen.Field<EpiTextBox>("txtContractID").ContextMenu.MenuItems[0].PerformClick();
                Assert.Equal("C2", screen.Line["TransferContractID"]);
            }
        }

        [Fact]
        public void TheWorkBenchToolOpensTheWorkbench()
        {
            using (Screen screen = new Screen())
            {
                screen.Click("WorkBench");
                // The workbench is found among the open forms by its caption, and closing it must
                // put the status panel back to its ready text.
                Form workbench = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Erp.UI.TransferOrderWorkBenchEntry");
                workbench.Close();
                Assert.Equal(EpiString.GetString("ready"), Screen.Get<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>(screen.Form, "baseStatusBar").Panels["sbpStatus"].Text);
            }
        }
    }
}
