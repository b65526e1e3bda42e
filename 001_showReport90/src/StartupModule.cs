/*
 * Starts the report viewer form according to its command-line arguments. Every argument is copied
 * into the form first, and unless the first argument equals a fixed token nothing is shown. The
 * second argument selects the mode: KILL ends the application, PRELOAD opens the form minimized
 * and modal, and any other value either shows it normally or, when CmdArgs[4] or CmdArgs[5]
 * carries a value, shows it minimized without a taskbar entry. On the normal path, a marker file
 * next to the executable switches on two INI-configured waits, one before and one after showing,
 * and the marker is then deleted.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace showReport90
{
    [StandardModule]
    internal sealed class StartupModule
    {
        /// <summary>
        /// The single form instance used by every branch; it receives all arguments before any
        /// check and is released before Main returns.
        /// </summary>
        private static FormVisualizzatore frm;
        private static bool SemaforoRosso;

        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SetForegroundWindow", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern long SetForegroundWindow(long hwnd);

        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "OpenIcon", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern long OpenIcon(long hwnd);

        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetTickCount", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern int GetTickCount();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoOptimization | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int Main(string[] CmdArgs)
        {
            frm = new FormVisualizzatore();
            // UBound returns the last index, so an empty array gives -1 and nothing is copied; the
            // CmdArgs[0] read below then throws and the catch ends Main.
            for (int i = 0; i <= Information.UBound(CmdArgs); i++)
            {
                frm.Argomenti[i] = CmdArgs[i];
            }

            try
            {
                // The comparison is binary and so case-sensitive; any other first argument skips
                // every branch and Main returns 0.
                if (Operators.CompareString(CmdArgs[0], "12386AB87532", false) == 0)
                {
                    // Values other than PRELOAD or KILL reach the display path, which reads
                    // CmdArgs[4] and CmdArgs[5]; with fewer than six arguments that read throws
                    // into the catch.
                    if (Operators.CompareString(CmdArgs[1], "PRELOAD", false) != 0 && Operators.CompareString(CmdArgs[1], "KILL", false) != 0)
                    {
                        // The non-short-circuit | and & evaluate all four comparisons; "NULL" with
                        // "" shows the form normally, while "NULL" with "x" takes the minimized
                        // branch.
                        if ((Operators.CompareString(CmdArgs[5], "", false) == 0 | Operators.CompareString(CmdArgs[5], "NULL", false) == 0) & (Operators.CompareString(CmdArgs[4], "", false) == 0 | Operators.CompareString(CmdArgs[4], "NULL", false) == 0))
                        {
                            // Without the marker file a fixed 1400 ms wait is used and there is no
                            // wait after showing.
                            if (System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\ShowReport90.sem"))
                            {
                                string fileName = AppDomain.CurrentDomain.BaseDirectory + @"\ShowReport90.ini";
                                string section = "Delay Semaforo ms Before";
                                string key = "Value";
                                long delay;
                                // An empty or missing value is written back as the default 1400,
                                // so the INI file then holds it.
                                if (Operators.CompareString(Modulo.ReadINI(ref fileName, ref section, ref key), "", false) == 0)
                                {
                                    delay = 1400L;
                                    fileName = AppDomain.CurrentDomain.BaseDirectory + @"\ShowReport90.ini";
                                    section = "Delay Semaforo ms Before";
                                    key = "Value";
                                    string value = Conversions.ToString(delay);
                                    Modulo.WriteINI(ref fileName, ref section, ref key, ref value);
                                }
                                else
                                {
                                    fileName = AppDomain.CurrentDomain.BaseDirectory + @"\ShowReport90.ini";
                                    section = "Delay Semaforo ms Before";
                                    key = "Value";
                                    // Non-numeric text makes ToLong throw, so the form is never
                                    // shown; the value is floored at 1400: 500 becomes 1400 and is
                                    // rewritten to the file, 3000 is used unchanged.
                                    delay = Conversions.ToLong(Modulo.ReadINI(ref fileName, ref section, ref key));
                                    if (delay < 1400L)
                                    {
                                        delay = 1400L;
                                        fileName = AppDomain.CurrentDomain.BaseDirectory + @"\ShowReport90.ini";
                                        section = "Delay Semaforo ms Before";
                                        key = "Value";
                                        string value = Conversions.ToString(delay);
                                        Modulo.WriteINI(ref fileName, ref section, ref key, ref value);
                                    }
                                }

                                Sleep2(delay);
                            }
                            else
                            {
                                Sleep2(1400L);
                            }

                            // Show is non-modal, so the following wait, through Sleep2's DoEvents,
                            // lets the form paint before the message loop starts.
                            frm.Show();
                            if (System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\ShowReport90.sem"))
                            {
                                string fileName = AppDomain.CurrentDomain.BaseDirectory + @"\ShowReport90.ini";
                                string section = "Delay Semaforo ms Later";
                                string key = "Value";
                                long delay2;
                                if (Operators.CompareString(Modulo.ReadINI(ref fileName, ref section, ref key), "", false) == 0)
                                {
                                    delay2 = 2000L;
                                    fileName = AppDomain.CurrentDomain.BaseDirectory + @"\ShowReport90.ini";
                                    section = "Delay Semaforo ms Later";
                                    key = "Value";
                                    string value = delay2.ToString();
                                    Modulo.WriteINI(ref fileName, ref section, ref key, ref value);
                                }
                                else
                                {
                                    fileName = AppDomain.CurrentDomain.BaseDirectory + @"\ShowReport90.ini";
                                    section = "Delay Semaforo ms Later";
                                    key = "Value";
                                    // Unlike the first wait this value has no lower bound; the
                                    // default when empty is 2000 ms.
                                    delay2 = Conversions.ToLong(Modulo.ReadINI(ref fileName, ref section, ref key));
                                }

                                Sleep2(delay2);
                                // Once the marker is gone, later launches use the fixed 1400 ms
                                // wait and skip the second wait.
                                FileSystem.Kill(AppDomain.CurrentDomain.BaseDirectory + @"\ShowReport90.sem");
                            }

                            // Blocks in the message loop until the form closes.
                            Application.Run(frm);
                        }
                        else
                        {
                            // The form is shown non-modally, and Main then goes straight to its
                            // end without starting a message loop.
                            frm.WindowState = FormWindowState.Minimized;
                            frm.ShowInTaskbar = false;
                            frm.Show();
                        }
                    }
                    else if (Operators.CompareString(CmdArgs[1], "KILL", false) == 0)
                    {
                        // EndApp terminates the process, so the code after the try block is not
                        // reached.
                        ProjectData.EndApp();
                    }
                    else
                    {
                        frm.WindowState = FormWindowState.Minimized;
                        frm.ShowInTaskbar = false;
                        // ShowDialog runs its own modal loop until the hidden, minimized form is
                        // closed.
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex2)
            {
                // Every exception, such as a short argument array or a failed conversion, is
                // recorded in the VB Err state and cleared at once, so Main still returns 0.
                ProjectData.SetProjectError(ex2);
                ProjectData.ClearProjectError();
            }

            frm = null;

            return 0;
        }

        /// <summary>
        /// Waits by polling the tick count: Thread.Sleep(0) yields the time slice and DoEvents
        /// handles pending window messages so shown forms stay responsive. It returns true once the
        /// deadline passes and false if an exception interrupted the wait.
        /// </summary>
        public static bool Sleep2(long millisecondi)
        {
            bool flag = default;
            try
            {
                // The int tick count is widened to long before the checked addition; a tick of
                // 10000 with 1400 gives a deadline of 11400.
                long num = checked(GetTickCount() + millisecondi);
                while (GetTickCount() < num)
                {
                    Thread.Sleep(0);
                    Application.DoEvents();
                }

                flag = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            return flag;
        }
    }
}
