using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TFAcadControlClass;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RunDxf.Tests
{
    /// <summary>
    /// What the tests share: a folder of their own; the files that the program keeps beside its exe
    /// (Application.StartupPath, the test host's folder here) removed before and after; and a
    /// timer of the test's thread that answers every modal dialog, so that none hangs a test.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "rundxf-" + Guid.NewGuid().ToString("N"));
        protected static readonly string AcadExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "acad.exe");
        // The text of each dialog answered, in order
        protected readonly List<string> Seen = new List<string>();
        // The button pressed in the dialogs; one that has no such button is closed
        protected string Answer = "OK";
        // Run on a dialog before it is answered
        protected Action<Form> OnDialog;
        // Run on each tick while no dialog is open
        protected Action Between;
        readonly List<Form> forms = new List<Form>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        protected FormTest()
        {
            RemoveStartupFiles();
            Directory.CreateDirectory(Dir);
            timer.Interval = 50;
            timer.Tick += Answering;
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            foreach (Form f in forms)
            {
                f.Dispose();
            }
            RemoveStartupFiles();
            Directory.Delete(Dir, true);
        }

        static void RemoveStartupFiles()
        {
            foreach (string name in new[] { "RunDxfStart.XML", "DwgToDxf.XML", "DxfToDwg.XML", "tmp.dwg" })
            {
                File.Delete(Path.Combine(Application.StartupPath, name));
            }
        }

        void Answering(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
            if (dialog == null)
            {
                Between?.Invoke();
                return;
            }
            FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            Seen.Add(message != null ? (string)message.GetValue(dialog) : string.Join("\n", Texts(dialog)));
            OnDialog?.Invoke(dialog);
            Button button = Controls(dialog).OfType<Button>().FirstOrDefault(b => b.Text == Answer);
            if (button != null)
            {
                button.PerformClick();
            }
            else
            {
                dialog.Close();
            }
        }

        static IEnumerable<Control> Controls(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));
        }

        static IEnumerable<string> Texts(Control c)
        {
            return Controls(c).Where(x => !(x is ButtonBase)).OrderBy(x => x.TabIndex).Select(x => x.Text).Where(t => t != "");
        }

        protected RunDxfForm Start(string argument = "")
        {
            RunDxfForm f = new RunDxfForm(argument);
            forms.Add(f);
            f.Show();
            return f;
        }

        protected static T Field<T>(object o, string name)
        {
            FieldInfo field = null;
            for (Type t = o.GetType(); field == null; t = t.BaseType)
            {
                field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            }
            return (T)field.GetValue(o);
        }

        protected static void Press(RunDxfForm f, string button)
        {
            Field<Button>(f, button).PerformClick();
        }

        protected static void Check(RunDxfForm f, string checkBox, bool value)
        {
            Field<CheckBox>(f, checkBox).Checked = value;
        }

        protected static string Text(RunDxfForm f, string control)
        {
            object c = Field<object>(f, control);
            return c is ToolStripItem ? ((ToolStripItem)c).Text : ((Control)c).Text;
        }

        protected static void Drop(RunDxfForm f, params string[] paths)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, paths);
            typeof(RunDxfForm).GetMethod("FiletreeView_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(f, new object[] { f, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
        }

        // Makes the files under Dir and gives their full paths
        protected string[] Files(params string[] names)
        {
            return names.Select(n =>
            {
                string path = Path.Combine(Dir, n);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, n);
                return path;
            }).ToArray();
        }

        // Chooses the stand-in AutoCAD with AutoCAD指定, as a user does in its file dialog
        protected void ChooseAcad(RunDxfForm f, string exe)
        {
            Choose(f, "AutoCADbutton", () => Field<OpenFileDialog>(f, "openFileDialog1").FileName = exe);
        }

        // Chooses the folder to save in with 変換後フォルダ, as a user does in its dialog
        protected void ChooseSaveDir(RunDxfForm f, string folder)
        {
            Choose(f, "SaveDirbutton", () => Field<FolderBrowserDialog>(f, "folderBrowserDialog1").SelectedPath = folder);
        }

        // Presses the button and makes the choice in the dialog that it opens, which is not recorded
        void Choose(RunDxfForm f, string button, Action choice)
        {
            OnDialog = d => choice();
            Press(f, button);
            OnDialog = null;
            Seen.RemoveAt(Seen.Count - 1);
        }

        // A form ready to convert through the stand-in AutoCAD, with the macros that it runs
        protected RunDxfForm ConvertForm()
        {
            RunDxfForm f = Start();
            ChooseAcad(f, AcadExe);
            Field<TextBox>(f, "DwgToDxftextBox").Lines = new[] { "open", "#FILE", "saveas", "DXF", "#VER", "#SAVEFILE" };
            Field<TextBox>(f, "DxfToDwgtextBox").Lines = new[] { "open", "#FILE", "saveas", "#VER", "#SAVEFILE" };
            return f;
        }

        protected static Process AcadOf(RunDxfForm f, string unit)
        {
            return Field<Process>(Field<TFAcadControl>(f, unit), "Acad");
        }

        // One request to the stand-in AutoCAD, as stubs/user32 sends it
        protected static string Ask(string request)
        {
            using (TcpClient client = new TcpClient("127.0.0.1", 47800))
            using (NetworkStream stream = client.GetStream())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(request);
                stream.Write(bytes, 0, bytes.Length);
                client.Client.Shutdown(SocketShutdown.Send);
                return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            }
        }

        // The value of a system variable in the stand-in AutoCAD
        protected static string SysVar(string name)
        {
            Ask("TYPE 1\n" + name + "\n");
            string prompt = Ask("TEXT 2\n");
            Ask("TYPE 1\n\x1B");
            return prompt.Substring(prompt.IndexOf('<') + 1, prompt.IndexOf('>') - prompt.IndexOf('<') - 1);
        }
    }
}
