using System;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("TELRANIA.Tests")]
[assembly: System.Reflection.AssemblyVersion("1.0.0.0")]

namespace TELRANIA
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Under Mono, Application.Exit from MainFrm (shown by Login's ShowDialog) leaves this
            // run waiting with no window: end the process once Login is gone and the loop is idle.
            Login login = new Login();
            login.Disposed += (s, e) => Application.Idle += (s2, e2) => Environment.Exit(0);
            Application.Run(login);
        }
    }
}
