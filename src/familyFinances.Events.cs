/*
 * Event handlers for the form. A date change on dtpToday looks up the worksheet named by
 * cmboReconcile, and a change on dtpLastStat stores a date in the ini file under that same name.
 * Entering the date, time, from and to boxes resets their background, and the buttons clear the
 * working grid or the reconcile list.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using iniSupport;

namespace Family_Finances
{
	public partial class familyFinances : Form
	{
		#region | Events |
		private void dtpToday_ValueChanged(object sender, EventArgs e)
		{
			string reconSheet = cmboReconcile.Text;
			Excel.Worksheet worksheet;
			// setBottomRow runs and txtReconAmt is enabled only when the worksheet is found;
			// otherwise the user is stopped with a message and the amount box is left as it was.
			worksheet = xl_SheetSelectByName(reconSheet);
			if (worksheet == null)
			{
				MessageBox.Show("The Worksheet named: " + reconSheet + " could not be found." + "\r\n\r\nNo Action is being taken. Start Over.", "Worksheet Not Found!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			else { setBottomRow(worksheet); txtReconAmt.Enabled = true; }
		}
		private void dtpLastStat_ValueChanged(object sender, EventArgs e)
		{
			// Stored as day, abbreviated month name and four-digit year, and saved to iniFile
			// straight away.
			string stmtDate = dtpLastStat.Value.ToString("dd-MMM-yyyy");
			ini.setValue("Statements", cmboReconcile.Text, stmtDate);
			ini.save(iniFile);
		}
		private void txtDate_Enter(object sender, EventArgs e)
		{
			txtDate.BackColor = defTabColor;
		}
		private void txtTime_Enter(object sender, EventArgs e)
		{
			txtTime.BackColor = defTabColor;
		}
		private void txtFrom_Enter(object sender, EventArgs e)
		{
			txtFrom.BackColor = defTabColor;
		}
		private void txtTo_Enter(object sender, EventArgs e)
		{
			txtTo.BackColor = defTabColor;
		}
		private void btnClearWorkGrid_Click(object sender, EventArgs e)
		{
			dgvWorking.Rows.Clear();
			dgvWorking.Refresh();
			// Once the grid is empty, btnCalcVert gets its default colour back and is enabled
			// again.
			btnCalcVert.BackColor = defTabColor;
			btnCalcVert.Enabled = true;
		}
		private void btnClearRecon_Click(object sender, EventArgs e)
		{ lstReconcile.Items.Clear(); }
		private void txtChkNo_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter in txtChkNo empties txtTo and moves focus to it.
			if (e.KeyCode == Keys.Enter)
			{
				txtTo.Text = "";
				txtTo.Focus();
			}
		}
		private void txtTransSearchLimit_KeyUp(object sender, KeyEventArgs e)
		{
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, not when called from a
			// finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
