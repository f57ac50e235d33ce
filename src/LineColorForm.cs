/*
 * Grid dialog for editing the graph line colors and handing them back to a GraphForm. The
 * constructor takes the column count, color line count, channel count and column labels from the
 * TS510 or TH500_510 constants. On load the grid gets one column per graph and one row per color
 * line, each cell colored from Constances.LINE_COLORS, and the form is resized to fit. OK collects
 * every cell color for SetGraphLineColor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GraphViewer
{
    public partial class LineColorForm : Form
    {
        private Constances.FILE_TYPE m_FileType;
        private int m_nTotalGraphCount;
        private int m_nChannelCount;
        private int m_nColorDisplayLine;
        private String[] m_strLegend;

        private GraphForm m_GraphForm;

        public LineColorForm(int nFileType, GraphForm form)
        {
            // For any file type other than TS510 or TH500_510 the switch sets nothing, so the
            // counts stay 0 and the legend array stays null.
            m_FileType = (Constances.FILE_TYPE)nFileType;

            switch (m_FileType)
            {
                case Constances.FILE_TYPE.TS510:
                    m_nTotalGraphCount = TS510.TOTAL_GRAPH_COUNT;
                    m_nColorDisplayLine = TS510.COLOR_DISPLAY_LINE;
                    m_nChannelCount = TS510.CHANNEL_COUNT;
                    m_strLegend = TS510.EACH_GRAPH_LABELS;
                    break;
                case Constances.FILE_TYPE.TH500_510:
                    m_nTotalGraphCount = TH500_510.TOTAL_GRAPH_COUNT;
                    m_nColorDisplayLine = TH500_510.COLOR_DISPLAY_LINE;
                    m_nChannelCount = TH500_510.CHANNEL_COUNT;
                    m_strLegend = TH500_510.EACH_GRAPH_LABELS;
                    break;
            }

            m_GraphForm = form;

            InitializeComponent();
        }

        private void LineColorForm_Load(object sender, EventArgs e)
        {
            // The grid must be built first, because InitFormSize measures the columns and rows it
            // creates.
            InitColorGridDataView();
            InitFormSize();
        }

        private void InitColorGridDataView()
        {
            cc_LineColor_DataGridView.AllowUserToAddRows = false;
            cc_LineColor_DataGridView.CellMouseClick += new DataGridViewCellMouseEventHandler(OnCellMouseClicked);

            if (m_nColorDisplayLine == 1)
            {
                cc_LineColor_DataGridView.RowHeadersVisible = false;
            }

            // Set Columns
            for (int i = 0; i < m_nTotalGraphCount; i++)
            {
                cc_LineColor_DataGridView.ColumnCount = m_nTotalGraphCount;
                cc_LineColor_DataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 10, FontStyle.Bold);
                cc_LineColor_DataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // Columns take their names from the legend labels, so m_strLegend needs at least
                // m_nTotalGraphCount entries.
                cc_LineColor_DataGridView.Columns[i].Name = m_strLegend[i];
            }

            // Set Rows
            for (int i = 0; i < m_nColorDisplayLine; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewRowHeaderCell headerCell = new DataGridViewRowHeaderCell();

                if (m_nChannelCount > 1)
                {
                    headerCell.Value = ((i + 1).ToString() + " 채널");
                }

                row.Height = 40;
                // Read-only rows leave the color dialog in OnCellMouseClicked as the only way to
                // change a cell.
                row.ReadOnly = true;

                cc_LineColor_DataGridView.Rows.Add(row);
            }
            // Every row starts with the same palette: column j takes Constances.LINE_COLORS[j].
            // Cells are deselected so the selection highlight does not hide that color.
            for (int i = 0; i < m_nColorDisplayLine; i++)
            {
                for (int j = 0; j < m_strLegend.Length; j++)
                {
                    cc_LineColor_DataGridView.Rows[i].Cells[j].Selected = false;
                    cc_LineColor_DataGridView.Rows[i].Cells[j].Style.BackColor = Constances.LINE_COLORS[j];
                }
            }
        }

        /// <summary>
        /// Grows the grid to fit its contents and grows the form by the same amount. For example,
        /// three visible 100-pixel columns give 305 with padding, and a 23-pixel header plus two
        /// 40-pixel rows gives 103; if the grid was 300 by 100, the form grows by 5 and 3.
        /// </summary>
        private void InitFormSize()
        {
            int nPadding = 5;
            int nCalFormSizeWidth = cc_LineColor_DataGridView.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) + nPadding;
            // The first row's height stands for all rows, so at least one row must exist.
            int nCalFormSizeHeight = cc_LineColor_DataGridView.ColumnHeadersHeight + (cc_LineColor_DataGridView.Rows[0].Height * cc_LineColor_DataGridView.Rows.Count);

            int nDiffWidth = nCalFormSizeWidth - cc_LineColor_DataGridView.Size.Width;
            int nDiffHeight = nCalFormSizeHeight - cc_LineColor_DataGridView.Size.Height;

            cc_LineColor_DataGridView.Size = new Size(nCalFormSizeWidth, nCalFormSizeHeight);
            Size newSize = this.Size;
            newSize.Width += nDiffWidth;
            newSize.Height += nDiffHeight;

            this.Size = newSize;

            // OK goes to the grid's left edge, 20 pixels below it. Cancel shares that row and
            // moves right by the width change.
            int x = cc_LineColor_DataGridView.Location.X, y = cc_LineColor_DataGridView.Bottom + 20;

            cc_OK_Button.Location = new Point(x, y);
            x = cc_Cancel_Button.Location.X + nDiffWidth;
            cc_Cancel_Button.Location = new Point(x, y);
        }

        void OnCellMouseClicked(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Negative indices mean a header was clicked, which opens nothing.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            DataGridView view = (DataGridView)sender;
            view.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = false;

            ColorDialog dlg = new ColorDialog();
            dlg.FullOpen = true;
            // The dialog opens on the cell's current color, and only OK applies the new pick.
            dlg.Color = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                view.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = dlg.Color;
            }
            dlg.Dispose();
        }

        private void cc_OK_Button_Click(object sender, EventArgs e)
        {
            if (m_GraphForm == null)
                return;

            # region 컬러 바꾸기
            List<Color> allColors = new List<Color>();

            // Colors are gathered row by row, so cell (row, col) lands at index row *
            // m_strLegend.Length + col. With four labels, row 1 column 2 becomes index 6.
            for (int row = 0; row < m_nColorDisplayLine; row++)
            {
                for (int col = 0; col < m_strLegend.Length; col++)
                {
                    allColors.Add(cc_LineColor_DataGridView.Rows[row].Cells[col].Style.BackColor);
                }
            }

            m_GraphForm.SetGraphLineColor(allColors);
            # endregion 

            Close();
        }

        private void cc_Cancel_Button_Click(object sender, EventArgs e)
        {
            Close();
        }
    }



}
