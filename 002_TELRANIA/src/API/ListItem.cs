/*
 * An immutable pair of value and display text for list controls, both set in the constructor.
 */
namespace TELRANIA.API
{
    /// <summary>
    /// 下拉框的选项：Value 为值，Text 为显示文本（DisplayMember "Text"，ValueMember "Value"）
    /// </summary>
    public class ListItem
    {
        private string m_value;
        private string m_text;

        public ListItem(string value, string text)
        {
            m_value = value;
            m_text = text;
        }

        public string Value
        {
            get { return m_value; }
        }

        public string Text
        {
            get { return m_text; }
        }
    }
}
