using System.Windows.Forms;

namespace MyDataGridView
{
    /// <summary>
    /// 带页脚的 DataGridView（页脚列见 DataGridViewFooterColumn）
    /// </summary>
    public class myDataGridView : DataGridView
    {
    }
}
