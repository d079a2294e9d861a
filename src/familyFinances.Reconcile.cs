using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using iniSupport;

namespace Family_Finances
{
    public partial class familyFinances : Form
    {
        //xl_utilities: xl_utilities
        //Use for transaction search where help is needed to find 
        //the very last transaction row in the worksheet.
        //
        //xl_LastRowValCol() is so slow it was easier to come up with a way to 
        //limit the time dragging down the execution time when I needed
        //to find transactions to be marked as cleared.  The LastRowValCol() 
        //works fine and would not be a bother when called a couple of times
        //in checking account changes, etc.
        //
        //This method establishes a top and bottom limit for the row to be searched.
        //The bottom limit is found by starting at the last row with data in ColA
        //and testing against today's date.
        //
        //The top limit is set at 100.  If no transaction is found, a message is written
        //to the reconciliation box suggesting that a larger search area might be needed.
        //It is an option available in the utilities tab.
        //
        //The last row is found ONLY when a transaction is added to the account worksheet.
        private void setBottomRow(Excel.Worksheet ws)
        {
            // Starts one row past the last filled row in column A, so the walk upward begins on
            // the first empty row.
            int lastRow = xl_LastRowValCol(ws, 1) + 1;

            for (int i = lastRow; i > 0; i--)
            {
                // Walks upward until a column A date is earlier than today, so rows dated today or
                // later sit below bottomRow and are left out.
                if (ws.Cells[i, 1].value < dtpToday.Value)
                {
                    bottomRow = i;
                    lstAdd(lstReconcile, "Bottom Row Found: @" + bottomRow.ToString());
                    int lim = 100;                
                    // A blank or non-numeric limit leaves the default of 100 rows.
                    try{lim = Convert.ToInt32(txtTransSearchLimit.Text);}catch{}
                    // The top limit is measured from lastRow rather than bottomRow. For example,
                    // lastRow 900 and a limit of 100 give topRow 800.
                    topRow = lastRow - lim;
                    lstReconcile.Items.Add("Your Top Search Row Limit is: " + topRow.ToString());
                    lstReconcile.Items.Add("If you need a wider search area, set on the utilities tab.");
                    return;
                }
            }
            // No dated row before today was found, so searches that start from bottomRow + 1 begin
            // at row 1.
            bottomRow = 0;
        }

        private void txtReconAmt_KeyDown(object sender, KeyEventArgs e)
        {
            this.txtReconAmt.BackColor = this.defBackColor;
            if (e.KeyCode == Keys.Return)
            {
                // fixDollars sets gblError on a bad amount. The text is not
                // rewritten unless the amount is valid.
                string inDollars = fixDollars(this.txtReconAmt.Text);
                if (gblError == 0)
                {
                    this.txtReconAmt.Text = inDollars;
                    this.txtReconAmt.BackColor = this.defBackColor;
                    processReconcile();
                    this.txtReconAmt.SelectionStart = 0;
                    this.txtReconAmt.SelectionLength = txtReconAmt.Text.Length;
                }
                else 
                {
                    // gblError is cleared here so the next Return keypress starts a fresh
                    // validation instead of failing on the old error.
                    gblError = 0;
                    this.txtReconAmt.BackColor = System.Drawing.Color.Salmon;
                }
            }
        }

        private int findAmtRow(Excel.Worksheet ws, int lastRow, decimal findAmt)
        {
            // Row 1 holds the titles and is never read: a search that would start there has run
            // past the top.
            if (lastRow <= 2) { return -2; }
            // The search window ends two months before the date in the row just above lastRow. For
            // example, a row dated 15 March stops the search once dates fall to 15 January or
            // earlier.
            dynamic oldestDate = ws.Cells[lastRow - 1, 1].Value.AddMonths(-2);
            int i = lastRow;
            do
            {
                i--;
                // Running into the title row returns -2. Running out of the date window returns
                // -1.
                if (i <= 1) { return -2; }
                // Column G must equal the amount exactly as a decimal, so a cent's difference is
                // no match.
                decimal cellAmt = ws.Cells[i, 7].Value;
                if(cellAmt == findAmt)
                {
                    return i;
                }
            } while (ws.Cells[i, 1].value > oldestDate);

            return -1;
         }

        private void processReconcile()
        {
            //Set Up Reconcile Transaction Prompt
            smmPrompt.htmlPrompt prompt = new smmPrompt.htmlPrompt
            {
                title = "", Width = 1000, Height = 350, Top = 175, Left = 125
            };

            //Get account chosen in combobox
            string argWS = cmboReconcile.Text;

            //get worksheet reference
            Excel.Worksheet ws = xl_SheetSelectByName(argWS);
            
            //If no account has been selected, warn
            if(ws == null)
            {
                MessageBox.Show("You Have Not Selected An Account Name!", 
                    "No Account Name Selelected", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                txtReconAmt.Enabled = false;
                return;
            }

            //on very first run or whenever a transaction is added
            if (transactionAdded) 
            {  
                // The bottom row is found again only after a transaction is added, because the
                // column A scan is slow.
                setBottomRow(ws); 
                transactionAdded = false;
            }
          
            //reset row search starts at bottomRow + 1 which should be 
            //first row of transactions.  If zero, return to 1.
            int lastRow = bottomRow + 1;
            
            //Get the search limit value. This reduces row search from
            //several hundred rows to 50 or 100 rows; thus, speeding up
            //the find transaction method.
            int lim = 100;    
            try{lim = Convert.ToInt32(txtTransSearchLimit.Text);}catch{}
            // This recomputes topRow from bottomRow + 1 and overrides the value set in
            // setBottomRow.
            topRow = lastRow - lim;

            //Get display amount (minus dollar sign) and left padded to 12
            string showAmt = this.txtReconAmt.Text.Substring(1).PadLeft(12);

            //convert amount to decimal            
            decimal amt = us2D(this.txtReconAmt.Text);

            int fRow = lastRow;
            while(fRow > topRow && fRow > 0)
            {
                // Each pass searches upward from the row above lastRow, so setting lastRow = fRow
                // on a skip moves the next search just above the match it skipped.
                fRow = findAmtRow(ws, lastRow, amt);
                // A match at or above the top limit, or none (findAmtRow's -1 or -2), ends the
                // search. The amount is copied to txtAmount so it can be entered as a new
                // transaction.
                if (fRow <= topRow || fRow < 0)
                {
                    lstAdd(lstReconcile, showAmt + " Not Found! Check Your Typing!");
                    this.txtAmount.Text = this.txtReconAmt.Text;
                    return;
                }
                        
                string checkDate = xl_GetCellDate(ws, fRow, 1);

                // Matches dated after today are skipped. They have not reached the statement yet.
                if(ws.Cells[fRow, 1].value > this.dtpToday.Value)
                {
                    lstAdd(lstReconcile, showAmt + " *** Early Transaction Skipped. @" + checkDate + " on " + fRow.ToString());
                    lastRow = fRow;
                    continue;
                }

                // Any text in column H marks the row as already cleared, so it is never offered
                // twice.
                if (ws.Cells[fRow, 8].Text.Trim() != "")
                {
                    lstAdd(lstReconcile, showAmt + " *** Previously Cleared Transaction Skipped. @" + checkDate + " on " + fRow.ToString());
                    lastRow = fRow;
                    continue;
                }

                DialogResult dr = transFoundPrompt(ws, prompt, fRow);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    string checkNum = xl_GetCellValue(ws, fRow, 3)[3];
                    // The cleared date goes in column H, which is the column the previous check
                    // tests, and the cell is coloured with the chosen reconcile colour.
                    ws.Cells[fRow, 8].Value = this.dtpToday.Value.ToString("dd-MMM-yy");
                    xl_SetCellColor(ws, fRow, "H", this.btnSetRecColor.BackColor);
                    lstAdd(lstReconcile, showAmt + " Found: @" + fRow.ToString() + " on " + checkDate + " " + checkNum);
                    return;
                }

                // Abort stops reconciling this amount and leaves the row unchanged.
                if (dr == System.Windows.Forms.DialogResult.Abort)
                {
                    return;
                }

                // The Continue button returns Retry (value 4), and the search goes on to the next
                // match above.
                if (dr == System.Windows.Forms.DialogResult.Retry)
                {
                    lstAdd(lstReconcile, showAmt + " *** Transaction Skipped. @" + fRow.ToString());
                    lastRow = fRow;
                    continue;
                }
            }
        }

        private DialogResult transFoundPrompt(Excel.Worksheet ws, smmPrompt.htmlPrompt prompt, int fRow)
        {
            //First get check number for display
            string checkNum = xl_GetCellValue(ws, fRow, 3)[3].Trim();
            if(checkNum != "") { checkNum = " Check No: " + checkNum;}
            //Set Up the Prompter
            string payee = xl_GetCellValue(ws, fRow, 4)[3];
            string cat = xl_GetCellValue(ws, fRow, 5)[3];
            string checkDate = xl_GetCellDate(ws, fRow, 1);
            List<string> amtInfo = xl_GetCellValue(ws, fRow, 7);
            string amount = us2D(amtInfo[0]).ToString("#,##0.00"); //amount = ws.Cells[fRow, 7].Value
            prompt.setPrompt = "<html><center>" +
                                "<font face=\"Comic Sans MS\" color=\"Black\" size=\"15.75\">Found! @ " + fRow.ToString() + checkNum + "<br>" +
                                "<font color=\"green\">" + amount + "<br>" + "<font color=\"blue\">" + payee + "<br>" + "<font color=\"blue\">" + cat + "<br>" +
                                "<font color=\"gray\">" + checkDate + "</center></html>";
            // The third argument of each button is the numeric DialogResult it returns: 3 is
            // Abort, 4 is Retry and 6 is Yes, which processReconcile tests for.
            prompt.setButtons("L", "Abort", "3");
            prompt.setButtons("C", "Continue", "4");
            prompt.setButtons("R", "Yes", "6");
            // Focus goes to Yes so that pressing Enter confirms the match.
            prompt.btnRight.Focus();
            return prompt.ShowDialog();
        }

        private int xl_RangeFindRow(Excel.Worksheet ws, string rngBase, int colLastRow, string searchTerm)
        {
            string curRng = rngBase + colLastRow.ToString().Trim();
            Excel.Range rng = ws.get_Range(curRng);
            // Searches backward by columns with a partial match, so the last cell containing the
            // term is found. A term that is only part of a cell's text also matches.
            Excel.Range found = rng.Find(searchTerm, Type.Missing, Excel.XlFindLookIn.xlValues, Excel.XlLookAt.xlPart, Excel.XlSearchOrder.xlByColumns, Excel.XlSearchDirection.xlPrevious, Type.Missing, Type.Missing, Type.Missing);
            // 0 means not found. Row numbers in a sheet start at 1.
            if (found == null) { return 0; }
            return found.Row;
        }
        private string xl_GetCellDate(Excel.Worksheet ws, int wsRow, int wsCol) 
        {
            List<string> rtn = xl_GetCellValue(ws, wsRow, wsCol);
            // An empty cell gives an empty string instead of a formatted date.
            if (rtn[0] == null) { return ""; }
            if (rtn[3].Trim() == "") { return ""; } else { return fixDate(rtn[3], "dd-MMM-yy"); }
        }


        private void lstAdd(ListBox lb, string str2Add)
        {
            lb.Items.Add(str2Add);
            // Scrolls the list so the newest line is in view.
            lb.TopIndex = lb.Items.Count - 1;
        }

        private void xl_SetCellColor(Excel.Worksheet ws, int cellRow, string cellCol, System.Drawing.Color cellColor)
        {
            string curRng = cellCol + cellRow.ToString();
            Excel.Range rng = ws.get_Range(curRng);
            // Excel takes a colour as its number (0x00BBGGRR), not as a managed Color.
            rng.Interior.Color = ColorTranslator.ToWin32(cellColor);
        }

        #region Reconcile Utilities
        private void btnReconcileDone_Click(object sender, EventArgs e)
        {
            //Message user if there is no cmboReconcile selected
            if (this.cmboReconcile.Text.Trim() == "")
            {
                MessageBox.Show("You Have Not Selected An Account Name!",
                    "No Account Name Selelected", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                this.txtReconAmt.Enabled = false;
                return;
            }
            //Update the Statements INI section of the INI file
            //named in iniFile
            string todayDate = dtpToday.Value.ToString("dd-MMM-yyyy");
            // Records today as the statement date for the account in the Statements section, keyed
            // by the account name.
            ini.setValue("Statements", cmboReconcile.Text, todayDate);
            ini.save(iniFile);
            // Later reconciles build their last-statement key from this date.
            dtpLastStat.Value = dtpToday.Value;
        }

        private void saveListBox(ListBox lstBox, string fileName)
        {
            // Lines are appended, so callers clear the file first to keep only the current list.
            foreach(string item in lstBox.Items)
            {
                appendLine(item, fileName);
            }
        }
        #endregion

        private void btnSaveNotify_Click(object sender, EventArgs e)
        {
            clearFile("Notify_List.txt");
            saveListBox(lstNotify, "Notify_List.txt");
        }

        private void btnSetRecColor_Click(object sender, EventArgs e)
        {
            //Setup color array to restore atart values
            //and refresh form
            List<int> iniColors = new List<int>();
            //Get them RGB's from the INI file into
            //our myColors Array
            for (int ndx = 0; ndx < 16; ndx++)
            {
                iniColors.Add(ini.getColorInt("Color" + (ndx).ToString().Trim(), "Colors", true));
            }

            //Copy the ini stored CustomColorArray to the dialog
            int[] myColors = iniColors.ToArray();
            // Mono's ColorDialog reads CustomColors as ARGB values, where .NET reads 0x00BBGGRR:
            // under Mono they need an opaque alpha, or they show as white.
            if (Type.GetType("Mono.Runtime") != null) { myColors = myColors.Select(c => c | unchecked((int)0xFF000000)).ToArray(); }
            this.colorDialog1.CustomColors = myColors;
            this.colorDialog1.ShowDialog();
            myColors = this.colorDialog1.CustomColors;
            // The list is refilled from the dialog so that any custom colours the user edited are
            // the ones written back.
            iniColors = myColors.ToList();
            
            //Save 16 customColors to the ini file
            int i = 0;
            string tempRGB;
            foreach (int rgbInt in iniColors)
            {
                tempRGB = int2RGB(rgbInt);
                // Values are written as RGB(r, g, b) text under Colors/ColorN, with N starting at
                // 0.
                ini.setValue("Colors", "Color" + i.ToString().Trim(), "RGB(" + tempRGB + ")");
                i++;
            }

            // The button's back colour becomes the reconcile colour used to paint cleared cells in
            // column H.
            this.btnSetRecColor.BackColor = this.colorDialog1.Color;
        }

        private string int2RGB(int bigNum)
        {
            int red = 0;
            int green = 0;
            int blue = 0;
            // Mono's ColorDialog hands CustomColors back as ARGB, with alpha FF in the top byte
            // that .NET leaves 0: that byte is no part of the colour.
            bigNum = bigNum & 0xFFFFFF;
            
            // This splits the number into three base-256 digits. For example, 66051 = 1*65536 +
            // 2*256 + 3, which gives "1, 2, 3".
            red = bigNum/65536;
            bigNum = bigNum - red * 65536;
            green = bigNum / 256;
            bigNum = bigNum - green * 256;
            blue = bigNum;
            return red.ToString() + ", " + green.ToString() + ", " + blue.ToString();
        }

        private void txtTesttext_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string strTest = adjTime(this.txtTesttext.Text);
                if (strTest == null)
                {
                    lstNotify.Items.Add(txtTesttext.Text + " Returned a null.");
                }
                else
                {
                    lstNotify.Items.Add(txtTesttext.Text + " Returned: " + strTest);
                }
            }
        }

        private void btnSaveReconcile_Click(object sender, EventArgs e)
        {
            clearFile("Reconciliation.txt");
            saveListBox(lstReconcile, "Reconciliation.txt");
        }

    }
}
