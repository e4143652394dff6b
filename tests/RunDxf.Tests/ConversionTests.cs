/*
 * End-to-end tests that drive the main form through reflection and check the dialog texts gathered
 * in Seen and the files acad.exe writes. Each test makes inputs under Dir with Files, prepares a
 * form with ConvertForm or Start, drops paths, sets options, then presses DwgToDxfbutton or
 * DxfToDwgbutton. Every output names its source, format and version, so a test can tell which
 * input and setting produced it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TFCSforDwgDxf;
using Xunit;

namespace RunDxf.Tests
{
    public class ConversionTests : FormTest
    {
        /// <summary>
        /// The last dialog of a run that got to the end; a run left with nothing to convert shows
        /// another message.
        /// </summary>
        const string Finished = "変換を終了しました。";

        [Fact]
        public void DwgToDxfConvertsEachDroppedFileThroughAutoCad()
        {
            string[] files = Files("F/sub/a.dwg", "F/sub/b.dwg");
            RunDxfForm f = ConvertForm();
            // With child folders on, dropping folder F takes in F/sub's files, and each output
            // lands beside its input with a .dxf extension.
            Check(f, "ChooseChildFoldercheckBox", true);
            Drop(f, Path.Combine(Dir, "F"));
            Field<RadioButton>(f, "Dxf2000radioButton").Checked = true;
            Press(f, "DwgToDxfbutton");

            Assert.Equal(new[] { Finished }, Seen);
            foreach (string file in files)
            {
                Assert.Equal("source: " + file + "\nformat: DXF\nversion: 2000\n", File.ReadAllText(Path.ChangeExtension(file, ".dxf")));
            }
            // The AutoCAD process held by the DwgToDxf unit has to end by itself within five
            // seconds of the run.
            Assert.True(AcadOf(f, "DwgToDxf").WaitForExit(5000));
        }

        [Fact]
        public void DxfToDwgSavesWithTheChosenVersion()
        {
            string[] files = Files("a.dxf");
            RunDxfForm f = ConvertForm();
            Drop(f, files);
            Field<RadioButton>(f, "DwgLT97radioButton").Checked = true;
            Press(f, "DxfToDwgbutton");

            Assert.Equal(new[] { Finished }, Seen);
            // a.dxf gives a.dwg in the same folder, and the LT97 version line shows the radio
            // button reached the macro through #VER.
            Assert.Equal("source: " + files[0] + "\nformat: DWG\nversion: LT97\n", File.ReadAllText(Path.Combine(Dir, "a.dwg")));
            Assert.True(AcadOf(f, "DxfToDwg").WaitForExit(5000));
        }

        [Fact]
        public void TheChecksBeforeAConversionStopItWithAMessage()
        {
            string[] files = Files("a.dxf");
            // Start instead of ConvertForm leaves AutoCAD unchosen, so each press below trips the
            // next check in turn: no AutoCAD, nothing dropped, no save folder, the overwrite
            // question answered Cancel, an empty wait.
            RunDxfForm f = Start();
            Press(f, "DwgToDxfbutton");
            ChooseAcad(f, AcadExe);
            Press(f, "DwgToDxfbutton");
            Drop(f, files);
            Check(f, "ISSameDircheckBox", false);
            Field<AppliData>(f, "RunDxfStartData").SaveDir = "";
            Press(f, "DxfToDwgbutton");
            Check(f, "ISSameDircheckBox", true);
            Check(f, "ReWritecheckBox", true);
            Check(f, "NewOnlycheckBox", false);
            Answer = "Cancel";
            Press(f, "DwgToDxfbutton");
            Check(f, "ReWritecheckBox", false);
            Field<MaskedTextBox>(f, "WaittextBox").Text = "";
            Press(f, "DwgToDxfbutton");

            Assert.Equal(new[] { "AutoCADを指定してください。（ac.exeまたはaclt.exe)", "変換するデータを指定してください。",
                "変換後のフォルダを指定してください。", Properties.Resources.DxfOverWrite, "待ち時間を入力してください。" }, Seen);
            Assert.Equal(new[] { files[0] }, Directory.GetFiles(Dir));
        }

        [Fact]
        public void FilesWhoseOutputExistsOrIsNotOlderAreSkipped()
        {
            string[] files = Files("a.dwg", "b.dwg", "a.dxf", "b.dxf");
            RunDxfForm f = ConvertForm();
            Drop(f, files[0], files[1]);

            // a.dxf and b.dxf already exist; with overwrite off both inputs are skipped and listed
            // in one dialog, and with nothing left the run stops.
            Press(f, "DwgToDxfbutton");
            Assert.Equal(new[] { Properties.Resources.SkipExistenceMessage + "\n" + files[0] + "\n" + files[1], "変換するファイルがないので中止します。" }, Seen);

            Check(f, "ReWritecheckBox", true);
            Check(f, "NewOnlycheckBox", true);
            // a.dwg gets the same time as a.dxf, b.dwg a minute more than b.dxf; with NewOnly,
            // only an input newer than its output converts, so a is skipped and b replaced.
            File.SetLastWriteTime(files[0], File.GetLastWriteTime(files[2]));
            File.SetLastWriteTime(files[1], File.GetLastWriteTime(files[3]).AddMinutes(1));
            Seen.Clear();
            Press(f, "DwgToDxfbutton");
            Assert.Equal(new[] { Properties.Resources.SkipExistenceMessage + "\n" + files[0], Finished }, Seen);
            Assert.Equal("a.dxf", File.ReadAllText(files[2]));
            Assert.Contains("source: " + files[1], File.ReadAllText(files[3]));
        }

        [Fact]
        public void SavedToAFolderTheOverwriteQuestionIsAnsweredByOverwriteAndSubfoldersAreKept()
        {
            // X/p.dwg and Y/p.dwg both map to Out/p.dxf, so the second meets the output the first
            // just wrote and gets the overwrite skip message.
            string[] files = Files("X/p.dwg", "Y/p.dwg", "F/sub/a.dwg", "L.dwg");
            string output = Path.Combine(Dir, "Out");
            Directory.CreateDirectory(output);
            RunDxfForm f = ConvertForm();
            Check(f, "ISSameDircheckBox", false);
            ChooseSaveDir(f, output);
            Check(f, "ChooseChildFoldercheckBox", true);
            Drop(f, Path.Combine(Dir, "X"), Path.Combine(Dir, "Y"));

            Press(f, "DwgToDxfbutton");
            Assert.Equal(new[] { Properties.Resources.SkipOverWriteMessage + "\n" + files[1], Finished }, Seen);
            Assert.Contains("source: " + files[0], File.ReadAllText(Path.Combine(output, "p.dxf")));

            Check(f, "ReWritecheckBox", true);
            Check(f, "NewOnlycheckBox", false);
            Seen.Clear();
            // With overwrite on and NewOnly off, Y/p.dwg replaces the output without any question.
            Press(f, "DwgToDxfbutton");
            Assert.Equal(new[] { Finished }, Seen);
            Assert.Contains("source: " + files[1], File.ReadAllText(Path.Combine(output, "p.dxf")));

            Press(f, "TreeClearbutton");
            // With ISChildDir the dropped folder keeps its subfolders under Out, so F/sub/a.dwg
            // goes to Out/F/sub/a.dxf, while a loose file such as L.dwg goes straight into Out.
            Check(f, "ISChildDircheckBox", true);
            Drop(f, Path.Combine(Dir, "F"), files[3]);
            Press(f, "DwgToDxfbutton");
            Assert.True(File.Exists(Path.Combine(output, "F", "sub", "a.dxf")));
            Assert.True(File.Exists(Path.Combine(output, "L.dxf")));
        }

        [Fact]
        public void SystemVariablesAreZeroWhileConvertingAndRestoredAfterAndCancelStopsBetweenFiles()
        {
            string[] files = Files("a.dwg", "b.dwg");
            RunDxfForm f = ConvertForm();
            Check(f, "ACadClosecheckBox", false);
            string[] names = { "DYNMODE", "FILEDIA", "ISAVEBAK", "PROXYNOTICE" };
            // These differ from AutoCAD's starting values, so the last check shows the variables
            // end at what the boxes hold.
            string[] values = { "2", "5", "6", "7" };
            for (int i = 0; i < names.Length; i++)
            {
                Field<MaskedTextBox>(f, names[i] + "TextBox").Text = values[i];
            }
            Drop(f, files);
            string[] during = null;
            // Runs on ticks with no dialog open; the first time a.dxf exists it reads all four
            // variables mid-run and presses Cancel, so b.dwg is never converted.
            Between = () =>
            {
                if (during == null && File.Exists(Path.Combine(Dir, "a.dxf")))
                {
                    during = names.Select(SysVar).ToArray();
                    Press(f, "Cancelbutton");
                }
            };
            Press(f, "DwgToDxfbutton");
            Process acad = AcadOf(f, "DwgToDxf");
            try
            {
                Assert.Equal(new[] { "0", "0", "0", "0" }, during);
                Assert.Equal(new[] { "変換をキャンセルしました。" }, Seen);
                Assert.False(File.Exists(Path.Combine(Dir, "b.dxf")));
                Assert.Equal(values, names.Select(SysVar));
            }
            finally
            {
                acad.Kill();
            }
            // The cancel is not left over for the other direction
            acad.WaitForExit();
            Check(f, "ACadClosecheckBox", true);
            Press(f, "TreeClearbutton");
            Drop(f, Files("c.dxf"));
            Seen.Clear();
            Press(f, "DxfToDwgbutton");
            Assert.Equal(new[] { Finished }, Seen);
        }

        [Fact]
        public void NothingIsConvertedWhenAutoCadRunsOrCannotBeStarted()
        {
            string[] files = Files("a.dwg");
            Process running = Process.Start(AcadExe);
            RunDxfForm f = ConvertForm();
            Drop(f, files);
            try
            {
                // Until the stand-in answers
                while (!Answers())
                {
                    System.Threading.Thread.Sleep(100);
                }
                Press(f, "DwgToDxfbutton");
            }
            finally
            {
                running.Kill();
            }
            Assert.Equal(new[] { "起動中のAutoCADを終了してください。" }, Seen);

            // /bin/true exits at once without opening a drawing, and with a zero start wait the
            // start is reported as failed, leaving AcadOpenFailed as the last dialog.
            ChooseAcad(f, "/bin/true");
            Field<MaskedTextBox>(f, "StartWaitTextBox").Text = "0";
            Press(f, "DwgToDxfbutton");
            Assert.Equal(Properties.Resources.AcadOpenFailed, Seen.Last());
            Assert.False(File.Exists(Path.Combine(Dir, "a.dxf")));
        }

        /// <summary>
        /// True once acad.exe answers the command-line TEXT request; a refused connection throws
        /// SocketException and means it is not listening yet.
        /// </summary>
        static bool Answers()
        {
            try
            {
                return Ask("TEXT 2\n") != "";
            }
            catch (System.Net.Sockets.SocketException)
            {
                return false;
            }
        }
    }
}
