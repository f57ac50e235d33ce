/*
 * Dialog that edits the title text of the ZedGraph pane held by the given GraphForm. On load the
 * text box is filled from CurGraphPane.Title.Text, OK writes the box back to that title and
 * closes, and Cancel closes without writing.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace GraphViewer
{
    public partial class GraphTitleForm : Form
    {
        private String m_strGraphTitle;
        private GraphForm m_curGraphForm;

        /// <summary>
        /// Neither handler reads or writes this property.
        /// </summary>
        public String GraphTitle
        {
            get
            {
                return m_strGraphTitle;
            }
            set
            {
                m_strGraphTitle = value;
            }
        }

        public GraphTitleForm(GraphForm gForm)
        {
            m_curGraphForm = gForm;

            InitializeComponent();
        }

        private void GraphTitleForm_Load(object sender, EventArgs e)
        {
            cc_Title_TextBox.Text = m_curGraphForm.CurGraphPane.Title.Text;
        }

        private void cc_OK_Button_Click(object sender, EventArgs e)
        {
            // 그래프 화면에 타이틀을 넣기
            ZedGraph.GraphPane gPane = m_curGraphForm.CurGraphPane;
            gPane.Title.Text = cc_Title_TextBox.Text;

            Close();
        }

        private void cc_Cancel_Button_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
