/*
 * Offers a menu-item helper whose only action is converting the item's Tag to text.
 */
using System.Windows.Forms;
using System.Resources;
using ComponentFactory.Krypton.Toolkit;
namespace TELRANIA.API
{
	class WinOperation
	{
        public void ShowForm(ToolStripMenuItem control, Form form)
        {
            control.Tag.ToString();
        }
		
        public WinOperation()
		{
		}
	}
}
