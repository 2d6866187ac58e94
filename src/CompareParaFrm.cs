/*
 * Shows two parameter CSV files side by side and marks where they differ. On load, AddFile fills
 * each grid from its file and returns the file's second line; if the two lines differ, the form
 * warns and closes. Otherwise it labels each side with its file name and runs CompareFile, which
 * paints differing cells yellow. Scroll handlers keep the grids aligned, and resize handlers give
 * spare width to the name column.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ServoPro
{
    public partial class CompareParaFrm : Form
    {
        private string NameL=string.Empty ;
        private string NameR = string.Empty;

        /// <summary>
        /// Only stores the paths; the files are read in the Load handler, so a bad path fails
        /// there, not here.
        /// </summary>
        public CompareParaFrm(string FileNameL,string FileNameR)
        {
            InitializeComponent();
            this.NameL = FileNameL;
            this.NameR = FileNameR;
        }

        private void CompareParaFrm_Load(object sender, EventArgs e)
        {
            // Both files are always loaded before the check.
            if (AddFile(NameL, dgvDataL) != AddFile(NameR, dgvDataR))
            {
                MessageBox.Show("所选文件产品类型不同，不能比较！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }
            this.tssFileNameL.Text = Path.GetFileName(NameL);
            this.tssFileNameR.Text = Path.GetFileName(NameR);
            CompareFile();
        }

        /// <summary>
        /// 读取文件，并添加到DataGridView
        /// </summary>
        private string AddFile(string FilePath, DataGridView DesDgvTable)
        {
            string[] Lines = File.ReadAllLines(FilePath, Encoding.Default);
            string[] Headers = Lines[2].Split(',');
            for (int i = 0; i < Headers.Length; i++)
            {
                // Each header replaces the caption of the grid column at the same position.
                DesDgvTable.Columns[i].HeaderText = Headers[i];
            }
            for (int i = 0; i < Lines.Length - 3; i++)
            {
                string[] Fields = Lines[i + 3].Split(',');
                // Field 8, which lands in the hidden 权限 column, gates the row: it is kept only
                // when its number is at least MainFrm.UserPrivilege. A non-numeric value there
                // throws FormatException.
                if (int.Parse(Fields[8]) >= MainFrm.UserPrivilege)
                {
                    int index = DesDgvTable.Rows.Add();
                    for (int j = 0; j < Fields.Length; j++)
                    {
                        DesDgvTable[j, index].Value = Fields[j];
                    }
                }
            }
            // The load handler compares this line across both files to decide whether comparing
            // makes sense.
            return Lines[1];
        }

        private void dgvDataL_Resize(object sender, EventArgs e)
        {
            // The name column takes the grid width minus the six other visible columns and 15
            // pixels, floored at its MinimumWidth. For example, a width of 600 with others summing
            // to 400 gives 185.
            dgvDataL.Columns["ColumnNameL"].Width = Math.Max(dgvDataL.Columns["ColumnNameL"].MinimumWidth, dgvDataL.Width - dgvDataL.Columns["ColumnValueL"].Width -
                dgvDataL.Columns["ColumnUnitL"].Width - dgvDataL.Columns["ColumnMinL"].Width - dgvDataL.Columns["ColumnMaxL"].Width -
                dgvDataL.Columns["ColumnDefaultL"].Width - dgvDataL.Columns["ColumnIndexL"].Width - 15);
        }

        private void dgvDataR_Resize(object sender, EventArgs e)
        {
            dgvDataR.Columns["ColumnNameR"].Width = Math.Max(dgvDataR.Columns["ColumnNameR"].MinimumWidth, dgvDataR.Width - dgvDataR.Columns["ColumnValueR"].Width -
                dgvDataR.Columns["ColumnUnitR"].Width - dgvDataR.Columns["ColumnMinR"].Width - dgvDataR.Columns["ColumnMaxR"].Width -
                dgvDataR.Columns["ColumnDefaultR"].Width - dgvDataR.Columns["ColumnIndexR"].Width - 15);
        }

        private void CompareFile()
        {
            // Rows are paired by position, not by name, so a row filtered out on one side shifts
            // every later pairing.
            for (int i = 0; i < Math.Max(dgvDataL.Rows.Count, dgvDataR.Rows.Count); i++)
            {
                // Lets the UI repaint and handle input during a long comparison.
                Application.DoEvents();
                // Only the first seven columns, index through default, are compared; these are the
                // visible ones.
                for (int j = 0; j < 7; j++)
                {
                    // A row that only one table has is marked whole; a null cell reads as empty.
                    try
                    {
                        // The comparison is textual, so "1.0" and "1" count as different.
                        if (i >= dgvDataL.Rows.Count || i >= dgvDataR.Rows.Count || Convert.ToString(dgvDataL[j, i].Value) != Convert.ToString(dgvDataR[j, i].Value))
                        {
                            if (i < dgvDataL.Rows.Count)
                                dgvDataL[j, i].Style.BackColor = Color.Yellow;
                            if (i < dgvDataR.Rows.Count)
                                dgvDataR[j, i].Style.BackColor = Color.Yellow;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void dgvDataL_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                // Horizontal scrolling is copied as a pixel offset, which assumes matching column
                // widths on both sides.
                this.dgvDataR.HorizontalScrollingOffset = this.dgvDataL.HorizontalScrollingOffset;
            }
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // The other table follows as far as its own rows go.
                if (this.dgvDataL.FirstDisplayedScrollingRowIndex < this.dgvDataR.Rows.Count)
                    this.dgvDataR.FirstDisplayedScrollingRowIndex = this.dgvDataL.FirstDisplayedScrollingRowIndex;
            }
        }

        private void dgvDataR_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                this.dgvDataL.HorizontalScrollingOffset = this.dgvDataR.HorizontalScrollingOffset;
            }
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // Mirrors dgvDataL_Scroll, with the source and target grids swapped.
                if (this.dgvDataR.FirstDisplayedScrollingRowIndex < this.dgvDataL.Rows.Count)
                    this.dgvDataL.FirstDisplayedScrollingRowIndex = this.dgvDataR.FirstDisplayedScrollingRowIndex;
            }
        }
    }
}
