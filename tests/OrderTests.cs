/*
 * Drives the header side of the transfer order screen through the Screen harness: creating,
 * numbering and saving orders, loading them by typed number, button, context menu, toolbar and
 * custom search, deleting, clearing, undo and refresh, the comment panels, closing the window and
 * tree or combo navigation. The stored data has orders 1001 (open, plant P2, two lines), 1002
 * (shipped) and 1003 (closed), so the first new order saved is numbered 1004. The session plant is
 * MfgSys, shown as Main Plant, and the user is manager. Message and search replies are queued with
 * Answer, Pick or Answers before the step that raises them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace TransferOrderEntry.Tests
{
    public class OrderTests
    {
        /// <summary>
        /// A plant is what a new order needs to save, so this leaves it ready for SaveTool or for
        /// moving to the lines.
        /// </summary>
        private static void NewOrderFrom(Screen screen, string plant)
        {
            screen.Click("EpiAddNewnewHeader");
            screen.Header.cboPlant.Value = plant;
        }

        [Fact]
        public void NewGivesAnOpenOrderForTheSessionPlantAndUser()
        {
            using (Screen screen = new Screen())
            {
                screen.Click("NewTool");
                // A new order goes to the session plant and user, is dated today and reads Open;
                // its number box stays read-only until a save assigns one.
                Assert.Equal("MfgSys", screen.Head["ToPlant"]);
                Assert.Equal("manager", screen.Head["EntryPerson"]);
                Assert.Equal(DateTime.Today, screen.Head["OrderDate"]);
                Assert.Equal("Main Plant", screen.Header.tbxToPlant.Text);
                Assert.Equal("Open", screen.Header.shpMessage.Text);
                Assert.True(screen.Header.tbxTransferOrder.ReadOnly);
            }
        }

        [Fact]
        public void FromPlantListsTheOtherPlantsAndTheOneTypedIsSaved()
        {
            using (Screen screen = new Screen())
            {
                screen.Click("EpiAddNewnewHeader");
                DataTable plants = (DataTable)screen.Header.cboPlant.DataSource;
                // The from-plant list leaves out the session plant MfgSys, so only P2 and P3
                // remain, while ship via offers at least two choices.
                Assert.Equal(new[] { "P2", "P3" }, plants.Rows.Cast<DataRow>().Select(r => r["Plant"].ToString()).OrderBy(p => p));
                Assert.True(((DataTable)screen.Header.cboShipVia.DataSource).Rows.Count >= 2);
                // The plant is typed into the focused combo without leaving it, and the save still
                // keeps it and fills its description, Chicago Plant.
                Screen.TypeInFocus(screen.Header.cboPlant, "P2");
                screen.Click("SaveTool");
                Assert.Equal("Chicago Plant", screen.Head["FromPlantDesc"]);
                Assert.Single(screen.Stored("TFOrdHed").Select("TFOrdNum = '1004' AND Plant = 'P2'"));
            }
        }

        [Fact]
        public void SaveNumbersTheOrderAndStoresIt()
        {
            using (Screen screen = new Screen())
            {
                NewOrderFrom(screen, "P2");
                screen.Click("SaveTool");
                // After 1001 to 1003 the save assigns 1004, shown in the order box as well.
                Assert.Equal("1004", screen.Head["TFOrdNum"]);
                Assert.Equal("1004", screen.Header.tbxTransferOrder.Text);
                Assert.Single(screen.Stored("TFOrdHed").Select("TFOrdNum = '1004' AND Plant = 'P2'"));
            }
        }

        [Fact]
        public void ARefusedSaveShowsTheErrorAndKeepsTheOrderUnsaved()
        {
            using (Screen screen = new Screen())
            {
                screen.Click("EpiAddNewnewHeader");
                // The refused save shows one message mentioning the plant; the row stays Added and
                // nothing is stored under 1004.
                screen.Answer(DialogResult.OK);
                screen.Click("SaveTool");
                Assert.Contains("plant", screen.Shown.Single(), StringComparison.OrdinalIgnoreCase);
                Assert.Equal(DataRowState.Added, screen.Head.RowState);
                Assert.Empty(screen.Stored("TFOrdHed").Select("TFOrdNum = '1004'"));
            }
        }

        [Fact]
        public void TypingANumberLoadsThatOrderAndMovesToOneAlreadyLoaded()
        {
            using (Screen screen = new Screen())
            {
                // Type returns true once the number is accepted; typing 1001 again after 1002
                // moves back to the loaded order instead of loading it twice, so two header rows
                // remain.
                Assert.True(Screen.Type(screen.Header.tbxTransferOrder, "1001"));
                Assert.Equal(2, screen.DetailView.dataView.Count);
                Assert.True(Screen.Type(screen.Header.tbxTransferOrder, "1002"));
                Assert.True(Screen.Type(screen.Header.tbxTransferOrder, "1001"));
                Assert.Equal(2, screen.HeadView.dataView.Count);
                Assert.Equal("1001", screen.Head["TFOrdNum"]);
                Assert.Equal("Chicago Plant", screen.Header.cboPlant.Text);
            }
        }

        [Fact]
        public void AnUnknownNumberShowsTheErrorAndPutsBackTheNumberShown()
        {
            using (Screen screen = new Screen("1001"))
            {
                screen.Answer(DialogResult.OK);
                // An unknown number makes Type return false, shows one error naming 999 and puts
                // 1001 back in the box.
                Assert.False(Screen.Type(screen.Header.tbxTransferOrder, "999"));
                Assert.Contains("999", screen.Shown.Single());
                Assert.Equal("1001", screen.Header.tbxTransferOrder.Text);
            }
        }

        [Fact]
        public void TheOrderButtonSearchesOrdersOfThisPlantAndLoadsThePick()
        {
            using (Screen screen = new Screen())
            {
                screen.Pick("TFOrdNum = '1002'");
                // The search lists the three stored orders and loads the queued pick 1002, whose
                // status reads Shipped.
                screen.Header.btnOrderNumber.PerformClick();
                Assert.Equal(new[] { "1001", "1002", "1003" }, screen.FoundValues("TFOrdNum"));
                Assert.Equal("1002", screen.Head["TFOrdNum"]);
                Assert.Equal("Shipped", screen.Header.shpMessage.Text);
            }
        }

        [Fact]
        public void TheToolbarSearchWorksOnceTheBoxWasValidated()
        {
            using (Screen screen = new Screen())
            {
                // Before the order box has been validated the toolbar search shows nothing; after
                // Leave it opens and loads the pick 1003.
                screen.Click("PrimarySearchTool");
                Assert.Empty(screen.Shown);
                Screen.Leave(screen.Header.tbxTransferOrder);
                screen.Pick("TFOrdNum = '1003'");
                screen.Click("PrimarySearchTool");
                Assert.Equal("1003", screen.Head["TFOrdNum"]);
                Assert.Equal("Closed", screen.Header.shpMessage.Text);
            }
        }

        [Fact]
        public void TheOrderBoxContextMenuSearches()
        {
            using (Screen screen = new Screen())
            {
                screen.Pick("TFOrdNum = '1001'");
                // The first item of the order box's context menu runs the same search and shows
                // the picked number in the box.
                screen.Header.tbxTransferOrder.ContextMenu.MenuItems[0].PerformClick();
                Assert.Equal("1001", screen.Head["TFOrdNum"]);
                Assert.Equal("1001", screen.Header.tbxTransferOrder.Text);
            }
        }

        [Fact]
        public void TheCustomSearchLoadsThePickedOrdersIntoTheWorkingAdapter()
        {
            using (Screen screen = new Screen("1001"))
            {
                // Private fields of the transaction are read by name to reach the custom search
                // and the adapter it loads into.
                var search = Screen.Get<Erp.UI.App.TransferOrderEntry.TransferOrderCustomSearch>(screen.Trans, "customSearch");
                var working = Screen.Get<Erp.Adapters.TransferOrderEntryAdapter>(screen.Trans, "adapter");
                screen.Answer(DialogResult.Cancel);
                // Cancel returns Cancel and leaves the working adapter still holding 1001.
                Assert.Equal(DialogResult.Cancel, search.InvokeCustomSearch(new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog)));
                Assert.Equal("1001", working.TransferOrderEntryData.TFOrdHed[0]["TFOrdNum"]);

                Ice.Lib.Searches.SearchOptions options = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
                options.SelectMode = Ice.Lib.Searches.SelectMode.MultiSelect;
                // This reply checks the search form's type and picks 1002 and 1003 from its
                // results; with multi-select both replace the adapter's headers.
                screen.Answers.Enqueue(form =>
                {
                    Assert.IsType<Erp.UI.Searches.TransferOrderSearchForm>(form);
                    ((Ice.Lib.Searches.EpiSearchForm)form).Picked.AddRange(((Ice.Lib.Searches.EpiSearchForm)form).Results.Select("TFOrdNum IN ('1002', '1003')"));
                    return DialogResult.OK;
                });
                Assert.Equal(DialogResult.OK, search.InvokeCustomSearch(options));
                Assert.Equal(new[] { "1002", "1003" }, working.TransferOrderEntryData.TFOrdHed.Rows.Cast<DataRow>().Select(r => r["TFOrdNum"].ToString()).OrderBy(n => n));

                Ice.Lib.Searches.SearchOptions refused = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.AutoSearch);
                // A search method that throws a business object error makes the search show that
                // error, answered OK, and return None.
                refused.SearchMethod = delegate { throw new Ice.Common.BusinessObjectException("The server is not available."); };
                screen.Answer(DialogResult.OK);
                Assert.Equal(DialogResult.None, search.InvokeCustomSearch(refused));
            }
        }

        [Fact]
        public void DeleteRemovesTheOrderWithItsLines()
        {
            using (Screen screen = new Screen("1001"))
            {
                // Delete removes the header and every line of 1001 from the store, leaving no
                // current header.
                screen.Click("DeleteTool");
                Assert.False(screen.HeadView.HasRow);
                Assert.Empty(screen.Stored("TFOrdHed").Select("TFOrdNum = '1001'"));
                Assert.Empty(screen.Stored("TFOrdDtl").Select("TFOrdNum = '1001'"));
            }
        }

        [Fact]
        public void ClearEmptiesTheScreenAndGoesBackToTheHeader()
        {
            using (Screen screen = new Screen("1001"))
            {
                screen.Sheets.ActivateSheet("tfoLines");
                // Clear empties the header and order box and returns to the tfoHeader sheet even
                // when the lines sheet was active.
                screen.Click("ClearTool");
                Assert.False(screen.HeadView.HasRow);
                Assert.Equal("", screen.Header.tbxTransferOrder.Text);
                Assert.Equal("tfoHeader", Screen.Get<string>(screen.Form, "activeSheet"));
            }
        }

        [Fact]
        public void WithNoOrderLoadedTheStatusShapesShowTheirDisabledCaption()
        {
            using (Screen screen = new Screen("1003"))
            {
                // With no order loaded both status shapes show the caption Order Status; loading
                // 1003 shows Closed and deleting it brings the caption back.
                screen.Click("ClearTool");
                Assert.Equal("Order Status", screen.Header.shpMessage.Text);
                Assert.Equal("Order Status", screen.Sheets.summaryHeaderPanel1.shpMessage.Text);
                Screen.Type(screen.Header.tbxTransferOrder, "1003");
                Assert.Equal("Closed", screen.Header.shpMessage.Text);
                screen.Click("DeleteTool");
                Assert.Equal("Order Status", screen.Header.shpMessage.Text);
            }
        }

        [Fact]
        public void RefreshAndUndoDropWhatWasNotSaved()
        {
            using (Screen screen = new Screen("1001"))
            {
                EpiTextBox comment = screen.Sheets.shippingCommentPanel1.tbxShipComment;
                string stored = comment.Text;
                // Refresh reloads the stored comment into the box, and undo restores the column on
                // the row.
                Screen.Type(comment, "Fragile");
                screen.Click("RefreshTool");
                Assert.Equal(stored, comment.Text);
                Screen.Type(comment, "Fragile");
                screen.Click("UndoTool");
                Assert.Equal(stored, screen.Head["ShipComment"]);
            }
        }

        [Fact]
        public void CommentsTypedInTheFocusedBoxAreSavedBySaveAndByClosing()
        {
            using (Screen screen = new Screen("1001"))
            {
                screen.Sheets.ActivateSheet("shpComment");
                // Text typed into the focused box without leaving it is still saved, both by
                // SaveTool and by closing the form, which disposes it.
                Screen.TypeInFocus(screen.Sheets.shippingCommentPanel1.tbxShipComment, "Fragile");
                screen.Click("SaveTool");
                Assert.Equal("Fragile", screen.Stored("TFOrdHed").Select("TFOrdNum = '1001'").Single()["ShipComment"]);

                screen.Sheets.ActivateSheet("pckComment");
                Screen.TypeInFocus(screen.Sheets.pickingCommentPanel1.tbxPickListComment, "Dock 4");
                screen.Form.Close();
                Assert.True(screen.Form.IsDisposed);
                Assert.Equal("Dock 4", screen.Stored("TFOrdHed").Select("TFOrdNum = '1001'").Single()["PickListComment"]);
            }
        }

        [Fact]
        public void ARefusedSaveKeepsTheWindowOpen()
        {
            using (Screen screen = new Screen())
            {
                screen.Click("EpiAddNewnewHeader");
                // Closing with a new order that cannot be saved shows one error and keeps the form
                // open and undisposed.
                screen.Answer(DialogResult.OK);
                screen.Form.Close();
                Assert.False(screen.Form.IsDisposed);
                Assert.Single(screen.Shown);
            }
        }

        [Fact]
        public void AShippedOrderLocksItsHeaderButTheServerColumnsStayLockedAlways()
        {
            using (Screen screen = new Screen("1002"))
            {
                // Shipped order 1002 locks its ship via, plant and shipping comment; loading open
                // 1001 unlocks them, while to plant and entered by stay read-only for both.
                Assert.Equal("Shipped", screen.Sheets.summaryHeaderPanel1.shpMessage.Text);
                Assert.False(screen.Header.cboShipVia.Enabled);
                Assert.False(screen.Header.cboPlant.Enabled);
                Assert.True(screen.Sheets.shippingCommentPanel1.tbxShipComment.ReadOnly);
                Screen.Type(screen.Header.tbxTransferOrder, "1001");
                Assert.True(screen.Header.cboShipVia.Enabled);
                Assert.False(screen.Sheets.pickingCommentPanel1.tbxPickListComment.ReadOnly);
                Assert.True(screen.Header.tbxToPlant.ReadOnly);
                Assert.True(screen.Header.tbxEnteredBy.ReadOnly);
            }
        }

        [Fact]
        public void MovingToLinesSavesANewOrderAndStaysWhenThatSaveIsRefused()
        {
            using (Screen screen = new Screen())
            {
                screen.Sheets.ActivateSheet("tfoHeader");
                screen.Click("EpiAddNewnewHeader");
                // Moving to the lines first saves the new order; refused for lack of a plant, it
                // shows one error and stays on the header sheet.
                screen.Answer(DialogResult.OK);
                screen.Sheets.ActivateSheet("tfoLines");
                Assert.Single(screen.Shown);
                Assert.Equal("tfoHeader", Screen.Get<string>(screen.Form, "activeSheet"));

                // With plant P3 the save succeeds as 1004 and the lines sheet becomes active.
                screen.Header.cboPlant.Value = "P3";
                screen.Sheets.ActivateSheet("tfoLines");
                Assert.Equal("1004", screen.Head["TFOrdNum"]);
                Assert.Equal("tfoLines", Screen.Get<string>(screen.Form, "activeSheet"));
            }
        }

        [Fact]
        public void TheTreeAndTheNavigationComboMoveToTheRecordPicked()
        {
            using (Screen screen = new Screen("1001"))
            {
                Screen.Type(screen.Header.tbxTransferOrder, "1003");
                TreeView tree = Screen.Get<EpiTreeViewPanel>(screen.Form, "epiTreeViewPanel1").EpiTreeView;
                Assert.Equal(new[] { "1001", "1003" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                Assert.Equal("1001", screen.Head["TFOrdNum"]);
                Assert.Equal(2, screen.Line["TFOrdLine"]);

                // Setting the navigation combo to 1003 makes that order current again.
                Screen.Get<EpiUltraComboPlus>(screen.Form, "navControl").EpiCombo.Value = "1003";
                Assert.Equal("1003", screen.Head["TFOrdNum"]);
            }
        }

        [Fact]
        public void LaunchedOnAnOrderTheScreenShowsIt()
        {
            using (Screen screen = new Screen("1003"))
            {
                // Opened on 1003 the screen shows that number and its Closed status.
                Assert.Equal("1003", screen.Header.tbxTransferOrder.Text);
                Assert.Equal("Closed", screen.Header.shpMessage.Text);
            }
        }
    }
}
