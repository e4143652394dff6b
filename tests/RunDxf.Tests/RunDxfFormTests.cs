/*
 * Drives the RunDxfForm window through its private controls, reached by field name, to check five
 * things: the start-up defaults, the settings and macro text kept from one run to the next, file
 * and folder drops into the tree, the status bar, and the help page with the about box. It also
 * checks string encryption. Several tests close one form and then start a second, so the second
 * form's values can only come from what the first one saved. Drops that ask a question or show a
 * message are scripted through Answer, and the texts shown are then checked through Seen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TFEncryptClass;
using Xunit;

namespace RunDxf.Tests
{
    public class RunDxfFormTests : FormTest
    {
        [Fact]
        public void StartsWithTheDefaultsThenWithTheSettingsSavedOnClose()
        {
            // A fresh form with no changes shows the built-in values: a 404 by 433 size and the
            // six wait and system-variable boxes.
            RunDxfForm f = Start();
            Assert.True(f.IsStartOK);
            Assert.Equal(new Size(404, 433), f.Size);
            Assert.Equal("未設定", Text(f, "AcadExetoolStripStatusLabel"));
            Assert.Equal("データと同じ", Text(f, "SaveDirtoolStripStatusLabel"));
            Assert.Equal(new[] { "15", "20", "0", "1", "1", "1" },
                new[] { "StartWaitTextBox", "WaittextBox", "DYNMODETextBox", "FILEDIATextBox", "ISAVEBAKTextBox", "PROXYNOTICETextBox" }.Select(c => Text(f, c)));
            Assert.True(Field<CheckBox>(f, "ACadClosecheckBox").Checked);
            // NewOnlycheckBox stays disabled until ReWritecheckBox is checked, as the next two
            // steps show.
            Assert.False(Field<CheckBox>(f, "NewOnlycheckBox").Enabled);
            Assert.True(Field<RadioButton>(f, "DxfR12radioButton").Checked);

            Check(f, "ReWritecheckBox", true);
            Assert.True(Field<CheckBox>(f, "NewOnlycheckBox").Enabled);
            Check(f, "NewOnlycheckBox", false);
            Check(f, "ChooseChildFoldercheckBox", true);
            Check(f, "ACadClosecheckBox", false);
            Field<MaskedTextBox>(f, "StartWaitTextBox").Text = "7";
            Field<MaskedTextBox>(f, "DYNMODETextBox").Text = "2";
            // One button is set in each version group; both must come back checked, which is only
            // possible if they sit in separate containers.
            Field<RadioButton>(f, "Dwg2004radioButton").Checked = true;
            Field<RadioButton>(f, "Dxf2000radioButton").Checked = true;
            f.Size = new Size(500, 480);
            f.Location = new Point(21, 34);
            // Closing the form stores the settings, so the size and location set just before this
            // must be the ones written.
            f.Close();

            // Reload discards the in-memory application settings, so the second form can only see
            // values that were persisted.
            Properties.Settings.Default.Reload();
            RunDxfForm g = Start();
            Assert.Equal(new Size(500, 480), g.Size);
            Assert.Equal(new Point(21, 34), g.Location);
            Assert.True(Field<CheckBox>(g, "ReWritecheckBox").Checked);
            Assert.False(Field<CheckBox>(g, "NewOnlycheckBox").Checked);
            Assert.True(Field<CheckBox>(g, "ChooseChildFoldercheckBox").Checked);
            Assert.False(Field<CheckBox>(g, "ACadClosecheckBox").Checked);
            Assert.Equal("7", Text(g, "StartWaitTextBox"));
            Assert.Equal("2", Text(g, "DYNMODETextBox"));
            Assert.True(Field<RadioButton>(g, "Dwg2004radioButton").Checked);
            Assert.True(Field<RadioButton>(g, "Dxf2000radioButton").Checked);
        }

        [Fact]
        public void AnUnreadableSettingsFileGivesTheDefaults()
        {
            // A truncated XML that cannot be parsed must not stop start-up; the form falls back to
            // every default instead.
            File.WriteAllText(Path.Combine(Application.StartupPath, "RunDxfStart.XML"), "<AppliData><SizeWidth>x");
            RunDxfForm f = Start();
            Assert.Equal(new Size(404, 433), f.Size);
            Assert.Equal("15", Text(f, "StartWaitTextBox"));
        }

        [Fact]
        public void ShareRunsTheLicenceCheckAndTheRefusedWindowDoesNotOpen()
        {
            bool opened = false;
            // The callback closes and records any RunDxfForm that is open when it runs, so Main
            // cannot stay blocked on a shown window.
            Between = () =>
            {
                foreach (RunDxfForm x in Application.OpenForms.OfType<RunDxfForm>().ToList())
                {
                    opened = true;
                    x.Close();
                }
            };
            // Main is called by reflection with Share as its only argument, as if it came from the
            // command line.
            typeof(RunDxfForm).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "Share" } });
            Assert.False(opened);
            // A form built directly with Share reports IsStartOK as false, unlike the plain start
            // in the first test.
            Assert.False(new RunDxfForm("Share").IsStartOK);
        }

        [Fact]
        public void DroppedFilesAndFoldersAreListedAndCounted()
        {
            string[] files = Files("a.dwg", "b.dwg", "c.txt", "F/x.dwg", "F/x.dxf", "F/sub/y.dwg", "F/.hidden/z.dwg");
            RunDxfForm f = Start();
            Drop(f, files[0], files[1], files[2], Path.Combine(Dir, "F"));

            // The count of 4 is a.dwg, b.dwg, F/x.dwg and F/sub/y.dwg; c.txt, x.dxf and the file
            // under .hidden are not counted, and no message is raised.
            Assert.Equal("4", Text(f, "DataNolabel"));
            TreeView tree = Field<TreeView>(f, "FiletreeView");
            Assert.Equal(new[] { "a.dwg", "b.dwg", "F" }, tree.Nodes.Cast<TfFileNode>().Select(n => Path.GetFileName(n.tfFullPathName)));
            TreeNode folder = tree.Nodes[2];
            // Inside F the folder node sub is listed before the file x.dwg.
            Assert.Equal(new[] { "sub", "x.dwg" }, folder.Nodes.Cast<TfFileNode>().Select(n => Path.GetFileName(n.tfFullPathName)));
            // A file found inside a dropped folder takes the folder that holds F, here Dir, as its
            // BaseDir, not F itself.
            Assert.Equal(Dir, ((TfFileNode)folder.Nodes[1]).BaseDir);
            Assert.Empty(Seen);
        }

        [Fact]
        public void TheDroppedTypeIsAskedWhenBothAreThereAndNoneGivesAMessage()
        {
            string[] files = Files("a.dwg", "d.dxf", "c.txt", "F/sub/y.dwg");
            RunDxfForm f = Start();

            // A lone .txt gives the no-data message. So does a folder whose only DWG lies in a
            // subfolder while child folders are switched off.
            Drop(f, files[2]);
            Drop(f, Path.Combine(Dir, "F"));
            Assert.Equal(new[] { "DwgまたはDxfデータがドロップされていません。", "DwgまたはDxfデータがドロップされていません。" }, Seen);
            // With child folders switched on, the same drop now finds sub/y.dwg.
            Check(f, "ChooseChildFoldercheckBox", true);
            Drop(f, Path.Combine(Dir, "F"));
            Assert.Equal("1", Text(f, "DataNolabel"));

            Press(f, "TreeClearbutton");
            // Dropping both types at once asks the user which to keep; with the Dxf reply, only
            // d.dxf stays.
            Answer = "Dxf";
            Drop(f, files[0], files[1]);
            Assert.Contains("Dwg", Seen[2]);
            Assert.Equal(files[1], Field<TreeView>(f, "FiletreeView").Nodes.Cast<TfFileNode>().Single().tfFullPathName);

            Press(f, "TreeClearbutton");
            // A reply that names neither type adds nothing and shows no extra message. The total
            // of 5 is the two no-data messages plus three questions.
            Answer = "none";
            Drop(f, files[0], files[1]);
            Assert.Equal("0", Text(f, "DataNolabel"));
            Answer = "Dwg";
            Drop(f, files[0], files[1]);
            Assert.Equal(5, Seen.Count);
            Assert.Equal("1", Text(f, "DataNolabel"));
        }

        [Fact]
        public void DeleteRemovesTheSelectedEntryAndClearEmptiesTheList()
        {
            string[] files = Files("a.dwg", "F/x.dwg", "F/sub/y.dwg", "d.dxf");
            RunDxfForm f = Start();
            Drop(f, files[0], Path.Combine(Dir, "F"));
            TreeView tree = Field<TreeView>(f, "FiletreeView");

            // This picks y.dwg: tree root 1 is F, its first child is sub, and y.dwg is the only
            // node under sub.
            tree.SelectedNode = tree.Nodes[1].Nodes[0].Nodes[0];
            Field<ToolStripMenuItem>(f, "toolStripMenuItemDelete").PerformClick();
            // The count falls from 3 to 2, while the now-empty sub node itself remains.
            Assert.Equal("2", Text(f, "DataNolabel"));
            Assert.Empty(tree.Nodes[1].Nodes[0].Nodes);

            Press(f, "TreeClearbutton");
            Assert.Empty(tree.Nodes);
            Assert.Equal("0", Text(f, "DataNolabel"));
            // After Clear the count restarts from zero, so one dropped DXF shows 1.
            Drop(f, files[3]);
            Assert.Equal("1", Text(f, "DataNolabel"));
        }

        [Fact]
        public void TheChosenAutoCadAndSaveFolderShowInTheStatusBar()
        {
            RunDxfForm f = Start();
            ChooseAcad(f, AcadExe);
            Assert.EndsWith("net48", Text(f, "AcadExetoolStripStatusLabel"));

            // The save-folder button stays disabled while output goes beside the data. Unchecking
            // ISSameDircheckBox enables the child-folder option, and the label shows its other
            // default text until a folder is chosen.
            Assert.False(Field<Button>(f, "SaveDirbutton").Enabled);
            Check(f, "ISSameDircheckBox", false);
            Assert.True(Field<CheckBox>(f, "ISChildDircheckBox").Enabled);
            Assert.Equal("マイ ドキュメント", Text(f, "SaveDirtoolStripStatusLabel"));
            ChooseSaveDir(f, Dir);
            Assert.Equal(Dir, Text(f, "SaveDirtoolStripStatusLabel"));
            Check(f, "ISSameDircheckBox", true);
            Assert.Equal("データと同じ", Text(f, "SaveDirtoolStripStatusLabel"));
        }

        [Fact]
        public void TheMacrosAreSavedAtExitAndBackOnTheNextStart()
        {
            RunDxfForm f = Start();
            Field<TextBox>(f, "DwgToDxftextBox").Lines = new[] { "open", "#FILE", "saveas" };
            Field<TextBox>(f, "DxfToDwgtextBox").Lines = new[] { "#ESC" };
            // The macros are written by the finalizers of the two unit fields, not by Close. So
            // the test forces a collection and then runs Finalize on those fields itself.
            f.Close();
            // What the finalizers do when the program exits
            GC.Collect();
            GC.WaitForPendingFinalizers();
            foreach (string unit in new[] { "DwgToDxf", "DxfToDwg" })
            {
                RunFinalizer(Field<object>(f, unit));
            }
            // The file that a first start makes is left free; one that cannot be written throws nothing
            // out of the finalizer
            string path = Path.Combine(Dir, "x.XML");
            // A unit made for a path with no file creates that file. Writing to the file right
            // afterwards shows the unit does not keep it open.
            new DwgDxfUnit(path);
            File.WriteAllText(path, "");
            // The folder does not exist, so saving fails; the finalizer must absorb that, or
            // Invoke would throw here.
            RunFinalizer(new DwgDxfUnit(Path.Combine(Dir, "none", "x.XML")));

            RunDxfForm g = Start();
            Assert.Equal(new[] { "open", "#FILE", "saveas" }, Field<TextBox>(g, "DwgToDxftextBox").Lines);
            Assert.Equal(new[] { "#ESC" }, Field<TextBox>(g, "DxfToDwgtextBox").Lines);
        }

        static void RunFinalizer(object unit)
        {
            // Finalize is protected and cannot be called directly, so reflection with NonPublic
            // finds it.
            unit.GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(unit, null);
        }

        [Fact]
        public void HelpIsBesideTheExeAndTheVersionShowsInTheAboutBox()
        {
            string help = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help", "RunDxfNETHelp.html");
            // The help page must sit in a help folder beside the test binaries and must describe
            // the #SAVEFILE macro.
            Assert.Contains("#SAVEFILE", File.ReadAllText(help));

            RunDxfForm f = Start();
            Field<ToolStripMenuItem>(f, "バージョン情報AToolStripMenuItem").PerformClick();
            // Clicking the menu item leaves exactly one about box open; Single fails on zero or on
            // two.
            AboutBox1 about = Application.OpenForms.OfType<AboutBox1>().Single();
            Assert.Equal("RunDxfNET", Field<Label>(about, "labelProductName").Text);
            Assert.Equal("バージョン 1.0", Field<Label>(about, "labelVersion").Text);
            Field<Button>(about, "okButton").PerformClick();
            Assert.Empty(Application.OpenForms.OfType<AboutBox1>());
        }

        [Fact]
        public void CloseButtonAndFileMenuCloseTheWindow()
        {
            RunDxfForm f = Start();
            Press(f, "Closebutton");
            Assert.True(f.IsDisposed);
            // Closing through the button also writes RunDxfStart.XML next to the executable.
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "RunDxfStart.XML")));

            RunDxfForm g = Start();
            Field<ToolStripMenuItem>(g, "終了XToolStripMenuItem").PerformClick();
            Assert.True(g.IsDisposed);
        }

        [Fact]
        public void EncryptedTextComesBackOnlyWithTheSameKey()
        {
            EncryptClass e = new EncryptClass();
            string secret = e.EncryptString("図面 RunDxf", "key");
            Assert.NotEqual("図面 RunDxf", secret);
            Assert.Equal("図面 RunDxf", e.DecryptString(secret, "key"));
            // Encrypting the same text with the same key twice gives different output, so every
            // call adds some variation, yet decryption still recovers the text.
            Assert.NotEqual(secret, e.EncryptString("図面 RunDxf", "key"));
            // A wrong key may either throw or return other text. The inner Assert.Equal turns the
            // second case into an exception too, so ThrowsAny covers both.
            Assert.ThrowsAny<Exception>(() => Assert.Equal("図面 RunDxf", e.DecryptString(secret, "other")));
        }
    }
}
