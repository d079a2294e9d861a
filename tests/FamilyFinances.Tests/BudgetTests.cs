/*
 * Drives the Vertical Budget tab of the main form through Sandbox and checks the working grid it
 * calculates, its save, clear and load round trip, how single rows expand by their code between a
 * start and a stop key, the Publish output on the Vertical sheet, the stored pay-to accounts, and
 * edits and deletes on the Debits and Income grids. Helpers read the working grid back as string
 * arrays: column 0 is the key, 1 the date, 2 the payee, then category, amount, code, pay-from
 * account and memo. Expected dates are computed independently from the picker range and compared
 * in grid order. Tests that inspect the workbook close the form first, so they read what it saved.
 * The expectations rest on the sample data's payees, codes and amounts.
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
    public class BudgetTests
    {
        /// <summary>
        /// Reads every row except the trailing new-row placeholder, and casts each cell's Value to
        /// string, so the grid must hold only strings or null for this to work.
        /// </summary>
        private static List<string[]> rows(Sandbox s)
        {
            return s.Get<DataGridView>("dgvWorking").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToList();
        }

        /// <summary>
        /// Matches on column 2 and parses column 1 with the current culture; the result keeps grid
        /// order, so comparing it to an ordered expected sequence also checks order and count.
        /// </summary>
        private static IEnumerable<DateTime> dates(List<string[]> grid, string payee)
        {
            return grid.Where(r => r[2] == payee).Select(r => DateTime.Parse(r[1]));
        }

        /// <summary>
        /// Both ends are included: for a 30-day span from the 1st to the 30th, (stop - start).Days
        /// is 29, so Range yields 0 through 29 and 30 dates come out.
        /// </summary>
        private static IEnumerable<DateTime> days(DateTime start, DateTime stop)
        {
            return Enumerable.Range(0, (stop - start).Days + 1).Select(n => start.AddDays(n));
        }

        /// <summary>
        /// Calculates the working grid over the next calendar month after today; returns its
        /// first day.
        /// </summary>
        private static DateTime calculateNextMonth(Sandbox s)
        {
            s.Tab("Vertical Budget");
            // The range is the whole calendar month after the current one, so it lies wholly after
            // today; stop is start plus one month minus one day, its last day.
            DateTime start = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1);
            s.Get<DateTimePicker>("dtpStart").Value = start;
            s.Get<DateTimePicker>("dtpStop").Value = start.AddMonths(1).AddDays(-1);
            // The click fills dgvWorking from the sample entries over the range set in the two
            // pickers.
            s.Click("btnCalcVert");
            return start;
        }

        [Fact]
        public void CalculateExpandsEveryRowByItsCodeAndTheGridSavesAndLoads()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                DateTime start = calculateNextMonth(s), stop = start.AddMonths(1).AddDays(-1);
                List<string[]> grid = rows(s);
                // The rows must already come in ordinal order of their keys in column 0.
                Assert.Equal(grid.Select(r => r[0]).OrderBy(k => k, StringComparer.Ordinal), grid.Select(r => r[0]));
                Assert.All(grid, r => Assert.InRange(DateTime.Parse(r[1]), start, stop));
                // Payroll is expected every 14 days from a fixed anchor day: a day d matches when
                // (d - anchor).Days % 14 is 0. A day 28 days after the anchor gives 0, 29 days
                // gives 1, and for days before the anchor the remainder is negative unless exact,
                // so both directions work.
                DateTime payAnchor = new DateTime(2026, 11, 6);
                IEnumerable<DateTime> paydays = days(start, stop).Where(d => (d - payAnchor).Days % 14 == 0);
                Assert.Equal(paydays, dates(grid, "Acme Payroll"));
                // A Summary row is expected on each payday and on no other day.
                Assert.Equal(paydays, dates(grid, "Summary"));
                // Grocer rows are expected on every Saturday of the range and nowhere else.
                Assert.Equal(days(start, stop).Where(d => d.DayOfWeek == DayOfWeek.Saturday), dates(grid, "Grocer"));
                // SelectMany joins each payee's dates in turn, so exactly one row each is
                // expected: the 1st, the 15th (start plus 14) and the 20th (start plus 19).
                Assert.Equal(new[] { start, start.AddDays(14), start.AddDays(19) }, new[] { "Landlord", "Side Work", "City Power" }.SelectMany(p => dates(grid, p)));
                // Auto insurance appears only when the month is January or July, the tax row only
                // in April; otherwise neither is in the grid.
                Assert.Equal(start.Month == 1 || start.Month == 7 ? 1 : 0, dates(grid, "Auto Insurance").Count());
                Assert.Equal(start.Month == 4 ? 1 : 0, dates(grid, "Tax Office").Count());
                // Skip(2) drops key and date; the rest must match the sample entry, with the
                // amount shown as currency text.
                Assert.Equal(new[] { "Landlord", "Housing", "$1,200.00", "M", "Checking", "Rent" }, grid.First(r => r[2] == "Landlord").Skip(2));
                // Keys end in a six-digit time part: the test expects 115959 on the Landlord row
                // and 235959 on the payroll row.
                Assert.EndsWith("115959", grid.First(r => r[2] == "Landlord")[0]);
                Assert.EndsWith("235959", grid.First(r => r[2] == "Acme Payroll")[0]);

                // Saving writes VerticalGrid.prn to the current folder as tab-separated text
                // starting with the column names.
                s.Click("btnSaveWorkGrid");
                Assert.StartsWith("Key\tDate\tPayee\tCategory\tAmount\tCode\tPay From\tMemo\t", File.ReadAllLines("VerticalGrid.prn")[0]);
                // After Clear the grid is empty and Calculate stays enabled; Load must then bring
                // back exactly the same rows, in the same order.
                s.Click("btnClearWorkGrid");
                Assert.Empty(rows(s));
                Assert.True(s.Get<Button>("btnCalcVert").Enabled);
                s.Click("btnLoadWorkGrid");
                Assert.Equal(grid, rows(s));
            }
        }

        [Fact]
        public void ProcessRowFollowsEachCodeBetweenTheStartAndStopKeys()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                // A range in next year keeps every expected date after today.
                int year = DateTime.Today.Year + 1;
                DateTime start = new DateTime(year, 1, 10), stop = new DateTime(year, 2, 20);
                // startKey and stopKey are private fields set by reflection; createKey builds each
                // from a date and a six-digit time, and processRow is expected to emit only dates
                // between them.
                s.Set("startKey", s.Call("createKey", start, "000000"));
                s.Set("stopKey", s.Call("createKey", stop, "235959"));
                // One row per code form; only the B row pays from "S", so it alone should produce
                // Summary rows.
                foreach (string code in new[] { "B" + year + "0101", "M05", "A0115", "S0720", "W1", "Q1", "" })
                {
                    // The list is payee, category, amount, code, pay-from account and memo, the
                    // grid's columns after key and date.
                    s.Call("processRow", new List<string> { "Pay " + code, "Cat", "$1.00", code, code == "B" + year + "0101" ? "S" : "Checking", "" });
                }
                List<string[]> grid = rows(s);
                // The B code carries 1 January as its start and rows fall 14 days apart: the 1st
                // lies before the start key and 26 February after the stop key, leaving the 15th,
                // the 29th and 12 February.
                Assert.Equal(new[] { new DateTime(year, 1, 15), new DateTime(year, 1, 29), new DateTime(year, 2, 12) }, dates(grid, "Pay B" + year + "0101"));
                Assert.Equal(dates(grid, "Pay B" + year + "0101"), dates(grid, "Summary"));
                // The Summary key is expected to end in 230000, unlike the 235959 of the payroll
                // rows in the full calculation.
                Assert.EndsWith("230000", grid.First(r => r[2] == "Summary")[0]);
                // M05 gives the 5th of the month: 5 January falls before the start key, so only 5
                // February remains.
                Assert.Equal(new[] { new DateTime(year, 2, 5) }, dates(grid, "Pay M05"));
                // A0115 is expected once, on 15 January, and S0720 once, on 20 January, within
                // this range.
                Assert.Equal(new[] { new DateTime(year, 1, 15) }, dates(grid, "Pay A0115"));
                Assert.Equal(new[] { new DateTime(year, 1, 20) }, dates(grid, "Pay S0720"));
                // W1 is expected on every Monday of the range, and its code column shows just "W".
                Assert.Equal(days(start, stop).Where(d => d.DayOfWeek == DayOfWeek.Monday), dates(grid, "Pay W1"));
                // Q1 and the empty code produce no rows in this range.
                Assert.Empty(dates(grid, "Pay Q1"));
                Assert.Empty(dates(grid, "Pay "));
                Assert.Equal("W", grid.First(r => r[2] == "Pay W1")[5]);
            }
        }

        [Fact]
        public void PublishWritesTheGridFromTheFirstPaydayToTheVerticalSheet()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                calculateNextMonth(s);
                List<string[]> grid = rows(s);
                // SkipWhile keeps the first row paid from "S" and everything after it, so Publish
                // is expected to write that row first and drop the earlier rows.
                List<string[]> published = grid.SkipWhile(r => r[6] != "S").ToList();
                // A second Publish colours the rows again, as the first did.
                s.Click("btnPublish");
                // The second click publishes over the first; every assertion below is on the sheet
                // as it stands after both.
                s.Click("btnPublish");
                using (XLWorkbook book = s.CloseAndOpenWorkbook())
                {
                    IXLWorksheet vertical = book.Worksheet("Vertical");
                    Assert.Equal(new[] { "Key", "Date", "Payee", "Category", "Amount", "Code", "Pay From", "Memo", "Checking", "Visa" },
                        Enumerable.Range(1, 10).Select(c => vertical.Cell(1, c).GetString()));
                    // One header row plus one sheet row per published row, so the last used row is
                    // Count + 1.
                    Assert.Equal(published.Count + 1, vertical.LastRowUsed().RowNumber());
                    // Row 2 holds the first published row, the "S" payday with its amount of 2000.
                    Assert.Equal("S", vertical.Cell(2, 7).GetString());
                    Assert.Equal(2000.0, vertical.Cell(2, 5).GetDouble());
                    Assert.Contains("IF(OR(G2=\"S\",G2=\"I\"),E2,IF(G2=\"Checking\", -E2", vertical.Cell(2, 9).FormulaA1);
                    Assert.Contains("IF(G2 =\"Visa\", -E2, IF(C2 = \"Visa\", E2", vertical.Cell(2, 10).FormulaA1);
                    // Rows paid from "S" are filled LawnGreen.
                    Assert.Equal(XLColor.FromColor(Color.LawnGreen), vertical.Cell(2, 1).Style.Fill.BackgroundColor);
                    // The search starts at index 1, past the first published row; +2 turns a
                    // zero-based index into a sheet row below the header. For index 5 the Summary
                    // row is sheet row 7, and its sums cover rows 2 to 6.
                    int summary = published.FindIndex(1, r => r[2] == "Summary") + 2;
                    Assert.Equal("SUM(I2:I" + (summary - 1) + ")", vertical.Cell(summary, 9).FormulaA1);
                    Assert.Equal("SUM(J2:J" + (summary - 1) + ")", vertical.Cell(summary, 10).FormulaA1);
                    Assert.Equal(XLColor.FromColor(Color.Gold), vertical.Cell(summary, 10).Style.Fill.BackgroundColor);
                    // Dates in column B use the d-mmm-yy format.
                    Assert.Equal("d-mmm-yy", vertical.Cell(5, 2).Style.NumberFormat.Format);
                    // Column A's fill is checked on every Summary row (Gold) and every "S" row
                    // (LawnGreen), pairing published index i with sheet row i + 2.
                    Assert.All(published.Select((r, i) => new { r, cell = vertical.Cell(i + 2, 1) }).Where(x => x.r[2] == "Summary" || x.r[6] == "S"),
                        x => Assert.Equal(XLColor.FromColor(x.r[2] == "Summary" ? Color.Gold : Color.LawnGreen), x.cell.Style.Fill.BackgroundColor));
                }
            }
        }

        [Fact]
        public void AssignPayToStoresTheSheetsThatPublishUses()
        {
            using (var s = new Sandbox())
            {
                // The INI is rewritten without both account keys before Start, so the form opens
                // with no stored pay-to accounts.
                File.WriteAllText("FamilyFinances.ini", s.Ini.Replace("BankAccount=Checking", "").Replace("CreditCard=Visa", ""));
                s.Start();
                s.Tab("Vertical Budget");
                s.Get<ComboBox>("cmboChecking").SelectedItem = "Checking";
                // One "No" is queued for the dialog this first assign raises with only Checking
                // chosen; after it the INI still holds neither key.
                s.Answer("No");
                s.Click("btnAssignPayTo");
                Assert.DoesNotContain("BankAccount=", s.Ini);
                Assert.DoesNotContain("CreditCard=", s.Ini);
                s.Get<ComboBox>("cmboCredit").SelectedItem = "Visa";
                // With both combo boxes set, no answer is queued, so any dialog raised here would
                // fail the test; both keys must then be written.
                s.Click("btnAssignPayTo");
                Assert.Contains("BankAccount=Checking", s.Ini);
                Assert.Contains("CreditCard=Visa", s.Ini);
                s.Click("btnPublish");
                using (XLWorkbook book = s.CloseAndOpenWorkbook())
                {
                    Assert.Equal(new[] { "Checking", "Visa" }, new[] { 9, 10 }.Select(c => book.Worksheet("Vertical").Cell(1, c).GetString()));
                }
            }
        }

        [Fact]
        public void EditedGridCellsGoToTheirSheetAndDeleteAsksFirst()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                s.Tab("Vertical Budget");
                // The first edit is written without the KeyUp of its Enter, which Mono can drop.
                DataGridView debits = s.Get<DataGridView>("dgvDebits");
                debits.Rows[0].Cells[2].Value = "$1,250.00";
                DataGridView income = s.Get<DataGridView>("dgvIncome");
                income.Rows[1].Cells[5].Value = "Invoice paid";
                // The Return KeyUp is raised only on the Income grid; the saved workbook must
                // still hold both this edit and the Debits one.
                Sandbox.Raise(income, "KeyUp", new KeyEventArgs(Keys.Return));

                // A mouse-down on a Work Grid row below Debits' last names no entry there, and
                // Delete asks nothing.
                s.Click("btnCalcVert");
                // The event args name column 0 and row 20, past the last Debits row; the delete
                // that follows has no queued answer, so a dialog there would fail the test.
                Sandbox.Raise(s.Get<DataGridView>("dgvWorking"), "CellMouseDown", new DataGridViewCellMouseEventArgs(0, 20, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
                s.Get<TabControl>("tcVertical").SelectedIndex = 1;
                s.Get<ToolStripMenuItem>("deleteRowToolStripMenuItem").PerformClick();
                // A right mouse-down on Debits row 1 picks that entry; the delete after it is
                // answered Cancel and all five rows stay.
                Sandbox.Raise(debits, "CellMouseDown", new DataGridViewCellMouseEventArgs(0, 1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
                // Cancel answers this delete and OK the later one.
                s.Answer("Cancel", "OK");
                s.Get<ToolStripMenuItem>("deleteRowToolStripMenuItem").PerformClick();
                Assert.Equal(5, debits.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                // Mono begins an edit on a right-click of the current cell.
                debits.CurrentCell = debits.Rows[1].Cells[0];
                debits.BeginEdit(true);
                // With the grid in edit mode the delete must still ask and then remove the row.
                s.Get<ToolStripMenuItem>("deleteRowToolStripMenuItem").PerformClick();
                // Seen[1] is the second dialog answered, the one that got OK.
                Assert.StartsWith("Delete Entry", s.Seen[1]);
                Assert.Equal(new object[] { "Landlord", "Grocer", "Auto Insurance", "Tax Office" }, debits.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
                // Select() with no arguments leaves out rows in the Deleted state, so four means
                // the removed row is marked deleted in the bound table.
                Assert.Equal(4, ((System.Data.DataTable)debits.DataSource).Select().Length);
                // An edit below the deleted row goes to its own entry's sheet row.
                debits.Rows[3].Cells[2].Value = "$475.00";
                using (XLWorkbook book = s.CloseAndOpenWorkbook())
                {
                    // Sheet rows are 1-based with a header, so grid row 0 maps to sheet row 2, and
                    // grid column 2 to sheet column 3.
                    Assert.Equal(1250.0, book.Worksheet("Debits").Cell(2, 3).GetDouble());
                    // Grocer still sits in sheet row 4, so the sheet rows below the deleted entry
                    // did not move up.
                    Assert.Equal("Grocer", book.Worksheet("Debits").Cell(4, 1).GetString());
                    Assert.Equal(new[] { 600.0, 475.0 }, new[] { 5, 6 }.Select(r => book.Worksheet("Debits").Cell(r, 3).GetDouble()));
                    // Income grid row 1, column 5 maps to sheet row 3, column 6.
                    Assert.Equal("Invoice paid", book.Worksheet("Income").Cell(3, 6).GetString());
                }
            }
        }
    }
}
