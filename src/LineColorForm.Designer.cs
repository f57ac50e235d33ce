using System;
using System.Resources;

namespace GraphViewer
{
    public partial class LineColorForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LineColorForm));

            this.cc_LineColor_DataGridView = new System.Windows.Forms.DataGridView();
            this.cc_OK_Button = new System.Windows.Forms.Button();
            this.cc_Cancel_Button = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cc_LineColor_DataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // cc_LineColor_DataGridView
            // 
            resources.ApplyResources(this.cc_LineColor_DataGridView, "cc_LineColor_DataGridView");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cc_LineColor_DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.cc_LineColor_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cc_LineColor_DataGridView.Name = "cc_LineColor_DataGridView";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cc_LineColor_DataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.cc_LineColor_DataGridView.RowTemplate.DividerHeight = 1;
            this.cc_LineColor_DataGridView.RowTemplate.Height = 40;
            // 
            // cc_OK_Button
            // 
            resources.ApplyResources(this.cc_OK_Button, "cc_OK_Button");
            this.cc_OK_Button.Name = "cc_OK_Button";
            this.cc_OK_Button.UseVisualStyleBackColor = true;
            this.cc_OK_Button.Click += new System.EventHandler(this.cc_OK_Button_Click);
            // 
            // cc_Cancel_Button
            // 
            resources.ApplyResources(this.cc_Cancel_Button, "cc_Cancel_Button");
            this.cc_Cancel_Button.Name = "cc_Cancel_Button";
            this.cc_Cancel_Button.UseVisualStyleBackColor = true;
            this.cc_Cancel_Button.Click += new System.EventHandler(this.cc_Cancel_Button_Click);
            // 
            // LineColorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cc_Cancel_Button);
            this.Controls.Add(this.cc_OK_Button);
            this.Controls.Add(this.cc_LineColor_DataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LineColorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.LineColorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cc_LineColor_DataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView cc_LineColor_DataGridView;
        private System.Windows.Forms.Button cc_OK_Button;
        private System.Windows.Forms.Button cc_Cancel_Button;
    }
}
