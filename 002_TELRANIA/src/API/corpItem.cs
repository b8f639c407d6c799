/*
 * Holds a corporation's code and name as two string properties, each starting as an empty string
 * rather than null.
 */
namespace TELRANIA.API
{
   public class corpItem
    {
        private string m_corpCode = "";
        public string corpCode
        {
            get { return m_corpCode; }
            set { m_corpCode = value; }
        }

        private string m_corpName = "";
        public string corpName
        {
            get { return m_corpName; }
            set { m_corpName = value; }
        }
    }
}
