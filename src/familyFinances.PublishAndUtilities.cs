using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;
using System.Linq;
using iniSupport;

namespace Family_Finances
{
    public partial class familyFinances : Form
    {
        #region General Excel Worksheet Interface Support

        // These Functions Interact with Excel Worksheets
        //   xl_GetCellValue, converts EXCEL worksheet cell content to a string dependant on content

        private List<string> xl_GetCellValue(Excel.Worksheet ws, int wsRow, int wsCol)
        {
            List<string> fldList = new List<string>();


                    // A null cell value is added as null, so callers must expect a null first
                    // item.
                    if (ws.Cells[wsRow, wsCol].Value == null)
                    {
                        fldList.Add(ws.Cells[wsRow, wsCol].Value);
                    }
                    else
                    {
                        fldList.Add(ws.Cells[wsRow, wsCol].Value.ToString());
                    }

                    // Items are always value, format, local format and display text, in that
                    // order.
                    fldList.Add(ws.Cells[wsRow, wsCol].NumberFormat.ToString());
                    fldList.Add(ws.Cells[wsRow, wsCol].NumberFormatLocal);
                    fldList.Add(ws.Cells[wsRow, wsCol].Text);


            return fldList;
        }

        private Excel.Worksheet xl_SheetSelectByName(string wsName)
        {
            // Any failure to find the sheet is returned as null for the caller to check.
            try { return xlWorkbook.Sheets[wsName]; }
            catch { return null; }
        }

        #endregion

        private void btnTryIt_Click(object sender, EventArgs e)
        {

            for (int i = 0; i < 50; i++)
            {
                lstReconcile.Items.Add(i.ToString());
            }
        }

        private void publishExcel()
        {
            Excel.Worksheet ws = xl_SheetSelectByName("Vertical");
            if (ws != null)
            {
                // The sheet is cleared before writing so rows left over from a longer earlier
                // publish do not remain.
                ws.UsedRange.Clear();
            }
            else
            {
                appendLine(DateTime.Now.ToString() + "\tpublishExcel:xl_SheetSelectByName(\"Vertical\") returned a Null", "errors.log");
                lstNotify.Items.Add("Returned null");
                return;
            }

            Excel.Range rng = ws.Range["B:B", Type.Missing];
            rng.NumberFormat = "d-mmm-yy";

            // Both currency ranges are passed together, so E through J get the currency format.
            rng = ws.Range["E:E", "I:J"];
            rng.NumberFormat = "$#,##0.00_);[Red]($#,##0.00)";

            int wsRow = 1;
            int sumStart = 1;
            List<string> tList = dgv_Row2List(dgvWorking, -1);
            tList.Add(bankAccount);
            tList.Add(creditCard);
            xl_list2Row(ws, tList, wsRow);
            bool printThese = false;
            wsRow += 1;
            foreach (DataGridViewRow r in dgvWorking.Rows)
            {
                var rIndx = r.Index;
                // A row with an empty column 6, including the grid's new-row placeholder, is
                // skipped and does not advance the sheet row.
                if (dgvWorking.Rows[rIndx].Cells[6].Value == null) { continue; }
                // Rows before the first "S" row are never written; once one is seen, every later
                // row with a non-null column 6 is published.
                if (dgvWorking.Rows[rIndx].Cells[6].Value.ToString().Trim() == "S") { printThese = true; }
                if (printThese)
                {
                    string rowAddress = "A" + wsRow.ToString() + ":J" + wsRow.ToString();
                    rng = ws.Range[rowAddress, Type.Missing];

                    tList = dgv_Row2List(dgvWorking, rIndx);
                    if (tList[2] != "Summary")
                    {
                        tList.Add("= IF(OR(G" + wsRow.ToString() + "=\"S\",G" + wsRow.ToString() + "=\"I\"),E" + wsRow.ToString() + ",IF(G" + wsRow.ToString() + "=\"" + bankAccount + "\", -E" + wsRow.ToString() + ",\"\"))");
                        // Column J is the card column: negative when G names the card, positive
                        // when C names it, so the same amount flows in or out of the card by which
                        // side the card is on.
                        tList.Add("= IF(G" + wsRow.ToString() + " =\"" + creditCard + "\", -E" + wsRow.ToString() + ", IF(C" + wsRow.ToString() + " = \"" + creditCard + "\", E" + wsRow.ToString() + ", \"\"))");
                        if (tList[6].Trim() == "S")
                        {
                            // sumStart only moves on "S" rows, so a Summary with no "S" row since
                            // the last one sums from the earlier start point.
                            sumStart = wsRow;
                            rng.Interior.Color = ColorTranslator.ToWin32(Color.LawnGreen);
                        }
                    }
                    else
                    {
                        rng.Interior.Color = ColorTranslator.ToWin32(Color.Gold);

                        tList.Add("=SUM(I" + sumStart.ToString() + ":I" + (wsRow - 1).ToString() + ")");
                        tList.Add("=SUM(J" + sumStart.ToString() + ":J" + (wsRow - 1).ToString() + ")");
                    }
                    xl_list2Row(ws, tList, wsRow);

                    wsRow += 1;
                }
            }
        }

        private void xl_list2Row(Excel.Worksheet ws, List<string> tList, int tRow)
        {
            int tCol = 1;
            foreach (string fld in tList)
            {
                ws.Cells[tRow, tCol].Value = fld;
                tCol += 1;
            }
        }

        private void btnPublish_Click(object sender, EventArgs e)
        {
            btnPublish.BackColor = Color.LightYellow;
            publishExcel();
            btnPublish.BackColor = Color.LightGreen;
        }

        public void clearFile(string fileName)
        {
            StreamWriter NL;
            // Opening with append false truncates the file to empty.
            NL = new StreamWriter(fileName, false);
            NL.Close();
        }

        private void btnSaveNotifyList_Click(object sender, EventArgs e)
        {
            // The file is emptied first because each item is appended one line at a time.
            clearFile("NotifyList.txt");

            btnSaveNotifyList.BackColor = Color.LightYellow;
            foreach (string item in lstNotify.Items)
            {
                appendLine(item, "NotifyList.txt");
            }
            btnSaveNotifyList.BackColor = Color.LightGreen;
        }

        private void btnLoadNotifyList_Click(object sender, EventArgs e)
        {
            // The inverse of btnSaveNotifyList_Click: one item a line.
            if (!File.Exists("NotifyList.txt")) { return; }
            btnLoadNotifyList.BackColor = Color.LightYellow;
            lstNotify.Items.Clear();
            foreach (string item in File.ReadAllLines("NotifyList.txt"))
            {
                lstNotify.Items.Add(item);
            }
            btnLoadNotifyList.BackColor = Color.LightGreen;
        }

        private void btnSaveWorkGrid_Click(object sender, EventArgs e)
        {
            btnSaveWorkGrid.BackColor = Color.LightYellow;
            dgv_saveGrid(dgvWorking, "VerticalGrid.prn", true, true);
            btnSaveWorkGrid.BackColor = Color.LightGreen;
        }

        private void btnLoadWorkGrid_Click(object sender, EventArgs e)
        {
            // The inverse of btnSaveWorkGrid_Click: after the header line each row is a line of
            // tab-ended fields, an empty cell written as two spaces. The all-empty line is the
            // grid's new-row placeholder, which the grid adds again by itself.
            if (!File.Exists("VerticalGrid.prn")) { return; }
            btnLoadWorkGrid.BackColor = Color.LightYellow;
            dgvWorking.Rows.Clear();
            foreach (string line in File.ReadAllLines("VerticalGrid.prn").Skip(1))
            {
                string[] fields = line.Split('\t').Take(dgvWorking.ColumnCount).Select(f => f == "  " ? null : f).ToArray();
                if (fields.Any(f => f != null))
                {
                    dgvWorking.Rows.Add(fields);
                }
            }
            btnLoadWorkGrid.BackColor = Color.LightGreen;
        }


        private void add_TransAcctName(object sender, EventArgs e, string fromWhere)
        {
            ListBox lstBox;
            TextBox thisBox;


            if (fromWhere == "From") {
                thisBox = txtFrom;
                lstBox = lstFrom;
            } else {
                thisBox = txtTo;
                lstBox = lstTo;
            }

            string name = thisBox.Text.Trim();

            // Only acts when the text box is showing the error color, meaning the typed name
            // matched no list entry.
            if (thisBox.BackColor != defErrColor) { return; };                   // Index not selected, ignore this routine

            // Names shorter than four characters after trimming are ignored.
            if (name.Trim().Length < 4) { return; }

            // The new name is added to both lists so either side can select it.
            lstFrom.Items.Add(name.Trim());
            lstTo.Items.Add(name.Trim());

            Excel.Worksheet ws = xl_SheetSelectByName("Accounts");
            if (ws == null)
            {
                appendLine(DateTime.Now.ToString() + "\txl_RowUpdate:xl_SheetSelectByName(\"Accounts\") returned a Null", "errors.log");
                MessageBox.Show("Unable to Find Worksheet: Accounts\r\n\r\nReturning null.", "Worksheet Not Found!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                gblAbort = true;
                gblError = -1;
                return;
            }
            int lastRow = xl_LastRowValCol(ws, 1);

            // The name goes into the first empty row under the last value in column 1, and the
            // used range is then re-sorted on that column.
            xl_CellUpdate("Accounts", (lastRow + 1), 1, name);

            Excel.Range usedRange = ws.UsedRange;
            usedRange.Sort(usedRange.Columns[1], Excel.XlSortOrder.xlAscending);

            // The index is looked up after the add; if it is still not found the box stays in the
            // error color.
            int foundIDX = findInListBox(lstBox, name);
            if (foundIDX == -1)
            {
                thisBox.BackColor = defErrColor;
                return;
            };

            thisBox.BackColor = defGoodColor;
            lstBox.SelectedIndex = foundIDX;

            // Focus moves From, then To, then Amount, following the order of entry.
            if (fromWhere == "From")
                txtTo.Focus();
            else if (fromWhere == "To")
                txtAmount.Focus();


        }

        private void btnAssignPayTo_Click(object sender, EventArgs e)
        {
            if (cmboCredit.Text.Trim() == "" || cmboChecking.Text.Trim() == "")
            {
                DialogResult userChoice;

                userChoice = MessageBox.Show("Are you Sure you ant to leave these selection(s) blank?\r\n\r\nLeaving either of these blank will affect, negatively,\r\nYour Published Vertical Budget in Excel.", "Just Asking", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (userChoice == DialogResult.Yes)
                {
                    // Blanks become a single space, but the lines below read the settings back and
                    // overwrite both values.
                    bankAccount = " ";
                    creditCard = " ";
                }
                else
                {
                    // No keeps the stored sheets as they were.
                    return;
                }
            }

            // Values are written to the ini and read back so the fields always hold what was
            // stored.
            ini.setValue("Vertical", "CreditCard", cmboCredit.Text);
            ini.setValue("Vertical", "BankAccount", cmboChecking.Text);
            bankAccount = ini.getValue("BankAccount", "Vertical");
            creditCard = ini.getValue("CreditCard", "Vertical");

            // save settings
            ini.save(iniFile);

        }

        private void btnShowSetup_Click(object sender, EventArgs e)
        {
            setUp dlg = new setUp();
            dlg.saveThis = false;
            dlg.userName = ini.getValue("UserName", "Main");
            dlg.homeFolder = ini.getValue("HomePathName", "Main");
            dlg.awayFolder = ini.getValue("AwayPathName", "Main");

            dlg.ShowDialog();
            if (dlg.saveThis)
            {
                ini.setValue("Main", "UserName", dlg.userName);
                ini.setValue("Main", "HomePathName", dlg.homeFolder);
                ini.setValue("Main", "AwayPathName", dlg.awayFolder);
                // Saving setup resets the stored window position to 25,25.
                ini.setValue("Location", "LastX", "25");
                ini.setValue("Location", "LastY", "25");
                ini.save(iniFile);
            }
            dlg.Close();
        }

        private void cmboReconcile_TextChanged(object sender, EventArgs e)
        {
            // The amount box stays disabled until both a sheet and a previous statement date are
            // found.
            txtReconAmt.Enabled = false;
            string wName = cmboReconcile.Text;
            Excel.Worksheet ws = xl_SheetSelectByName(wName);
            if (ws == null)
            {
                MessageBox.Show("The Worksheet named: " + wName + " could not be found.\r\n\r\nNo Action is being taken. Start Over.", "Worksheet Not Found!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The statement date is stored under the sheet's own name in the Statements section; a
            // missing date sets the picker back one month for the user to correct.
            string wDate = ini.getValue(wName, "Statements");
            if (wDate == null)
            {
                dtpLastStat.Value = DateTime.Now.AddMonths(-1);
                MessageBox.Show("A Previous Statement Date Was Not Found\r\nPlease Set The Previous Statement Date In The Top Date Time Picker.", "Statement Date Not Found!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            setBottomRow(ws);
            dtpLastStat.Value = DateTime.Parse(wDate);
            txtReconAmt.Enabled = true;
        }
    }
}
