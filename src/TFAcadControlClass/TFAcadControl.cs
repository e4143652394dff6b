/*
 * Drives an AutoCAD process from outside by Win32 window messages. It finds AutoCAD's text window
 * and command-line child window by their titles. It types commands into the main window with
 * WM_COPYDATA and reads the prompt back with WM_GETTEXT. Every later call needs the handles found
 * by AcadStart or AcadAttach. Callers pace their input by polling the prompt with the Wait
 * helpers, which sleep 30 ms and match prompt text. Window enumeration goes through the static
 * Report callback, which fills a static list. The constructor resets that list, so it is shared by
 * all instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Collections;
using System.Threading;


namespace TFAcadControlClass
{
    public class TFAcadControl
    {
        private Process Acad;
        private IntPtr TextHandle;
        private IntPtr CommandLineHandle;

        /// <summary>
        /// Static because the static Report callback appends to tmpWindows and the enumerating
        /// methods then drain it.
        /// </summary>
        private static System.Collections.ArrayList AcadChildWindows;
        private static System.Collections.ArrayList tmpWindows;

        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public UInt32 cbData;
            public IntPtr lpData;
        }

        private class HandleAndName
        {
            public IntPtr Handle;
            public String Name;
        }

        public TFAcadControl()
        {
            Acad = new Process();
            CommandLineHandle = new IntPtr();
            TextHandle = new IntPtr();

            AcadChildWindows = new ArrayList();
            tmpWindows = new ArrayList();
        }

        /// <summary>
        /// Returns EXISTFAILED when an AutoCAD text window already exists. Returns OPENFAILED when
        /// none appears within aStartWait seconds. Returns NORMAL only once the command-line window
        /// is found, trying up to 10 times 500 ms apart (about 5 s).
        /// </summary>
        public AcadStartResult AcadStart(string aAcadexe, int aStartWait)
        {
            AcadStartResult ret;
            if (IsAcadExist())
            {
                ret = AcadStartResult.EXISTFAILED;
                return ret;
            }

            Acad.StartInfo.FileName = aAcadexe;
            Acad.StartInfo.UseShellExecute = false;
            Acad.StartInfo.RedirectStandardInput = true;

            Acad.Start();

            ret = AcadStartResult.OPENFAILED;
            if (AcadStartWait(aStartWait) == false)
            {
                return ret;
            }


            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(500);


                CommandLineHandle = GetChildWindows();
                if (CommandLineHandle != System.IntPtr.Zero)
                {
                    ret = AcadStartResult.NORMAL;
                    break;
                }

            }
            return ret;
        }

        /// <summary>
        /// Looks for a process whose main window title starts with "Auto" and contains "200" after
        /// the first character. It gives up if AutoCAD's text window does not show within about one
        /// second.
        /// </summary>
        public bool AcadAttach()
        {
            bool ret = false;
            Acad = null;
            TextHandle = System.IntPtr.Zero;
            CommandLineHandle = System.IntPtr.Zero;

            if (AcadStartWait(1) == false)
            {
                return ret;
            }
            Process[] ps = Process.GetProcesses();

            foreach (Process p in ps)
            {
                if ((0 < p.MainWindowTitle.IndexOf("200")) && (p.MainWindowTitle.IndexOf("Auto") == 0))
                {
                    Acad = p;
                    break;
                }

            }
            if (Acad == null)
            {
                TextHandle = System.IntPtr.Zero;
                return ret;
            }

            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(500);

                CommandLineHandle = GetChildWindows();
                if (CommandLineHandle != System.IntPtr.Zero)
                {
                    ret = true;
                    break;
                }

            }
            return ret;
        }

        protected void AcadClose()
        {
            Acad.CloseMainWindow();
            TextHandle = System.IntPtr.Zero;
            CommandLineHandle = System.IntPtr.Zero;
        }


        protected string GetProcessName()
        {
            return Acad.ProcessName;
        }



        /// <summary>
        /// Appends a newline so AutoCAD runs the text. cbData counts UTF-16 bytes plus the
        /// terminating null, e.g. "LINE\n" is 5 chars, so 12 bytes. Both buffers are freed only
        /// after SendMessage returns, because SendMessage waits for the target to handle the copy.
        /// </summary>
        protected void Command(string astr)
        {
            string msg = astr + "\n";

            COPYDATASTRUCT myCds;
            myCds.lpData = Marshal.StringToHGlobalUni(msg);
            myCds.cbData = Convert.ToUInt32(msg.Length * 2 + 2);
            myCds.dwData = new IntPtr(1);

            IntPtr MyCdsPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(myCds));
            Marshal.StructureToPtr(myCds, MyCdsPtr, false);

            WApi.SendMessage(Acad.MainWindowHandle, WApi.WM_COPYDATA, IntPtr.Zero, MyCdsPtr);
            Thread.Sleep(30);
            // Posts message 0 to the main window after each send, with short pauses around it.
            WApi.PostMessage(Acad.MainWindowHandle, 0, IntPtr.Zero, IntPtr.Zero);
            Thread.Sleep(30);

            Marshal.FreeCoTaskMem(MyCdsPtr);
            Marshal.FreeHGlobal(myCds.lpData);

        }



        /// <summary>
        /// Reads at most 255 bytes of the command-line window's text as ANSI and trims it. Callers
        /// compare this text with Japanese prompt strings.
        /// </summary>
        protected string GetCommandLine()
        {
            IntPtr lpIntBuffer = Marshal.AllocCoTaskMem(255);
            WApi.SendMessage(CommandLineHandle, WApi.WM_GETTEXT, new IntPtr(255), lpIntBuffer);

            string s = Marshal.PtrToStringAnsi(lpIntBuffer);
            Marshal.FreeCoTaskMem(lpIntBuffer);
            s = s.Trim();
            return s;
        }


        /// <summary>
        /// Clears the clipboard, then sends a WM_COMMAND with id 32781 to the text window.
        /// </summary>
        protected void GetClipHistory()
        {
            IntPtr wParam = new IntPtr(32781);
            System.Windows.Forms.Clipboard.Clear();

            WApi.SendMessage(TextHandle, WApi.WM_COMMAND, wParam, IntPtr.Zero);

        }



        protected void CommandESC()
        {
            // A single ESC character sent the same way as Command, but without the trailing
            // newline.
            string msg = "\x1B";
            COPYDATASTRUCT myCds;
            myCds.lpData = Marshal.StringToHGlobalUni(msg);
            myCds.cbData = Convert.ToUInt32(msg.Length * 2 + 2);
            myCds.dwData = new IntPtr(1);

            IntPtr MyCdsPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(myCds));
            Marshal.StructureToPtr(myCds, MyCdsPtr, false);

            WApi.SendMessage(Acad.MainWindowHandle, WApi.WM_COPYDATA, IntPtr.Zero, MyCdsPtr);
            Thread.Sleep(30);
            WApi.PostMessage(Acad.MainWindowHandle, 0, IntPtr.Zero, IntPtr.Zero);
            Thread.Sleep(30);

            Marshal.FreeCoTaskMem(MyCdsPtr);
            Marshal.FreeHGlobal(myCds.lpData);
        }


        protected void CommandENTER()
        {

            // A null string plus "\n" is just the newline, so this presses Enter.
            Command(null);

        }

        /// <summary>
        /// Returns the value between "&lt;" and "&gt;" of the prompt, e.g. "Enter new value
        /// &lt;1&gt;:" gives "1"; empty when the prompt shows none.
        /// </summary>
        protected string GetSysVari(string aSysVari)
        {

            Command(aSysVari);

            Thread.Sleep(30);
            string s = GetCommandLine();

            Thread.Sleep(30);
            CommandESC();


            s = s.Trim();
            // For "ab <12>:" n is 4 and m is 6. Removing 4 chars leaves "12>:", then removing from
            // index 2 leaves "12". Without '<' n is 0, and without a later '>' m is -1.
            int n = s.IndexOf("<") + 1;
            int m = s.IndexOf(">", n);
            if (n == 0 || m < 0)
            {
                return "";
            }
            s = s.Remove(0, n);
            s = s.Remove(m - n);
            return s;

        }


        protected void SetSysVari(string aSysVari, string aNew)
        {
            Command(aSysVari);
            Thread.Sleep(30);

            // Polls until the line ends with its first colon, i.e. the variable's value prompt is
            // up, before typing the value.
            while (WaitColon() == false)
            {
                Thread.Sleep(30);
            }
            Command(aNew);
            Thread.Sleep(30);
        }


        protected bool WaitCommand()
        {
            bool ret = false;
            Thread.Sleep(30);

            string s = GetCommandLine();
            int n = s.IndexOf("コマンド:");
            if (n >= 0)
            {
                // Only the exact idle prompt passes: "コマンド:" is 5 characters, so any text after
                // it, such as an active command's prompt, fails.
                if (s.Length == 5)
                {
                    ret = true;
                }

            }
            return ret;

        }

        protected bool WaitColon()
        {
            bool ret = false;

            Thread.Sleep(30);
            string s = GetCommandLine();
            int n = s.Length - 1;
            int m = s.IndexOf(":");

            // True when the first ':' is the last character. An empty line also passes, since both
            // indexes are -1.
            if (m == n)
            {
                ret = true;
            }

            return ret;
        }


        /// <summary>
        /// These three helpers answer a prompt containing the given text with Enter, ESC or "y",
        /// and return whether they did. Callers loop on them.
        /// </summary>
        protected bool WaitEnter(string aCommandLine)
        {
            bool ret = false;

            Thread.Sleep(30);
            string s = GetCommandLine();

            int n = s.IndexOf(aCommandLine);
            if (n >= 0)
            {
                CommandENTER();
                ret = true;

            }
            return ret;

        }

        protected bool WaitCancel(string aCommandLine)
        {
            bool ret = false;

            Thread.Sleep(30);
            string s = GetCommandLine();


            int n = s.IndexOf(aCommandLine);
            if (n >= 0)
            {
                CommandESC();
                ret = true;

            }
            return ret;

        }

        protected bool WaitY(string aCommandLine)
        {
            bool ret = false;

            Thread.Sleep(30);
            string s = GetCommandLine();


            int n = s.IndexOf(aCommandLine);
            if (n >= 0)
            {
                Command("y");
                ret = true;

            }
            return ret;

        }





        #region private Functions


        /// <summary>
        /// Returns the handle of the last child window whose text is exactly "コマンド: ", or zero. It
        /// empties both static lists, so each call starts fresh.
        /// </summary>
        private IntPtr GetChildWindows()
        {
            IntPtr ret = new IntPtr();

            CallBack myCallBack = new CallBack(Report);
            WApi.EnumChildWindows(Acad.MainWindowHandle, myCallBack, 0);


            foreach (HandleAndName tmpw in tmpWindows)
            {
                AcadChildWindows.Add(tmpw);
            }

            tmpWindows.Clear();

            foreach (HandleAndName aw in AcadChildWindows)
            {
                if (String.Compare(aw.Name, "コマンド: ") == 0)
                {
                    ret = aw.Handle;
                }

            }

            AcadChildWindows.Clear();
            return ret;
        }

        private void GetAllWindows(ref ArrayList aList)
        {

            CallBack myCallBack = new CallBack(Report);
            WApi.EnumWindows(myCallBack, 0);


            foreach (HandleAndName tmpw in tmpWindows)
            {
                aList.Add(tmpw);
            }

            tmpWindows.Clear();


        }

        /// <summary>
        /// Polls every 100 ms, aWaitSec*10+1 times, e.g. 1 second gives 11 checks. A match is a
        /// top-level window titled "Auto…" containing "テキスト" after position 0, and it is stored in
        /// TextHandle.
        /// </summary>
        private bool AcadStartWait(int aWaitSec)
        {
            ArrayList tmpWindows = new ArrayList();

            bool ret = false;
            int iMax = aWaitSec * (1000 / 100);
            for (int i = 0; i <= iMax; i++)
            {
                Thread.Sleep(100);
                tmpWindows.Clear();
                GetAllWindows(ref tmpWindows);

                foreach (HandleAndName tmpw in tmpWindows)
                {
                    if ((0 < tmpw.Name.IndexOf("テキスト")) && (tmpw.Name.IndexOf("Auto") == 0))
                    {
                        TextHandle = tmpw.Handle;
                        ret = true;
                        break;
                    }
                }
                if (ret == true)
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Same title test as AcadStartWait, made once with no wait.
        /// </summary>
        private bool IsAcadExist()
        {
            ArrayList tmpWindows = new ArrayList();

            bool ret = false;
            GetAllWindows(ref tmpWindows);

            foreach (HandleAndName tmpw in tmpWindows)
            {

                if ((0 < tmpw.Name.IndexOf("テキスト")) && (tmpw.Name.IndexOf("Auto") == 0))
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }


        private static bool Report(IntPtr hwnd, int lParam)
        {
            IntPtr lpIntBuffer = Marshal.AllocCoTaskMem(255);

            IntPtr ret = new IntPtr();
            // The 1000 ms timeout with SMTO_ABORTIFHUNG keeps a hung window from stalling the
            // enumeration. A zero result means no text was copied, and the window is skipped.
            WApi.SendMessageTimeout(hwnd, WApi.WM_GETTEXT, new IntPtr(255), lpIntBuffer, WApi.SMTO_ABORTIFHUNG, 1000, out ret);

            if (ret != System.IntPtr.Zero)
            {
                string s = Marshal.PtrToStringAnsi(lpIntBuffer);
                s.Trim();
                if (s.Length > 0)
                {
                    HandleAndName hl = new HandleAndName();
                    hl.Handle = hwnd;
                    hl.Name = s;
                    tmpWindows.Add(hl);

                }
            }

            Marshal.FreeCoTaskMem(lpIntBuffer);

            // Returning true makes EnumWindows and EnumChildWindows carry on to the next window.
            return true;
        }

        #endregion


    }
}
