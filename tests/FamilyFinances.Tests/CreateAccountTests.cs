/*
 * Drives the CreateAccount dialog on its own, without the main form: text is typed and a KeyDown
 * of Enter raised, which reveals the next field, and the private commit and cancel buttons are
 * clicked through their OnClick. dataAvail and the dialog's visibility show whether entries were
 * handed back. Each failed check raises one message, answered through the Sandbox queue and read
 * back from Seen by its caption.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Family_Finances;
using Xunit;

namespace FamilyFinances.Tests
{
    public class CreateAccountTests
    {
        /// <summary>
        /// Sets the text and then raises the Enter KeyDown, as a user typing and pressing Enter.
        /// </summary>
        private static void enter(Control box, string text)
        {
            box.Text = text;
            Sandbox.Raise(box, "KeyDown", new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void AddAccountHandsTheEntriesBackAndCancelDoesNot()
        {
            using (var s = new Sandbox())
            {
                CreateAccount dlg = new CreateAccount();
                dlg.Show();
                enter(dlg.txtAcctName, "Savings");
                dlg.cmboAccountType.SelectedIndex = 0;
                // Choosing the first account type shows the number box.
                Assert.True(dlg.txtAcctNum.Visible);
                // Add Account with a number of the wrong length hands nothing back.
                s.Answer("OK");
                // Two digits fail the length check: commit shows one message, keeps the dialog
                // open and leaves dataAvail false.
                dlg.txtAcctNum.Text = "12";
                Sandbox.Raise(Sandbox.Field<Button>(dlg, "btnCommitAcct"), "Click", EventArgs.Empty);
                Assert.False(dlg.dataAvail);
                Assert.True(dlg.Visible);
                enter(dlg.txtAcctNum, "1234");
                Assert.True(dlg.txtStartingBalance.Visible);
                // The balance 1234.5 must read $1,234.50 after commit.
                enter(dlg.txtStartingBalance, "1234.5");
                Sandbox.Raise(Sandbox.Field<Button>(dlg, "btnCommitAcct"), "Click", EventArgs.Empty);
                Assert.True(dlg.dataAvail);
                Assert.False(dlg.Visible);
                Assert.Equal(new[] { "Savings", "Deposit - Appears in FROM and TO", "1234", "$1,234.50" },
                    new[] { dlg.txtAcctName.Text, dlg.cmboAccountType.Text, dlg.txtAcctNum.Text, dlg.txtStartingBalance.Text });
                Assert.Equal("Account Number Wrong Length", s.Seen.Single().Split(':')[0]);

                // A fresh dialog cancelled at once hides itself and hands nothing back.
                CreateAccount cancelled = new CreateAccount();
                cancelled.Show();
                Sandbox.Raise(Sandbox.Field<Button>(cancelled, "btnCancelAdd"), "Click", EventArgs.Empty);
                Assert.False(cancelled.dataAvail);
                Assert.False(cancelled.Visible);
            }
        }

        [Fact]
        public void NameNumberAndBalanceChecksShowTheirMessages()
        {
            using (var s = new Sandbox())
            {
                CreateAccount dlg = new CreateAccount();
                dlg.Show();
                s.Answer("OK", "OK", "OK", "OK", "OK");
                // "Sav" raises the first message, the name being too short.
                enter(dlg.txtAcctName, "Sav");
                // checkAcctNum is called by reflection and returns whether it passed: three digits
                // fail on length, "12a4" as non-numeric, "1234" passes.
                Assert.Equal(new[] { false, false, true }, new[] { "123", "12a4", "1234" }.Select(n =>
                {
                    dlg.txtAcctNum.Text = n;
                    return (bool)Sandbox.Invoke(dlg, "checkAcctNum");
                }));
                // Words and exponent notation both fail the dollars check; "$1,000" passes and is
                // rewritten with cents.
                Assert.All(new[] { "12 dollars", "1e3" }, balance =>
                {
                    dlg.txtStartingBalance.Text = balance;
                    Assert.False((bool)Sandbox.Invoke(dlg, "checkBalance"));
                });
                dlg.txtStartingBalance.Text = "$1,000";
                Assert.True((bool)Sandbox.Invoke(dlg, "checkBalance"));
                Assert.Equal("$1,000.00", dlg.txtStartingBalance.Text);
                Assert.Equal(new[] { "Account Name Too Short", "Account Number Wrong Length", "Account Number Non-Numeric", "Starting Balance Not In Dollars", "Starting Balance Not In Dollars" },
                    s.Seen.Select(seen => seen.Split(':')[0]));
            }
        }
    }
}
