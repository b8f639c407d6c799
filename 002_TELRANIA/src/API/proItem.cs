/*
 * Holds a code and a name as two string properties.
 */
namespace TELRANIA.API
{
    public class proItem
    {
        /// <summary>
        /// Both backing fields start as empty strings rather than null.
        /// </summary>
        private string m_proCode = "";
        public string proCode
        {
            get { return m_proCode; }
            set { m_proCode = value; }
        }

        private string m_proName = "";
        public string proName
        {
            get { return m_proName; }
            set { m_proName = value; }
        }
    }
}
