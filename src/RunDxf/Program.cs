/*
 * Passes the first command-line argument, or an empty string, to the main form, whose message loop
 * runs only when the form reports IsStartOK as true.
 */
using System;
using System.Windows.Forms;

namespace RunDxf
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            RunDxfForm aForm = new RunDxfForm(args.Length > 0 ? args[0] : "");
            if (aForm.IsStartOK)
            {
                Application.Run(aForm);
            }
        }
    }
}
