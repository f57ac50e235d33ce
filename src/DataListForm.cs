/*
 * Shows tab-separated data lines in a grid and prints them page by page. When the form loads, the
 * grid is sized to the form and gets one time column plus one column per graph. Each line is then
 * split on tabs into a DataTable, which is bound through a BindingSource while progress is
 * reported to the main form. Print and preview share one PrintDocument, so BeginPrint resets all
 * paging fields on every run. PrintPage is then raised once per page and resumes from m_iRow, and
 * it computes column positions only on the first page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GraphViewer
{
    public partial class DataListForm : Form
    {
        // Variables
        protected List<string> m_DataList;
        /// <summary>
        /// Supplies the graph count and column labels for the chosen file type, and is set before
        /// the grid is built.
        /// </summary>
        private DataTypeInfo m_DataTypeInfo;
        /// <summary>
        /// The sum of the grid's on-screen column widths, computed in BeginPrint and used to scale
        /// the columns to the printable width.
        /// </summary>
        private int m_iTotalWidth;
        /// <summary>
        /// The index of the next grid row to print; it survives between PrintPage calls, so each
        /// page continues where the last one stopped.
        /// </summary>
        private int m_iRow;
        private int m_iCellHeight;
        /// <summary>
        /// The printed header row height, measured on the first page only; each column overwrites
        /// it, so the last column's value is the one kept.
        /// </summary>
        private int m_iHeaderHeight;
        /// <summary>
        /// Stays true until the first page break, and column positions are calculated only while it
        /// is true.
        /// </summary>
        private bool m_bFirstPage = true;
        /// <summary>
        /// Set when the current page still needs its page title and column header row drawn.
        /// </summary>
        private bool m_bNewPage = true;
        private StringFormat m_strFormat;
        /// <summary>
        /// Holds the printed left x of each column as boxed ints in grid column order, and is
        /// cleared in BeginPrint.
        /// </summary>
        ArrayList m_arrColumnLefts = new ArrayList();
        ArrayList m_arrColumnWidths = new ArrayList();
        /// <summary>
        /// The owner form, used only for the progress calls.
        /// </summary>
        MainForm m_MainForm;

        /// <summary>
        /// The file type number is cast to Constances.FILE_TYPE to look up the data type info
        /// before the designer controls are created.
        /// </summary>
        public DataListForm(MainForm form, List<string> dataList, int nFileType)
        {
            m_MainForm = form;
            m_DataList = dataList;
            m_DataTypeInfo = Utility.GetDataTypeInfo((Constances.FILE_TYPE)nFileType);
            InitializeComponent();
        }

        private void DataListForm_Load(object sender, EventArgs e)
        {
            // Sizing comes first so that the grid already has its final size when it is filled.
            SetSize();
            InitDataListGridView();
        }

        private void InitDataListGridView()
        {
            cc_DataList_DataGridView.AllowUserToAddRows = false;
            // PrintPage reads this width back as the width of the printed row-number column.
            cc_DataList_DataGridView.RowHeadersWidth = 80;
            cc_DataList_DataGridView.RowTemplate = new DataGridViewNumberedRow();
            cc_DataList_DataGridView.ColumnCount = m_DataTypeInfo.TotalGraphCount + 1;    // 그래프 갯수 + Date&Time 하나(시간 열)
            cc_DataList_DataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 10, FontStyle.Bold);
            cc_DataList_DataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
           
            // The ColumnCount set above is what InsertDataInGridView uses to decide how many graph
            // columns the DataTable gets.
            InsertDataInGridView();
        }

        /// <summary>
        /// Builds a DataTable with the DateTime column first, then one column per graph label. For
        /// example, with 4 labels, the line "x\tD\tT\t1\t2\t3\t4" gives the time "D T" and the
        /// values 1 to 4 from split[3] to split[6]. The table is then bound in place of the grid's
        /// own columns.
        /// </summary>
        private void InsertDataInGridView()
        {
            DataTable dataTable = new DataTable();
            // Create BindingSource
            BindingSource bindingSource = new BindingSource();
            // Add DateTime Column
            dataTable.Columns.Add(new DataColumn(StringLib.DateTime));
            
            // Column creation runs before the try block, so a failure while adding the label
            // columns is not caught by the message box below.
            m_MainForm.InitProgress();

            // Add DataTable Column
            for(int i = 0; i < cc_DataList_DataGridView.ColumnCount - 1; i++)
            {
                // The DataTable needs distinct labels that differ from StringLib.DateTime, because
                // the fill loop matches columns by name.
                dataTable.Columns.Add(new DataColumn(m_DataTypeInfo.EachGraphLabels[i]));
            }

            try
            {
                Regex rx = new Regex("\t", RegexOptions.IgnoreCase);

                // With no list, the method returns before binding, and the grid keeps the unbound
                // columns set up in InitDataListGridView.
                if (m_DataList == null)
                    return;

                m_MainForm.StartProgress();

                // Counts the lines added, and is used only for the progress percentage.
                int row = 0;

                // m_DataList 만큼 loop
                foreach(string stData in m_DataList)
                {
                    // 구분자로 데이터 채우기(Time + Date Column)
                    string[] split = rx.Split(stData);
                    // Date & Time Merge
                    string time = split[1] + " " + split[2];

                    // DataRow 생성, 행단위로 값을 채운다.
                    DataRow dataRow = dataTable.NewRow();

                    dataRow.BeginEdit();

                    // Graph values start at split index 3, because fields 1 and 2 are merged into
                    // the time. Each line therefore needs at least 3 + graph count fields; extra
                    // fields are ignored.
                    int arrayNum = 3;
                    // Column의 갯수만큼 loop
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        // Columns are visited in insertion order, so the DateTime column comes
                        // first and each graph column takes the next field in label order.
                        if (column.ColumnName == StringLib.DateTime)
                            dataRow[column.ColumnName] = time;
                        else
                            dataRow[column.ColumnName] = split[arrayNum++];
                    }

                    dataRow.EndEdit();

                    // dataTable에 Add
                    dataTable.Rows.Add(dataRow);
                    // The percentage runs from 0 to 100 over the list. For example, with 5 lines,
                    // rows 0 to 4 give 0, 25, 50, 75 and 100.
                    float fTemp = (float)row/ (float)(m_DataList.Count-1) * 100;
                    m_MainForm.SetProgressPosition((int)fTemp);

                    row++;
                }

                m_MainForm.StopProgress();

                // Set to Table to the binding source's DataSource
                bindingSource.DataSource = dataTable;
                
                // Table Assign To DataGridView
                cc_DataList_DataGridView.Columns.Clear();
                // Clearing first lets the binding build the columns from the DataTable, so their
                // order and header text follow the DataTable.
                cc_DataList_DataGridView.DataSource= bindingSource;

                // Aligne Setting
                cc_DataList_DataGridView.Columns[0].Width = 140;
                // Column 0 is the merged time column; the loop below right-aligns the graph
                // columns at indexes 1 to TotalGraphCount.
                cc_DataList_DataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                for (int index = 0; index < m_DataTypeInfo.TotalGraphCount; index++)
                    cc_DataList_DataGridView.Columns[index + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
             
            }
            catch(Exception err)
            {
                // A line with too few fields, or a binding failure, ends up here; the remaining
                // rows are skipped and the grid is left unbound.
                MessageBox.Show("Error! : " + err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DataListForm_Resize(object sender, EventArgs e)
        {
            SetSize();
        }

        private void SetSize()
        {
            // Leaves 35 pixels of width and 80 of height outside the grid. For example, an 800x600
            // client area gives a 765x520 grid.
            cc_DataList_DataGridView.Size = new Size(this.ClientRectangle.Width - 35, this.ClientRectangle.Height - 80);
        }

        #region Print_Method
        /// <summary>
        /// Print raises BeginPrint once and then PrintPage until HasMorePages is false.
        /// </summary>
        private void cc_Print_Button_Click(object sender, EventArgs e)
        {
            // 1. 프린터 다이얼로그를 보여준다.
            PrintDialog pd = new PrintDialog();
            // 2. 다이얼로그에 맞는 도큐먼트를 지정한다.
            pd.Document = cc_PrintDocument;
            // Print Version 변경
            pd.UseEXDialog = true;
            // 3. 사용자가 Ok를 누르면
            if (DialogResult.OK == pd.ShowDialog())
            {
                // 3.1 실제 프린트 대화 상자에서 도큐먼트의 이름을 지정한다.
                // header
                cc_PrintDocument.DocumentName = "Data List";

                // 4. Print를 실행한다.
                cc_PrintDocument.Print();
            }
        }

        private void cc_Close_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The preview renders through the same document, so BeginPrint resets the paging state and
        /// a later real print starts again from row 0.
        /// </summary>
        private void cc_PreviewPrint_Button_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog dlg = new PrintPreviewDialog();
            dlg.Document = cc_PrintDocument;
            // A fixed preview window size, independent of the form's own size.
            dlg.ClientSize = new Size(800, 750);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        // 도큐먼트 프린트 전에(cc_PrintDocument.Print() 이후) 딱 한번만 실행된다.
        private void cc_PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Without these resets, a second run would resume at the old m_iRow, and the column
            // lists would keep growing while PrintPage read only their first entries.
            try
            {
                //print formatting 
                m_strFormat = new StringFormat();
                m_strFormat.Alignment = StringAlignment.Near;
                m_strFormat.LineAlignment = StringAlignment.Center;
                // Text that does not fit its cell rectangle is cut with an ellipsis instead of
                // spilling into the next cell.
                m_strFormat.Trimming = StringTrimming.EllipsisCharacter;

                m_arrColumnLefts.Clear();
                m_arrColumnWidths.Clear();
                m_iCellHeight = 0;
                m_iRow = 0;
                m_bFirstPage = true;
                m_bNewPage = true;
                // paging 
                m_iTotalWidth = 0;

                // 테이블의 토탈 폭을 구한다.
                foreach (DataGridViewColumn gridViewColumn in cc_DataList_DataGridView.Columns)
                    m_iTotalWidth += gridViewColumn.Width;
            }
            catch(System.Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Draws a model-name and date title above the top margin, then the column header row, then
        /// grid rows until the next row would reach the bottom margin. If rows remain, it asks for
        /// another page.
        /// </summary>
        private void cc_PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int iLeftMargin = e.MarginBounds.Left;
                int iTopMargin = e.MarginBounds.Top;

                // This becomes true only when a page break occurs, and it is copied to
                // HasMorePages at the end.
                bool bMore = false;
                int iTmpWidth = 0;

                // n is the width of the row-number column, which is drawn just to the left of the
                // first data column.
                int n = cc_DataList_DataGridView.RowHeadersWidth;
                // The table starts n/2 right of the margin. For example, with a left margin of 100
                // and n = 80, the first column begins at 140 and the number column spans 60 to
                // 140.
                iLeftMargin = e.MarginBounds.Left + n / 2;

                if (m_bFirstPage == true)
                {

                    foreach (DataGridViewColumn gridViewColumn in cc_DataList_DataGridView.Columns)
                    {
                        // The expression reduces to column width * printable width / total width,
                        // floored. For example, columns 140 and 100 (total 240) on a width of 650
                        // give 379 and 270.
                        iTmpWidth = (int)Math.Floor((double)gridViewColumn.Width / (double)m_iTotalWidth * m_iTotalWidth * ((double)e.MarginBounds.Width / (double)m_iTotalWidth));
                        // The header text is measured wrapped to the column width, with 11 pixels
                        // of padding added.
                        m_iHeaderHeight = (int)e.Graphics.MeasureString(gridViewColumn.HeaderText, gridViewColumn.HeaderCell.InheritedStyle.Font, iTmpWidth).Height + 11;

                        // 헤더 Left와 Width를 Array List에 저장한다.
                        m_arrColumnLefts.Add(iLeftMargin);
                        m_arrColumnWidths.Add(iTmpWidth);
                        iLeftMargin += iTmpWidth;
                    }
                }
                // using the fisrt page print the row
                int _tempHeigth = m_iHeaderHeight;
                // The loop resumes from the row where the previous page stopped.
                while (m_iRow <= cc_DataList_DataGridView.Rows.Count - 1)
                {
                    DataGridViewRow gridViewRow = cc_DataList_DataGridView.Rows[m_iRow];

                    // +10 adjust for empty space between rows
                    m_iCellHeight = gridViewRow.Height + 10;
                    // 컬럼 카운트
                    int iCount = 0;

                    // 한 페이지의 끝인가(헤더 위치)
                    if (iTopMargin + m_iCellHeight >= e.MarginBounds.Height + e.MarginBounds.Top)
                    {
                        // Forces the next page to redraw its title and header row.
                        m_bNewPage = true;
                        m_bFirstPage = false;
                        bMore = true;
                        break;
                    }


                    // 페이지 헤더에 표시할 모델명
                    string strManufacture = TS510.STR_MODEL_NAME;
                    
                    // The title and header row are drawn once per page, just before that page's
                    // first row.
                    if (m_bNewPage)
                    {
                        // 페이지 헤더 만들기(모델명)
                        e.Graphics.DrawString(strManufacture,
                                              new Font(cc_DataList_DataGridView.Font, FontStyle.Bold),
                                              Brushes.Black,
                                              e.MarginBounds.Left,
                                              e.MarginBounds.Top
                                              - e.Graphics.MeasureString(strManufacture,
                                              new Font(cc_DataList_DataGridView.Font, FontStyle.Bold),
                                              e.MarginBounds.Width).Height - 13);


                        // 페이지 헤더 만들기(시간표시 부분)
                        String strDateTime = DateTime.Now.ToLongDateString()+ " " + DateTime.Now.ToShortTimeString();
                        // The date is right-aligned by placing it at margin left plus the margin
                        // width minus its measured width, on the same line as the model name.
                        e.Graphics.DrawString(strDateTime,
                                              new Font(cc_DataList_DataGridView.Font, FontStyle.Bold),
                                              Brushes.Black,
                                              e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(strDateTime,
                                              new Font(cc_DataList_DataGridView.Font, FontStyle.Bold),
                                              e.MarginBounds.Width).Width),
                                              e.MarginBounds.Top
                                              - e.Graphics.MeasureString(strManufacture,
                                              new Font(new Font(cc_DataList_DataGridView.Font, FontStyle.Bold),
                                              FontStyle.Bold),
                                              e.MarginBounds.Width).Height - 13);

                        // Table drawing restarts at the top margin, below the title.
                        iTopMargin = e.MarginBounds.Top;
                        // iCount is still 0 here, so this grey cell sits over the row-number
                        // column, left of the first data column.
                        e.Graphics.FillRectangle(Brushes.LightGray,
                                                 new Rectangle((int)m_arrColumnLefts[iCount] - n, iTopMargin, n, _tempHeigth));
                        e.Graphics.DrawRectangle(Pens.Black,
                                                  new Rectangle((int)m_arrColumnLefts[iCount] - n, iTopMargin, n, _tempHeigth));

                        iTopMargin = e.MarginBounds.Top;
                        foreach (DataGridViewColumn gridViewColumn in cc_DataList_DataGridView.Columns)
                        {

                            e.Graphics.FillRectangle(Brushes.LightGray,
                            new Rectangle((int)m_arrColumnLefts[iCount], iTopMargin,
                            (int)m_arrColumnWidths[iCount], m_iHeaderHeight));

                            e.Graphics.DrawRectangle(Pens.Black,
                            new Rectangle((int)m_arrColumnLefts[iCount], iTopMargin,
                            (int)m_arrColumnWidths[iCount], m_iHeaderHeight));

                            // Size의 크기에 따라 텍스트 가운데 정렬
                            Size TextSize = TextRenderer.MeasureText(gridViewColumn.HeaderText, gridViewColumn.HeaderCell.InheritedStyle.Font);
                            // The StringFormat aligns text to the near side, so the header is
                            // centred by shifting its start. For example, a width of 379 and text
                            // 60 wide start at left + 159.
                            int iStringX = ((int)m_arrColumnLefts[iCount]) + ((int)m_arrColumnWidths[iCount] - TextSize.Width)/2;
                            // 텍스트 그리기
                            using (SolidBrush brush = new SolidBrush(gridViewColumn.HeaderCell.InheritedStyle.ForeColor))
                            e.Graphics.DrawString(gridViewColumn.HeaderText,
                            gridViewColumn.HeaderCell.InheritedStyle.Font,
                            brush,
                            new RectangleF(iStringX, iTopMargin,
                             (int)m_arrColumnWidths[iCount], m_iHeaderHeight), m_strFormat);

                            iCount++;
                        }

                        // Later rows on this page skip the header block and are drawn below the
                        // header row.
                        m_bNewPage = false;
                        iTopMargin += m_iHeaderHeight;
                    }

                    // The header loop moved iCount, so it is reset to index the cells from the
                    // first column.
                    iCount = 0;
                    
                    // Cell의 값들을 그린다.
                    foreach (DataGridViewCell gridViewCell in gridViewRow.Cells)
                    {
                        // Before the first cell, the 1-based row number is drawn 10 pixels inside
                        // the row-number column, together with its border.
                        if(iCount == 0)
                        {
                            using (SolidBrush brush = new SolidBrush(gridViewRow.HeaderCell.InheritedStyle.ForeColor))
                            e.Graphics.DrawString((m_iRow+1).ToString(),
                                gridViewRow.HeaderCell.InheritedStyle.Font,
                                brush,

                                new RectangleF((int)m_arrColumnLefts[0] - n+10 , iTopMargin, n-10, m_iCellHeight), m_strFormat);

                            e.Graphics.DrawRectangle(Pens.Black,
                            new Rectangle((int)m_arrColumnLefts[0] - n, iTopMargin,
                            n, m_iCellHeight));

                        }

                        // A null cell gets only its border.
                        if (gridViewCell.Value != null)
                        {
                            // 값을 그림
                            using (SolidBrush brush = new SolidBrush(gridViewCell.InheritedStyle.ForeColor))
                            e.Graphics.DrawString(gridViewCell.Value.ToString(),
                            gridViewCell.InheritedStyle.Font,
                            brush,

                            // 데이타 텍스트 왼쪽 공백 10, 위 공백 2
                            new RectangleF((int)m_arrColumnLefts[iCount]+10, iTopMargin + 2,
                            (int)m_arrColumnWidths[iCount]-10, m_iCellHeight), m_strFormat);
                        }
                        
                        // 선 그림
                        e.Graphics.DrawRectangle(Pens.Black,
                        new Rectangle((int)m_arrColumnLefts[iCount], iTopMargin,
                        (int)m_arrColumnWidths[iCount], m_iCellHeight));

                        iCount++;
                    }
                    // Moves down one row; because m_iRow is kept, the next PrintPage call starts
                    // at the first row that did not fit.
                    m_iRow++;
                    iTopMargin += m_iCellHeight;
                }

                // If more lines exist, print another page.
                if (bMore == true)
                    e.HasMorePages = true;
                else
                    e.HasMorePages = false;
            }
            catch (System.Exception exception)
            {
                // The exception skips setting HasMorePages, so the printout stops with the rows
                // already drawn.
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Print_Method
    }
}
