/*
 * Fills the account pickers from the open Excel workbook, keeps the From and To text boxes in step
 * with their lists, and writes edits made in the Debits and Income grids back to their worksheets.
 * Worksheets are sorted by a three-character tag in cell A1, and names listed on the Accounts
 * sheet are added to the From and To lists as well. Typing in a text box is matched against its
 * list by findInListBox, whose case-insensitive prefix match drives isTextValid's colouring and
 * transTextKeyDown's arrow and Return handling. The grids share the dgvRow and dgvCol fields: a
 * cell change records the cell, and the matching KeyUp handler writes it through xl_CellUpdate and
 * then clears dgvRow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Family_Finances {
    public partial class familyFinances : Form {

        void loadTransactions() {

            // All four controls are emptied before the scan, so calling this again rebuilds them
            // instead of adding duplicates.
            lstFrom.Items.Clear();
            lstTo.Items.Clear();
            cmboPayFrom.Items.Clear();
            cmboReconcile.Items.Clear();
            foreach (Microsoft.Office.Interop.Excel.Worksheet wsheet in xlWorkbook.Worksheets) {

                // The shared field is set to this method's name and the sheet being read, and it
                // is overwritten for each sheet.
                gblWorksheetName = "loadTransactions: " + wsheet.Name;
                if (wsheet.Cells[1, 1].Value == null) {

                } else {
                    // Cell A1 is read as text and its first three characters tag the sheet; a
                    // number, a date or text shorter than three characters tags nothing.
                    string whichBook = Convert.ToString(wsheet.Cells[1, 1].Value).PadRight(3).Substring(0, 3);
                    // Sheets tagged (B), (C) or (V) can be used as From and To accounts and in the
                    // review combos, while any other tag is ignored.
                    if (whichBook == "(B)" || whichBook == "(C)" || whichBook == "(V)") {
                        lstFrom.Items.Add(wsheet.Name);
                        lstTo.Items.Add(wsheet.Name);
                        // also update the account review combo boxes
                        cmboPayFrom.Items.Add(wsheet.Name);
                        cmboReconcile.Items.Add(wsheet.Name);
                    }
                }
            }

            // Names found in the first column of the Accounts sheet go only into the From and To
            // lists, after the tagged sheets, and never into the combos.
            xl_dgvLoad(dgvAccounts, wbFilePath, "Accounts", ".xlsx");

            // load the accounts lists in the textFrom and textTo selectors.
            foreach (DataGridViewRow r in dgvAccounts.Rows) {
                int ir = r.Index;
                if (dgvAccounts.Rows[ir].Cells[0].Value == null) {

                } else {
                    // if there is a value in that cell, load it in our 'To' and 'From' lists.
                    string tmpStr = dgvAccounts.Rows[ir].Cells[0].Value.ToString().Trim();
                    lstFrom.Items.Add(tmpStr);
                    lstTo.Items.Add(tmpStr);
                }
            }
        }
        /// <summary>
        /// Only (B) sheets go to the checking combo and only (C) sheets go to the credit combo, so
        /// (V) sheets and untagged sheets are left out of both.
        /// </summary>
        void loadAccounts() {

            cmboChecking.Items.Clear();
            cmboCredit.Items.Clear();
            foreach (Microsoft.Office.Interop.Excel.Worksheet wsheet in xlWorkbook.Worksheets) {

                gblWorksheetName = "loadAccounts: " + wsheet.Name;
                if (wsheet.Cells[1, 1].Value == null) {

                } else {
                    string whichBook = Convert.ToString(wsheet.Cells[1, 1].Value).PadRight(3).Substring(0, 3);
                    if (whichBook == "(B)") {
                        cmboChecking.Items.Add(wsheet.Name);
                    } else if (whichBook == "(C)") {
                        cmboCredit.Items.Add(wsheet.Name);
                    }
                }
            }
        }
        void transTextKeyDown(object sender, KeyEventArgs e, string fromWhere) {
            ListBox lstBox;
            TextBox thisBox;
            if (fromWhere == "From") {
                thisBox = txtFrom;
                lstBox = lstFrom;
            } else {
                thisBox = txtTo;
                lstBox = lstTo;
            }
            string tmpStr = thisBox.Text;
            int foundIDX = findInListBox(lstBox, tmpStr);
            // The text and the matching index are read before the key is handled, so the arrow
            // keys step from whatever item the current text matches.
            if (e.KeyCode == Keys.Return) {
                // A box that isTextValid has not marked yet, or whose text matches nothing in the
                // list, keeps focus on Return; a box holding a listed name takes it and moves on.
                if (thisBox.BackColor == defBackColor || foundIDX == -1) {
                    thisBox.Focus();
                } else {
                    // On Return the typed prefix is replaced by the full trimmed list name, then
                    // focus moves from From to To, or from To to the amount.
                    thisBox.Text = lstBox.Items[foundIDX].ToString().Trim();
                    thisBox.Focus();
                    if (fromWhere == "From") {
                        txtTo.Focus();
                    } else if (fromWhere == "To") {
                        txtAmount.Focus();
                    }
                }
            } else if (e.KeyCode == Keys.Up) {
                // If no item matched, foundIDX is -1 and Up clamps it to 0, so the first item is
                // chosen.
                foundIDX--;
                if (foundIDX < 0) {
                    foundIDX = 0;
                }
                lstBox.SelectedIndex = foundIDX;
                thisBox.Text = lstBox.Items[foundIDX].ToString().Trim();
            } else if (e.KeyCode == Keys.Down) {
                // If no item matched, Down moves from -1 to 0 and picks the first item, and at the
                // last item the index stays there.
                foundIDX++;
                if (foundIDX >= lstBox.Items.Count) {
                    foundIDX = lstBox.Items.Count - 1;
                }
                lstBox.SelectedIndex = foundIDX;
                thisBox.Text = lstBox.Items[foundIDX].ToString().Trim();
            }
        }
        /// <summary>
        /// Trims both sides and returns the index of the first item whose text starts with the
        /// search string, ignoring case, or -1 if no item matches. For example, "che" against
        /// "Cash" and "Checking" skips "Cas" and returns 1. A blank search has length 0, so it
        /// matches the first item.
        /// </summary>
        int findInListBox(ListBox myLB, string srchStr) {
            string foundStr = "";
            srchStr = srchStr.Trim();
            int srchLen = srchStr.Length;
            int i = 0;
            while (i < myLB.Items.Count) {
                // An item shorter than the search text is skipped, because Substring would throw
                // on it.
                if (myLB.Items[i].ToString().Trim().Length < srchLen) {
                } else {
                    foundStr = myLB.Items[i].ToString().Trim().Substring(0, srchLen);
                    if (srchStr.ToUpper() == foundStr.ToUpper()) {
                        return i;
                    };
                };
                i++;
            }
            return -1;
        }

        /// <summary>
        /// Colours the box with the error colour when nothing in the list starts with its text.
        /// Otherwise it uses the good colour and selects the match, and that colour change is what
        /// lets Return in transTextKeyDown accept the entry.
        /// </summary>
        void isTextValid(object sender, EventArgs e, string fromWhere) {
            int foundIDX = -1;
            ListBox lstBox;
            TextBox thisBox;
            if (fromWhere == "From") {
                thisBox = txtFrom;
                lstBox = lstFrom;
            } else {
                thisBox = txtTo;
                lstBox = lstTo;
            }
            string tmpStr = thisBox.Text;
            foundIDX = findInListBox(lstBox, tmpStr);
            if (foundIDX == -1) {
                thisBox.BackColor = defErrColor;
            } else {
                thisBox.BackColor = defGoodColor;
                lstBox.SelectedIndex = foundIDX;
            }
        }

        #region Draw Group Boxes
        void drawGroupBox(GroupBox box, Graphics g, Color textColor, Color borderColor, Color fillColor) {
            if (box != null) {
                Brush textBrush = new SolidBrush(textColor);
                Brush borderBrush = new SolidBrush(borderColor);
                Pen borderPen = new Pen(borderBrush);
                SizeF strSize = g.MeasureString(box.Text, box.Font);
                // The frame starts half a text height below the top, so the border line passes
                // through the middle of the caption. For example, with text 14 pixels high, rect.Y
                // is 7. Width and Height are cut by one so the right and bottom lines land inside
                // the client area.
                Rectangle rect = new Rectangle(box.ClientRectangle.X,
                                               box.ClientRectangle.Y + (int)(strSize.Height / 2),
                                               box.ClientRectangle.Width - 1,
                                               box.ClientRectangle.Height - (int)(strSize.Height / 2) - 1);

                // Clear text and border
                g.Clear(fillColor);

                // Draw text
                g.DrawString(box.Text, box.Font, textBrush, box.Padding.Left, 0);

                // Drawing Border
                //Left
                g.DrawLine(borderPen, rect.Location, new Point(rect.X, rect.Y + rect.Height));
                //Right
                g.DrawLine(borderPen, new Point(rect.X + rect.Width, rect.Y),
                                      new Point(rect.X + rect.Width, rect.Y + rect.Height));
                //Bottom
                g.DrawLine(borderPen, new Point(rect.X, rect.Y + rect.Height),
                                      new Point(rect.X + rect.Width, rect.Y + rect.Height));
                //Top1
                g.DrawLine(borderPen, new Point(rect.X, rect.Y),
                                      new Point(rect.X + box.Padding.Left, rect.Y));
                //Top2
                g.DrawLine(borderPen, new Point(rect.X + box.Padding.Left + (int)(strSize.Width), rect.Y),
                                      new Point(rect.X + rect.Width, rect.Y));
                // The brushes and pen are created on every paint call and disposed here.
                textBrush.Dispose();
                borderBrush.Dispose();
                borderPen.Dispose();
            }
        }

        #endregion
        #region Events

        void groupBox2_Paint(object sender, PaintEventArgs e) {
            GroupBox box = sender as GroupBox;
            drawGroupBox(box, e.Graphics, Color.Black, Color.Brown, defTabColor);
        }
        void groupBox1_Paint(object sender, PaintEventArgs e) {
            GroupBox box = sender as GroupBox;
            drawGroupBox(box, e.Graphics, Color.Black, Color.Brown, defTabColor);
        }


        void lstFrom_MouseDoubleClick(object sender, MouseEventArgs e) {
            // IndexFromPoint only checks that the double-click hit an item. The text itself is
            // taken from SelectedItem.
            int index = lstFrom.IndexFromPoint(e.Location);
            if (index != ListBox.NoMatches) {
                txtFrom.Text = lstFrom.SelectedItem.ToString();
            }
        }
        void lstTo_MouseDoubleClick(object sender, MouseEventArgs e) {
            int index = lstTo.IndexFromPoint(e.Location);
            if (index != ListBox.NoMatches) {
                txtTo.Text = lstTo.SelectedItem.ToString();
            }
        }



        #endregion
        #region datagridview
        void dgvDebits_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            dgvRow = e.RowIndex;
            dgvCol = e.ColumnIndex;
            // .NET raises KeyUp on the grid for the Enter that ends an edit; Mono can drop it (the
            // first edit of a session), so the edited cell is written here as that Enter would.
            dgvDebits_KeyUp(sender, new KeyEventArgs(Keys.Return));
        }
        void dgvIncome_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            dgvRow = e.RowIndex;
            dgvCol = e.ColumnIndex;
            // Calls the Income KeyUp handler in the same way as the Debits grid does.
            dgvIncome_KeyUp(sender, new KeyEventArgs(Keys.Return));
        }

        void dgvDebits_KeyUp(object sender, KeyEventArgs e) {
            // dgvRow is -1 once the edited cell is written, so a Return with no edit of its own,
            // as after an edit in the other grid, writes nothing.
            if (e.KeyCode == Keys.Return && dgvRow >= 0) {
                // A null cell returns without clearing dgvRow, so the cell is still pending for
                // the next Return.
                if (dgvDebits.Rows[dgvRow].Cells[dgvCol].Value == null) {
                    return;
                }
                string tmpStr = dgvDebits.Rows[dgvRow].Cells[dgvCol].Value.ToString();
                // Grid column 0 is worksheet column 1; the row is the entry's own sheet row.
                xl_CellUpdate("Debits", dgvSheetRow(dgvDebits, dgvRow), dgvCol + 1, tmpStr);
                dgvRow = -1;
            }
        }
        void dgvIncome_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return && dgvRow >= 0) {
                // The Income cell is written to the Income sheet using the same column offset and
                // row lookup as in the Debits grid.
                if (dgvIncome.Rows[dgvRow].Cells[dgvCol].Value == null) {
                    return;
                }
                string tmpStr = dgvIncome.Rows[dgvRow].Cells[dgvCol].Value.ToString();
                xl_CellUpdate("Income", dgvSheetRow(dgvIncome, dgvRow), dgvCol + 1, tmpStr);
                dgvRow = -1;
            }
        }
        int dgvSheetRow(DataGridView dgv, int gridRow) {
            // The title is sheet row 1, so an entry's sheet row is its place in the table + 2. A
            // deleted entry stays in the table until AcceptChanges, as it stays on the sheet, so
            // the entries after it keep their rows; one typed into the grid's new row is not in
            // the table yet and goes below the last.
            System.Data.DataRow row = ((System.Data.DataRowView)dgv.Rows[gridRow].DataBoundItem).Row;
            // For example, the first entry in the table gives sheet row 2. A new row added while
            // the table holds 5 entries gives 5 + 2 = 7.
            int tableRow = row.Table.Rows.IndexOf(row);
            return (tableRow < 0 ? row.Table.Rows.Count : tableRow) + 2;
        }

        #endregion


        #region Change Cell Data In Data Different Worksheets
        /// <summary>
        /// Writes the strings across one row of the named sheet, starting at startCol and moving
        /// one column to the right for each item, so an empty list writes nothing. When the sheet
        /// is not found, it logs the failure to errors.log, shows a message, sets gblAbort and sets
        /// gblError to -1, and writes no cells.
        /// </summary>
        void xl_RowUpdate(string wsName, int wsRow, List<string> xlData, int startCol = 1) {
            Microsoft.Office.Interop.Excel.Worksheet ws = xl_SheetSelectByName(wsName);
            if (ws == null) {
                appendLine(System.DateTime.Now.ToString() + "\txl_RowUpdate:xl_SheetSelectByName(\"" + wsName + "\") returned a Null", "errors.log");
                MessageBox.Show("Unable to Find Worksheet: " + wsName + "\r\n\r\nReturning null.", "Worksheet Not Found!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                gblAbort = true;
                gblError = -1;
                return;
            }
            
            int xlCol = startCol;
            foreach (string xlCell in xlData) {
                ws.Cells[wsRow, xlCol].Value = xlCell;
                xlCol++;
            } 
        }
        /// <summary>
        /// Writes one string into one cell. A missing sheet is handled the same way as in
        /// xl_RowUpdate: it is logged, a message is shown, gblAbort is set and gblError is set to
        /// -1.
        /// </summary>
        void xl_CellUpdate(string wsName, int wsRow, int wsCol, string newValue) {
            Microsoft.Office.Interop.Excel.Worksheet ws = xl_SheetSelectByName(wsName);
            if (ws == null) {
                appendLine(System.DateTime.Now.ToString() + "\txl_CellUpdate:xl_SheetSelectByName(\"" + wsName + "\") returned a Null", "errors.log");
                MessageBox.Show("Unable to Find Worksheet: " + wsName + "\r\n\r\nReturning null.", "Worksheet Not Found!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                gblAbort = true;
                gblError = -1;
                return;
            }
            ws.Cells[wsRow, wsCol].Value = newValue;
        }


        #endregion

    }
}
