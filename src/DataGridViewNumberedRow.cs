using System.Windows.Forms;

namespace GraphViewer
{
    /// <summary>
    /// 행 헤더에 1부터 시작하는 행 번호를 표시하는 DataGridView 행
    /// </summary>
    class DataGridViewNumberedRow : DataGridViewRow
    {
        public DataGridViewNumberedRow()
        {
            this.HeaderCell = new NumberedRowHeaderCell();
        }

        private class NumberedRowHeaderCell : DataGridViewRowHeaderCell
        {
            protected override object GetValue(int rowIndex)
            {
                return (rowIndex + 1).ToString();
            }
        }
    }
}
