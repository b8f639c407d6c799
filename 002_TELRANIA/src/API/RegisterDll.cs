/*
 * Checks for and carries out the registration of a set of COM components. checkregister looks for
 * thirteen registry keys and returns true only when all of them exist. register is a step
 * function: each call advances a progress bar by one, and at four fixed values it runs a batch of
 * regsvr32 and executable registrations. It stops the Timer it is given once the bar has reached
 * 100, so repeated calls, such as from that timer's ticks, drive the whole sequence.
 */
using Microsoft.Win32;
using System.Diagnostics;

namespace TELRANIA.API
{
    class RegisterDll
    {
        #region isregister

        public static bool checkregister()
        {
            // Eleven class ids are looked up under HKEY_CLASSES_ROOT\CLSID and two type libraries
            // under HKEY_LOCAL_MACHINE\SOFTWARE\Classes\TypeLib; OpenSubKey returns null when a
            // key is absent.
            RegistryKey o_rKey1 = Registry.ClassesRoot.OpenSubKey("CLSID\\{6B4252FD-69A1-4AB6-9CFF-1494CBE67146}\\");
            RegistryKey o_rKey2 = Registry.ClassesRoot.OpenSubKey("CLSID\\{4B48B8C2-1F35-47d9-BF9B-B92483C7D5D9}\\");
            RegistryKey o_rKey3 = Registry.ClassesRoot.OpenSubKey("CLSID\\{1F5D346D-653A-4A32-A9F0-BC672235616F}\\");
            RegistryKey o_rKey4 = Registry.ClassesRoot.OpenSubKey("CLSID\\{0E092DC0-A4D9-4c1c-9273-C1CCFE00C068}\\");
            RegistryKey o_rKey5 = Registry.ClassesRoot.OpenSubKey("CLSID\\{25AD200F-430D-4ab5-930F-A31A2B5F80CA}\\");
            RegistryKey o_rKey6 = Registry.ClassesRoot.OpenSubKey("CLSID\\{0C522CA5-6457-4595-8E9C-62342A4C8B49}\\");
            RegistryKey o_rKey7 = Registry.ClassesRoot.OpenSubKey("CLSID\\{BA850BE8-352F-4afd-BFA3-63A856AAADEA}\\");
            RegistryKey o_rKey8 = Registry.ClassesRoot.OpenSubKey("CLSID\\{D6031C42-FF31-49a0-9B3F-89D504D523EC}\\");
            RegistryKey o_rKey9 = Registry.ClassesRoot.OpenSubKey("CLSID\\{F2D7E082-09C5-4bfd-8DFA-B40D1ACDB822}\\");
            RegistryKey o_rKey10 = Registry.ClassesRoot.OpenSubKey("CLSID\\{D65AD114-8A80-4114-9A68-75FD16A05244}\\");
            RegistryKey o_rKey11 = Registry.ClassesRoot.OpenSubKey("CLSID\\{00b7e0ab-817a-44ad-a04b-d1148d524136}\\");
            RegistryKey o_rKey12 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Classes\\TypeLib\\{59D3F023-CD60-4BA9-8DD1-E4D7212862AB}\\");
            RegistryKey o_rKey13 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Classes\\TypeLib\\{3CE108F9-D50E-41F9-8B38-824308917064}\\");
            // A single missing key makes the whole check false, so a partial registration still
            // reads as not installed.
            if (o_rKey1 == null || o_rKey2 == null || o_rKey3 == null || o_rKey4 == null ||
                o_rKey5 == null || o_rKey6 == null || o_rKey7 == null || o_rKey8 == null ||
                o_rKey9 == null || o_rKey10 == null || o_rKey11 == null || o_rKey12 == null || o_rKey13 == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion/*检测组件是否安装*/

        #region register

        public static void register(System.Windows.Forms.ProgressBar progressBar1, System.Windows.Forms.Timer Tim_Bar)
        {
            // The else branch is reached only on the call after Value reaches 100. Starting from
            // 0, call 100 moves the bar from 99 to 100 without running anything, and call 101
            // stops the timer and hides the bar.
            if (progressBar1.Value < 100)
            {
                progressBar1.Visible = true;
                // Value is raised before the checks, so the batches run on the calls that make it
                // 1, 26, 51 and 76; a bar that starts above 0, for example at 30, never runs the
                // first two batches. Setting Value above the bar's Maximum throws, so the bar
                // needs a Maximum of at least 100.
                progressBar1.Value = progressBar1.Value + 1;
                if (progressBar1.Value == 1)
                {
                    System.Diagnostics.Process process0 = new System.Diagnostics.Process();
                    // regsvr32 with /s registers a DLL without showing its message boxes.
                    // WaitForExit makes each registration finish before the next one starts, and
                    // the calling thread waits for all of them.
                    process0.StartInfo.FileName = "regsvr32";
                    process0.StartInfo.Arguments = "/s FolderList.dll ";//安装报表
                    // Exit codes are not read, and exceptions from Process.Start are not caught
                    // here, so a program that cannot be started propagates out of register with
                    // the bar left at its current value.
                    process0.Start();
                    process0.WaitForExit();
                    process0.Close();
                    process0.Dispose();

                    System.Diagnostics.Process process1 = new System.Diagnostics.Process();
                    process1.StartInfo.FileName = "regsvr32";
                    process1.StartInfo.Arguments = "/s DataNewRDesigner.dll";//安装报表
                    process1.Start();
                    process1.WaitForExit();
                    process1.Close();
                    process1.Dispose();

                    System.Diagnostics.Process process2 = new System.Diagnostics.Process();
                    process2.StartInfo.FileName = "regsvr32";
                    process2.StartInfo.Arguments = "/s DataNewRJet.dll";
                    process2.Start();
                    process2.WaitForExit();
                    process2.Close();
                    process2.Dispose();
                }
                else if (progressBar1.Value == 26)
                {
                    // The second batch, at value 26, registers three more DLLs in the same silent,
                    // one-at-a-time way.
                    System.Diagnostics.Process process3 = new System.Diagnostics.Process();
                    process3.StartInfo.FileName = "regsvr32";
                    process3.StartInfo.Arguments = "/s DataNewReport.dll";
                    process3.Start();
                    process3.WaitForExit();
                    process3.Close();
                    process3.Dispose();

                    System.Diagnostics.Process process4 = new System.Diagnostics.Process();
                    process4.StartInfo.FileName = "regsvr32";
                    process4.StartInfo.Arguments = "/s DataNewPrinter.dll";
                    process4.Start();
                    process4.WaitForExit();
                    process4.Close();
                    process4.Dispose();

                    System.Diagnostics.Process process5 = new System.Diagnostics.Process();
                    process5.StartInfo.FileName = "regsvr32";
                    process5.StartInfo.Arguments = "/s DataNewObject.dll";
                    process5.Start();
                    process5.WaitForExit();
                    process5.Close();
                    process5.Dispose();
                }
                else if (progressBar1.Value == 51)
                {
                    // At value 51 the third batch registers three further DLLs, again waiting for
                    // each process to exit.
                    System.Diagnostics.Process process6 = new System.Diagnostics.Process();
                    process6.StartInfo.FileName = "regsvr32";
                    process6.StartInfo.Arguments = "/s DataNewHelper.dll";
                    process6.Start();
                    process6.WaitForExit();
                    process6.Close();
                    process6.Dispose();

                    System.Diagnostics.Process process7 = new System.Diagnostics.Process();
                    process7.StartInfo.FileName = "regsvr32";
                    process7.StartInfo.Arguments = "/s DataNewDb.dll";
                    process7.Start();
                    process7.WaitForExit();
                    process7.Close();
                    process7.Dispose();

                    System.Diagnostics.Process process8 = new System.Diagnostics.Process();
                    process8.StartInfo.FileName = "regsvr32";
                    process8.StartInfo.Arguments = "/s DataNewCrosstab.dll";
                    process8.Start();
                    process8.WaitForExit();
                    process8.Close();
                    process8.Dispose();
                }
                else if (progressBar1.Value == 76)
                {
                    // The last batch, at value 76, registers two more DLLs and then runs two
                    // executables with their own switches instead of regsvr32; after it, the
                    // remaining calls only move the bar.
                    System.Diagnostics.Process process9 = new System.Diagnostics.Process();
                    process9.StartInfo.FileName = "regsvr32";
                    process9.StartInfo.Arguments = "/s QueryBuilder.dll";
                    process9.Start();
                    process9.WaitForExit();
                    process9.Close();
                    process9.Dispose();

                    System.Diagnostics.Process process10 = new System.Diagnostics.Process();
                    process10.StartInfo.FileName = "regsvr32";
                    process10.StartInfo.Arguments = "/s msxml4.dll";
                    process10.Start();
                    process10.WaitForExit();
                    process10.Close();
                    process10.Dispose();

                    System.Diagnostics.Process process11 = new System.Diagnostics.Process();
                    // The program itself is started by file name rather than passed to regsvr32,
                    // so its switch is interpreted by that program.
                    process11.StartInfo.FileName = "DataNewRCache.exe";
                    process11.StartInfo.Arguments = "/Regserver";
                    process11.Start();
                    process11.WaitForExit();
                    process11.Close();
                    process11.Dispose();

                    System.Diagnostics.Process process12 = new System.Diagnostics.Process();
                    process12.StartInfo.FileName = "DataNewRServer.exe";
                    process12.StartInfo.Arguments = "/Service";
                    process12.Start();
                    process12.WaitForExit();
                    process12.Close();
                    process12.Dispose();
                }
            }
            else
            {
                // Pinning Value at 100 and stopping the Timer ends the tick-driven sequence; any
                // later call repeats only this branch.
                progressBar1.Value = 100;
                Tim_Bar.Stop();
                progressBar1.Visible = false;
            }
        }

        #endregion/*逐个注册安装*/
    }
}
