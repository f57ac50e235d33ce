using System;
using System.Resources;

namespace GraphViewer
{
    public partial class GraphTitleForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphTitleForm));

            this.cc_Title_TextBox = new System.Windows.Forms.TextBox();
            this.cc_OK_Button = new System.Windows.Forms.Button();
            this.cc_Cancel_Button = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cc_Title_TextBox
            // 
            resources.ApplyResources(this.cc_Title_TextBox, "cc_Title_TextBox");
            this.cc_Title_TextBox.Name = "cc_Title_TextBox";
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
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cc_Title_TextBox);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // GraphTitleForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cc_Cancel_Button);
            this.Controls.Add(this.cc_OK_Button);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GraphTitleForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.GraphTitleForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox cc_Title_TextBox;
        private System.Windows.Forms.Button cc_OK_Button;
        private System.Windows.Forms.Button cc_Cancel_Button;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
    }
}
