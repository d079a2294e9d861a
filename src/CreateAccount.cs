using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Windows.Forms;
//
// CHANGES MADE:   PROJECT PARAMETERS

namespace Family_Finances // #=== SET THE PROJECT NAME HERE
{
    public partial class CreateAccount : Form
    {

        public CreateAccount() // #=== SET THIS TO THE CLASS NAME HERE
        {
            InitializeComponent();
            // Focus requested before the form is shown may not take effect.
            txtAcctName.Focus();
            // List of global variables
            string mySource = System.Environment.UserName;

            // Builds the desktop path from the Windows user name. atWork is still false at this
            // point, so the directory below is always set to the C:\Finances\ path.
            GplayGround = @"C:\Users\" + mySource + @"\Desktop\Playground\";
            if (atWork) { gbl_MyDirectory = GplayGround; }
            else { gbl_MyDirectory = @"C:\Finances\"; }

            GdebugAddress = GplayGround + @"Family_Finances_deBugText.prn"; // #=== SET THE DEBUG NAME HERE
        } // #=== SET THIS TO THE CLASS NAME HERE 

        //variable declaration space
            private string gbl_MyDirectory;
            private string GplayGround;
            private string GdebugAddress;
        //--------------
        public bool dataAvail = false;
        public bool atWork = false;
        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer has created container-owned
            // components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //
        // The following set of functions control the add entry interface form
        //
        private void txtAcctName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Names shorter than four characters keep focus here. Only a valid name moves
                // focus on to the account type.
                if (txtAcctName.Text.Length < 4)
                {
                    MessageBox.Show("The Account Name Must be at least four characters.", "Account Name Too Short",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
                else
                    cmboAccountType.Select();
            }
        }//end txtAcctName_keyDown
        /// <summary>
        /// txtAcctName_Validating validates the new account name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAcctName_Validating(object sender, CancelEventArgs e)
        {
            // A short name is warned about and keeps focus here; a valid one lets focus go where
            // the user sent it.
            if (txtAcctName.Text.Length < 4)
            {
                MessageBox.Show("The Account Name Must be at least four characters.", "Account Name Too Short",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Confirms the selected account type and sets up the rest of the form for it
        /// </summary>

        private void cmboAccountType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cmboAccountType.SelectedItem == null)
                {
                    MessageBox.Show("You must select an Account Type to continue","Account Type Not Selected",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Assigns the item at the current index back to SelectedItem, then lays out
                    // the fields for that type.
                    cmboAccountType.SelectedItem = cmboAccountType.Items[cmboAccountType.SelectedIndex];
                    setUpAcct();
                }
            }
        }
        /// <summary>
        /// Handler to assemble a new account form based upon the account type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmboAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            setUpAcct();
        }
        private void setUpAcct()
        {
            // Indexes follow the order of the type list: 0 Deposit, 1 Charge, 2 Vendor, 3 Loan, 4
            // Income. Vendor (index 2) does not show the account number field, so reordering the
            // list changes which types ask for it.
            if (cmboAccountType.SelectedIndex == 0)
            {
                moveAcctNum();
            }
            else if (cmboAccountType.SelectedIndex == 1)
            {
                moveAcctNum();
            }
            else if (cmboAccountType.SelectedIndex == 2)
            {
            }
            else if (cmboAccountType.SelectedIndex == 3)
            {
                moveAcctNum();
            }
            else if (cmboAccountType.SelectedIndex == 4)
            {
                moveAcctNum();
            }
        }
        private void moveAcctNum()
        {
            lblAcctNum.Visible = true;
            txtAcctNum.Visible = true;
            txtAcctNum.Enabled = true;
            // These positions are the same as the ones set for the label and box at design time.
            lblAcctNum.Top = 95;
            lblAcctNum.Left = 10;
            txtAcctNum.Top = 95;
            txtAcctNum.Left = 175;
            txtAcctNum.Select();
        }
        private void txtAcctNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!checkAcctNum()) { return; }
                moveBalance();
            }
        }
        private void txtAcctNum_Validating(object sender, CancelEventArgs e)
        {
            // When the check fails, focus stays in the number box and the balance field is not
            // opened.
            if (!checkAcctNum())
            {
                e.Cancel = true;
                return;
            }
            moveBalance();
        }
        private bool checkAcctNum()
        {
            // Only an entry of exactly four characters moves on to the digit check.
            if (txtAcctNum.Text.Length != 4)
            {
                MessageBox.Show("The Account Number Entry Must Be The Last Four DIGITS in the Firm Account Number.",
                                "Account Number Wrong Length", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return false;
            }
            // Checks for a whole number only after the length check passes, so "12a4" passes the
            // length test but fails here.
            if (!isNumeric(txtAcctNum.Text, true))
            {
                MessageBox.Show("The Account Number must be a Four Digit Integer.",
                                "Account Number Non-Numeric", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return false;  
            }
            return true;
        }
        private void moveBalance()
        {
            lblBalance.Visible = true;
            txtStartingBalance.Visible = true;
            txtStartingBalance.Enabled = true;
            lblBalance.Top = 125;
            lblBalance.Left = 10;
            txtStartingBalance.Top = 125;
            txtStartingBalance.Left = 150;
            txtStartingBalance.Select();
        }
        private void txtStartingBalance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            { checkBalance(); }
        }
        private void txtStartingBalance_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !checkBalance();
        }
        private Boolean checkBalance()
        {
            string balanceText = txtStartingBalance.Text;
            // Removes the dollar sign, double quotes and thousands separators, so "$1,234.50" is
            // tested as 1234.50. Empty input fails the parse and shows the message.
            balanceText = balanceText.Replace("$", "");
            balanceText = balanceText.Replace("\"", "");
            balanceText = balanceText.Replace(",", "");
            if (!isNumeric(balanceText, false))
            {
                MessageBox.Show("Starting Balance Must Be a Dollar Ammount.",
                                "Starting Balance Not In Dollars", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return false;
            }
            else
            {
                // Rewrites the box in a fixed dollar format, so 1234.5 shows as "$1,234.50". The
                // "$" and "," added here are stripped again on the next check, so re-validating
                // the same text still passes.
                txtStartingBalance.Text = (Convert.ToDecimal(balanceText)).ToString("$#,##0.00");
                return true;
            }
        }
        private void btnCommitAcct_Click(object sender, EventArgs e)
        {
            // Tells the caller that the entries can be read only when there are a name and a type,
            // and the number and balance that the type shows pass their checks. The form is hidden
            // rather than closed, so the caller can still read the public boxes afterwards.
            if (txtAcctName.Text.Length < 4 || cmboAccountType.SelectedItem == null)
            {
                MessageBox.Show("An Account Name of at least four characters and an Account Type are needed.",
                                "Account Not Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if ((txtAcctNum.Visible && !checkAcctNum()) || (txtStartingBalance.Visible && !checkBalance()))
            {
                return;
            }
            dataAvail = true;
            this.Hide();
        }
        private void btnCancelAdd_Click(object sender, EventArgs e)
        {
            // Leaves dataAvail as it was and only hides the form. The Cancel button skips
            // validation, so it closes the form even when a field is invalid.
            this.Hide();
        }
        /// <summary>
        /// With intOnly set, the text must parse as an int. Otherwise it must parse as a decimal, as
        /// the balance is then converted, so "-5" passes and "1e3" does not. Culture settings from
        /// the platform apply to both parses.
        /// </summary>
        private bool isNumeric(string tstString, Boolean intOnly = false)
        {
            bool returnValue;
            if (!intOnly)
            {
                decimal result;
                returnValue = decimal.TryParse(tstString, out result);
            }
            else
            {
                int result;
                returnValue = int.TryParse(tstString, out result);
            }
            return returnValue;
        }
    } // #===SET THIS TO THE CLASS NAME HERE

} 
