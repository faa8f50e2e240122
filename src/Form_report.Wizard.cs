/*
 * Runs a three-step report wizard on a form. Loading shows the data's time span and enables the
 * grid cells only for quantities and phases that appear in the header row of mydt. It also fills
 * the combo with sixteen phase entries. Next and Back switch group panels according to nStep; the
 * final Next stores the current checkboxes, asks for a .docx path and starts ThreadFun on a
 * background thread. The grid click handler keeps the itemReport flags matched to the checkbox
 * cells, while the combo and the five group buttons share bArrayChecked, a matrix of checkbox
 * states indexed by combo entry and checkbox position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

namespace PQA
{
    public partial class Form_report : Form
    {
        private void Form_report_Load(object sender, EventArgs e)
        {
            // Refreshes the control texts through Language only when bExistEnXml is set; otherwise
            // the designer texts stay.
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }

            gridColumn1.Name = promptInfo1;
            gridColumn6.Name = promptInfo2;

            groupPanel1.Text = "";
            groupPanel2.Text = "";
            groupPanel4.Text = "";

            // Hiding panels 2 and 4 leaves the step 0 panel on screen, and disabling Back keeps
            // nStep from dropping below zero.
            groupPanel2.Visible = false;
            groupPanel4.Visible = false;
            buttonBack.Enabled = false;

            // Row 0 of mydt holds column headers (read below as headers), so row 1 gives the first
            // timestamp. If the text contains a double space, Remove drops the first space
            // character found anywhere in the string. For "x  y" that is index 1, giving "x y".
            string strBeginTime;
            if (mydt.Rows[1][0].ToString().Contains("  "))
            {
                int space1 = mydt.Rows[1][0].ToString().IndexOf(' ');
                strBeginTime = mydt.Rows[1][0].ToString().Remove(space1, 1);
            }
            else
            {
                strBeginTime = mydt.Rows[1][0].ToString();
            }

            // The last row gives the end timestamp, trimmed by the same double-space rule as the
            // start time.
            string strEndTime;
            if (mydt.Rows[mydt.Rows.Count - 1][0].ToString().Contains("  "))
            {
                int space2 = mydt.Rows[mydt.Rows.Count - 1][0].ToString().IndexOf(' ');
                strEndTime = mydt.Rows[mydt.Rows.Count - 1][0].ToString().Remove(space2, 1);
            }
            else
            {
                strEndTime = mydt.Rows[mydt.Rows.Count - 1][0].ToString();
            }

            textBoxX6.Text = strBeginTime + " - " + strEndTime;
            // The order of this list fixes each checkbox's index 0–49. That index is the second
            // dimension of bArrayChecked and selects the groups of ten handled by buttonX1 to
            // buttonX5.
            cb.AddRange(new CheckBoxX[] {
                checkBoxX1,checkBoxX2,checkBoxX3,checkBoxX4,checkBoxX5,checkBoxX6,checkBoxX7,checkBoxX8,checkBoxX9,checkBoxX10,
                checkBoxX11,checkBoxX12,checkBoxX13,checkBoxX14,checkBoxX15,checkBoxX16,checkBoxX17,checkBoxX18,checkBoxX19,checkBoxX20,
                checkBoxX21,checkBoxX22,checkBoxX23,checkBoxX24,checkBoxX25,checkBoxX26,checkBoxX27,checkBoxX28,checkBoxX29,checkBoxX30,
                checkBoxX31,checkBoxX32,checkBoxX33,checkBoxX34,checkBoxX35,checkBoxX36,checkBoxX37,checkBoxX38,checkBoxX39,checkBoxX40,
                checkBoxX41,checkBoxX42,checkBoxX43,checkBoxX44,checkBoxX45,checkBoxX46,checkBoxX47,checkBoxX48,checkBoxX49,checkBoxX50
            });
            // Grid row i corresponds to itemReport[i] and log_items[i]. Every row starts with all
            // flags false and its five checkbox cells read-only and unchecked. Only cells matched
            // to a data column below become editable.
            int iRow = log_items.Length;
            superGridControl1.PrimaryGrid.ShowRowHeaders = false;
            GridPanel grid = superGridControl1.PrimaryGrid;
            for (int i = 0; i < iRow; i++)
            {
                itemReport[i].itemName = log_items[i];
                itemReport[i].bL1 = false;
                itemReport[i].bL2 = false;
                itemReport[i].bL3 = false;
                itemReport[i].bN = false;
                itemReport[i].bAll = false;
                // Columns 1 to 5 are the L1, L2, L3, N and ALL cells, matching the flags bL1, bL2,
                // bL3, bN and bAll.
                for (int j = 1; j < 6; j++)
                {
                    GridCell cell1 = superGridControl1.GetCell(grid, i, j);
                    cell1.ReadOnly = true;
                    cell1.Value = false;
                }
            }

            // For each data column j from 1 up, the header text is cut to a prefix. A header
            // containing "Energy(" is cut at its first space. Any other header is cut at its first
            // '(' or space, so it must contain one of them; for example "PF L1" gives "PF".
            int firstSpace = 0;
            string strPrefix = "";
            for (int j = 1; j < mydt.Columns.Count; j++)
            {
                string strHeader = mydt.Rows[0][j].ToString();
                if (strHeader.Contains("Energy("))
                {
                    firstSpace = strHeader.IndexOf(' ');
                    strPrefix = strHeader.Substring(0, firstSpace);
                }
                else
                {
                    firstSpace = strHeader.IndexOfAny(new char[2] { '(', ' ' });
                    strPrefix = strHeader.Substring(0, firstSpace);
                }

                // Rows 15, 16, 18, 19 and 20 take the prefix as their item name when it is one of
                // the listed spellings. This lets the equality test below match those rows; rows
                // 15 and 16 also relabel their grid cell.
                for (int i = 0; i < iRow; ++i)
                {
                    if (i == 18 && strPrefix == "EnergyP")
                    {
                        itemReport[i].itemName = "EnergyP";
                    }
                    else if (i == 19 && strPrefix == "EnergyS")
                    {
                        itemReport[i].itemName = "EnergyS";
                    }
                    else if (i == 20 && strPrefix == "EnergyQ")
                    {
                        itemReport[i].itemName = "EnergyQ";
                    }
                    else if (i == 15 && strPrefix == "PF")
                    {
                        gridCell91.Value = "PF";
                        itemReport[i].itemName = "PF";
                    }
                    else if (i == 16 && strPrefix == "cosΦ")
                    {
                        gridCell97.Value = "cosΦ";
                        itemReport[i].itemName = "cosΦ";
                    }

                    // Only the first row whose name equals the prefix is handled, because of the
                    // break. Each data column therefore enables at most one cell.
                    if (strPrefix == itemReport[i].itemName)
                    {
                        // The phase tag in the header chooses the cell: L1, L2, L3, " N " (with
                        // spaces) or ALL, tested in that order. For example, a header containing
                        // both L1 and ALL lands in column 1.
                        if (strHeader.Contains("L1"))
                        {
                            // The flag check means a second header for the same item and phase
                            // does not touch the cell again.
                            if (itemReport[i].bL1 == false)
                            {
                                itemReport[i].bL1 = true;
                                GridCell cell1 = superGridControl1.GetCell(grid, i, 1);
                                cell1.ReadOnly = false;
                                cell1.Value = true;
                            }
                        }
                        else if (strHeader.Contains("L2"))
                        {
                            if (itemReport[i].bL2 == false)
                            {
                                itemReport[i].bL2 = true;
                                GridCell cell1 = superGridControl1.GetCell(grid, i, 2);
                                cell1.ReadOnly = false;
                                cell1.Value = true;
                            }
                        }
                        else if (strHeader.Contains("L3"))
                        {
                            if (itemReport[i].bL3 == false)
                            {
                                itemReport[i].bL3 = true;
                                GridCell cell1 = superGridControl1.GetCell(grid, i, 3);
                                cell1.ReadOnly = false;
                                cell1.Value = true;
                            }
                        }
                        else if (strHeader.Contains(" N "))
                        {
                            if (itemReport[i].bN == false)
                            {
                                itemReport[i].bN = true;
                                GridCell cell1 = superGridControl1.GetCell(grid, i, 4);
                                cell1.ReadOnly = false;
                                cell1.Value = true;
                            }
                        }
                        else if (strHeader.Contains("ALL"))
                        {
                            if (itemReport[i].bAll == false)
                            {
                                itemReport[i].bAll = true;
                                GridCell cell1 = superGridControl1.GetCell(grid, i, 5);
                                cell1.ReadOnly = false;
                                cell1.Value = true;
                            }
                        }
                        else
                        {
                            // A header with none of the phase tags is counted as L1 and enables
                            // column 1.
                            if (itemReport[i].bL1 == false)
                            {
                                itemReport[i].bL1 = true;
                                GridCell cell1 = superGridControl1.GetCell(grid, i, 1);
                                cell1.ReadOnly = false;
                                cell1.Value = true;
                            }
                        }
                        // Stops scanning rows once the prefix has matched, even when no cell
                        // changed.
                        break;
                    }
                }
            }

            // Four prompt groups, each with L1, L2, L3 and N, give sixteen entries. The selected
            // index is the first dimension of bArrayChecked.
            comboBoxEx1.Items.Add(promptInfo3 + " L1");
            comboBoxEx1.Items.Add(promptInfo3 + " L2");
            comboBoxEx1.Items.Add(promptInfo3 + " L3");
            comboBoxEx1.Items.Add(promptInfo3 + " N");
            comboBoxEx1.Items.Add(promptInfo4 + " L1");
            comboBoxEx1.Items.Add(promptInfo4 + " L2");
            comboBoxEx1.Items.Add(promptInfo4 + " L3");
            comboBoxEx1.Items.Add(promptInfo4 + " N");
            comboBoxEx1.Items.Add(promptInfo5 + " L1");
            comboBoxEx1.Items.Add(promptInfo5 + " L2");
            comboBoxEx1.Items.Add(promptInfo5 + " L3");
            comboBoxEx1.Items.Add(promptInfo5 + " N");
            comboBoxEx1.Items.Add(promptInfo6 + " L1");
            comboBoxEx1.Items.Add(promptInfo6 + " L2");
            comboBoxEx1.Items.Add(promptInfo6 + " L3");
            comboBoxEx1.Items.Add(promptInfo6 + " N");

            // bShow is set only after the grid, combo and checkbox list are fully prepared.
            comboBoxEx1.SelectedIndex = 0;
            bShow = true;
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            // nStep is the wizard step: 0 is the time span, 1 is the quantities grid, 2 is the
            // options. Back is disabled at step 0, so nStep stays at 0 or above.
            --nStep;
            if (nStep == 1)
            {
                groupPanel2.Visible = true;
                groupPanel4.Visible = false;
                buttonNext.Text = promptInfo7 + ">";
            }
            else if (nStep == 0)
            {
                groupPanel1.Visible = true;
                groupPanel2.Visible = false;
                buttonBack.Enabled = false;
            }
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // nStep counts past 2 only on the final click. Step 3 has no panel of its own; it
            // produces the report.
            ++nStep;
            if (nStep == 1)
            {
                groupPanel1.Visible = false;
                groupPanel2.Visible = true;
                buttonBack.Enabled = true;
            }
            else if (nStep == 2)
            {
                groupPanel2.Visible = false;
                groupPanel4.Visible = true;
                buttonNext.Text = promptInfo8;
            }
            else if (nStep == 3)
            {
                // The combo handler saves checkboxes only when the selection changes. The state of
                // the entry still selected is therefore copied into bArrayChecked here, before the
                // report thread reads it.
                if (comboBoxEx1.SelectedIndex != -1)
                {
                    for (int j = 0; j < cb.Count; ++j)
                    {
                        bArrayChecked[comboBoxEx1.SelectedIndex, j] = cb[j].Checked;
                    }
                }

                // The file name is built from the current time's default string form. That string
                // is split on '/', space, ':' and '-', and single-character parts get a leading
                // zero, so a part "5" becomes "05". Parts 0–5 are then joined in the order of the
                // current culture's format.
                DateTime dT = DateTime.Now.ToLocalTime();
                String date = dT.ToString();
                String[] time = date.Split(new Char[] { '/', ' ', ':', '-' });
                for (int i = 0; i < time.Length; ++i)
                {
                    if (time[i].Length < 2)
                        time[i] = "0" + time[i];
                }
                String strFileName = "PQA Report_Logger_" + time[0] + time[1] + time[2] + "_" + time[3] + time[4] + time[5] + ".docx";
                SaveFileDialog save_dialog = new SaveFileDialog();
                save_dialog.RestoreDirectory = true;
                save_dialog.FileName = strFileName;

                // If the dialog is cancelled, nStep is set back to 2, so the next click on Next
                // reaches step 3 again and reopens the dialog.
                if (save_dialog.ShowDialog() != DialogResult.OK)
                {
                    nStep--;
                    save_dialog.Dispose();
                    return;
                }
                else
                {
                    // strSaveFileName holds the chosen path, read later by the report-writing
                    // thread.
                    strSaveFileName = save_dialog.FileName;
                    save_dialog.Dispose();
                }

                // A background thread does not keep the process alive after the form's UI thread
                // ends.
                Thread word_thread = new Thread(ThreadFun);
                word_thread.IsBackground = true;
                word_thread.Start();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DoClose()
        {
            this.Close();
        }

        /// <summary>
        /// myHandle is assigned before ShowDialog because ShowDialog blocks this thread until
        /// progressForm closes. Progress updates must reach the dialog through that delegate while
        /// it is open.
        /// </summary>
        private void ShowProgressBar()
        {
            progressForm.StartPosition = FormStartPosition.CenterParent;
            myHandle = new funHandle(progressForm.SetProgressValue);
            progressForm.ShowDialog();
        }

        /// <summary>
        /// Cell values are cast to bool, which relies on Form_report_Load having set every cell in
        /// columns 1–5 to a bool.
        /// </summary>
        private void superGridControl1_CellClick(object sender, GridCellClickEventArgs e)
        {
            GridPanel mygrid = superGridControl1.PrimaryGrid;
            e.GridCell.AllowEdit = true;
            int row = e.GridCell.RowIndex;
            int col = e.GridCell.ColumnIndex;

            // Clicking the item name cell toggles the whole row. If any phase cell is checked, all
            // five cells and flags are cleared; otherwise every editable cell is checked.
            // Read-only cells keep the false value set at load, so their flags stay false.
            if (col == 0)
            {
                if ((bool)superGridControl1.GetCell(mygrid, row, 1).Value ||
                    (bool)superGridControl1.GetCell(mygrid, row, 2).Value ||
                    (bool)superGridControl1.GetCell(mygrid, row, 3).Value ||
                    (bool)superGridControl1.GetCell(mygrid, row, 4).Value ||
                    (bool)superGridControl1.GetCell(mygrid, row, 5).Value )
                {
                    for (int i = 1; i < 6; ++i)
                    {
                        superGridControl1.GetCell(mygrid, row, i).Value = false;
                    }
                    itemReport[row].bL1 = false;
                    itemReport[row].bL2 = false;
                    itemReport[row].bL3 = false;
                    itemReport[row].bN = false;
                    itemReport[row].bAll = false;
                }
                else
                {
                    for (int i = 1; i < 6; ++i)
                    {
                        if (superGridControl1.GetCell(mygrid, row, i).ReadOnly == false)
                        superGridControl1.GetCell(mygrid, row, i).Value = true;
                    }
                    // Flags are read back from the cells, so only the editable cells just set to
                    // true raise a flag.
                    if ((bool)superGridControl1.GetCell(mygrid, row, 1).Value)
                        itemReport[row].bL1 = true;
                    if ((bool)superGridControl1.GetCell(mygrid, row, 2).Value)
                        itemReport[row].bL2 = true;
                    if ((bool)superGridControl1.GetCell(mygrid, row, 3).Value)
                        itemReport[row].bL3 = true;
                    if ((bool)superGridControl1.GetCell(mygrid, row, 4).Value)
                        itemReport[row].bN = true;
                    if ((bool)superGridControl1.GetCell(mygrid, row, 5).Value)
                        itemReport[row].bAll = true;
                }
            }
            else
            {
                // For a phase cell, the matching flag copies the cell's current value. Read-only
                // cells are skipped, so their flags never change here.
                if (superGridControl1.GetCell(mygrid, row, col).ReadOnly == false)
                {
                    if ((bool)superGridControl1.GetCell(mygrid, row, col).Value == true)
                    {
                        if (col == 1)
                            itemReport[row].bL1 = true;
                        else if (col == 2)
                            itemReport[row].bL2 = true;
                        else if (col == 3)
                            itemReport[row].bL3 = true;
                        else if (col == 4)
                            itemReport[row].bN = true;

                        else if (col == 5)
                            itemReport[row].bAll = true;

                    }
                    else
                    {
                        if (col == 1)
                            itemReport[row].bL1 = false;
                        else if (col == 2)
                            itemReport[row].bL2 = false;
                        else if (col == 3)
                            itemReport[row].bL3 = false;
                        else if (col == 4)
                            itemReport[row].bN = false;

                        else if (col == 5)
                            itemReport[row].bAll = false;
                    }
                }
            }
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // bBtn1 flips on every click and sets checkboxes 0–9 all on or all off. Each new state
            // is written to the bArrayChecked row of the current combo entry, so the change
            // survives switching entries.
            bBtn1 = !bBtn1;
            int tmpIndex = comboBoxEx1.SelectedIndex;

            for (int i = 0; i < 10; ++i)
            {
                if (bBtn1 == true)
                {
                    cb[i].Checked = true;
                }
                else
                {
                    cb[i].Checked = false;
                }
                bArrayChecked[tmpIndex, i] = cb[i].Checked;
            }
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Same toggle as buttonX1_Click, applied to checkboxes 10–19 through bBtn2.
            bBtn2 = !bBtn2;
            int tmpIndex = comboBoxEx1.SelectedIndex;
            for (int i = 10; i < 20; ++i)
            {
                if (bBtn2 == true)
                {
                    cb[i].Checked = true;
                }
                else
                {
                    cb[i].Checked = false;
                }
                bArrayChecked[tmpIndex, i] = cb[i].Checked;
            }
        }
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Same toggle for checkboxes 20–29 through bBtn3.
            bBtn3 = !bBtn3;
            int tmpIndex = comboBoxEx1.SelectedIndex;
            for (int i = 20; i < 30; ++i)
            {
                if (bBtn3 == true)
                {
                    cb[i].Checked = true;
                }
                else
                {
                    cb[i].Checked = false;
                }
                bArrayChecked[tmpIndex, i] = cb[i].Checked;
            }
        }
        private void buttonX4_Click(object sender, EventArgs e)
        {
            // Same toggle for checkboxes 30–39 through bBtn4.
            bBtn4 = !bBtn4;
            int tmpIndex = comboBoxEx1.SelectedIndex;
            for (int i = 30; i < 40; ++i)
            {
                if (bBtn4 == true)
                {
                    cb[i].Checked = true;
                }
                else
                {
                    cb[i].Checked = false;
                }
                bArrayChecked[tmpIndex, i] = cb[i].Checked;
            }
        }
        private void buttonX5_Click(object sender, EventArgs e)
        {
            // Same toggle for checkboxes 40–49 through bBtn5.
            bBtn5 = !bBtn5;
            int tmpIndex = comboBoxEx1.SelectedIndex;

            for (int i = 40; i < 50; ++i)
            {
                if (bBtn5 == true)
                {
                    cb[i].Checked = true;
                }
                else
                {
                    cb[i].Checked = false;
                }
                bArrayChecked[tmpIndex, i] = cb[i].Checked;
            }
        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The visible checkboxes still show the previous entry, so they are saved under
            // lastComboIndex before it is replaced. A value of -1 means no entry has been shown
            // yet, and nothing is saved.
            if (lastComboIndex != -1)
            {
                for (int j = 0; j < cb.Count; ++j)
                {
                    bArrayChecked[lastComboIndex, j] = cb[j].Checked;
                }
            }

            // lastComboIndex is updated after the save and before the load. Reversing this order
            // would store the old checkboxes under the new entry.
            int index = comboBoxEx1.SelectedIndex;
            lastComboIndex = index;

            // Restores all fifty checkboxes from the stored row of the newly selected entry.
            for (int i = 0; i < cb.Count; ++i)
            {
                if (bArrayChecked[index, i] == true)
                {
                    cb[i].Checked = true;
                }
                else
                {
                    cb[i].Checked = false;
                }
            }
        }
    }
}
