/*
 * Records a transfer between two account worksheets in an open Excel workbook and builds a forward
 * list of budgeted income and debits; it also handles form layout, grid editing, text-file output
 * and the release of the Excel objects. btnCommit_Click writes a row to the From sheet and a
 * mirrored row to the To sheet, each with formulas for a signed amount and a running balance, and
 * uses checkAccountList when a sheet is missing. btnCalcVert_Click sets startKey and stopKey.
 * vertProcessDGV then passes every Income and Debits row to processRow, which uses createKey and
 * incDate to add each occurrence inside that range to dgvWorking. fixDate and fixDollars normalise
 * text typed into the date box and the grids, while appendLine and initFile carry file output and
 * logging.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Family_Finances
{
    public partial class familyFinances : Form
    {
        /// <summary>
        /// Disables the button and sets transactionAdded; nothing here enables the button again.
        /// The From sheet is handled first. If that sheet is missing but listed in Accounts, no
        /// From row is written and the To side still runs. A missing To sheet ends the method
        /// either way; when it is listed, the memo and check number are cleared first.
        /// </summary>
        private void btnCommit_Click(object sender, EventArgs e)
        {
            btnCommit.Enabled = false;
            transactionAdded = true;
            string tt = "";
            string txn = "";
            string rawType = "";

            int wsRow = 1;
            List<string> tList = new List<string>();
            
            // Write Date to log
            appendLine(DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff"), dbgFile);

            Excel.Worksheet xlSheet;

            xlSheet = xl_SheetSelectByName(txtFrom.Text);
            
            // The timestamps written before and after the lookup bracket, in the debug log, the
            // time xl_SheetSelectByName takes.
            appendLine(DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff"), dbgFile);
            
            if(xlSheet == null)
            {
                appendLine("Worksheet: " + txtFrom.Text + " was not found.", dbgFile);
                // A result of 0 is read as not found. Only then is the user warned and the whole
                // commit abandoned.
                if (checkAccountList(txtFrom.Text) == 0)
                {
                    MessageBox.Show("I was unable to locate the Worksheet specified.\r\n\r\n" +
                    "Save and Close any open Workbooks and restart the program.",
                    "Workbook Not Found!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;                    
                }
                else
                {
                    appendLine("\t" + txtFrom.Text + " But, was found in Account.", dbgFile);
                }
                
            }
            
            // Adjust "From:" Worksheet for transfer
            string txTime = txtTime.Text.Trim();
            // txtTime is expected as four digits, so 0930 becomes 09:30. The same conversion is
            // repeated for the To row.
            txTime = txTime.Substring(0, 2) + ":" + txTime.Substring(2, 2);
            
            if (xlSheet != null)
            {
                // Cell A1 carries the sheet's account type, and its second character picks the
                // entry: B gives Debit, C or V gives Charge, and any other gives Unknown.
                rawType = xlSheet.Cells[1, 1].Value;
                tt = rawType.Substring(1, 1);
                
                if (tt == "B")
                {
                    txn = "Debit";
                }
                else if (tt == "C" || tt == "V")
                {
                    txn = "Charge";
                }
                else
                {
                    txn = "Unknown";
                }

                // The new row goes directly below the last filled cell in column 1, so if that is
                // row 11 the entry lands on row 12.
                wsRow = xl_LastRowValCol(xlSheet,  1) + 1;

                
                tList.Add(txtDate.Text.Trim());
                tList.Add(txTime);
                tList.Add(txtChkNo.Text.Trim());
                tList.Add(txtTo.Text.Trim());
                tList.Add(txtMemo.Text.Trim());
                tList.Add(txn);
                tList.Add(txtAmount.Text.Trim());
                tList.Add(" ");
                if (tt == "B")
                {
                    // On a B sheet a Debit is subtracted. For row 12 this writes
                    // =IF(F12="Debit",-G12,G12), so an amount of 50 becomes -50 in I12.
                    tList.Add("=IF(F" + wsRow.ToString() + "=\"Debit\",-G" + wsRow.ToString() + ",G"+wsRow.ToString()+")");
                }
                else if (tt == "C" || tt == "V") 
                {
                    // On a C or V sheet the sign is reversed: a Charge stays positive in I, so the
                    // running total in J grows with charges.
                    tList.Add("=IF(F" + wsRow.ToString() + "=\"Charge\",G" + wsRow.ToString() + ",-G"+wsRow.ToString()+")");
                }
                // For row 12 this gives =J11+I12, carrying the previous row's balance forward by
                // this row's signed amount.
                tList.Add("=J" + (wsRow - 1).ToString() + "+I" + wsRow.ToString());  // Row - 1, so addition doesn't get inverted.
                
                // xl_RowUpdate finds the sheet by name, while the formatting calls use the sheet
                // object already found.
                xl_RowUpdate(txtFrom.Text, wsRow, tList);
                xl_FormatCell(xlSheet, wsRow, "I", "0");
                xl_FormatCell(xlSheet, wsRow, "J", "0");
            }

            // The list is emptied so the To row is built from scratch with the same layout.
            tList.Clear();

            // Adjust "To:" Worksheet for transfer
            xlSheet = xl_SheetSelectByName(txtTo.Text);

            if (xlSheet == null)
            {
                appendLine("Worksheet: " + txtTo.Text + " was not found.", dbgFile);
                if (checkAccountList(txtTo.Text) == 0)
                {
                    MessageBox.Show("I was unable to locate the Worksheet specified.\r\n\r\n" +
                    "Save and Close any open Workbooks and restart the program.",
                    "Workbook Not Found!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    appendLine("\t" + txtTo.Text + " But, was found in Accounts.", dbgFile);
                    txtMemo.Text = "";
                    txtDate.Focus();
                    txtChkNo.Text = "";
                    return;
                }
                
            }
            
                // The To side mirrors the From side: the counterpart column names txtFrom, and the
                // type is Credit on B, C and V sheets.
                rawType = xlSheet.Cells[1, 1].Value;

                tt = rawType.Substring(1, 1);

                // On the receiving side B, and C or V as on the From side, get a signed formula in
                // column I. Any other type still gets the J formula.
                if (tt == "B")
                {
                    txn = "Credit";
                }
                else if (tt == "C" || tt == "V")
                {
                    txn = "Credit";
                }
                else
                {
                    txn = "Unknown";
                }

                wsRow = xl_LastRowValCol(xlSheet, 1) + 1;
                tList.Add(txtDate.Text.Trim());
                txTime = txtTime.Text.Trim();
                txTime = txTime.Substring(0, 2) + ":" + txTime.Substring(2, 2);
                tList.Add(txTime);
                tList.Add(txtChkNo.Text.Trim());
                tList.Add(txtFrom.Text.Trim());
                tList.Add(txtMemo.Text.Trim());
                tList.Add(txn.Trim());
                tList.Add(txtAmount.Text.Trim());
                tList.Add(" ");
                if (tt == "B")
                {
                    // On a B sheet a Credit adds: =IF(F12="Credit",G12,-G12) turns 50 into +50.
                    tList.Add("=IF(F" + wsRow.ToString() + "=\"Credit\",G" + wsRow.ToString() + ",-G" + wsRow.ToString() + ")");
                }
                else if (tt == "C" || tt == "V")
                {
                    // On a C or V sheet a Credit is negative in I, so a transfer into that account
                    // lowers the running total in J.
                    tList.Add("=IF(F" + wsRow.ToString() + "=\"Credit\",-G" + wsRow.ToString() + ",G" + wsRow.ToString() + ")");
                }

                tList.Add("=J" + (wsRow - 1).ToString() + "+I" +  wsRow.ToString());

                xl_RowUpdate(txtTo.Text, wsRow, tList);
                xl_FormatCell(xlSheet, wsRow, "I", "0");
                xl_FormatCell(xlSheet, wsRow, "J", "0");
                // The fields are cleared only after both rows are written. Date, time, accounts
                // and amount keep their text.
                txtMemo.Text = "";
                txtDate.Focus();
                txtChkNo.Text = "";
        }

        /// <summary>
        /// Looks up srchTerm in column A of the Accounts sheet, searching from A1 to one row past
        /// the last filled cell, and returns the row xl_RangeFindRow reports. It also returns 0
        /// when the Accounts sheet cannot be selected, and callers read 0 as not found.
        /// </summary>
        private int checkAccountList(string srchTerm)
        {
            Excel.Worksheet xlSheet;
            xlSheet = xl_SheetSelectByName("Accounts");
            if (xlSheet == null)
            {
                return 0;
            }
            
            int wsRow = xl_LastRowValCol(xlSheet, 1) + 1;
            
            return xl_RangeFindRow(xlSheet, "A1:A", wsRow, srchTerm);
        }

        private void xl_FormatCell(Excel.Worksheet ws, int rowInt, string colStr, string cellFormat="0")
        {

            string cellName;
            cellName = colStr + rowInt.ToString().Trim();
            
            Excel.Range iCell = ws.Range[cellName];
            if (cellFormat == "0")
            {
                iCell.NumberFormat = "$#,##0.00_);[Red]($#,##0.00)"; 
            }
        }
        
        /// <summary>
        /// Any key clears an error colour left by a bad date. Return validates and reformats the
        /// text at once instead of waiting for focus to leave.
        /// </summary>
        private void txtDate_KeyDown(object sender, KeyEventArgs e)
        {
            this.txtDate.BackColor = defBackColor;
            if (e.KeyCode == Keys.Return)
            {
                adjustTxtDate(txtDate.Text); 
            }
        }

        /// <summary>
        /// Validates the date when focus leaves the box, then asks for confirmation if its year
        /// differs from the current year. skipErrorDate, which is set on tab changes, skips both
        /// steps.
        /// </summary>
        private void txtDate_Leave(object sender, EventArgs e)
        {
            if (skipErrorDate)
            {
                return;
            }

            adjustTxtDate(txtDate.Text);
            // The year is taken as the text after the last dash, which matches the dd-MMM-yyyy
            // form fixDate produces. A rejected date is left unchanged, so its raw text is
            // compared as typed.
            int lDash = txtDate.Text.LastIndexOf("-");
            // Any exception in the year check or the prompt is swallowed, so leaving the box
            // raises no error.
            try
            {
                string tstYear = txtDate.Text.Substring(lDash + 1);
                string curYear = System.DateTime.Now.Year.ToString();
                if (tstYear != curYear)
                {
                    smmPrompt.htmlPrompt yearPrompt = new smmPrompt.htmlPrompt();
                    yearPrompt.title = "";
                    yearPrompt.Width = 1000;
                    yearPrompt.Height = 350;
                    yearPrompt.Top = 175;
                    yearPrompt.Left = 125;
                    yearPrompt.setPrompt = "<html><center>" +
                        "<font face=\"Comic Sans MS\" color=\"Black\" size=\"15.75\">" +
                        "Date Is Not This Year?<br><br>Are You Sure?";
                    yearPrompt.setButtons("R", "Leave Tab", "3");
                    yearPrompt.setButtons("C", "Enter a Date", "4");
                    yearPrompt.setButtons("L", "", "6");
                    yearPrompt.btnRight.Focus();

                    DialogResult dlgYear = yearPrompt.ShowDialog();
                    // An Abort result from the prompt switches to the tab at index 1 and resizes
                    // the form for it.
                    if (dlgYear == DialogResult.Abort)
                    {
                        this.tcMain.SelectedIndex = 1;
                        adjustVertical();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// For a date fixDate accepts, the box gets the normalised text and focus moves to txtTime.
        /// For a rejected date, the box turns the error colour and keeps focus so the date can be
        /// corrected.
        /// </summary>
        private void adjustTxtDate(string tDate)
        {
            string tstDate = fixDate(tDate);

            if(tstDate == null) 
            {
                txtDate.BackColor = defErrColor;
                this.txtDate.Focus();
                return;
            }
            txtDate.Text = tstDate;
            txtTime.Focus();
        }

        /// <summary>
        /// By default any text that double.TryParse accepts counts, such as 12.5. With intOnly set,
        /// only whole numbers within int range pass, so 12.5 fails.
        /// </summary>
        private bool isNumeric(string tstString, bool intOnly=false)
        {

            if (!intOnly)
            {
                double test;
                return double.TryParse(tstString, out test);
            }

            int test2;
            return int.TryParse(tstString, out test2);
        }

        /// <summary>
        /// Expands one budget row into dated entries in dgvWorking. The code in the fourth column
        /// begins with a frequency letter, which also fixes the first date. Each occurrence whose
        /// key lies between startKey and stopKey is added, and incDate advances the date until the
        /// key passes stopKey.
        /// </summary>
        private void processRow(List<string> aList)
        {
            string t = aList[3]; // Transaction Code from Data Grid View
            System.DateTime tDate = System.DateTime.Now;
            string tstDate = System.DateTime.Now.ToString("yyyy/MM/dd");
            Int64 tKey;
            
            // An empty code yields no entries. A single space, as dgv_Row2List gives for an empty
            // cell, falls to the final else and also returns.
            if (t.Length <= 0)
            {
                return;
            }
            else
            {
                string tF = t.Substring(0, 1);
                
                if (tF == "B")
                {
                    // A B code carries a full start date after the letter: characters 1-4 are the
                    // year, 5-6 the month and 7-8 the day.
                    tstDate = t.Substring(1,4) + "/" + t.Substring(5,2) + "/" + t.Substring(7,2);
                }
                else if (tF == "M")
                {
                    // An M code gives only a day of the month; the year and month come from today.
                    tstDate = tstDate.Substring(0, 4) + "/" + tstDate.Substring(5, 2) + "/" + t.Substring(1, 2);
                }
                else if (tF == "A" || tF == "S")
                {
                    // A and S codes give the month and then the day, in the current year.
                    tstDate = tstDate.Substring(0, 4) +  "/" + t.Substring(1, 2) + "/" + t.Substring(3, 2);
                }
                else if (tF == "W")
                {
                    // A W code gives a weekday digit counted as DayOfWeek counts, 0 for Sunday,
                    // and the start is the latest such day on or before today. If today is
                    // Wednesday (3) and the digit is 5, (7+3-5)%7 = 5, so the start is five days
                    // back; a digit of 3 gives 0, which is today.
                    System.DateTime TODAY = System.DateTime.Now;
                    Int32  rWDay = Convert.ToInt32(t.Substring(1,1));
                    Int32 days_since = (7 + (Int32)TODAY.DayOfWeek - rWDay) % 7;
                    tstDate =  TODAY.AddDays(-1 * days_since).Date.ToString("yyyy/MM/dd"); 
                }
                else
                {
                    return;
                    
                }
                tDate = Convert.ToDateTime(tstDate);
                
                tKey = createKey(tDate, "115959");
                if (aList[4] == "S" || aList[4] == "I")
                {
                    tKey = createKey(tDate, "235959");
                }

                while (tKey <= stopKey)
                {

                    // Occurrences before startKey are stepped over without output, so a start far
                    // in the past costs loop passes but adds nothing.
                    if (tKey >= startKey)
                    {
                        // Each output row starts with the key and the date, then copies the budget
                        // row, with the code in position 3 cut down to its letter.
                        List<string> fList = new List<string> { tKey.ToString(), tDate.ToString()};
                        for (int k = 0; k < aList.Count; k++)
                        {
                            if (k == 3)
                            {
                                fList.Add(tF);
                            }
                            else
                            {
                                fList.Add(aList[k]);
                            }
                        }
                        
                        dgvWorking.Rows.Add(fList.ToArray());

                        // An S row also adds a Summary row for the same day at 230000.
                        if (aList[4] == "S")
                        {
                            // Add Entry For Summary
                            Int64 aKey = createKey(tDate, "230000");
                            List<string> sList = new List<string>
                            { aKey.ToString(), tDate.ToString(), "Summary", "Summary", " ", " ", " "};
                            dgvWorking.Rows.Add(sList.ToArray());
                        }

                    }

                    // The key is rebuilt with the same time rule after each step, so the loop ends
                    // once the next date falls after stopKey.
                    tDate = incDate(tDate, tF);
                    tKey = createKey(tDate, "115959");
                    if (aList[4] == "S" || aList[4] == "I")
                    {
                        tKey = createKey(tDate, "235959");
                    }
                    
                }
            }

        }

        /// <summary>
        /// Steps a date by the period a code names, ignoring case: A one year, W seven days, B
        /// fourteen days, M one month, S six months, 50 fifty days, and O or any other code ten
        /// years. AddMonths clips the day to the month's length, so a 31st stepped monthly lands on
        /// the 30th or earlier and keeps that day from then on.
        /// </summary>
        private System.DateTime incDate(System.DateTime cDate, string incCode)
        {
            if (incCode.ToUpper() == "A")
            {
                cDate = cDate.AddYears(1);
            }
            else if (incCode.ToUpper() == "W")
            {
                cDate = cDate.AddDays(7);
            }

            else if (incCode.ToUpper() == "B")
            {
                cDate = cDate.AddDays(14);
            }

            else if (incCode.ToUpper() == "M")
            {
                cDate = cDate.AddMonths(1);
            }
            else if (incCode.ToUpper() == "S")
            {
                cDate = cDate.AddMonths(6);
            }
            else if (incCode.ToUpper() == "50")
            {
                cDate = cDate.AddDays(50);
            }
            else if (incCode.ToUpper() == "O")
            {
                cDate = cDate.AddYears(10);
            }
            else
            {
                cDate = cDate.AddYears(10);
            }
            return cDate;
        }

        /// <summary>
        /// Builds the working list from both budget grids for the dates in the two pickers. The
        /// button stays disabled after the run, and its colour marks progress: yellow while working
        /// and green when done.
        /// </summary>
        private void btnCalcVert_Click(object sender, EventArgs e)
        {
            
            // Prevent frequent running of this proc
            btnCalcVert.Enabled = false;
            btnCalcVert.BackColor = Color.LightYellow;
            // Refresh paints the yellow at once, since the loops below hold the UI thread.
            btnCalcVert.Refresh();

            // The range covers the whole of both picker days, from 000000 on the start day to
            // 235959 on the stop day.
            startKey = createKey(dtpStart.Value, "000000");
            stopKey = createKey(dtpStop.Value, "235959");
            //Loop through Income and Debits and calculate all instances.
            vertProcessDGV(dgvIncome);
            vertProcessDGV(dgvDebits);

            // Every key has fourteen digits, so keys sort in time order whether they are compared
            // as text or as numbers.
            dgvWorking.Sort(dgvWorking.Columns[0], ListSortDirection.Ascending);
            btnCalcVert.BackColor = Color.LightGreen;
        }

        /// <summary>
        /// Passes each grid row, as a list of cell texts, to processRow. After each row the working
        /// grid scrolls to its last row, and DoEvents lets the form repaint during the long pass.
        /// </summary>
        private void vertProcessDGV(DataGridView dgv)
        {
            foreach (DataGridViewRow gridRow in dgv.Rows)
            {
                int rowCount = gridRow.Index;
                
                List<string> tempList = dgv_Row2List(dgv, rowCount);
                processRow(tempList);
                dgvWorking.FirstDisplayedScrollingRowIndex = dgvWorking.RowCount - 1;
                
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Strips dollar signs, double quotes and commas before converting, so "$1,234.56" becomes
        /// 1234.56. Text that still fails returns 0 and sets gblError to -1; a success does not
        /// reset gblError.
        /// </summary>
        private decimal us2D(string inString)
        {
            inString = inString.Replace("$", "");
            inString = inString.Replace("\"", "");
            inString = inString.Replace(",", "");

            try
            {
                return Convert.ToDecimal(inString);
            }
            catch
            {
                gblError = -1;
                return 0.0m;
            }
        }

        /// <summary>
        /// Packs a date and time into one sortable number, yyyyMMdd followed by HHmmss. A
        /// six-character timeMod replaces the date's own time, so any day with 235959 gives a key
        /// ending in 235959. With any other length, the time of kDate is kept.
        /// </summary>
        private Int64 createKey(System.DateTime kDate, string timeMod="115959")
        {
            string newDate = kDate.ToString("yyyyMMdd");
            string newTime = kDate.ToString("HHmmss");
            if (timeMod.Length == 6)
            {
                newTime = timeMod;
            }
            return Convert.ToInt64(newDate + newTime);
        }

        ////  Utilities

        private void tcMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While skipErrorDate is set, txtDate_Leave skips its checks, so switching tabs raises
            // no date prompt. adjustVertical clears the flag again on most tabs, but not on Donors
            // or Transactions.
            skipErrorDate = true;
            adjustVertical();
        }

        /// <summary>
        /// Sizes and titles the form for the selected tab. Height and width are first reset to 60
        /// and minWidth, so a tab not listed here keeps that size. The tab control is then fitted
        /// to the form, leaving 13 pixels of width and 38 of height.
        /// </summary>
        private void adjustVertical()
        {
            this.Height = 60;
            this.Width = minWidth;
            if (tcMain.SelectedTab.Text == "Exit")
            {
                this.Height = 110;
                this.Text = gblName +  "Exit";
                skipErrorDate = false;
            }
            else if (tcMain.SelectedTab.Text == "Donors")
            {
                this.Height = 400;
                this.Text = gblName + "Donors";
                this.Width = 600;
            }
            else if (tcMain.SelectedTab.Text == "Hide_Form")
            {
                this.Height = 110;
                this.Text = gblName + "Hide";
                skipErrorDate = false;
            }
            else if (tcMain.SelectedTab.Text == "Accounts")
            {
                this.Height = 355;
                this.Text = gblName + "Accounts";
                txtDate.Focus();
                skipErrorDate = false;
            }
            else if (tcMain.SelectedTab.Text == "Transactions")
            {
                txtDate.Select();
                this.Height = 510;
                this.Text = gblName + "Transactions";
            }
            else if (tcMain.SelectedTab.Text == "Vertical Budget")
            {
                // Until verticalLoaded is true, the three budget grids get the default background
                // each time this tab is shown.
                if (!verticalLoaded)
                {
                    dgv_SetBackColor(dgvDebits, defBackColor);
                    dgv_SetBackColor(dgvIncome, defBackColor);
                    dgv_SetBackColor(dgvWorking, defBackColor);
                }
                this.Width = 635;
                this.Height = 500;
                this.Text = gblName + "Vertical Budget";
                skipErrorDate = false;
            }
            else if (tcMain.SelectedTab.Text == "Reconcile")
            {
                this.Width = 750;
                this.Height = 350;
                this.Text = gblName + "Account Reconciliation";
                skipErrorDate = false;
            }
            else if (tcMain.SelectedTab.Text == "Utilities")
            {
                this.Height = 750;
                this.Width = 640;
                this.Text = gblName + "Utilities";
                skipErrorDate = false;
            }

            tcMain.Width = this.Width - 13;
            tcMain.Height =  this.Height - 38;
        }

        /// <summary>
        /// On the Reconcile tab, the list is given a height that holds a whole number of items. For
        /// a form 500 high with items 13 high, (500-100)/13 = 30, so the list becomes 390 high.
        /// </summary>
        private void familyFinances_ResizeEnd(object sender, EventArgs e)
        {
            if (tcMain.SelectedTab.Text == "Reconcile")
            {
                int tCount = ((this.Height - 100) / lstReconcile.ItemHeight);
                lstReconcile.Height = tCount * lstReconcile.ItemHeight;
            }
        }
        
        //   Begin saveToFile() routines
        private void dgv_saveGrid(DataGridView dgv , string fileName, bool withHeader = false, bool newfile = true)
        {
            if (newfile)
            {
                // The file is emptied first, so a save replaces the old contents unless newfile is
                // false; a file that cannot be emptied is not saved to.
                if (!initFile(fileName)) { return; }
            }
            // With withHeader set, the column headers go first as one tab-delimited line.
            if (withHeader)
            {
                dgv_SaveHeader(dgv, fileName);
            }
            // Each row becomes one line of cell texts, each followed by a tab, so every line ends
            // with a tab. appendLine reopens the file for each line.
            foreach (DataGridViewRow gridRow in dgv.Rows )
            {
                int rowCount = gridRow.Index;
                Application.DoEvents();

                string p1 = dgv_Row2String(dgv, rowCount, "\t");
                
                appendLine(p1, fileName);
            }
        }

        /// <summary>
        /// Returns the cell texts of one row in column order, with a single space for an empty
        /// cell. A row index below 0 returns the header texts instead.
        /// </summary>
        private List<string> dgv_Row2List(DataGridView dgv, int row2List)
        {
            List<string> dataPart = new List<string>();
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                int k = col.Index;
                if (row2List < 0)
                {
                    
                        dataPart.Add(dgv.Columns[k].HeaderText);
                        
                }
                else
                {
                    if (dgv.Rows[row2List].Cells[k].Value == null)
                    {
                        dataPart.Add(" ");
                    }
                    else
                    {
                        dataPart.Add(dgv.Rows[row2List].Cells[k].Value.ToString());
                    }
                }
            }
            return dataPart;
        }

        /// <summary>
        /// Walks the columns as dgv_Row2List does, but joins the texts into one string with the
        /// delimiter after every field, the last included. An empty cell becomes two spaces, and
        /// headers Date and Amount give Date, tab, Amount, tab.
        /// </summary>
        private string dgv_Row2String(DataGridView dgv, int row2List, string delimChar = "\t")
        {
            string fullLine = "";
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                int k = col.Index;
                if (row2List < 0)
                {

                    fullLine = fullLine + dgv.Columns[k].HeaderText + delimChar;

                }
                else
                {
                    if (dgv.Rows[row2List].Cells[k].Value == null)
                    {
                        fullLine = fullLine + "  " + delimChar ;
                    }
                    else
                    {
                        fullLine = fullLine + dgv.Rows[row2List].Cells[k].Value.ToString() + delimChar;
                    }
                }
            }
            return fullLine;
        }

        /// <summary>
        /// Writes the header line, with appendString added after the final delimiter.
        /// </summary>
        private void dgv_SaveHeader(DataGridView dgv, string fileName, string appendString = "")
        {
            string p1 = dgv_Row2String(dgv, -1, "\t") + appendString;
            appendLine(p1, fileName);
        }

        // End saveToFile() routines

        private void dgvDebits_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The three grids share vRow and vCol, so these hold the cell of whichever grid was
            // clicked last; deleteRowToolStripMenuItem_Click reads them.
            vRow = e.RowIndex;
            vCol = e.ColumnIndex;
            
        }

        private void dgvIncome_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            vRow = e.RowIndex;
            vCol = e.ColumnIndex;
        }

        private void dgvWorking_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            vRow = e.RowIndex;
            vCol = e.ColumnIndex;
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgv;
            // Only the Debits and Income tabs allow deletion; any other tab returns without a
            // prompt.
            if(tcVertical.SelectedTab.Text == "Debits")
            {
                dgv = dgvDebits;
            }
            else if (tcVertical.SelectedTab.Text == "Income")
            {
                dgv  = dgvIncome;
            }
            else
            {
                return;
            }

            // vRow and vCol come from the last mouse-down on a grid cell. One on a header, on the
            // new row, or on a row of another grid beyond this one's names no entry here.
            if (vRow < 0 || vCol < 0 || vRow >= dgv.Rows.Count || dgv.Rows[vRow].IsNewRow)
            {
                return;
            }
            // The clicked cell's text names the entry in the prompt, so clicking an amount shows
            // that amount.
            String k1val = dgv.Rows[vRow].Cells[vCol].Value.ToString();
            DialogResult delMsg = MessageBox.Show("Really delete the entry for: " + k1val + "?" + "\n\r" + "\n\r" + "If deleted you must 'SAVE' to make the change permanent.",
                "Delete Entry", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (delMsg == DialogResult.OK)
            {
                // The grids are bound to their sheets' tables, so the bound row itself is
                // deleted, as .NET's Rows.RemoveAt does; Mono's RemoveAt drops the last row from
                // view and leaves the table alone.
                // Mono, unlike .NET, begins an edit on a right-click of the current cell, and that
                // edit would end in the row that moves up; it is ended here in its own row.
                dgv.EndEdit();
                ((DataRowView)dgv.Rows[vRow].DataBoundItem).Delete();
            }
        }

        /// <summary>
        /// Re-checks one edited cell. Its error colour is cleared, Amount cells are rewritten in
        /// dollar form, and Date or Base Date cells are normalised or marked with the error colour.
        /// It returns false for a header row or an empty cell and true otherwise, even when a date
        /// was rejected.
        /// </summary>
        private bool processDataGridValueChange(DataGridView dgv, int tRow, int tCol)
        {
            if (tRow <0)
            {
                return false;
            }
            dgv.Rows[tRow].Cells[tCol].Style.BackColor = defBackColor;

            if (dgv.Rows[tRow].Cells[tCol].Value == null)
            {
                return false;
            }
          
            string eVal = dgv.Rows[tRow].Cells[tCol].Value.ToString();

            // A rewritten value is written back only when it differs: Mono raises
            // CellValueChanged again even for an unchanged value, so this handler would call
            // itself without end.
            if (dgv.Columns[tCol].HeaderText == "Amount" && fixDollars(eVal) != eVal)
            {
                // Typing 1,000 turns the cell into $1,000.00. The next change event then finds no
                // difference and stops.
                dgv.Rows[tRow].Cells[tCol].Value = fixDollars(eVal);
            }
            
            if ((dgv.Columns[tCol].HeaderText == "Date") || (dgv.Columns[tCol].HeaderText == "Base Date"))
            {
                string dateTest = fixDate(eVal);
                if (dateTest == null)
                {
                    dgv.Rows[tRow].Cells[tCol].Style.BackColor = defErrColor;
                }
                else if (dateTest != eVal)
                {
                    // The same differs-only rule stops the date rewrite from triggering the
                    // handler again once the text is already in dd-MMM-yyyy form.
                    dgv.Rows[tRow].Cells[tCol].Value = dateTest;
                }
            }

            return true;
        }

        /// <summary>
        /// Closes and releases the workbook, then quits Excel and releases the application,
        /// ignoring errors from each call so closing the form never stops on a failed Excel call.
        /// </summary>
        private void familyFinances_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (xlWorkbook != null)
            {
                try
                {
                    xlWorkbook.Close(Type.Missing, Type.Missing, Type.Missing);
                    releaseObject(xlWorkbook);
                }
                catch
                {
                    ;
                }
            }
            if (xlApp != null)
            {
                try
                {
                    xlApp.Quit();
                }
                catch
                {
                    ;
                }

            }
            releaseObject(xlApp);
        }

        /// <summary>
        /// Releases the COM reference, then forces a collection and waits for finalizers so that
        /// remaining interop wrappers are cleaned up. A failed release is ignored.
        /// </summary>
        public static void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Reformats any input as dollars with thousands separators and two decimals by way of
        /// us2D: "1234.5" gives "$1,234.50", and text us2D cannot read gives "$0.00".
        /// </summary>
        private string fixDollars(string testDollars)
        {
            decimal tstDecimal = us2D(testDollars);
            testDollars = "$" + tstDecimal.ToString("#,##0.00");

            return testDollars;
        }

        /// <summary>
        /// Appends one line, opening and closing the file on each call. On failure the user sees
        /// the exception and may retry, which calls this method again as often as OK is chosen.
        /// Cancel returns false, so callers can tell a written line from an abandoned one.
        /// </summary>
        private bool appendLine(string line2Write, string fileName)
        {
            try
            {
                using (StreamWriter myWriter = File.AppendText(fileName))
                {
                    myWriter.WriteLine(line2Write);
                }
            }
            catch (Exception e)
            {
                DialogResult dlgError = MessageBox.Show("Unable to write to: " + fileName + "\r\n" + e.ToString() + "\r\n OK to retry",
                    "File Sysytem Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                if (dlgError == DialogResult.Cancel)
                {
                    return false;
                }
                return appendLine(line2Write, fileName);
            }
            return true;
        }

        /// <summary>
        /// Creates the file, or empties an existing one, by opening a writer on it and closing it
        /// at once. Any exception, not only a missing file, leads to the same prompt.
        /// </summary>
        private bool initFile(string fileName)
        {
            
            try
            {
                StreamWriter myWriter = new StreamWriter(fileName);
                myWriter.Close();
            }
            catch
            {
                DialogResult dlgError = MessageBox.Show("The file: " + 
                    fileName + " was not found.\n\r" +
                    "\n\rCreate it?",
                    "File Missing Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                // Yes tries again; No tells the caller that the file was not emptied.
                return dlgError == DialogResult.Yes && initFile(fileName);
            }
            return true;
        }
        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
          
            // Choosing a start date sets startKey to midday on that day and enables the reconcile
            // amount box. btnCalcVert_Click later sets startKey again from the start of that day.
            startKey = createKey(dtpStart.Value, "115959");
            txtReconAmt.Enabled = true;
        }

        /// <summary>
        /// Normalises typed dates. Periods and slashes become dashes, then the text is tried
        /// against each pattern in turn, and the first match is returned in dateFormat. The
        /// patterns are month-first numeric forms and day, month-name, year forms, each with two-
        /// or four-digit years. Text that no pattern fits returns null. Month names are matched in
        /// the current culture, since no format provider is given.
        /// </summary>
        private string fixDate(string testDate, string dateFormat = "dd-MMM-yyyy")
        {
            DateTime temp;

            testDate = testDate.Replace(".", "-");
            testDate = testDate.Replace("/", "-");

            string[] formats = {"MM-dd-yy", "M-d-yy","MM-d-yy", "M-dd-yy", "dd-MMM-yy", "dd-MMM-yyyy",
                       "d-MMM-yyyy","d-MMM-yy","MM-dd-yyyy",  "M-d-yyyy", "MM-d-yyyy", "M-dd-yyyy"};

            foreach (string format in formats)
            {
                try
                {
                    temp = System.DateTime.ParseExact(testDate, format, null);
                    return (temp.ToString(dateFormat));
                }
                catch
                {
                }
            }
            return null;
        }

        private void dgvAccounts_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // accountsChanged takes only the latest result, so an edit that leaves a cell empty
            // sets it back to false.
            accountsChanged = processDataGridValueChange(dgvAccounts, e.RowIndex, e.ColumnIndex);
        }
    }
}
