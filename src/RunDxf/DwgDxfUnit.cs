/*
 * Runs a stored list of command-line macro steps in a running AutoCAD session for each file in a
 * batch. The steps are loaded from an XML file when the object is built and written back when it
 * is finalised. Exec drives everything through the inherited TFAcadControl messaging. It first
 * waits for an idle prompt and sets four system variables to 0. For each file it saves the current
 * drawing to a scratch DWG, then replays the macro with placeholders filled in from that file.
 * Finally it restores the variables and lists the files whose overwrite was refused.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using System.IO;
using TFAcadControlClass;
using System.Windows.Forms;
using System.Threading;

using RunDxf.Properties; // 「RunDxf」は RunDxfNET プロジェクトのルート名前空間

namespace RunDxf
{
    class DwgDxfUnit : TFAcadControl
    {
        /// <summary>
        /// Ordered macro steps as strings, replayed once per file by Exec; MacroIn replaces them
        /// and MacroOut copies them out.
        /// </summary>
        ArrayList macro;
        string XMLFileName;
        /// <summary>
        /// Scratch drawing path beside the executable, deleted and rewritten before each file is
        /// processed.
        /// </summary>
        string TmpSaveDwgName;
        /// <summary>
        /// Must be set before Exec, which updates its progress bar without a null check.
        /// </summary>
        public RunDxfForm ParentForm;
        /// <summary>
        /// Checked once per file, after DoEvents lets the form run; a cancel stops before the next
        /// file, and the variables are still restored.
        /// </summary>
        public bool IsCancel;

        /// <summary>
        /// Text sent to the command line wherever a macro step is "#VER".
        /// </summary>
        public string SaveVer;
        public string SaveType;

        /// <summary>
        /// Paths whose overwrite prompt was answered "N"; cleared at the start of each Exec run.
        /// </summary>
        List<string> SkipFiles;

        // Constructor
        public DwgDxfUnit(string aXMLFileName)
        {
            macro = new ArrayList();
            TmpSaveDwgName = Application.StartupPath + @"\tmp.dwg";
            SkipFiles = new List<string>();

            XMLFileName = aXMLFileName;
            try
            {
                XmlSerializer serializer = new XmlSerializer(
                    typeof(ArrayList));
                // OpenOrCreate lets a first run create an empty file; its failed deserialisation
                // is swallowed and the macro list stays empty. The file is closed either way.
                using (FileStream fs = new FileStream(XMLFileName, FileMode.OpenOrCreate))
                {
                    macro = (ArrayList)serializer.Deserialize(fs);
                }
            }
            catch
            {
            }
        }

        // Destructor
        ~DwgDxfUnit()
        {
            // A file that cannot be written is given up; an exception here would end the process.
            try
            {
                // FileMode.Create truncates, so the file holds exactly the current macro list.
                XmlSerializer serializer = new XmlSerializer(typeof(ArrayList));
                FileStream fs = new FileStream(XMLFileName, FileMode.Create);
                serializer.Serialize(fs, macro);
                fs.Close();
            }
            catch
            {
            }
        }


        #region Public Functions
        public void MacroIn(string[] amacro)
        {
            macro.Clear();
            macro.AddRange(amacro);
        }


        public string[] MacroOut()
        {
            string[] ret = new string[macro.Count];
            macro.CopyTo(ret, 0);

            return ret;
        }


        /// <summary>
        /// ISChildDir, SaveType and aDYNMODE-style arguments are passed through as given; the four
        /// string arguments are the values restored after the batch, not the values used during it.
        /// </summary>
        public void Exec(List<tfFileANDSaveDir> afiles
            , bool aRewrite
            , bool aAcadClose
            , int awaitCommand
            , bool ISSameDir
            , bool ISChildDir
            , string aDYNMODE
            , string aFILEDIA
            , string aISAVEBAK
            , string aPROXYNOTICE)
        {
            ParentForm.toolStripProgressBar1.Maximum = afiles.Count;
            ParentForm.toolStripProgressBar1.Value = 0;
            SkipFiles.Clear();

            SkipForm skipForm ;

            //コマンドの　残りコマンドを実行
            while (WaitCommand() == false);
            Thread.Sleep(awaitCommand);

            // DYNMODE 0
            SetSysVari("DYNMODE", "0");
            Thread.Sleep(awaitCommand);
            while (WaitCommand() == false);
            Thread.Sleep(awaitCommand);

            // FILEDIA 0
            SetSysVari("FILEDIA", "0");
            Thread.Sleep(awaitCommand);
            while (WaitCommand() == false);
            Thread.Sleep(awaitCommand);

            // ISAVEBAK 0
            SetSysVari("ISAVEBAK", "0");
            Thread.Sleep(awaitCommand);
            while (WaitCommand() == false);
            Thread.Sleep(awaitCommand);

            // PROXYNOTICE 0
            SetSysVari("PROXYNOTICE", "0");
            Thread.Sleep(awaitCommand);
            while (WaitCommand() == false);


            foreach (tfFileANDSaveDir file in afiles)
            {
                Application.DoEvents();
                if (IsCancel == true) break;

                // Saving to the scratch file first leaves the open drawing saved under a name, so
                // the following open does not stop on an unsaved-changes prompt.
                TmpDwgSave(awaitCommand);

                foreach (string cmd in macro)
                {

                    switch (cmd)
                    {
                        case "#FILE":

                            // The path is typed at the prompt. Until the line returns to idle, any
                            // prompt containing "シェイプ" is answered with Enter, so loading can
                            // finish unattended.
                            Command(file.FullpathFileName);

                            while (WaitCommand() == false)
                            {
                                Thread.Sleep(awaitCommand);
                                WaitEnter("シェイプ");
                            }
                            break;

                        case "#SAVEFILE":
                            // Saves under the source name without its extension, e.g. C:\a\b.dxf
                            // becomes C:\a\b, in the source folder or in file.SaveDir.
                            if (ISSameDir == true)
                            {
                                Command(Path.GetDirectoryName(file.FullpathFileName) + "\\" + Path.GetFileNameWithoutExtension(file.FullpathFileName));
                            }
                            else
                            {
                                Command(file.SaveDir + "\\" + Path.GetFileNameWithoutExtension(file.FullpathFileName));
                            }
                            break;

                        case "#VER":
                            Command(SaveVer);
                            break;

                        case "#ENTER":

                            CommandENTER();


                            break;

                        case "#ESC":
                            CommandESC();
                            break;

                        // Blank steps send nothing but still get the wait and the prompt check
                        // below.
                        case "":
                            break;

                        default:
                            Command(cmd);
                            break;
                    }


                    Thread.Sleep(awaitCommand);
                    //確認　Y/N:
                    string a = GetCommandLine();
                    // A yes/no question ending in "か? <N>" counts only when found after position
                    // 0. It gets "Y" when rewriting is allowed; otherwise the file is recorded as
                    // skipped and "N" is sent.
                    if (0 < (a.IndexOf("か? <N>")))
                    {
                        if (aRewrite == true)
                        {
                            Command("Y");
                        }
                        else
                        {
                            SkipFiles.Add(file.FullpathFileName);
                            Command("N");
                        }
                    }

                }
                // Reaches Maximum only when every file ran without a cancel.
                ParentForm.toolStripProgressBar1.Value += 1;
            }


            // FILEDIA Return
            while (WaitCommand() == false); 
            SetSysVari("FILEDIA", aFILEDIA);
            Thread.Sleep(awaitCommand);
            // ISAVEBAK Return
            while (WaitCommand() == false);
            SetSysVari("ISAVEBAK", aISAVEBAK);
            Thread.Sleep(awaitCommand);
            // PROXYNOTICE Return
            while (WaitCommand() == false);
            SetSysVari("PROXYNOTICE", aPROXYNOTICE);
            Thread.Sleep(awaitCommand);
            // DYNMODE Return
            while (WaitCommand() == false); 
            SetSysVari("DYNMODE", aDYNMODE);
            Thread.Sleep(awaitCommand);
            while (WaitCommand() == false);


            if (aAcadClose == true)
            {
                AcadClose();
            }

            // The skip list is shown only after restoring the variables and optionally closing
            // AutoCAD.
            if (SkipFiles.Count >= 1)
            {
                skipForm = new SkipForm();
                skipForm.ShowSkipFile(SkipFiles, RunDxf.Properties.Resources.SkipOverWriteMessage);
                skipForm.Dispose();
            }
        }
        #endregion

        #region private Methods
        // 一時ファイルにDWGで保存する
        private void TmpDwgSave(int awaitCommand)
        {
            // File.Delete does not throw when the file is absent, so the first run needs no check.
            System.IO.File.Delete(TmpSaveDwgName);

            Command("saveas");
            Thread.Sleep(awaitCommand);
            // Enter accepts the default offered by saveas before the file name is typed.
            CommandENTER();
            Thread.Sleep(awaitCommand);
            Command(TmpSaveDwgName);
            Thread.Sleep(awaitCommand);
            //確認　Y/N:
            string a = GetCommandLine();
            if (0 < (a.IndexOf("か? <N>")))
            {
                Command("Y");
            }

            // DwgSaveAsによる後処理を待つ
            while (WaitCommand() == false) ;
        }
        #endregion


    }


}
