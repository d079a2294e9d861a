/*
 * Checks how the finance form starts, using a Sandbox that supplies the workbook, the ini file and
 * the form. A normal start fills the account lists and grids from the workbook. A start without an
 * ini first runs setup and stores the paths. A missing workbook offers only Setup or EXIT. Dialog
 * answers are registered with Answer before Start, because the dialogs appear while Start runs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace FamilyFinances.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartFillsTheListsFromTheWorkbookAndLandsOnTransactions()
        {
            using (var s = new Sandbox())
            {
                using (XLWorkbook book = new XLWorkbook("FamilyFinances.xlsx"))
                {
                    // A sheet whose A1 is a number tags no account.
                    book.AddWorksheet("Notes").Cell(1, 1).SetValue(42);
                    // The Notes sheet is saved before Start, so the list checks below also show
                    // that it is skipped.
                    book.Save();
                }
                s.Start();
                // lstFrom lists the three sheet accounts first and then the names from the
                // Accounts sheet, and lstTo must match it item for item.
                Assert.Equal(new[] { "Checking", "Visa", "Hardware", "Acme Payroll", "City Power", "Grocer", "Landlord", "Side Work" }, s.Get<ListBox>("lstFrom").Items.Cast<string>());
                Assert.Equal(s.Get<ListBox>("lstFrom").Items.Cast<string>(), s.Get<ListBox>("lstTo").Items.Cast<string>());
                Assert.Equal(new[] { "Checking", "Visa", "Hardware" }, s.Get<ComboBox>("cmboReconcile").Items.Cast<string>());
                Assert.Equal(new[] { "Checking", "Visa", "Hardware" }, s.Get<ComboBox>("cmboPayFrom").Items.Cast<string>());
                // Each of these two combos holds a single account, while the reconcile and
                // pay-from combos hold all three sheets.
                Assert.Equal(new[] { "Checking" }, s.Get<ComboBox>("cmboChecking").Items.Cast<string>());
                Assert.Equal(new[] { "Visa" }, s.Get<ComboBox>("cmboCredit").Items.Cast<string>());
                Assert.Equal("Acme Payroll", s.Get<DataGridView>("dgvIncome").Rows[0].Cells[0].Value);
                Assert.Equal("B20261106", s.Get<DataGridView>("dgvIncome").Rows[0].Cells[3].Value);
                Assert.Equal("Transactions", s.Get<TabControl>("tcMain").SelectedTab.Text);
                Assert.True(s.Form.Visible);
            }
        }

        [Fact]
        public void StartWithoutIniAsksForSetupAndWritesTheIni()
        {
            using (var s = new Sandbox(withIni: false))
            {
                // The first answer closes the opening message with OK. The second fills the setup
                // dialog, whose second and third text boxes hold the home and away workbook paths.
                s.Answer("OK");
                s.Answer(dialog =>
                {
                    Sandbox.All<TextBox>(dialog).ElementAt(1).Text = "FamilyFinances.xlsx";
                    Sandbox.All<TextBox>(dialog).ElementAt(2).Text = "FamilyFinances.xlsx";
                    Sandbox.Press(dialog, "Save");
                });
                s.Start();
                Assert.Contains("HomePathName=FamilyFinances.xlsx", s.Ini);
                Assert.Contains("AwayPathName=FamilyFinances.xlsx", s.Ini);
                Assert.Contains("Checking", s.Get<ListBox>("lstFrom").Items.Cast<string>());
            }
        }

        [Fact]
        public void MissingWorkbookOffersSetupOrExitAndExitClosesTheProgram()
        {
            using (var s = new Sandbox())
            {
                File.Delete(Path.Combine(s.Folder, "FamilyFinances.xlsx"));
                string[] offered = null;
                s.Answer(dialog =>
                {
                    offered = Sandbox.All<Button>(dialog).Where(b => b.Visible).Select(b => b.Text).ToArray();
                    Sandbox.Press(dialog, "EXIT");
                });
                s.Start();
                // The first dialog seen is the not-found message, and its only visible buttons are
                // Setup and EXIT.
                Assert.Contains("Excel File Not Found!", s.Seen[0]);
                Assert.Equal(new[] { "Setup", "EXIT" }, offered);
                Assert.True(s.Form.IsDisposed || !s.Form.Visible);
            }
        }
    }
}
