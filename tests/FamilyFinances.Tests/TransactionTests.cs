/*
 * Drives the Transactions page through its boxes, keys and buttons, then reopens the workbook to
 * check what Commit wrote on each sheet. The field helpers fixDate, adjTime, fixDollars and
 * findInListBox are also called by name through s.Call to test their parsing on its own. The typed
 * path checks the text and colour each box is left with. A commit takes a date, a time, From and
 * To names and an amount, and btnCommit stays disabled while the amount is bad.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace FamilyFinances.Tests
{
    public class TransactionTests
    {
        [Fact]
        public void CommitWritesTheTransferToTheFromAndToSheets()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                s.TypeToday();
                s.Type("txtTime", "2:30p");
                s.Type("txtChkNo", "1004");
                // A lower-case prefix followed by Return completes the box to the full account
                // name: che becomes Checking and vi becomes Visa.
                s.Get<TextBox>("txtFrom").Text = "che";
                s.Key("txtFrom", Keys.Return);
                s.Get<TextBox>("txtTo").Text = "vi";
                s.Key("txtTo", Keys.Return);
                s.Get<TextBox>("txtMemo").Text = "Card payment";
                s.Type("txtAmount", "1234.5");
                // By this point each box has been rewritten: 2:30p becomes the 24-hour 1430, and
                // 1234.5 becomes $1,234.50.
                Assert.Equal(new[] { DateTime.Today.ToString("dd-MMM-yyyy"), "1430", "Checking", "Visa", "$1,234.50" },
                    new[] { "txtDate", "txtTime", "txtFrom", "txtTo", "txtAmount" }.Select(b => s.Get<TextBox>(b).Text));
                Assert.True(s.Get<Button>("btnCommit").Enabled);
                s.Click("btnCommit");
                // A (V) sheet on the To side is posted as a (C) sheet is.
                s.Get<TextBox>("txtTo").Text = "Hardware";
                s.Type("txtAmount", "125.50");
                s.Click("btnCommit");
                Assert.Empty(s.Seen);
                using (XLWorkbook book = s.CloseAndOpenWorkbook())
                {
                    IXLWorksheet vendor = book.Worksheet("Hardware");
                    Assert.Equal("Credit", vendor.Cell(3, 6).GetString());
                    Assert.Equal("IF(F3=\"Credit\",-G3,G3)", vendor.Cell(3, 9).FormulaA1);
                    Assert.Equal(-125.5, vendor.Cell(3, 10).GetDouble(), 6);
                    IXLWorksheet from = book.Worksheet("Checking");
                    Assert.Equal(DateTime.Today, from.Cell(8, 1).GetDateTime());
                    Assert.Equal(new TimeSpan(14, 30, 0), from.Cell(8, 2).GetDateTime().TimeOfDay);
                    // The From side is a Debit that names Visa as the other account, and the check
                    // number is stored as a number.
                    Assert.Equal(new object[] { 1004.0, "Visa", "Card payment", "Debit", 1234.5 }, new[] { 3, 4, 5, 6, 7 }.Select(c => from.Cell(8, c).Value));
                    Assert.Equal("IF(F8=\"Debit\",-G8,G8)", from.Cell(8, 9).FormulaA1);
                    Assert.Equal("J7+I8", from.Cell(8, 10).FormulaA1);
                    // The asserted value implies that J7 holds 2850, which is 2500 - 1200 + 2000 -
                    // 75 - 300 - 75, so J8 = J7 + I8 = 2850 - 1234.5 = 1615.5.
                    Assert.Equal(1234.5 * -1 + 2500 - 1200 + 2000 - 75 - 300 - 75, from.Cell(8, 10).GetDouble(), 6);
                    // Under this currency format, negative balances show in red parentheses.
                    Assert.Equal("$#,##0.00_);[Red]($#,##0.00)", from.Cell(8, 10).Style.NumberFormat.Format);
                    IXLWorksheet to = book.Worksheet("Visa");
                    // The To side mirrors it: a Credit in Visa row 6 that names Checking.
                    Assert.Equal(new object[] { 1004.0, "Checking", "Card payment", "Credit", 1234.5 }, new[] { 3, 4, 5, 6, 7 }.Select(c => to.Cell(6, c).Value));
                    Assert.Equal("IF(F6=\"Credit\",-G6,G6)", to.Cell(6, 9).FormulaA1);
                    // Visa's balance before the payment is 450 + 42.1 - 300 + 58.25 = 250.35. The
                    // Credit sign flip then gives 250.35 - 1234.5 = -984.15.
                    Assert.Equal(450 + 42.1 - 300 + 58.25 - 1234.5, to.Cell(6, 10).GetDouble(), 6);
                }
            }
        }

        [Fact]
        public void NameOnlyOnAccountsSkipsItsSideOfTheTransfer()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                // Acme Payroll and Landlord appear only as names on the Accounts sheet, and each
                // of these commits posts only its Checking side.
                foreach (string[] pair in new[] { new[] { "Acme Payroll", "Checking" }, new[] { "Checking", "Landlord" } })
                {
                    s.TypeToday();
                    s.Type("txtTime", "0900");
                    s.Get<TextBox>("txtFrom").Text = pair[0];
                    s.Get<TextBox>("txtTo").Text = pair[1];
                    s.Type("txtAmount", "100");
                    s.Click("btnCommit");
                }
                Assert.Empty(s.Seen);
                // The skipped side is written to FamilyFinances.dbg rather than shown in a dialog,
                // so Seen stays empty.
                Assert.Contains("Landlord But, was found in Accounts.", File.ReadAllText("FamilyFinances.dbg"));
                // After a commit, the check number box is empty.
                Assert.Equal("", s.Get<TextBox>("txtChkNo").Text);
                using (XLWorkbook book = s.CloseAndOpenWorkbook())
                {
                    IXLWorksheet checking = book.Worksheet("Checking");
                    // Row 8 holds the income from Acme Payroll as a Credit and row 9 the payment
                    // to Landlord as a Debit. Row 10 stays empty, so each commit wrote exactly one
                    // Checking row.
                    Assert.Equal(new[] { "Acme Payroll", "Credit", "Landlord", "Debit" }, new[] { 8, 9 }.SelectMany(r => new[] { checking.Cell(r, 4).GetString(), checking.Cell(r, 6).GetString() }));
                    Assert.True(checking.Cell(10, 1).IsEmpty());
                }
            }
        }

        [Fact]
        public void DateInAnotherYearAsksAreYouSure()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                string[] offered = null;
                s.Answer(dialog =>
                {
                    offered = Sandbox.All<Button>(dialog).Where(b => b.Visible).Select(b => b.Text).ToArray();
                    Sandbox.Press(dialog, "Leave Tab");
                });
                TextBox txtDate = s.Get<TextBox>("txtDate");
                txtDate.Focus();
                s.Type("txtDate", "1/5/" + (DateTime.Now.Year - 1));
                // Seen.Single requires exactly one dialog, and that dialog must carry both
                // phrases.
                Assert.Contains("Date Is Not This Year?", s.Seen.Single());
                Assert.Contains("Are You Sure?", s.Seen.Single());
                Assert.Equal(new[] { "Enter a Date", "Leave Tab" }, offered);
                // The date is reformatted even though it raised the warning, and the page stays on
                // Transactions.
                Assert.Equal("05-Jan-" + (DateTime.Now.Year - 1), txtDate.Text);
                Assert.Equal("Transactions", s.Get<TabControl>("tcMain").SelectedTab.Text);
                txtDate.Focus();
                s.Type("txtDate", "1/5/" + DateTime.Now.Year);
                // A date in the current year raises no new dialog, so the count stays at one.
                Assert.Single(s.Seen);
            }
        }

        [Fact]
        public void FixDateAcceptsItsFormsAndRejectsTheRest()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                foreach (string typed in new[] { "12/13/26", "12-13-2026", "12.13.26", "13-Dec-26", "13-Dec-2026", "1/5/2026" })
                {
                    Assert.NotNull(s.Call("fixDate", typed, "dd-MMM-yyyy"));
                }
                // The first number is the month, so 1/5/26 is 5 January, and the two-digit year 26
                // becomes 2026.
                Assert.Equal("05-Jan-2026", s.Call("fixDate", "1/5/26", "dd-MMM-yyyy"));
                // Month 13, the Dec 13 2026 and 12/13 forms, and an empty string each give null.
                foreach (string typed in new[] { "13/13/26", "Dec 13 2026", "12/13", "" })
                {
                    Assert.Null(s.Call("fixDate", typed, "dd-MMM-yyyy"));
                }
                // An invalid typed date is left as typed, and the box turns Salmon.
                s.Type("txtDate", "13/45/26");
                Assert.Equal(Color.Salmon, s.Get<TextBox>("txtDate").BackColor);
                Assert.Equal("13/45/26", s.Get<TextBox>("txtDate").Text);
            }
        }

        [Fact]
        public void AdjTimeTakesAmPmAndNoonAndRefusesOutOfRange()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                s.TypeToday();
                // A trailing a or p marks morning or afternoon, so 2:30p is 1430 and 12:05p stays
                // 1205. A bare hour such as 5 is padded to 0500. The inputs 2400, -5 and noon each
                // give null.
                Assert.Equal(new[] { "1430", "0915", "1205", "0930", "0500", "1300", "1200", null, null, null },
                    new[] { "2:30p", "9:15a", "12:05p", "0930", "5", "1p", "12p", "2400", "-5", "noon" }.Select(t => (string)s.Call("adjTime", t)));
                s.Type("txtTime", "25:00");
                Assert.Equal(Color.Salmon, s.Get<TextBox>("txtTime").BackColor);
            }
        }

        [Fact]
        public void BadAmountSetsGblErrorAndLeavesCommitDisabled()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                s.TypeToday();
                // Called directly, fixDollars returns $0.00 for a bad amount and sets gblError to
                // -1.
                Assert.Equal("$0.00", s.Call("fixDollars", "12a.50"));
                Assert.Equal(-1, s.Get<int>("gblError"));
                // Typing the same bad amount into the box turns it Salmon, and gblError reads 0
                // afterwards.
                s.Type("txtAmount", "12a.50");
                Assert.Equal(Color.Salmon, s.Get<TextBox>("txtAmount").BackColor);
                Assert.Equal(0, s.Get<int>("gblError"));
                Assert.False(s.Get<Button>("btnCommit").Enabled);
                // Dollar signs and commas are accepted, and the cents are added.
                s.Type("txtAmount", "$1,200");
                Assert.Equal("$1,200.00", s.Get<TextBox>("txtAmount").Text);
                Assert.True(s.Get<Button>("btnCommit").Enabled);
            }
        }

        [Fact]
        public void AccountBoxesMatchTheTypedPrefixInTheirLists()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                s.TypeToday();
                ListBox lstTo = s.Get<ListBox>("lstTo");
                // The search trims the text and ignores case, so " acme " finds Acme Payroll at
                // index 3. Acmex is the start of no item, so it gives -1.
                Assert.Equal(3, s.Call("findInListBox", lstTo, " acme "));
                Assert.Equal(-1, s.Call("findInListBox", lstTo, "Acmex"));
                TextBox txtTo = s.Get<TextBox>("txtTo");
                txtTo.Text = "Gro";
                // A matching prefix turns the box LightGreen and selects the matched item, Grocer
                // at index 5.
                Assert.Equal(Color.LightGreen, txtTo.BackColor);
                Assert.Equal(5, lstTo.SelectedIndex);
                // Down and Up step from the selection: Down from Grocer gives Landlord, and two
                // Ups then give City Power.
                s.Key("txtTo", Keys.Down);
                Assert.Equal("Landlord", txtTo.Text);
                s.Key("txtTo", Keys.Up);
                s.Key("txtTo", Keys.Up);
                Assert.Equal("City Power", txtTo.Text);
                txtTo.Text = "Zed";
                Assert.Equal(Color.Salmon, txtTo.BackColor);
                // With no match the box is Salmon, and Return leaves the text as typed.
                s.Key("txtTo", Keys.Return);
                Assert.Equal("Zed", txtTo.Text);
                lstTo.SelectedIndex = 1;
                Rectangle item = lstTo.GetItemRectangle(1);
                // Double-clicking a list item copies it into the box.
                Sandbox.Raise(lstTo, "MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, item.X + 5, item.Y + 2, 0));
                Assert.Equal("Visa", txtTo.Text);
                // A matched box that was entered, and so not green, still takes its name on Return.
                txtTo.Text = "Gro";
                Sandbox.Raise(txtTo, "Enter", EventArgs.Empty);
                s.Key("txtTo", Keys.Return);
                Assert.Equal("Grocer", txtTo.Text);
            }
        }

        [Fact]
        public void AddJoinsAnUnmatchedNameToBothListsAndTheSortedAccountsSheet()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                s.TypeToday();
                s.Get<TextBox>("txtTo").Text = "Ace";
                // Ace matches the start of Acme Payroll, and the list gains no Ace entry.
                s.Click("btnAddTo");
                Assert.DoesNotContain("Ace", s.Get<ListBox>("lstTo").Items.Cast<string>());
                s.Get<TextBox>("txtTo").Text = "Water Works";
                s.Click("btnAddTo");
                // A new name is appended to the end of lstFrom and selected in lstTo, which turns
                // the box LightGreen.
                Assert.Equal("Water Works", s.Get<ListBox>("lstFrom").Items.Cast<string>().Last());
                Assert.Equal("Water Works", s.Get<ListBox>("lstTo").SelectedItem);
                Assert.Equal(Color.LightGreen, s.Get<TextBox>("txtTo").BackColor);
                using (XLWorkbook book = s.CloseAndOpenWorkbook())
                {
                    IXLWorksheet accounts = book.Worksheet("Accounts");
                    // Water Works sorts last, so it lands in row 7, below the header and the five
                    // existing names.
                    Assert.Equal(new[] { "(A) Account Name", "Acme Payroll", "City Power", "Grocer", "Landlord", "Side Work", "Water Works" },
                        Enumerable.Range(1, 7).Select(r => accounts.Cell(r, 1).GetString()));
                    // Row 4, which holds Grocer, still has its date in column B after the sheet is
                    // rewritten.
                    Assert.Equal(new DateTime(2026, 1, 7), accounts.Cell(4, 2).GetDateTime());
                }
            }
        }
    }
}
