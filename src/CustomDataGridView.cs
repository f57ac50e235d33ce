/*
 * A DataGridView subclass whose only change is to turn on double buffering when it is constructed.
 */
using System.Windows.Forms;

namespace GraphViewer
{
    class CustomDataGridView : DataGridView
    {
        public CustomDataGridView()
        {
            this.DoubleBuffered = true;
        }
    }
}
