/*
 * Reads a tab-separated data file, with an optional header row, into one point list per graph and
 * keeps the raw record lines. It then docks a graph window (Fill) and a value window (Bottom) into
 * the dock container and sends the menu commands to that graph window. The data list, header and
 * current graph window are shared between the open path and the menu handlers. Every graph-related
 * handler does nothing until a file has opened successfully. The progress methods are public so
 * other code can drive the status-bar bar.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Crom.Controls;
using ZedGraph;

namespace GraphViewer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set only after a file has been read without error, together with the header and data
        /// list below.
        /// </summary>
        private bool m_bContainHeaderInfo = false;
        private Header_Info m_DataHeaderInfo = new Header_Info();
        private List<string> m_DataList = new List<string>();  // 파일의 레코드 줄(줄 끝 포함)
        /// <summary>
        /// Stays null until the first successful open; the menu handlers test it before acting.
        /// </summary>
        private GraphForm m_GraphForm = null;
        private BottomWindowForm m_BottomWindowForm = null;

        /// <summary>
        /// 데이터 파일에 헤더 정보가 있는지 여부
        /// </summary>
        public bool ContainHeaderInfo
        {
            get { return m_bContainHeaderInfo; }
        }

        /// <summary>
        /// 데이터 파일의 헤더 정보(헤더가 없으면 0으로 채워진 정보)
        /// </summary>
        public Header_Info DataHeaderInfo
        {
            get { return m_DataHeaderInfo; }
        }

        public MainForm()
        {
            InitializeComponent();
        }

        #region Progress
        /// <summary>
        /// Fixes the range at 0 to 100; SetProgressPosition clamps to whatever Minimum and Maximum
        /// hold.
        /// </summary>
        public void InitProgress()
        {
            cc_Progress_ProgressBar.Minimum = 0;
            cc_Progress_ProgressBar.Maximum = 100;
            cc_Progress_ProgressBar.Value = 0;
        }

        public void StartProgress()
        {
            cc_Progress_ProgressBar.Visible = true;
            // Update repaints the strip at once, so the bar shows even if the UI thread stays busy
            // afterwards.
            cc_Main_StatusStrip.Update();
        }

        public void SetProgressPosition(int nPosition)
        {
            // 호출하는 쪽에서 0 ~ 100 밖의 값이 넘어올 수 있다.
            int nValue = Math.Max(cc_Progress_ProgressBar.Minimum, Math.Min(cc_Progress_ProgressBar.Maximum, nPosition));
            // For example, 150 becomes Min(100, 150) = 100, and -5 becomes Max(0, -5) = 0. An
            // unchanged value skips the repaint, so frequent calls with the same percentage cost
            // nothing.
            if (cc_Progress_ProgressBar.Value != nValue)
            {
                cc_Progress_ProgressBar.Value = nValue;
                cc_Main_StatusStrip.Update();
            }
        }

        public void StopProgress()
        {
            // Only fills the bar; nothing here hides it again.
            cc_Progress_ProgressBar.Value = cc_Progress_ProgressBar.Maximum;
        }
        #endregion

        #region File
        private void cc_Open_MenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // The pieces are joined with no separator, so each entry must already carry the "|"
            // separators that the OpenFileDialog filter format needs.
            dlg.Filter = string.Join("", Constances.STR_FILE_FILTERS);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                OpenDataFile(dlg.FileName);
            }
            dlg.Dispose();
        }

        /// <summary>
        /// 데이터 파일을 읽어 그래프 창과 아래 값 창을 띄운다. 읽을 수 없으면 false.
        /// </summary>
        public bool OpenDataFile(string strFilePathName)
        {
            // Everything is parsed into locals first, so a failed read leaves the member state and
            // the open windows untouched.
            bool bContainHeader = false;
            Header_Info headerInfo = new Header_Info();
            List<string> dataList = new List<string>();
            PointPairList[] pointList = new PointPairList[TS510.TOTAL_GRAPH_COUNT];
            for (int i = 0; i < pointList.Length; i++)
                pointList[i] = new PointPairList();

            try
            {
                CultureInfo inv = CultureInfo.InvariantCulture;
                foreach (string strLine in File.ReadAllLines(strFilePathName))
                {
                    if (strLine.Trim().Length == 0)
                        continue;

                    string[] split = strLine.Split('\t');
                    double dNo;
                    // A header is taken only once and only before the first data row, when the
                    // first field does not parse as a number. A non-numeric first field on a later
                    // line goes down the data path instead; ParseExact then throws and the whole
                    // file fails.
                    if (dataList.Count == 0 && !bContainHeader && !double.TryParse(split[0], NumberStyles.Float, inv, out dNo))
                    {
                        // 헤더: 모델 코드, 채널별 스케일 상/하한, 채널별 소수점 자리수
                        headerInfo.ModelCode = split[0];
                        headerInfo.Ch1ScaleHigh = float.Parse(split[1], inv);
                        headerInfo.Ch1ScaleLow = float.Parse(split[2], inv);
                        headerInfo.Ch2ScaleHigh = float.Parse(split[3], inv);
                        headerInfo.Ch2ScaleLow = float.Parse(split[4], inv);
                        headerInfo.Ch3ScaleHigh = float.Parse(split[5], inv);
                        headerInfo.Ch3ScaleLow = float.Parse(split[6], inv);
                        headerInfo.Ch1_Dot = int.Parse(split[7], inv);
                        headerInfo.Ch2_Dot = int.Parse(split[8], inv);
                        headerInfo.Ch3_Dot = int.Parse(split[9], inv);
                        bContainHeader = true;
                        continue;
                    }

                    // Fields 1 and 2 are joined with a space and converted to an OLE Automation
                    // date, a count of days as a double, so one second is 1/86400 on the X axis.
                    double x = DateTime.ParseExact(split[1] + " " + split[2], "yyyy/MM/dd HH:mm:ss", inv).ToOADate();
                    // Graph i takes field 3 + i. A row with too few fields, or an unparsable
                    // number, throws and the whole read fails.
                    for (int i = 0; i < pointList.Length; i++)
                        pointList[i].Add(x, double.Parse(split[3 + i], inv));
                    // Only data rows are kept, with a line ending appended; the header row is not
                    // stored.
                    dataList.Add(strLine + Environment.NewLine);
                }
            }
            catch (Exception)
            {
                // Any failure empties the list, such as a missing file, a bad header number or a
                // short row. The single count check below then reports the failure, and the partly
                // filled point lists are discarded.
                dataList.Clear();
            }

            // This also catches a file that holds only blank lines or only a header.
            if (dataList.Count == 0)
            {
                MessageBox.Show(StringLib.FileOpenErrorRead, StringLib.MsgBoxFileReadError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // 이전 창을 닫고 새 파일로 창을 띄운다.
            if (m_GraphForm != null)
                m_GraphForm.Close();
            if (m_BottomWindowForm != null)
                m_BottomWindowForm.Close();

            // The new state is committed only after the old windows are closed and the read has
            // succeeded.
            m_bContainHeaderInfo = bContainHeader;
            m_DataHeaderInfo = headerInfo;
            m_DataList = dataList;

            m_GraphForm = new GraphForm(this, (int)Constances.FILE_TYPE.TS510, cc_DockContainer);
            m_GraphForm.DataFilePathName = strFilePathName;
            cc_DockContainer.DockToolWindow(m_GraphForm, zDockMode.Fill);
            m_GraphForm.LoadData(pointList);

            // Built after the graph window because it takes that window's CurGraphControl.
            m_BottomWindowForm = new BottomWindowForm(m_GraphForm.CurGraphControl);
            cc_DockContainer.DockToolWindow(m_BottomWindowForm, zDockMode.Bottom);
            return true;
        }

        private void cc_SaveToText_MenuItem_Click(object sender, EventArgs e)
        {
            // Hands over the stored record lines, without the header row.
            if (m_GraphForm != null)
                m_GraphForm.SaveToText(m_DataList);
        }

        private void cc_SaveToImage_MenuItem_Click(object sender, EventArgs e)
        {
            if (m_GraphForm != null)
                m_GraphForm.SaveToBitmap();
        }

        private void cc_PageSetup_MenuItem_Click(object sender, EventArgs e)
        {
            if (m_GraphForm != null)
                m_GraphForm.PrintPageSetup();
        }

        private void cc_PrintPreview_MenuItem_Click(object sender, EventArgs e)
        {
            if (m_GraphForm != null)
                m_GraphForm.PrintPreview();
        }

        private void cc_Print_MenuItem_Click(object sender, EventArgs e)
        {
            if (m_GraphForm != null)
                m_GraphForm.PrintPage();
        }

        private void cc_Exit_MenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Graph
        private void cc_DataList_MenuItem_Click(object sender, EventArgs e)
        {
            if (m_GraphForm != null)
                using (DataListForm form = new DataListForm(this, m_DataList, (int)Constances.FILE_TYPE.TS510))
                    form.ShowDialog(this);
        }

        private void cc_ScaleSetup_MenuItem_Click(object sender, EventArgs e)
        {
            if (m_GraphForm != null)
                using (ScaleSetupForm form = new ScaleSetupForm(this, m_GraphForm, (int)Constances.FILE_TYPE.TS510))
                    form.ShowDialog(this);
        }

        private void cc_GraphTitle_MenuItem_Click(object sender, EventArgs e)
        {
            if (m_GraphForm == null)
                return;
            // UpdateGraph runs after the dialog closes, whatever the dialog returned.
            using (GraphTitleForm form = new GraphTitleForm(m_GraphForm))
                form.ShowDialog(this);
            m_GraphForm.UpdateGraph();
        }

        private void cc_LineColor_MenuItem_Click(object sender, EventArgs e)
        {
            if (m_GraphForm == null)
                return;
            using (LineColorForm form = new LineColorForm((int)Constances.FILE_TYPE.TS510, m_GraphForm))
                form.ShowDialog(this);
            m_GraphForm.UpdateGraph();
        }

        private void cc_LineWidth_MenuItem_Click(object sender, EventArgs e)
        {
            if (m_GraphForm != null)
                m_GraphForm.SetGraphLineWidth((int)((ToolStripItem)sender).Tag);
        }

        private void cc_XLabel_MenuItem_Click(object sender, EventArgs e)
        {
            if (m_GraphForm != null)
                m_GraphForm.SetXScaleLabelType((int)((ToolStripItem)sender).Tag);
        }
        #endregion
    }
}
