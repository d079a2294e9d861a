/*
 * Sets up the main finance form. The constructor loads or creates an INI file of user and folder
 * settings and starts a visible Excel instance. It picks the workbook path by comparing the INI
 * user name with the Windows login, and offers a setup dialog when that file is missing. It then
 * fills the Income and Debits grids through OLE DB, opens the same workbook through Excel interop,
 * and calls loadTransactions and loadAccounts; any failure along the way sets gblAbort, which the
 * Load handler turns into closing the form. Key and leave handlers normalize typed times and
 * amounts, and two helpers find the last used rows of a worksheet.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using iniSupport;
using Microsoft.Office.Interop.Excel;

namespace Family_Finances 
{
    public partial class familyFinances : Form
    {
        /// <summary>
        /// The one Excel instance, created in the constructor and made visible; the constructor's
        /// catch calls Quit on it when the workbook cannot be opened or loaded.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application xlApp;
        /// <summary>
        /// The workbook opened on wbFilePath through interop; its ReadOnly flag only triggers a
        /// warning, and loading continues.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Workbook xlWorkbook;
        /// <summary>
        /// Title prefix built from the login name plus the version text and a trailing ": ".
        /// </summary>
        private string gblName = "";
        /// <summary>
        /// User name read from the INI; when it differs from the Windows login, the away path is
        /// used instead of the home path.
        /// </summary>
        private string userName = "";
        private bool transactionAdded = false;
        /// <summary>
        /// Setup dialog instance used only when the INI file fails to load at startup.
        /// </summary>
        setUp createINI = new setUp();
        /// <summary>
        /// Set when the user picks Exit, when the file is still missing after Setup, or when
        /// opening the workbook throws; familyFinances_Load closes the form when it is true.
        /// </summary>
        private bool gblAbort = false;
        /// <summary>
        /// txtAmount_KeyDown treats a nonzero value after calling fixDollars as an invalid amount
        /// and resets it to zero, so the next attempt starts clear.
        /// </summary>
        private int gblError = 0;
        /// <summary>
        /// Despite the folder name, this value is used as the full workbook file path in
        /// File.Exists and Workbooks.Open.
        /// </summary>
        private string homeFolderPathName = "";
        /// <summary>
        /// Same use as the home path, chosen when the INI user name differs from the login name.
        /// </summary>
        private string awayFolderPathName = "";
        private int minWidth = 445;
        /// <summary>
        /// A relative name, so it resolves against the process working directory, as does dbgFile.
        /// </summary>
        private string iniFile = @"FamilyFinances.ini";
        private string dbgFile = @"FamilyFinances.dbg";
        /// <summary>
        /// Set to the home or away path before the existence check, and again after Setup.
        /// </summary>
        private string wbFilePath = "";
        /// <summary>
        /// Read from the Vertical section of the INI by readSettings, as is creditCard.
        /// </summary>
        private string bankAccount = "";
        private string creditCard = "";
        /// <summary>
        /// Note the argument order: getValue takes (key, section) while setValue takes (section,
        /// key, value).
        /// </summary>
        iniSupport.iniBase ini = new iniBase();
        private int vRow = 0;
        private int vCol = 0;
        private Color defBackColor = Color.Beige;
        /// <summary>
        /// The time handlers use Color.Salmon directly, the same value as this error color.
        /// </summary>
        private Color defErrColor = Color.Salmon;
        private Color defTabColor = Color.WhiteSmoke;
        private Color defGoodColor = Color.LightGreen;
        private bool verticalLoaded = false;  // indicate that all records are loaded, but not yet viewed
        private bool skipErrorDate = false; // User Presses Commit to ignore Date Error
        private bool accountsChanged = false; // indicate that accounts were changed
        private string gblWorksheetName = ""; // Set to indicate Excel Sheet Name
        // stopKey & startKey are Worksheet Keys, similar to Name, but not. :)
        // We use them to Group transactions together according to their starting position and
        // stopping position on the Debits Worksheet.  They are part of the Overall Row.
        // Start with account names in the From and To Transactions, then go find them
        // in the Debit Worksheet Column B and C.
        private long stopKey = 0;
        private long startKey = 0;
        private int bottomRow = 0;
        private int topRow = 0;
        private int dgvRow = 0; // Used to delete a row when responding to right click in Working Grid
        private int dgvCol = 0;
        
        public familyFinances()
        {
            InitializeComponent();
            // The third argument tells the shared handlers which side, From or To, raised the
            // event, so one handler serves both groups.
            btnAddFrom.Click += (sender, e) => { add_TransAcctName(sender, e, "From"); }; // Double click on name to select it
            btnAddTo.Click += (sender, e) => { add_TransAcctName(sender, e, "To"); };   // Double click on name to select it
            txtFrom.TextChanged += (sender, e) => { isTextValid(sender, e, "From"); }; // Highlight what was typed with existing accounts
            txtTo.TextChanged += (sender, e) => { isTextValid(sender, e, "To"); }; // Highlight what was typed with existing accounts
            txtFrom.KeyDown += (sender, e) => { transTextKeyDown(sender, e, "From"); }; // Highlight what was typed with existing accounts
            txtTo.KeyDown += (sender, e) => { transTextKeyDown(sender, e, "To"); }; // Highlight what was typed with existing accounts
            // The Windows login name, used in the title and compared with the INI UserName to
            // choose the workbook path.
            string myUserName = System.Environment.UserName;
            gblName = myUserName + " Family Finances v2.0.2: ";
            this.Text = gblName;
            // When the INI file cannot be loaded, the setup dialog collects user and folder paths
            // and a fresh file is written with a default window position of 25,25, so readSettings
            // below always finds the keys it reads.
            if(!ini.loadINI(iniFile))
            {
                MessageBox.Show("load ini returned false");
                // The dialog starts with the login name filled in and saveThis set; the values it
                // returns are copied into the Main section below.
                createINI.userName = myUserName;
                createINI.saveThis = true;
                createINI.ShowDialog();
                ini.setValue("Main", "UserName", createINI.userName);
                ini.setValue("Main", "HomePathName", createINI.homeFolder);
                ini.setValue("Main", "AwayPathName", createINI.awayFolder);
                // A fresh file gets a window position of 25,25 so readSettings can convert LastX
                // and LastY.
                ini.setValue("Location", "LastX", "25");
                ini.setValue("Location", "LastY", "25");
                // Saved before the dialog is closed; the values were already copied out of it.
                ini.save(iniFile);
                createINI.Close();
            }
            // readSettings has to run before choosing wbFilePath, because userName and both folder
            // paths come from the INI values it reads.
            readSettings();
            // Excel is started before the path check, so it exists even when the prompt below
            // leads to Exit.
            xlApp = new Microsoft.Office.Interop.Excel.Application();
            xlApp.Visible = true;
            // For example, if the INI UserName equals the login name, HomePathName is used; any
            // other value selects AwayPathName.
            if(userName != myUserName) wbFilePath = awayFolderPathName;
            else wbFilePath = homeFolderPathName;
            if(!System.IO.File.Exists(wbFilePath))
            {
                appendLine("File.Exists(wbFilePath) == false", dbgFile);
                // The prompt offers Setup and EXIT; its left button is given empty text.
                var myPrompt = new smmPrompt.htmlPrompt() { setMode = 0, setPrompt = "<html><center><font face=\"Bookman Old Style\" color=\"Black\"><p style=font-size:32pt>Excel Finance File Not Found!</font>" +
                "<br><p style=font-size:18pt>You may attempt to find the file using Setup or you may Exit.</font></center></html>", title = "Excel File Not Found!", 
                Width = 676, Height = 176, Top = 75, Left = 25 };
                myPrompt.setButtons("L", "", "1"); 
                myPrompt.setButtons("C", "Setup", "6"); myPrompt.setButtons("R", "EXIT", "2");
                DialogResult myAnswer = myPrompt.ShowDialog();
                appendLine("myAnswer: " + myAnswer.ToString(), dbgFile);
                // Only Cancel and Yes are handled; any other result falls through to loading with
                // the unchanged path.
                if(myAnswer == DialogResult.Cancel) // Exit
                {
                    appendLine("myAnswer == DialogResult.Cancel", dbgFile);
                    gblAbort = true;
                    return;
                }
                if(myAnswer == DialogResult.Yes)  // Setup
                {
                    // The dialog is prefilled with the current INI values and saveThis is false,
                    // so the INI is rewritten only if the dialog comes back with saveThis true.
                    setUp mySetup = new setUp() {saveThis = false, userName = ini.getValue("UserName", "Main"), homeFolder = ini.getValue("HomePathName", "Main"), awayFolder = ini.getValue("AwayPathName", "Main") };
                    mySetup.ShowDialog();  // modal
                    if (mySetup.saveThis)
                    {
                        ini.setValue("Main", "UserName", mySetup.userName);
                        ini.setValue("Main", "HomePathName", mySetup.homeFolder);
                        ini.setValue("Main", "AwayPathName", mySetup.awayFolder);
                        // Saving from Setup also resets the stored window position to 25,25.
                        ini.setValue("Location", "LastX", "25");
                        ini.setValue("Location", "LastY", "25");
                    ini.save(iniFile);
                    }
                    mySetup.Close();
                    // Re-reading is needed so the path choice below uses the edited names; it also
                    // moves the window to the stored position.
                    readSettings();
                    if (userName != myUserName) wbFilePath = awayFolderPathName;
                    else wbFilePath = homeFolderPathName;
                    // A second miss after Setup aborts, with no further prompt.
                    if (!System.IO.File.Exists(wbFilePath))
                    {
                        appendLine("myAnswer == DialogResult.Cancel", dbgFile);
                        gblAbort = true;
                        return;
                    }
                }
            }
            // Both grids are filled through OLE DB, separately from the interop workbook; a
            // failure shows a message and returns false, and that result is not checked here.
            xl_dgvLoad(dgvIncome, wbFilePath, "Income", ".xlsx");
            xl_dgvLoad(dgvDebits, wbFilePath, "Debits", ".xlsx");
            // Lines appended to the debug log before this point are removed; the crash entries and
            // the run header below are written after it.
            clearFile(dbgFile);
            clearFile("Transactions.Log");
            
            try
            {
                // Every optional Open argument is Type.Missing, so Excel's defaults apply to the
                // workbook open.
                xlWorkbook = xlApp.Workbooks.Open(wbFilePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                if (xlWorkbook.ReadOnly == true)
                {
                    MessageBox.Show("The Workbook is Read Only and cannot be Written To.\r\nAttempts to Write will reuslt in an ERROR.\r\n\r\nTo Write to this Workbook, please verify that\r\nany other Workbook instance is CLOSED and it is NOT READ ONLY.", "Read Only Status!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    
                }
                // These run inside the try, so an exception from them is logged as a failed open,
                // Excel quits, and the form aborts.
                loadTransactions();
                loadAccounts();
            }
            catch (Exception errVar)
            {
                // gblWorksheetName keeps its initial empty text unless something run inside the
                // try assigned it.
                MessageBox.Show("Something went wrong and I couldn't open the Workbook..\r\n\r\nan error exists on " + gblWorksheetName + "\r\n\r\nA Log Entry will be made in: " + dbgFile, "Something Went Wrong!");
                appendLine(" ", dbgFile);
                appendLine("############## System Crash ##################", dbgFile);
                appendLine("We were unable to Open: " + wbFilePath, dbgFile);
                appendLine("\r\n" + gblWorksheetName + "has an error on it.\r\n", dbgFile);
                appendLine("This is the exception given by the system:", dbgFile);
                appendLine(" ", dbgFile);
                appendLine(errVar.ToString(), dbgFile);
                xlApp.Quit();
                gblAbort = true;
            }
            lblInstructions.Text = "Instructions:\n\r   The Pay To Accounts are Header Names for the two\n\rsupported Pay To Columns in the Vertical Budget\n\rwhen published to Excel.\n\r\n\r   These Names must match the Excel sheet names exactly.\r\n\r\n   Unfortunately, you will have to copy those sheets names\r\ninto the 'Pay From' column on your Debits Worksheet.";
            // The stop date defaults to one year after the start date.
            dtpStop.Value = dtpStart.Value.AddYears(1);
            // The run header is written only when startup has not aborted.
            if (gblAbort == false)
            {
                appendLine(" ", dbgFile);
                appendLine("################################", dbgFile);
                appendLine("Run Started At: " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(), dbgFile);
            }
            // Opens the second tab of the main tab control.
            tcMain.SelectedIndex = 1;
            adjustVertical();
            adjustVertical();
        }

        private void familyFinances_Load(object sender, EventArgs e)
        {
            // The constructor sets gblAbort when the user chose Exit or the workbook could not
            // be opened; the form is then closed before it is used.
            if (gblAbort)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Reads a whole sheet into a DataTable over OLE DB and binds it to the grid; it returns
        /// true only when the fill succeeds, and the grid is left unchanged on failure.
        /// </summary>
        private bool xl_dgvLoad(DataGridView dgv, string fileName, string sheetName, string fileExt = ".xlsx")
        {
            string conStr = string.Empty;  //Empty under quotes

            System.Data.DataTable data = new System.Data.DataTable();
            try
            {
                // Only an extension of exactly ".xls" uses the Jet 4.0 provider with Excel 8.0;
                // ".xlsx" or anything else uses the ACE 12.0 provider with Excel 12.0, where
                // HDR=Yes takes the first row as column names and IMEX=1 reads mixed-type columns
                // as text.
                if (fileExt.CompareTo(".xls") == 0) conStr = "provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName +
                ";Extended Properties='Excel 8.0;HRD=Yes;IMEX=1';";
                else conStr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" +
                    fileName + ";Extended Properties='Excel 12.0;HDR=Yes;IMEX=1';";

                using (System.Data.OleDb.OleDbConnection con =
                new System.Data.OleDb.OleDbConnection(conStr))
                {
                    try
                    {
                        // A worksheet is addressed as a table named [Name$], so the sheet "Income"
                        // is queried as [Income$].
                        var adapter = new System.Data.OleDb.OleDbDataAdapter("select * from [" + sheetName + "$]", con);
                        adapter.Fill(data);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                }
                // The DataTable is disconnected, so it can be bound after the connection has been
                // disposed.
                dgv.DataSource = data;
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Copies the INI values into fields and moves the window to the stored position; it must
        /// run before any path choice that reads userName or the folder paths.
        /// </summary>
        private void readSettings()
        {
            userName = ini.getValue("UserName", "Main");
            homeFolderPathName = ini.getValue("HomePathName", "Main");
            awayFolderPathName = ini.getValue("AwayPathName", "Main");
            bankAccount = ini.getValue("BankAccount", "Vertical");
            creditCard = ini.getValue("CreditCard", "Vertical");
            // Convert.ToInt32 throws a FormatException if LastX or LastY is not a whole number.
            this.Left = Convert.ToInt32(ini.getValue("LastX", "Location"));
            this.Top = Convert.ToInt32(ini.getValue("LastY", "Location"));

        }

        /// <summary>
        /// Colors the background of every row that the grid currently holds.
        /// </summary>
        private void dgv_SetBackColor(DataGridView dgv, Color myBackColor)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                row.DefaultCellStyle.BackColor = myBackColor;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The window position is stored so that readSettings restores it on the next start.
            ini.setValue("Location", "LastX", this.Left.ToString());
            ini.setValue("Location", "LastY", this.Top.ToString());
            ini.save(iniFile);
            ini.save(iniFile);
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// On Return, a valid time replaces the typed text and focus moves to the From box; an
        /// invalid time turns the box salmon and keeps focus.
        /// </summary>
        private void txtTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string fixedTime = adjTime(txtTime.Text);
                if (fixedTime == null)
                {
                    txtTime.BackColor = Color.Salmon;
                    txtTime.Focus();
                }
                else
                {
                    txtTime.Text = fixedTime;
                    txtTime.BackColor = defBackColor;
                    txtFrom.Focus();
                }
            } // if return
        } // txtTime KeyDown

        /// <summary>
        /// Applies the same check when focus leaves the box; an invalid time pulls focus back, so
        /// the user cannot move on until it is fixed or corrected.
        /// </summary>
        private void txtTime_Leave(object sender, EventArgs e)
        {
            string fixedTime = adjTime(txtTime.Text);
            if (fixedTime == null)
            {
                txtTime.BackColor = Color.Salmon;
                txtTime.Focus();
            }
            else
            {
                txtTime.Text = fixedTime;
                txtTime.BackColor = defBackColor;
            }
        }

        /// <summary>
        /// Turns typed times into four-digit 24-hour text or returns null. For example, "7:45p"
        /// loses its colon to "745p", is cut at the P to "745" with isPM set, becomes 1945 and
        /// returns "1945"; "930" returns "0930".
        /// </summary>
        private string adjTime(string tstTime)
        {
            bool isPM = false;
            bool isAM = false;
            // Strip out Colon
            // Check PM
            if (!isNumeric(tstTime, true))
            {
                tstTime = tstTime.Replace(":", "");
                // The search is on the uppercased text, so "p", "P" and "pm" all match; everything
                // from the first P onward is dropped, and P is checked before A.
                int pmLoc = tstTime.ToUpper().IndexOf("P");
                if (pmLoc != -1)
                {
                    tstTime = tstTime.Substring(0, pmLoc);
                    isPM = true;
                }
                else if (tstTime.ToUpper().IndexOf("A") != -1)
                {
                    pmLoc = tstTime.ToUpper().IndexOf("A");
                    tstTime = tstTime.Substring(0, pmLoc);
                    isAM = true;
                }
            }
            if (!isNumeric(tstTime, true))
            {
                return (null);
            }
            // The check above ensures only text that isNumeric accepts reaches this conversion.
            int iTstTime = Convert.ToInt32(tstTime);
            // One or two digits are whole hours, so "1p" is 100 and "7a" is 700.
            if (tstTime.Length <= 2) iTstTime = iTstTime * 100;
            // PM adds twelve hours only below 1200, so "12:15p" stays 1215 while "1:15p" becomes
            // 1315.
            if (isPM && iTstTime < 1200) iTstTime = iTstTime + 1200;
            // An AM time in the twelve o'clock hour is just after midnight, so "12:30a" is 0030.
            if (isAM && iTstTime >= 1200 && iTstTime < 1300) iTstTime = iTstTime - 1200;
            if (iTstTime < 0)
            {
                return (null);
            }
            // Neither the whole value above 2359 nor a minutes part above 59, as in "1275", is a
            // time.
            if (iTstTime > 2359 || iTstTime % 100 > 59)
            {
                return (null);
            }
            // Left-padding to four digits keeps the HHMM form; "12a" becomes 0 and is returned as
            // "0000".
            tstTime = iTstTime.ToString().Trim();
            while (tstTime.Length < 4) tstTime = "0" + tstTime;
            return (tstTime);
        }

        /// <summary>
        /// Any key restores the normal color; only Return runs fixDollars, and a valid amount
        /// enables Commit and moves focus to it.
        /// </summary>
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            txtAmount.BackColor = defBackColor; // default on keypress
            if (e.KeyCode == Keys.Return)
            {
                string InDollars = fixDollars(txtAmount.Text);
                if (gblError == 0) // valid dollar amount.
                {
                    txtAmount.Text = InDollars;
                    txtAmount.BackColor = defBackColor;
                    btnCommit.Enabled = true;
                    btnCommit.Focus();
                }
                else
                {
                    gblError = 0;
                    txtAmount.BackColor = Color.Salmon;
                }
            }
        }

        /// <summary>
        /// Uses Excel's last-cell marker, which can point past the last row holding a value when
        /// cells below it were used or formatted.
        /// </summary>
        private int xl_LastUsedRow(Worksheet ws)
        {
            var lastCell = ws.Cells.SpecialCells(XlCellType.xlCellTypeLastCell);
            return lastCell.Row;
        }

        /// <summary>
        /// Walks upward from the last used row, skipping null or whitespace-only cells in the
        /// column. For example, if the last used row is 50 and column colNum holds text down to row
        /// 42, the result is 42. The loop stops at row 1, so 1 is returned even when that cell is
        /// empty.
        /// </summary>
        private int xl_LastRowValCol(Worksheet ws, int colNum)
        {
            int lastRow = xl_LastUsedRow(ws);
            int shiftRow = lastRow;
            while(shiftRow > 1)
            {
                if (ws.Cells[shiftRow, colNum].Value == null)
                {
                    shiftRow--;
                    continue;
                }
                if(ws.Cells[shiftRow, colNum].Value.ToString().Trim() != "")
                {
                    break;
                }
                shiftRow--;
            }
            return shiftRow;
        }

        /// <summary>
        /// Designer-created controls referenced by the handlers above.
        /// </summary>
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage Exit;
        private System.Windows.Forms.TabPage Transactions;
        private System.Windows.Forms.TabPage Hide_Form;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtMemo;
        private System.Windows.Forms.Label lblTransMemo;
        private System.Windows.Forms.TextBox txtTime;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.Label lblTransTime;
        private System.Windows.Forms.Label lblmmddyy;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblTransAmount;
        private System.Windows.Forms.Label lblTrans24Hours;
        private System.Windows.Forms.Button btnCommit;
        private System.Windows.Forms.TabPage VerticalBudget;
        private System.Windows.Forms.TabPage Utilities;
        private System.Windows.Forms.TabControl tcVertical;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.DataGridView dgvIncome;
        private System.Windows.Forms.DataGridView dgvDebits;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.DataGridView dgvWorking;
        private System.Windows.Forms.Button btnCalcVert;
        private System.Windows.Forms.Label lblWorkingStop;
        private System.Windows.Forms.Label lblWorkingStart;
        private System.Windows.Forms.DateTimePicker dtpStop;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListBox lstInform;
        private System.Windows.Forms.TabPage Accounts;
        private System.Windows.Forms.DataGridView dgvAccounts;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.ListBox lstFrom;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtTo;
        private System.Windows.Forms.ListBox lstTo;
        private System.Windows.Forms.Button btnTryIt;
        private System.Windows.Forms.ListBox lstNotify;
        private System.Windows.Forms.TextBox txtTesttext;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Button btnPublish;
        private System.Windows.Forms.Button btnShowSetup;
        private System.Windows.Forms.DataGridView dgvImport;
        private System.Windows.Forms.Button btnSaveNotifyList;
        private System.Windows.Forms.Button btnSaveWorkGrid;
        private System.Windows.Forms.Button btnAddFrom;
        private System.Windows.Forms.Button btnAddTo;
        private System.Windows.Forms.Label lblChkNo;
        private System.Windows.Forms.TextBox txtChkNo;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblCheckingAcct;
        private System.Windows.Forms.ComboBox cmboCredit;
        private System.Windows.Forms.ComboBox cmboChecking;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.Button btnAssignPayTo;
        private System.Windows.Forms.Label lblCreditAcct;
        private System.Windows.Forms.ComboBox cmboPayFrom;
        private System.Windows.Forms.TabPage Reconcile;
        private System.Windows.Forms.Label lblReconcile;
        private System.Windows.Forms.ComboBox cmboReconcile;
        private System.Windows.Forms.Label lblReconAmt;
        private System.Windows.Forms.TextBox txtReconAmt;
        private System.Windows.Forms.DateTimePicker dtpToday;
        private System.Windows.Forms.DateTimePicker dtpLastStat;
        private System.Windows.Forms.ListBox lstReconcile;
        private System.Windows.Forms.Label lblReconEndDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRow;
        private System.Windows.Forms.Button btnReconcileDone;
        private System.Windows.Forms.Button btnSaveNotify;
        private System.Windows.Forms.Button btnSetRecColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSaveReconcile;
        private System.Windows.Forms.Label lblReconStartDate;
        private System.Windows.Forms.Button btnClearWorkGrid;
        private System.Windows.Forms.Button btnClearRecon;
        private System.Windows.Forms.TabPage Donors;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnAddDonor;
        private System.Windows.Forms.TextBox txtDonor;
        private System.Windows.Forms.ListBox lstDonors;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox txtDonorDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton DonorSource0;
        private System.Windows.Forms.RadioButton DonorSource2;
        private System.Windows.Forms.RadioButton DonorSource1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtDonorMemo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDonorAmt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnDonorCommit;
        private System.Windows.Forms.TextBox txtTransSearchLimit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.ComponentModel.IContainer components = null;

    }
}
