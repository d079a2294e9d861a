/*
 * Covers the Utilities tab, the Accounts grid and the window handling. The setup dialog
 * round-trips its values through the ini. The test box logs time-parse results to a list that two
 * buttons save and one button reloads. The Accounts grid reformats amounts and dates. Each tab
 * resizes and retitles the form. The last test presses Exit, which hides the form, stores its
 * position in the ini and leaves an edited debit amount in the workbook.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace FamilyFinances.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void SetupShowsTheStoredValuesAndSaveStoresEdits()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                s.Tab("Utilities");
                string[] shown = null;
                s.Answer(dialog =>
                {
                    // The three boxes hold the user name, the home path and the away path, in that
                    // order.
                    TextBox[] boxes = Sandbox.All<TextBox>(dialog).ToArray();
                    shown = boxes.Select(b => b.Text).ToArray();
                    boxes[0].Text = "Someone";
                    // Only the user name and the away path are edited, so the home path is saved
                    // unchanged.
                    boxes[2].Text = "Away.xlsx";
                    Sandbox.Press(dialog, "Save");
                });
                s.Click("btnShowSetup");
                Assert.Equal(new[] { "Family", "FamilyFinances.xlsx", "FamilyFinances.xlsx" }, shown);
                Assert.Contains("UserName=Someone", s.Ini);
                Assert.Contains("HomePathName=FamilyFinances.xlsx", s.Ini);
                Assert.Contains("AwayPathName=Away.xlsx", s.Ini);
            }
        }

        [Fact]
        public void UtilitiesTestTimesAndSaveAndLoadTheNotifyList()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                s.Tab("Utilities");
                // Each entry is parsed as a time, and its result, or a null notice, is added to
                // lstNotify.
                s.Type("txtTesttext", "2:30p");
                s.Type("txtTesttext", "abc");
                ListBox notify = s.Get<ListBox>("lstNotify");
                string[] items = { "2:30p Returned: 1430", "abc Returned a null." };
                Assert.Equal(items, notify.Items.Cast<string>());
                // The two save buttons write the same list to two differently named files.
                s.Click("btnSaveNotifyList");
                s.Click("btnSaveNotify");
                Assert.Equal(items, File.ReadAllLines("NotifyList.txt"));
                Assert.Equal(items, File.ReadAllLines("Notify_List.txt"));
                notify.Items.Add("not saved");
                // Loading replaces the items with the file's lines, which drops the unsaved entry.
                s.Click("btnLoadNotifyList");
                Assert.Equal(items, notify.Items.Cast<string>());
                s.Click("btnTryIt");
                // TryIt fills lstReconcile with the numbers 0 to 49.
                Assert.Equal(Enumerable.Range(0, 50).Select(i => i.ToString()), s.Get<ListBox>("lstReconcile").Items.Cast<string>());
            }
        }

        [Fact]
        public void AccountsGridRewritesAmountsAndDates()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                s.Tab("Accounts");
                DataGridView accounts = s.Get<DataGridView>("dgvAccounts");
                // Edits to the amount and date columns are rewritten in place: 1234.5 becomes
                // $1,234.50 and 1/2/26 becomes 02-Jan-2026.
                accounts.Rows[0].Cells[2].Value = "1234.5";
                accounts.Rows[0].Cells[1].Value = "1/2/26";
                accounts.Rows[1].Cells[1].Value = "99/99/99";
                Assert.Equal("$1,234.50", accounts.Rows[0].Cells[2].Value);
                Assert.Equal("02-Jan-2026", accounts.Rows[0].Cells[1].Value);
                // An invalid date keeps its text and turns its cell Salmon, while a valid date
                // leaves the cell Beige.
                Assert.Equal("99/99/99", accounts.Rows[1].Cells[1].Value);
                Assert.Equal(Color.Salmon, accounts.Rows[1].Cells[1].Style.BackColor);
                Assert.Equal(Color.Beige, accounts.Rows[0].Cells[1].Style.BackColor);
            }
        }

        [Fact]
        public void EachPageSizesTheWindowAndExitStoresThePosition()
        {
            var sizes = new Dictionary<string, Size>
            {
                { "Exit", new Size(445, 110) }, { "Transactions", new Size(445, 510) }, { "Hide_Form", new Size(445, 110) },
                { "Vertical Budget", new Size(635, 500) }, { "Utilities", new Size(640, 750) }, { "Accounts", new Size(445, 355) },
                { "Reconcile", new Size(750, 350) }
            };
            using (var s = new Sandbox())
            {
                s.Start();
                foreach (string page in sizes.Keys.Reverse())
                {
                    s.Tab(page);
                    Assert.Equal(sizes[page], s.Form.Size);
                    // The tab control is 13 by 38 pixels smaller than the form: for example, 432
                    // by 472 for the Transactions size of 445 by 510.
                    Assert.Equal(sizes[page] - new Size(13, 38), s.Get<TabControl>("tcMain").Size);
                    // The form title ends with the page name, except that Hide_Form shows Hide and
                    // the Reconcile page shows Account Reconciliation.
                    Assert.EndsWith(page == "Hide_Form" ? "Hide" : page, s.Form.Text.Replace("Account Reconciliation", "Reconcile"));
                }
                DataGridView debits = s.Get<DataGridView>("dgvDebits");
                debits.Rows[0].Cells[2].Value = "$1,250.00";
                // The amount is edited and Return is pressed before Exit, and the workbook read at
                // the end finds it as the number 1250 in Debits C2.
                Sandbox.Raise(debits, "KeyUp", new KeyEventArgs(Keys.Return));
                s.Tab("Exit");
                // Exit writes the position set here to the ini as LastX and LastY.
                s.Form.Location = new Point(120, 80);
                // The dialogs that earlier tests left to the collector are finalized first: Mono
                // finalizes a shown form under the lock that Application.Exit holds while
                // FormClosing waits for finalizers.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                s.Click("btnExit");
                // With no main form of Application.Run, Mono posts Exit's quit message to the
                // first thread that used Windows Forms, this one: it is taken here, or the next
                // dialog shown would close at once.
                Application.DoEvents();
                Assert.False(s.Form.Visible);
                Assert.Contains("LastX=120", s.Ini);
                Assert.Contains("LastY=80", s.Ini);
                using (XLWorkbook book = new XLWorkbook("FamilyFinances.xlsx"))
                {
                    Assert.Equal(1250.0, book.Worksheet("Debits").Cell(2, 3).GetDouble());
                }
            }
        }
    }
}
