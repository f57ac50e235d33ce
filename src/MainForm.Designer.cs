namespace GraphViewer
{
    partial class MainForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.cc_Main_MenuStrip = new System.Windows.Forms.MenuStrip();
            this.cc_File_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_Open_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_SaveToText_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_SaveToImage_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cc_PageSetup_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_PrintPreview_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_Print_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cc_Exit_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_Graph_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_DataList_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_ScaleSetup_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_GraphTitle_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_LineColor_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_LineWidth_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_LineWidth1_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_LineWidth2_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_LineWidth3_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_XLabel_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_XLabelDateTime_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_XLabelTime_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_XLabelElapsed_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cc_DockContainer = new Crom.Controls.DockContainer();
            this.cc_Main_StatusStrip = new System.Windows.Forms.StatusStrip();
            this.cc_Progress_ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.cc_Main_MenuStrip.SuspendLayout();
            this.cc_Main_StatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // cc_Main_MenuStrip
            // 
            this.cc_Main_MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cc_File_MenuItem,
            this.cc_Graph_MenuItem});
            this.cc_Main_MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.cc_Main_MenuStrip.Name = "cc_Main_MenuStrip";
            this.cc_Main_MenuStrip.Size = new System.Drawing.Size(1110, 24);
            this.cc_Main_MenuStrip.TabIndex = 0;
            // 
            // cc_File_MenuItem
            // 
            this.cc_File_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cc_Open_MenuItem,
            this.cc_SaveToText_MenuItem,
            this.cc_SaveToImage_MenuItem,
            this.toolStripSeparator1,
            this.cc_PageSetup_MenuItem,
            this.cc_PrintPreview_MenuItem,
            this.cc_Print_MenuItem,
            this.toolStripSeparator2,
            this.cc_Exit_MenuItem});
            this.cc_File_MenuItem.Name = "cc_File_MenuItem";
            this.cc_File_MenuItem.Text = "&File";
            // 
            // cc_Open_MenuItem
            // 
            this.cc_Open_MenuItem.Name = "cc_Open_MenuItem";
            this.cc_Open_MenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.cc_Open_MenuItem.Text = "&Open...";
            this.cc_Open_MenuItem.Click += new System.EventHandler(this.cc_Open_MenuItem_Click);
            // 
            // cc_SaveToText_MenuItem
            // 
            this.cc_SaveToText_MenuItem.Name = "cc_SaveToText_MenuItem";
            this.cc_SaveToText_MenuItem.Text = "Save to &Text...";
            this.cc_SaveToText_MenuItem.Click += new System.EventHandler(this.cc_SaveToText_MenuItem_Click);
            // 
            // cc_SaveToImage_MenuItem
            // 
            this.cc_SaveToImage_MenuItem.Name = "cc_SaveToImage_MenuItem";
            this.cc_SaveToImage_MenuItem.Text = "Save to &Image...";
            this.cc_SaveToImage_MenuItem.Click += new System.EventHandler(this.cc_SaveToImage_MenuItem_Click);
            // 
            // cc_PageSetup_MenuItem
            // 
            this.cc_PageSetup_MenuItem.Name = "cc_PageSetup_MenuItem";
            this.cc_PageSetup_MenuItem.Text = "Page Set&up...";
            this.cc_PageSetup_MenuItem.Click += new System.EventHandler(this.cc_PageSetup_MenuItem_Click);
            // 
            // cc_PrintPreview_MenuItem
            // 
            this.cc_PrintPreview_MenuItem.Name = "cc_PrintPreview_MenuItem";
            this.cc_PrintPreview_MenuItem.Text = "Print Pre&view...";
            this.cc_PrintPreview_MenuItem.Click += new System.EventHandler(this.cc_PrintPreview_MenuItem_Click);
            // 
            // cc_Print_MenuItem
            // 
            this.cc_Print_MenuItem.Name = "cc_Print_MenuItem";
            this.cc_Print_MenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.cc_Print_MenuItem.Text = "&Print...";
            this.cc_Print_MenuItem.Click += new System.EventHandler(this.cc_Print_MenuItem_Click);
            // 
            // cc_Exit_MenuItem
            // 
            this.cc_Exit_MenuItem.Name = "cc_Exit_MenuItem";
            this.cc_Exit_MenuItem.Text = "E&xit";
            this.cc_Exit_MenuItem.Click += new System.EventHandler(this.cc_Exit_MenuItem_Click);
            // 
            // cc_Graph_MenuItem
            // 
            this.cc_Graph_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cc_DataList_MenuItem,
            this.cc_ScaleSetup_MenuItem,
            this.cc_GraphTitle_MenuItem,
            this.cc_LineColor_MenuItem,
            this.cc_LineWidth_MenuItem,
            this.cc_XLabel_MenuItem});
            this.cc_Graph_MenuItem.Name = "cc_Graph_MenuItem";
            this.cc_Graph_MenuItem.Text = "&Graph";
            // 
            // cc_DataList_MenuItem
            // 
            this.cc_DataList_MenuItem.Name = "cc_DataList_MenuItem";
            this.cc_DataList_MenuItem.Text = "&Data List...";
            this.cc_DataList_MenuItem.Click += new System.EventHandler(this.cc_DataList_MenuItem_Click);
            // 
            // cc_ScaleSetup_MenuItem
            // 
            this.cc_ScaleSetup_MenuItem.Name = "cc_ScaleSetup_MenuItem";
            this.cc_ScaleSetup_MenuItem.Text = "&Scale Setup...";
            this.cc_ScaleSetup_MenuItem.Click += new System.EventHandler(this.cc_ScaleSetup_MenuItem_Click);
            // 
            // cc_GraphTitle_MenuItem
            // 
            this.cc_GraphTitle_MenuItem.Name = "cc_GraphTitle_MenuItem";
            this.cc_GraphTitle_MenuItem.Text = "Graph &Title...";
            this.cc_GraphTitle_MenuItem.Click += new System.EventHandler(this.cc_GraphTitle_MenuItem_Click);
            // 
            // cc_LineColor_MenuItem
            // 
            this.cc_LineColor_MenuItem.Name = "cc_LineColor_MenuItem";
            this.cc_LineColor_MenuItem.Text = "Line &Color...";
            this.cc_LineColor_MenuItem.Click += new System.EventHandler(this.cc_LineColor_MenuItem_Click);
            // 
            // cc_LineWidth_MenuItem
            // 
            this.cc_LineWidth_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cc_LineWidth1_MenuItem,
            this.cc_LineWidth2_MenuItem,
            this.cc_LineWidth3_MenuItem});
            this.cc_LineWidth_MenuItem.Name = "cc_LineWidth_MenuItem";
            this.cc_LineWidth_MenuItem.Text = "Line &Width";
            // 
            // cc_LineWidth1_MenuItem
            // 
            this.cc_LineWidth1_MenuItem.Name = "cc_LineWidth1_MenuItem";
            this.cc_LineWidth1_MenuItem.Tag = 1;
            this.cc_LineWidth1_MenuItem.Text = "1 px";
            this.cc_LineWidth1_MenuItem.Click += new System.EventHandler(this.cc_LineWidth_MenuItem_Click);
            // 
            // cc_LineWidth2_MenuItem
            // 
            this.cc_LineWidth2_MenuItem.Name = "cc_LineWidth2_MenuItem";
            this.cc_LineWidth2_MenuItem.Tag = 2;
            this.cc_LineWidth2_MenuItem.Text = "2 px";
            this.cc_LineWidth2_MenuItem.Click += new System.EventHandler(this.cc_LineWidth_MenuItem_Click);
            // 
            // cc_LineWidth3_MenuItem
            // 
            this.cc_LineWidth3_MenuItem.Name = "cc_LineWidth3_MenuItem";
            this.cc_LineWidth3_MenuItem.Tag = 3;
            this.cc_LineWidth3_MenuItem.Text = "3 px";
            this.cc_LineWidth3_MenuItem.Click += new System.EventHandler(this.cc_LineWidth_MenuItem_Click);
            // 
            // cc_XLabel_MenuItem
            // 
            this.cc_XLabel_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cc_XLabelDateTime_MenuItem,
            this.cc_XLabelTime_MenuItem,
            this.cc_XLabelElapsed_MenuItem});
            this.cc_XLabel_MenuItem.Name = "cc_XLabel_MenuItem";
            this.cc_XLabel_MenuItem.Text = "&X Label";
            // 
            // cc_XLabelDateTime_MenuItem
            // 
            this.cc_XLabelDateTime_MenuItem.Name = "cc_XLabelDateTime_MenuItem";
            this.cc_XLabelDateTime_MenuItem.Tag = 1;
            this.cc_XLabelDateTime_MenuItem.Text = "Date + Time";
            this.cc_XLabelDateTime_MenuItem.Click += new System.EventHandler(this.cc_XLabel_MenuItem_Click);
            // 
            // cc_XLabelTime_MenuItem
            // 
            this.cc_XLabelTime_MenuItem.Name = "cc_XLabelTime_MenuItem";
            this.cc_XLabelTime_MenuItem.Tag = 2;
            this.cc_XLabelTime_MenuItem.Text = "Time";
            this.cc_XLabelTime_MenuItem.Click += new System.EventHandler(this.cc_XLabel_MenuItem_Click);
            // 
            // cc_XLabelElapsed_MenuItem
            // 
            this.cc_XLabelElapsed_MenuItem.Name = "cc_XLabelElapsed_MenuItem";
            this.cc_XLabelElapsed_MenuItem.Tag = 3;
            this.cc_XLabelElapsed_MenuItem.Text = "Elapsed";
            this.cc_XLabelElapsed_MenuItem.Click += new System.EventHandler(this.cc_XLabel_MenuItem_Click);
            // 
            // cc_DockContainer
            // 
            this.cc_DockContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cc_DockContainer.Location = new System.Drawing.Point(0, 24);
            this.cc_DockContainer.Name = "cc_DockContainer";
            this.cc_DockContainer.Size = new System.Drawing.Size(1110, 634);
            this.cc_DockContainer.TabIndex = 1;
            // 
            // cc_Main_StatusStrip
            // 
            this.cc_Main_StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cc_Progress_ProgressBar});
            this.cc_Main_StatusStrip.Location = new System.Drawing.Point(0, 658);
            this.cc_Main_StatusStrip.Name = "cc_Main_StatusStrip";
            this.cc_Main_StatusStrip.Size = new System.Drawing.Size(1110, 22);
            this.cc_Main_StatusStrip.TabIndex = 2;
            // 
            // cc_Progress_ProgressBar
            // 
            this.cc_Progress_ProgressBar.Name = "cc_Progress_ProgressBar";
            this.cc_Progress_ProgressBar.Size = new System.Drawing.Size(200, 16);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 680);
            this.Controls.Add(this.cc_DockContainer);
            this.Controls.Add(this.cc_Main_StatusStrip);
            this.Controls.Add(this.cc_Main_MenuStrip);
            this.MainMenuStrip = this.cc_Main_MenuStrip;
            this.Name = "MainForm";
            this.Text = "GraphViewer";
            this.cc_Main_MenuStrip.ResumeLayout(false);
            this.cc_Main_MenuStrip.PerformLayout();
            this.cc_Main_StatusStrip.ResumeLayout(false);
            this.cc_Main_StatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip cc_Main_MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem cc_File_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_Open_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_SaveToText_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_SaveToImage_MenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cc_PageSetup_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_PrintPreview_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_Print_MenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cc_Exit_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_Graph_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_DataList_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_ScaleSetup_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_GraphTitle_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_LineColor_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_LineWidth_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_LineWidth1_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_LineWidth2_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_LineWidth3_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_XLabel_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_XLabelDateTime_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_XLabelTime_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem cc_XLabelElapsed_MenuItem;
        private Crom.Controls.DockContainer cc_DockContainer;
        private System.Windows.Forms.StatusStrip cc_Main_StatusStrip;
        private System.Windows.Forms.ToolStripProgressBar cc_Progress_ProgressBar;
    }
}
