/*
 * Drives the Reconcile tab on the sample Checking sheet: picking the reconcile colour, choosing an
 * account, and typing amounts into txtReconAmt with Enter, each search adding lines to
 * lstReconcile. The tests check which sheet row a typed amount matches, how post-dated, declined
 * and already cleared rows are reported, that Done stores today's statement date and the custom
 * colour in the INI, and that the cleared row is dated today and filled with the picked colour.
 * Dialogs are answered through the queue, some by a callback that reads the dialog before pressing
 * a button.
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
    public class ReconcileTests
    {
        [Fact]
        public void ReconcileClearsTheMatchedRowAndStoresTheStatementDate()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                s.Tab("Reconcile");
                ColorDialog colorDialog = s.Get<ColorDialog>("colorDialog1");
                colorDialog.Color = Color.Orange;
                // A custom colour set inside the first colour dialog must be offered again next
                // time, and Done later writes it to the INI as Color0.
                int custom = Color.FromArgb(255, 220, 100).ToArgb();
                s.Answer(dialog =>
                {
                    colorDialog.CustomColors = new[] { custom };
                    Sandbox.Press(dialog, "OK");
                });
                s.Click("btnSetRecColor");
                // The button's back colour shows the picked colour.
                Assert.Equal(Color.Orange.ToArgb(), s.Get<Button>("btnSetRecColor").BackColor.ToArgb());
                // The stored custom colour is offered again.
                int offered = 0;
                s.Answer(dialog =>
                {
                    offered = colorDialog.CustomColors[0];
                    Sandbox.Press(dialog, "OK");
                });
                s.Click("btnSetRecColor");
                Assert.Equal(custom, offered);

                s.Get<ComboBox>("cmboReconcile").SelectedItem = "Checking";
                ListBox list = s.Get<ListBox>("lstReconcile");
                // Choosing Checking lists row 7 as the bottom row and loads the last statement
                // date into dtpLastStat.
                Assert.Equal("Bottom Row Found: @7", list.Items[0]);
                Assert.Equal(new DateTime(2026, 11, 30), s.Get<DateTimePicker>("dtpLastStat").Value.Date);
                string focused = null;
                s.Answer(dialog =>
                {
                    focused = dialog.ActiveControl.Text;
                    Sandbox.Press(dialog, "Yes");
                });
                // Typing 75 with Enter searches for that amount; the match at row 7 asks, and Yes
                // clears it.
                s.Type("txtReconAmt", "75");
                // Enter takes the focused button, Yes.
                Assert.Equal("Yes", focused);
                // The amount is right-aligned in twelve characters, then the row, date and check
                // number follow.
                Assert.Equal("       75.00 Found: @7 on 09-Dec-26 1003", list.Items.Cast<string>().Last());
                Assert.Equal("$75.00", s.Get<TextBox>("txtReconAmt").Text);
                string prompt = s.Seen.Last();
                foreach (string shown in new[] { "Found! @ 7 Check No: 1003", "75.00", "City Power", "Electric", "09-Dec-26" })
                {
                    Assert.Contains(shown, prompt);
                }

                s.Click("btnReconcileDone");
                // Done stores today as the Checking statement date and the custom colour as RGB
                // text.
                Assert.Contains("Checking=" + DateTime.Today.ToString("dd-MMM-yyyy"), s.Ini);
                Assert.Contains("Color0=RGB(255, 220, 100)", s.Ini);
                s.Click("btnSaveReconcile");
                // Save writes the list's lines to Reconciliation.txt, one per line.
                Assert.Equal(list.Items.Cast<string>(), File.ReadAllLines("Reconciliation.txt"));
                s.Click("btnClearRecon");
                Assert.Empty(list.Items);
                using (XLWorkbook book = s.CloseAndOpenWorkbook())
                {
                    // Column 8 of the matched row holds the cleared date and the picked fill.
                    IXLCell cleared = book.Worksheet("Checking").Cell(7, 8);
                    Assert.Equal(DateTime.Today, cleared.GetDateTime());
                    Assert.Equal(XLColor.FromColor(Color.Orange), cleared.Style.Fill.BackgroundColor);
                }
            }
        }

        [Fact]
        public void SearchSkipsEarlyAndClearedRowsAndGoesOnJustAboveEachSkip()
        {
            using (var s = new Sandbox())
            {
                using (XLWorkbook book = new XLWorkbook("FamilyFinances.xlsx"))
                {
                    // An early, post-dated check entered before a later row of the statement.
                    IXLWorksheet checking = book.Worksheet("Checking");
                    checking.Cell(8, 1).SetValue(new DateTime(2027, 1, 10));
                    checking.Cell(8, 7).SetValue(75.0);
                    checking.Cell(9, 1).SetValue(new DateTime(2026, 12, 9));
                    checking.Cell(9, 7).SetValue(20.0);
                    book.Save();
                }
                // Hardware gets a statement date so that it can be searched later.
                File.AppendAllText("FamilyFinances.ini", "Hardware=30-Nov-2026\r\n");
                s.Start();
                s.Tab("Reconcile");
                s.Answer("OK");
                // Changing dtpToday already raises one Worksheet Not Found message, answered OK.
                s.Get<DateTimePicker>("dtpToday").Value = new DateTime(2026, 12, 10);
                Assert.StartsWith("Worksheet Not Found!", s.Seen.Single());
                s.Get<ComboBox>("cmboReconcile").SelectedItem = "Checking";
                // Three dialogs over two searches: Continue past row 7, Yes to clear row 5, then
                // Continue past row 7 again.
                s.Answer("Continue", "Yes", "Continue");
                s.Type("txtReconAmt", "75");
                s.Type("txtReconAmt", "75");
                ListBox list = s.Get<ListBox>("lstReconcile");
                // The search walks up from the bottom: the post-dated row 8 is passed over, row 7
                // declined, row 5 matched. The second search also passes row 5 as already cleared
                // and ends not found.
                Assert.Equal(new[]
                {
                    "       75.00 *** Early Transaction Skipped. @10-Jan-27 on 8",
                    "       75.00 *** Transaction Skipped. @7",
                    "       75.00 Found: @5 on 02-Dec-26 1002",
                    "       75.00 *** Early Transaction Skipped. @10-Jan-27 on 8",
                    "       75.00 *** Transaction Skipped. @7",
                    "       75.00 *** Previously Cleared Transaction Skipped. @02-Dec-26 on 5",
                    "       75.00 Not Found! Check Your Typing!"
                }, list.Items.Cast<string>().Where(l => l.StartsWith(" ")));
                // Seen[0] is the Worksheet Not Found message, so Seen[1] is the first found
                // prompt.
                Assert.Contains("Found! @ 7 Check No: 1003", s.Seen[1]);
                Assert.Equal("$75.00", s.Get<TextBox>("txtAmount").Text);

                // The title row is never searched: Continue on the opening balance (row 2), and an
                // amount that a short sheet does not hold, are not found.
                s.Answer("Continue");
                // Row 2 holds 2500 and is offered, then declined.
                s.Type("txtReconAmt", "2500");
                Assert.Contains("Found! @ 2", s.Seen.Last());
                s.Get<ComboBox>("cmboReconcile").SelectedItem = "Hardware";
                s.Type("txtReconAmt", "10");
                // Skip(1) drops the earlier not-found line; 2,500 is not found once row 2 is
                // passed, nor 10 on the Hardware sheet.
                Assert.Equal(new[] { "    2,500.00 Not Found! Check Your Typing!", "       10.00 Not Found! Check Your Typing!" },
                    list.Items.Cast<string>().Where(l => l.Contains("Not Found")).Skip(1));
            }
        }

        [Fact]
        public void AccountWithoutAStatementDateAsksForOne()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                s.Tab("Reconcile");
                s.Answer("OK");
                // Choosing Visa shows one message, keeps txtReconAmt disabled and writes a
                // statement date one month back to the INI.
                s.Get<ComboBox>("cmboReconcile").SelectedItem = "Visa";
                Assert.StartsWith("Statement Date Not Found!", s.Seen.Single());
                Assert.False(s.Get<TextBox>("txtReconAmt").Enabled);
                Assert.Contains("Visa=" + DateTime.Now.AddMonths(-1).ToString("dd-MMM-yyyy"), s.Ini);
            }
        }
    }
}
