/*
 * Exercises the line side of the transfer order screen through the Screen harness: each test
 * builds a Screen, usually loaded on order 1001, drives toolbar clicks, typed fields, grid keys
 * and pickers, then checks the current line row, the stored TFOrdDtl and TFOrdHed tables and the
 * messages listed in Shown. Replies to message boxes and searches are lined up with Answer or Pick
 * before the step that raises them, so they must come before that step and in the order the
 * prompts appear. Order 1001 starts with two lines, which is why a new line is numbered 3 and sits
 * at grid row index 2. Each Screen is disposed by its using block.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace TransferOrderEntry.Tests
{
    public class LineTests
    {
        /// <summary>Order 1001 on the Lines sheet with a new line, its part typed in.</summary>
        private static Screen NewLine(string partNum = null)
        {
            // Order 1001 carries plant P2 and ship via TRK on its header, which the first test
            // expects the new line to inherit.
            Screen screen = new Screen("1001");
            screen.Sheets.ActivateSheet("tfoLines");
            screen.Click("EpiAddNewnewLine");
            // Without a part the added line is left untouched, which tests of the part search
            // button and of prompt answers rely on.
            if (partNum != null)
            {
                // Typing through the box rather than setting the row lets part validation, cross
                // references and prompts run, as the tests below depend on.
                Screen.Type(screen.Field<EpiTextBox>("tbxPartNum"), partNum);
            }
            // The caller owns the returned Screen and disposes it in its using block.
            return screen;
        }

        [Fact]
        public void NewLineAddsTheNextOpenLineFromTheHeaderAndLocksTheHeader()
        {
            using (Screen screen = NewLine())
            {
                // Order 1001 already holds two lines, so the new one takes number 3 and starts
                // Open with the header's plant and ship via.
                Assert.Equal(3, screen.Line["TFOrdLine"]);
                Assert.Equal("Open", screen.Line["LineStatus"]);
                Assert.Equal("P2", screen.Line["Plant"]);
                Assert.Equal("TRK", screen.Line["ShipViaCode"]);
                // Index 2 is the third grid row, the new line, with the cursor placed in its
                // PartNum column.
                Assert.Equal(2, screen.LineGrid.GridView.CurrentCell.RowIndex);
                Assert.Equal("PartNum", screen.LineGrid.GridView.CurrentCell.OwningColumn.DataPropertyName);
                // While the added line is unsaved the header ship via is locked; undo drops the
                // line, leaving two, and unlocks the field again.
                Assert.False(screen.Sheets.summaryHeaderPanel1.cboShipVia.Enabled);
                screen.Click("UndoTool");
                Assert.Equal(2, screen.DetailView.dataView.Count);
                Assert.True(screen.Sheets.summaryHeaderPanel1.cboShipVia.Enabled);
            }
        }

        [Fact]
        public void AddingARowInTheGridAddsALineButNotOnANewOrder()
        {
            using (Screen screen = new Screen())
            {
                screen.Click("EpiAddNewnewHeader");
                // This reply is for the error shown when the new order, having no from plant,
                // cannot be saved before a line is added: one message and no line.
                screen.Answer(DialogResult.OK);
                screen.LineGrid.DisplayLayout.Bands[0].AddNew();
                Assert.Single(screen.Shown);
                Assert.Empty(screen.DetailView.dataView);

                // With plant P3 the same add saves the order first, giving it number 1004, and
                // then adds one line.
                screen.Header.cboPlant.Value = "P3";
                screen.LineGrid.DisplayLayout.Bands[0].AddNew();
                Assert.Equal("1004", screen.Head["TFOrdNum"]);
                Assert.Single(screen.DetailView.dataView);
            }
        }

        [Fact]
        public void APartIsKeptAndFillsTheLineThenLockedOnceSaved()
        {
            using (Screen screen = NewLine("BRK-100"))
            {
                Assert.Equal("BRK-100", screen.Line["PartNum"]);
                Assert.Equal("Steel Bracket", screen.Line["PartDescPartDescription"]);
                Assert.Equal("EA", screen.Line["InvtyUOM"]);
                screen.Click("SaveTool");
                Assert.Single(screen.Stored("TFOrdDtl").Select("TFOrdNum = '1001' AND TFOrdLine = 3 AND PartNum = 'BRK-100'"));
                Assert.True(screen.Field<EpiTextBox>("tbxPartNum").ReadOnly);
            }
        }

        [Fact]
        public void APartTypedInTheSummaryGridIsKeptInEveryViewAndSavesAgain()
        {
            using (Screen screen = new Screen("1001"))
            {
                DataGridView grid = screen.Sheets.summaryDockPanel1.summaryListPanel1.GrdList.GridView;
                screen.Click("EpiAddNewnewLine");
                // Text is put into the grid's editing control and committed with Tab;
                // ProcessTabKey is protected on DataGridView, so it is reached through
                // Screen.Invoke.
                grid.EditingControl.Text = "BRK-100";
                Screen.Invoke(grid, "ProcessTabKey", Keys.Tab);
                screen.Click("SaveTool");
                Assert.Equal("BRK-100", screen.Line["PartNum"]);
                Assert.Equal("BRK-100", screen.Field<EpiTextBox>("tbxPartNum").Text);
                // The second save must raise no message, so the part committed from the grid
                // leaves nothing behind that fails to save.
                screen.Click("SaveTool");
                Assert.Empty(screen.Shown);
            }
        }

        [Fact]
        public void ACrossReferenceBecomesItsPartOrAsksThePicker()
        {
            using (Screen screen = NewLine("XR-BRACKET"))
            {
                // XR-BRACKET maps to one part and is replaced by BRK-100 with no picker; XR-FASTEN
                // matches two parts, so the picker lists both and the queued pick chooses BOLT-M8.
                Assert.Equal("BRK-100", screen.Line["PartNum"]);
                screen.Pick("PartNum = 'BOLT-M8'");
                Screen.Type(screen.Field<EpiTextBox>("tbxPartNum"), "XR-FASTEN");
                Assert.Equal(new[] { "BOLT-M8", "BRK-100" }, screen.FoundValues("PartNum"));
                Assert.Equal("BOLT-M8", screen.Line["PartNum"]);
                // The picked part brings its own selling unit, BX.
                Assert.Equal("BX", screen.Line["SellingQtyUOM"]);
            }
        }

        [Fact]
        public void AnUnknownPartIsRefusedAndWarningsAndPromptsAreShown()
        {
            using (Screen screen = NewLine("BRK-100"))
            {
                EpiTextBox part = screen.Field<EpiTextBox>("tbxPartNum");
                // An unknown part is refused: the line keeps BRK-100 and the box shows it again.
                Screen.Type(part, "NOPE");
                Assert.Equal("BRK-100", screen.Line["PartNum"]);
                Assert.Equal("BRK-100", part.Text);

                // GEAR-OLD is taken after a warning that names it and is acknowledged with OK.
                screen.Answer(DialogResult.OK);
                Screen.Type(part, "GEAR-OLD");
                Assert.Equal("GEAR-OLD", screen.Line["PartNum"]);
                Assert.Contains("GEAR-OLD", screen.Shown.Last());

                // VALVE-50 asks a yes or no question: No keeps GEAR-OLD, Yes takes VALVE-50. Three
                // messages in all: the warning and the two questions.
                screen.Answer(DialogResult.No);
                Screen.Type(part, "VALVE-50");
                Assert.Equal("GEAR-OLD", screen.Line["PartNum"]);
                screen.Answer(DialogResult.Yes);
                Screen.Type(part, "VALVE-50");
                Assert.Equal("VALVE-50", screen.Line["PartNum"]);
                Assert.Equal(3, screen.Shown.Count);
            }
        }

        [Fact]
        public void NoToAPartOnHoldLeavesTheLineAsItWasAndYesFillsIt()
        {
            using (Screen screen = NewLine())
            {
                EpiTextBox part = screen.Field<EpiTextBox>("tbxPartNum");
                screen.Answer(DialogResult.OK);
                Screen.Type(part, "GEAR-OLD");
                // Snapshot of every column; answering No must leave the row identical and the
                // description box still on the obsolete gear.
                object[] before = screen.Line.ItemArray;
                screen.Answer(DialogResult.No);
                Screen.Type(part, "VALVE-50");
                Assert.Equal(before, screen.Line.ItemArray);
                Assert.Equal("Spur Gear (obsolete)", screen.Field<EpiTextBox>("tbxPartDesc").Text);
                screen.Answer(DialogResult.Yes);
                Screen.Type(part, "VALVE-50");
                Assert.Equal("Ball Valve 50mm (quality hold)", screen.Field<EpiTextBox>("tbxPartDesc").Text);
            }
        }

        [Fact]
        public void ThePartButtonAndContextMenuSearchParts()
        {
            using (Screen screen = NewLine())
            {
                // Cancel in the part search leaves the part empty; the next two searches, by
                // button and by the box's first context menu item, take the queued picks.
                screen.Answer(DialogResult.Cancel);
                screen.Field<EpiButton>("btnPartNum").PerformClick();
                Assert.Equal("", screen.Line["PartNum"]);
                screen.Pick("PartNum = 'PUMP-200'");
                screen.Field<EpiButton>("btnPartNum").PerformClick();
                Assert.Equal("PUMP-200", screen.Line["PartNum"]);
                screen.Pick("PartNum = 'SHEET-AL'");
                screen.Field<EpiTextBox>("tbxPartNum").ContextMenu.MenuItems[0].PerformClick();
                Assert.Equal("SHEET-AL", screen.Line["PartNum"]);
            }
        }

        [Fact]
        public void QuantityAndUnitWorkOutTheInventoryQuantity()
        {
            using (Screen screen = NewLine("BOLT-M8"))
            {
                // 3 in the selling unit BX becomes 36 in the inventory unit, a factor of 12,
                // written to both quantity columns.
                Screen.Type(screen.Field<EpiNumericEditor>("nedOrderQty"), "3");
                Assert.Equal(36m, screen.Line["ThisOrderInvtyQty"]);
                Assert.Equal(36m, screen.Line["OurStockQty"]);
                // OnDropDown is invoked to fill the unit list, which then holds only this part's
                // units, BX and EA; with EA the factor is 1 and 3 stays 3.
                Screen.Invoke(screen.Detail.cmbSellingQtyUOM, "OnDropDown", EventArgs.Empty);
                Assert.Equal(new[] { "BX", "EA" }, ((DataTable)screen.Detail.cmbSellingQtyUOM.DataSource).Rows.Cast<DataRow>().Select(r => r["UOMCode"].ToString()).OrderBy(u => u));
                screen.Detail.cmbSellingQtyUOM.Value = "EA";
                Assert.Equal(3m, screen.Line["ThisOrderInvtyQty"]);
                // The converted quantity and its unit are shown but cannot be edited.
                Assert.True(screen.Field<EpiNumericEditor>("edtThisTransaction").ReadOnly);
                Assert.True(screen.Field<EpiTextBox>("txtThisTranUOM").ReadOnly);
            }
        }

        [Fact]
        public void TheNeedByDateGivesTheShipByDateFromTheTransitDays()
        {
            using (Screen screen = NewLine("BRK-100"))
            {
                // The date is typed in the current culture's short date format; 10 May less two
                // transit days gives a ship-by date of 8 May.
                Screen.Type(screen.Field<EpiDateTimeEditor>("dteNeedBy"), new DateTime(2027, 5, 10).ToString("d"));
                Assert.Equal(new DateTime(2027, 5, 8), screen.Line["RequestDate"]);
            }
        }

        [Fact]
        public void AnotherShipViaOnTheHeaderGoesToEveryLineWhenAskedTo()
        {
            using (Screen screen = new Screen("1001"))
            {
                // Changing the header ship via asks whether to copy it to the lines: No leaves
                // both on TRK, Yes sets both to GND, one question per change.
                screen.Answer(DialogResult.No);
                screen.Header.cboShipVia.Value = "AIR";
                Assert.All(screen.DetailView.dataView.Cast<DataRowView>(), l => Assert.Equal("TRK", l["ShipViaCode"]));
                screen.Answer(DialogResult.Yes);
                screen.Header.cboShipVia.Value = "GND";
                Assert.Equal(new[] { "GND", "GND" }, screen.DetailView.dataView.Cast<DataRowView>().Select(l => l["ShipViaCode"].ToString()));
                Assert.Equal(2, screen.Shown.Count);
            }
        }

        [Fact]
        public void ClosingEveryLineSavesAndClosesTheOrder()
        {
            using (Screen screen = new Screen("1001"))
            {
                screen.Sheets.ActivateSheet("tfoLines");
                screen.Detail.cboStatus.Value = "Closed";
                Assert.False((bool)screen.Line["OpenLine"]);
                Assert.False(screen.Detail.cboStatus.Enabled);
                Assert.Equal("false", screen.Stored("TFOrdDtl").Select("TFOrdNum = '1001' AND TFOrdLine = 1").Single()["OpenLine"].ToString().ToLower());
                // Closing the second and last open line closes the whole order, shown in the
                // header status; setting OpenLine back to true turns LineStatus to Open.
                screen.DetailView.Row = 1;
                screen.Detail.cboStatus.Value = "Closed";
                Assert.Equal("Closed", screen.Header.shpMessage.Text);
                screen.Line["OpenLine"] = true;
                Assert.Equal("Open", screen.Line["LineStatus"]);
            }
        }

        [Fact]
        public void ARefusedSaveUndoesTheClosedStatus()
        {
            using (Screen screen = NewLine())
            {
                // Closing the unsaved new line triggers a save that is refused with one message,
                // and the closed status and the new line are undone, leaving the two original
                // lines.
                screen.Answer(DialogResult.OK);
                screen.Detail.cboStatus.Value = "Closed";
                Assert.Single(screen.Shown);
                Assert.Equal(2, screen.DetailView.dataView.Count);
            }
        }

        [Fact]
        public void DeletingTheGridRowWhoseHeaderIsClickedDeletesThatLineAndEscapeUndoes()
        {
            using (Screen screen = new Screen("1001"))
            {
                DataGridView grid = screen.Sheets.summaryDockPanel1.summaryListPanel1.GrdList.GridView;
                Screen.ClickAt(grid, grid.GetCellDisplayRectangle(-1, 1, false).Location + new Size(5, 5));
                Screen.Press(grid, Keys.Delete);
                Assert.Single(screen.DetailView.dataView);
                Assert.Empty(screen.Stored("TFOrdDtl").Select("TFOrdNum = '1001' AND TFOrdLine = 2"));
                Assert.Single(screen.Stored("TFOrdHed").Select("TFOrdNum = '1001'"));

                // Escape in the editing control of a freshly added line cancels it, so the count
                // stays at one.
                screen.Click("EpiAddNewnewLine");
                Screen.Press(grid.EditingControl, Keys.Escape);
                Assert.Single(screen.DetailView.dataView);
            }
        }

        [Fact]
        public void DeletingTheLastOpenLineClosesTheOrder()
        {
            using (Screen screen = new Screen("1001"))
            {
                screen.Sheets.ActivateSheet("tfoLines");
                screen.Detail.cboStatus.Value = "Closed";
                screen.DetailView.Row = 1;
                screen.LineGrid.DeleteSelectedRows();
                Assert.Equal("Closed", screen.Header.shpMessage.Text);
                Assert.Equal("false", screen.Stored("TFOrdHed").Select("TFOrdNum = '1001'").Single()["OpenOrder"].ToString().ToLower());
            }
        }
    }
}
