/*
 * Lets the user change the visible range of a graph pane: the X axis as start and end date-times,
 * and selected Y axes as a max and a min. On Load the form reads the current scales into its
 * controls. The Default buttons refill the inputs from values kept by the graph form without
 * applying them. The Accept buttons write the inputs back into the pane's scales and call
 * UpdateGraph to redraw. A Y list item must be clicked before the Y buttons are used, because that
 * click fills the min/max labels that YDefault checks and enables a decimal digit in the key
 * filter.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using ZedGraph;


namespace GraphViewer
{
    public class ScaleSetupForm : Form
    {
        private MainForm m_MainForm = null;
        private GraphForm m_TopGraphForm = null;
        private GraphPane m_GraphPane = null;
        private DataTypeInfo m_DataTypeInfo = null;
        /// <summary>
        /// Digit limits used by cc_TextBox_KeyPress: at most 30 characters before the decimal
        /// point, and after it as many as m_YAxisPostLen allows. A value of 0 rejects '.' until
        /// ReFreshYAxisMaxMinValue raises it to 1.
        /// </summary>
        private int m_YAxisPreLen = 30;
        private int m_YAxisPostLen = 0;

        #region Controls
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label cc_X_Start_Label;
        private Label label2;
        private Label label1;
        private TextBox cc_X_Time_End_TextBox;
        private Label label9;
        private TextBox cc_X_Time_Start_TextBox;
        private Label cc_X_Date_End_Label;
        private Label label8;
        private Label cc_X_Date_Start_Label;
        private Label label4;
        private Label cc_X_End_Label;
        private Label label14;
        private Label cc_Min_Label;
        private Label label15;
        private Label cc_Max_Label;
        private Label label11;
        private Label label10;
        private Button cc_XDefault_Button;
        private Button cc_XAccept_Button;
        private Button cc_YAccept_Button;
        private Button cc_YDefault_Button;
        private Button cc_Close_Button;
        private ListView cc_YList_ListView;
        private TextBox cc_Min_TextBox;
        private TextBox cc_Max_TextBox;
        #endregion

        /// <summary>
        /// Holds the pane object the graph form exposes at construction; the controls are created
        /// here but filled only in the Load handler.
        /// </summary>
        public ScaleSetupForm(MainForm mainForm,GraphForm graphForm, int nFileType)
        {
            m_MainForm      = mainForm;
            m_TopGraphForm  = graphForm;
            m_GraphPane     = m_TopGraphForm.CurGraphPane;
            m_DataTypeInfo  = Utility.GetDataTypeInfo((Constances.FILE_TYPE)nFileType);
            InitializeComponent();
        }
        #region Initialization()
        private void ScaleSetupForm_Load(object sender, EventArgs e)
        {
            InitScaleX();
            InitScaleY();
        }
        private void InitScaleX()
        {
            // X values are OLE Automation dates, so FromOADate turns the scale bounds into
            // DateTime for display; XAccept converts them back with ToOADate.
            double xMajorStart = m_GraphPane.XAxis.Scale.Min;
            double xMajorEnd   = m_GraphPane.XAxis.Scale.Max;
            DateTime dtMajorStart = DateTime.FromOADate(xMajorStart);
            DateTime dtMajorEnd   = DateTime.FromOADate(xMajorEnd);
         
            cc_X_Start_Label.Text = dtMajorStart.ToString("yyyy-MM-dd HH:mm:ss"); 
            cc_X_End_Label.Text   = dtMajorEnd.ToString("yyyy-MM-dd HH:mm:ss"); 

            // Dates go to labels and times to text boxes, so only the time of day can be typed;
            // XAccept rebuilds each bound from both parts.
            cc_X_Date_Start_Label.Text = dtMajorStart.ToString("yyyy-MM-dd"); 
            cc_X_Date_End_Label.Text   = dtMajorEnd.ToString("yyyy-MM-dd");
            cc_X_Time_Start_TextBox.Text = dtMajorStart.ToString("HH:mm:ss");
            cc_X_Time_End_TextBox.Text   = dtMajorEnd.ToString("HH:mm:ss");
            
        }
        private void InitScaleY()
        {
            cc_Min_Label.Text = "";
            cc_Max_Label.Text = "";
            cc_Min_TextBox.Text = "";
            cc_Max_TextBox.Text = "";

            cc_YList_ListView.Items.Clear();
            int nCnt = 0;
            // Every axis advances nCnt, but only axes 4, 6 and 7 with a non-empty title become
            // list items. The handlers map list index 0 to the group of axes 0–5 and list index k
            // above 0 to axis k+5 (1→6, 2→7). That mapping holds only when all three titles are
            // non-empty.
            foreach (YAxis yAxis in m_GraphPane.YAxisList)
            {
                switch (nCnt)
                {
                    case 4:case 6:case 7:
                        if (yAxis.Title.Text == "") break;
                        ListViewItem lvi = new ListViewItem();                     
                        lvi.BackColor     = yAxis.Color;
                        lvi.Text          = yAxis.Title.Text;
                        lvi.Font          = new Font("Arial", 10, FontStyle.Bold);
                        lvi.ToolTipText   = yAxis.Title.Text + " Y scale.";        
                        cc_YList_ListView.Items.Add(lvi);
                 
                        break;
                    default:
                        break;
                }
                nCnt++;
            }

        }

        #endregion
        #region Update
        /// <summary>
        /// Shows the scale of YAxisList[idx] with one decimal (a Max of 100 shows as "100.0") and
        /// sets m_YAxisPostLen to 1, so the key filter accepts one fractional digit.
        /// </summary>
        private void ReFreshYAxisMaxMinValue(int idx)
        {
            YAxis yAxis     = m_GraphPane.YAxisList[idx];

            if (idx < 6)
            {
                cc_Max_Label.Text = String.Format("{0:0.0}", yAxis.Scale.Max);
                cc_Min_Label.Text = String.Format("{0:0.0}", yAxis.Scale.Min);
                m_YAxisPostLen = 1;
            }
            else
            {
                cc_Max_Label.Text = String.Format("{0:0.0}", yAxis.Scale.Max);
                cc_Min_Label.Text = String.Format("{0:0.0}", yAxis.Scale.Min);
                m_YAxisPostLen = 1;
            }
        }
        #endregion
        #region EventHandler()
        private void cc_YList_ListView_Click(object sender, EventArgs e)
        {
            ListView lv = (ListView)sender;
            if (lv.SelectedItems.Count < 1)
                return;
            int nSelIndex = lv.SelectedItems[0].Index;
            // Converts the list position to a YAxisList index: item 0 shows axis 0, the first of
            // the 0–5 group, and items 1 and 2 become 6 and 7.
            if(nSelIndex > 0)
            {
                nSelIndex = nSelIndex + 5;
            }
            ReFreshYAxisMaxMinValue(nSelIndex);
            // Typed values are cleared so that inputs meant for the previous axis are not applied
            // to the new one by YAccept.
            cc_Max_TextBox.Text = "";
            cc_Min_TextBox.Text = "";

        }



        /// <summary>
        /// Resets the X inputs to the graph control's ScrollMinX/ScrollMaxX range without touching
        /// the pane; XAccept must still be pressed to apply it.
        /// </summary>
        private void cc_XDefault_Button_Click(object sender, EventArgs e)
        {
            double xMajorStart = m_TopGraphForm.CurGraphControl.ScrollMinX;
            double xMajorEnd = m_TopGraphForm.CurGraphControl.ScrollMaxX;
            DateTime dtMajorStart = DateTime.FromOADate(xMajorStart);
            DateTime dtMajorEnd = DateTime.FromOADate(xMajorEnd);
            cc_X_Date_Start_Label.Text = dtMajorStart.ToString("yyyy-MM-dd");
            cc_X_Date_End_Label.Text   = dtMajorEnd.ToString("yyyy-MM-dd");
            cc_X_Time_Start_TextBox.Text = dtMajorStart.ToString("HH:mm:ss");
            cc_X_Time_End_TextBox.Text   = dtMajorEnd.ToString("HH:mm:ss");

        }

        private void cc_XAccept_Button_Click(object sender, EventArgs e)
        {
            DateTime temp;
            String strDTMax = "", strDTMin = "";
            
            strDTMin = cc_X_Date_Start_Label.Text + " " + cc_X_Time_Start_TextBox.Text;
            // Dashes become slashes before DateTime.TryParse, which reads with the current
            // culture. The start is checked first, and if either bound fails a warning is shown
            // and the pane keeps its old range.
            strDTMin = strDTMin.Replace('-', '/');
            if (DateTime.TryParse(strDTMin, out temp) == false)
            {
                MessageBox.Show(StringLib.ErrorInputStartDate, StringLib.MsgBoxWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            double xMajorStart = temp.ToOADate();
             
            strDTMax = cc_X_Date_End_Label.Text + " "  + cc_X_Time_End_TextBox.Text;
            strDTMax = strDTMax.Replace('-', '/');
            if (DateTime.TryParse(strDTMax, out temp) == false)
            {
                MessageBox.Show(StringLib.ErrorInputEndDate, StringLib.MsgBoxWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            double xMajorEnd = temp.ToOADate();
            // Both bounds are written only after both have parsed; UpdateGraph then redraws the
            // graph form.
            m_GraphPane.XAxis.Scale.Min = xMajorStart;
            m_GraphPane.XAxis.Scale.Max = xMajorEnd;
            m_TopGraphForm.UpdateGraph();
        }

        private void cc_YDefault_Button_Click(object sender, EventArgs e)
        {
            // The labels are non-empty only after a list click has run ReFreshYAxisMaxMinValue, so
            // this needs an axis that was shown as well as selected.
            if (!String.IsNullOrEmpty(cc_Min_Label.Text) && !String.IsNullOrEmpty(cc_Max_Label.Text) && cc_YList_ListView.SelectedItems.Count > 0)
            {
                
                int nListIndex = cc_YList_ListView.SelectedItems[0].Index;
                if (nListIndex < 1)
                {
                    // Defaults come from the graph form's YScaleMaxs/YScaleMins with the same
                    // index mapping (item 0 → 0, item k → k+5); they only fill the text boxes
                    // until YAccept is pressed.
                    cc_Max_TextBox.Text = String.Format("{0:0.0}", m_TopGraphForm.YScaleMaxs[nListIndex]);
                    cc_Min_TextBox.Text = String.Format("{0:0.0}", m_TopGraphForm.YScaleMins[nListIndex]);
                }
                else
                {
                    cc_Max_TextBox.Text = String.Format("{0:0.0}", m_TopGraphForm.YScaleMaxs[nListIndex + 5]);
                    cc_Min_TextBox.Text = String.Format("{0:0.0}", m_TopGraphForm.YScaleMins[nListIndex + 5]);
                }
            }
            else
            {
                MessageBox.Show("Y축 항목을 선택하지 않았습니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void cc_YAccept_Button_Click(object sender, EventArgs e)
        {
            double dMax, dMin;
            // Both values must parse before the selection is checked; a box holding only "-" or
            // "." fails TryParse and stops here.
            if (!double.TryParse(cc_Max_TextBox.Text, out dMax) || !double.TryParse(cc_Min_TextBox.Text, out dMin))
            {
                MessageBox.Show("값이 입력되지 않았습니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (cc_YList_ListView.SelectedItems.Count < 1)
            {
                MessageBox.Show("Y축 항목을 선택하지 않았습니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ListViewItem lvi = cc_YList_ListView.SelectedItems[0];

            int nListIndex = lvi.Index;
            
            if (nListIndex < 1)
            {
                // Item 0 applies the same range to all six axes 0–5. MajorStep is half of Max, so
                // Max 100 with Min 0 gives ticks at 0, 50 and 100; after the loop the labels show
                // axis 5.
                for (int i = 0; i < 6; i++)
                {
                    m_GraphPane.YAxisList[i].Scale.Max = dMax;
                    m_GraphPane.YAxisList[i].Scale.Min = dMin;
                    m_GraphPane.YAxisList[i].Scale.MajorStep = dMax / 2;
                    m_TopGraphForm.UpdateGraph();
                    ReFreshYAxisMaxMinValue(i);
                }
            }
            else
            {
                // Other items map to the single axis k+5, and only that axis is updated.
                nListIndex = nListIndex + 5;
                m_GraphPane.YAxisList[nListIndex].Scale.Max = dMax;
                m_GraphPane.YAxisList[nListIndex].Scale.Min = dMin;
                m_GraphPane.YAxisList[nListIndex].Scale.MajorStep = dMax / 2;
                m_TopGraphForm.UpdateGraph();
                ReFreshYAxisMaxMinValue(nListIndex);
            }
         }
           
        private void cc_Close_Button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region cc_TextBox_KeyPress
        /// <summary>
        /// Filters keystrokes for the Y min/max boxes, and setting Handled drops the character.
        /// Backspace always passes; apart from it, only digits, '.' and '-' are allowed.
        /// </summary>
        private void cc_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back)
                return;

            TextBox tbxSender = sender as TextBox;
            
            // A period counts as present only if typing would not replace it; nTextlen is the
            // length once the selected text is replaced.
            bool bContainsPeriod = (tbxSender.Text.Contains(".")
                        && !tbxSender.SelectedText.Contains("."));
            int nTextlen = tbxSender.Text.Length - tbxSender.SelectedText.Length;
            int selection = tbxSender.SelectionStart;
                  
            if (e.KeyChar != '.' && (!Char.IsDigit(e.KeyChar)) && e.KeyChar != '-')
            {
                e.Handled = true;
                return;
            }
            
            else if (e.KeyChar == '.' && m_YAxisPostLen < 1)
            {
                // No fractional digit is allowed until an axis has been shown, so the period is
                // refused.
                e.Handled = true;
                return;
            }

            else if (e.KeyChar == '-' && selection != 0) //Minus  , first index
            {
                // A minus sign is accepted only at the start of the text.
                e.Handled = true;
                return;
            }
            else if(bContainsPeriod == true)  //Period is exist 
            {
                // With a period kept, the total is capped at 30 + 1 + 1 = 32 characters, and a
                // second period is refused.
                if (nTextlen >= (m_YAxisPreLen + m_YAxisPostLen+1) || e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
               
                int nPeriodIndex = tbxSender.Text.IndexOf('.');
                String[] tmpString = tbxSender.Text.Split('.');
                
                // The caret decides which part grows: before the period the integer part is
                // limited to 30 digits, after it the fraction to m_YAxisPostLen. For example,
                // "12.3" with the caret at the end rejects another digit because "3" already fills
                // the one allowed place.
                if (nPeriodIndex > selection)
                {
                   if(tmpString[0].Length >= m_YAxisPreLen)
                   {
                        e.Handled = true;
                        return;
                    }
                }
                if(nPeriodIndex < selection )
                {
                    if(tmpString[1].Length >= m_YAxisPostLen)
                    {
                        e.Handled = true;
                        return;
                    }

                }
            }
            else if(e.KeyChar != '.' && bContainsPeriod == false  && nTextlen >= m_YAxisPreLen)
            {
                // Without a period the text may hold at most 30 characters.
                e.Handled = true;
            }
        }

        #endregion
        #region protected override ~~~~
        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region InitializeComponent()
        /// <summary>
        /// ApplyResources loads text and layout from the form's resources for the UI culture set in
        /// Program.Main.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleSetupForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cc_X_Time_End_TextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cc_X_Time_Start_TextBox = new System.Windows.Forms.TextBox();
            this.cc_X_Date_End_Label = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cc_X_Date_Start_Label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cc_X_End_Label = new System.Windows.Forms.Label();
            this.cc_X_Start_Label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cc_Min_TextBox = new System.Windows.Forms.TextBox();
            this.cc_Max_TextBox = new System.Windows.Forms.TextBox();
            this.cc_YList_ListView = new System.Windows.Forms.ListView();
            this.label14 = new System.Windows.Forms.Label();
            this.cc_Min_Label = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cc_Max_Label = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cc_XDefault_Button = new System.Windows.Forms.Button();
            this.cc_XAccept_Button = new System.Windows.Forms.Button();
            this.cc_YAccept_Button = new System.Windows.Forms.Button();
            this.cc_YDefault_Button = new System.Windows.Forms.Button();
            this.cc_Close_Button = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.cc_X_Time_End_TextBox);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cc_X_Time_Start_TextBox);
            this.groupBox1.Controls.Add(this.cc_X_Date_End_Label);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cc_X_Date_Start_Label);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cc_X_End_Label);
            this.groupBox1.Controls.Add(this.cc_X_Start_Label);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cc_X_Time_End_TextBox
            // 
            resources.ApplyResources(this.cc_X_Time_End_TextBox, "cc_X_Time_End_TextBox");
            this.cc_X_Time_End_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cc_X_Time_End_TextBox.Name = "cc_X_Time_End_TextBox";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Name = "label9";
            // 
            // cc_X_Time_Start_TextBox
            // 
            resources.ApplyResources(this.cc_X_Time_Start_TextBox, "cc_X_Time_Start_TextBox");
            this.cc_X_Time_Start_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cc_X_Time_Start_TextBox.Name = "cc_X_Time_Start_TextBox";
            // 
            // cc_X_Date_End_Label
            // 
            resources.ApplyResources(this.cc_X_Date_End_Label, "cc_X_Date_End_Label");
            this.cc_X_Date_End_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cc_X_Date_End_Label.Name = "cc_X_Date_End_Label";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Name = "label8";
            // 
            // cc_X_Date_Start_Label
            // 
            resources.ApplyResources(this.cc_X_Date_Start_Label, "cc_X_Date_Start_Label");
            this.cc_X_Date_Start_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cc_X_Date_Start_Label.Name = "cc_X_Date_Start_Label";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cc_X_End_Label
            // 
            resources.ApplyResources(this.cc_X_End_Label, "cc_X_End_Label");
            this.cc_X_End_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cc_X_End_Label.Name = "cc_X_End_Label";
            // 
            // cc_X_Start_Label
            // 
            resources.ApplyResources(this.cc_X_Start_Label, "cc_X_Start_Label");
            this.cc_X_Start_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cc_X_Start_Label.Name = "cc_X_Start_Label";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.cc_Min_TextBox);
            this.groupBox2.Controls.Add(this.cc_Max_TextBox);
            this.groupBox2.Controls.Add(this.cc_YList_ListView);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.cc_Min_Label);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.cc_Max_Label);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cc_Min_TextBox
            // 
            resources.ApplyResources(this.cc_Min_TextBox, "cc_Min_TextBox");
            this.cc_Min_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cc_Min_TextBox.Name = "cc_Min_TextBox";
            this.cc_Min_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cc_TextBox_KeyPress);
            // 
            // cc_Max_TextBox
            // 
            resources.ApplyResources(this.cc_Max_TextBox, "cc_Max_TextBox");
            this.cc_Max_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cc_Max_TextBox.Name = "cc_Max_TextBox";
            this.cc_Max_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cc_TextBox_KeyPress);
            // 
            // cc_YList_ListView
            // 
            resources.ApplyResources(this.cc_YList_ListView, "cc_YList_ListView");
            this.cc_YList_ListView.MultiSelect = false;
            this.cc_YList_ListView.Name = "cc_YList_ListView";
            this.cc_YList_ListView.UseCompatibleStateImageBehavior = false;
            this.cc_YList_ListView.Click += new System.EventHandler(this.cc_YList_ListView_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Name = "label14";
            // 
            // cc_Min_Label
            // 
            resources.ApplyResources(this.cc_Min_Label, "cc_Min_Label");
            this.cc_Min_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cc_Min_Label.Name = "cc_Min_Label";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Name = "label15";
            // 
            // cc_Max_Label
            // 
            resources.ApplyResources(this.cc_Max_Label, "cc_Max_Label");
            this.cc_Max_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cc_Max_Label.Name = "cc_Max_Label";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cc_XDefault_Button
            // 
            resources.ApplyResources(this.cc_XDefault_Button, "cc_XDefault_Button");
            this.cc_XDefault_Button.Name = "cc_XDefault_Button";
            this.cc_XDefault_Button.UseVisualStyleBackColor = true;
            this.cc_XDefault_Button.Click += new System.EventHandler(this.cc_XDefault_Button_Click);
            // 
            // cc_XAccept_Button
            // 
            resources.ApplyResources(this.cc_XAccept_Button, "cc_XAccept_Button");
            this.cc_XAccept_Button.Name = "cc_XAccept_Button";
            this.cc_XAccept_Button.UseVisualStyleBackColor = true;
            this.cc_XAccept_Button.Click += new System.EventHandler(this.cc_XAccept_Button_Click);
            // 
            // cc_YAccept_Button
            // 
            resources.ApplyResources(this.cc_YAccept_Button, "cc_YAccept_Button");
            this.cc_YAccept_Button.Name = "cc_YAccept_Button";
            this.cc_YAccept_Button.UseVisualStyleBackColor = true;
            this.cc_YAccept_Button.Click += new System.EventHandler(this.cc_YAccept_Button_Click);
            // 
            // cc_YDefault_Button
            // 
            resources.ApplyResources(this.cc_YDefault_Button, "cc_YDefault_Button");
            this.cc_YDefault_Button.Name = "cc_YDefault_Button";
            this.cc_YDefault_Button.UseVisualStyleBackColor = true;
            this.cc_YDefault_Button.Click += new System.EventHandler(this.cc_YDefault_Button_Click);
            // 
            // cc_Close_Button
            // 
            resources.ApplyResources(this.cc_Close_Button, "cc_Close_Button");
            this.cc_Close_Button.Name = "cc_Close_Button";
            this.cc_Close_Button.UseVisualStyleBackColor = true;
            this.cc_Close_Button.Click += new System.EventHandler(this.cc_Close_Button_Click);
            // 
            // ScaleSetupForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cc_Close_Button);
            this.Controls.Add(this.cc_YAccept_Button);
            this.Controls.Add(this.cc_YDefault_Button);
            this.Controls.Add(this.cc_XAccept_Button);
            this.Controls.Add(this.cc_XDefault_Button);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScaleSetupForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ScaleSetupForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
