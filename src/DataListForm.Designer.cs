namespace GraphViewer
{
    partial class DataListForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataListForm));
            this.cc_Print_Button = new System.Windows.Forms.Button();
            this.cc_Close_Button = new System.Windows.Forms.Button();
            this.cc_PrintDocument = new System.Drawing.Printing.PrintDocument();
            this.cc_PreviewPrint_Button = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cc_DataList_DataGridView = new GraphViewer.CustomDataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cc_DataList_DataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // cc_Print_Button
            // 
            resources.ApplyResources(this.cc_Print_Button, "cc_Print_Button");
            this.cc_Print_Button.Name = "cc_Print_Button";
            this.cc_Print_Button.UseVisualStyleBackColor = true;
            this.cc_Print_Button.Click += new System.EventHandler(this.cc_Print_Button_Click);
            // 
            // cc_Close_Button
            // 
            resources.ApplyResources(this.cc_Close_Button, "cc_Close_Button");
            this.cc_Close_Button.Name = "cc_Close_Button";
            this.cc_Close_Button.UseVisualStyleBackColor = true;
            this.cc_Close_Button.Click += new System.EventHandler(this.cc_Close_Button_Click);
            // 
            // cc_PrintDocument
            // 
            this.cc_PrintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.cc_PrintDocument_BeginPrint);
            this.cc_PrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.cc_PrintDocument_PrintPage);
            // 
            // cc_PreviewPrint_Button
            // 
            resources.ApplyResources(this.cc_PreviewPrint_Button, "cc_PreviewPrint_Button");
            this.cc_PreviewPrint_Button.Name = "cc_PreviewPrint_Button";
            this.cc_PreviewPrint_Button.UseVisualStyleBackColor = true;
            this.cc_PreviewPrint_Button.Click += new System.EventHandler(this.cc_PreviewPrint_Button_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.cc_Close_Button);
            this.groupBox1.Controls.Add(this.cc_PreviewPrint_Button);
            this.groupBox1.Controls.Add(this.cc_Print_Button);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::GraphViewer.Properties.Resources.LOGO_48x48x32;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // cc_DataList_DataGridView
            // 
            resources.ApplyResources(this.cc_DataList_DataGridView, "cc_DataList_DataGridView");
            this.cc_DataList_DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cc_DataList_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cc_DataList_DataGridView.Name = "cc_DataList_DataGridView";
            this.cc_DataList_DataGridView.RowTemplate.Height = 23;
            // 
            // DataListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cc_DataList_DataGridView);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Name = "DataListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DataListForm_Load);
            this.Resize += new System.EventHandler(this.DataListForm_Resize);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cc_DataList_DataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private CustomDataGridView cc_DataList_DataGridView;
        private System.Windows.Forms.Button cc_Print_Button;
        private System.Windows.Forms.Button cc_Close_Button;
        private System.Drawing.Printing.PrintDocument cc_PrintDocument;
        private System.Windows.Forms.Button cc_PreviewPrint_Button;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
