/*
 * Runs batch conversion of dropped drawing files between DWG and DXF through AutoCAD. The
 * constructor may first run a license check, then loads settings from an XML file next to the
 * executable, falling back to defaults on any failure. It copies the settings into the controls
 * and builds two DwgDxfUnit objects, one per direction, each with its own XML file and macro text
 * box. Dropped files and folders become a tree limited to one extension, which the first accepted
 * drop sets in FileType. Each convert button checks its inputs and picks a save version before
 * calling Execution; closing the form writes the macros and settings back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using TFCSforDwgDxf;
using TFAcadControlClass;
using LicenseApplication;

namespace RunDxf
{
    public partial class RunDxfForm : Form
    {
        /// <summary>
        /// Unit for the DWG-to-DXF direction, built from DwgToDxf.XML; its macro lines go to and
        /// from DwgToDxftextBox through SendMacro and ReceiveMacro.
        /// </summary>
        private DwgDxfUnit DwgToDxf;
        private string DwgToDxfXMLFileName;
        /// <summary>
        /// Unit for the DXF-to-DWG direction, the counterpart of DwgToDxf, paired with
        /// DxfToDwgtextBox.
        /// </summary>
        private DwgDxfUnit DxfToDwg;
        private string DxfToDwgXMLFileName;
        /// <summary>
        /// Settings loaded in the constructor and serialized at FormClosing; Acadexe and SaveDir
        /// are also changed at once by their dialog buttons, so the convert buttons see the new
        /// values before the form closes.
        /// </summary>
        private AppliData RunDxfStartData;
        private string XMLfileName;
        /// <summary>
        /// Lower-case ".dwg" or ".dxf" once a drop has been accepted, null while the tree is empty
        /// or after Clear; later drops only add files with this extension.
        /// </summary>
        private string FileType;
        /// <summary>
        /// Set before InitializeComponent; only the argument "Share" goes through the license form,
        /// and any other value gives true.
        /// </summary>
        public bool IsStartOK;

        //ライセンスチェックの有無
        public RunDxfForm(string astr)
        {
            if (astr == "Share")
            {
                LicenseForm TFLicense = new LicenseForm();
                IsStartOK = TFLicense.IsStartOK();
            }
            else
            {
                IsStartOK = true;
            }

            // Controls must exist before the loaded settings are copied into them below.
            InitializeComponent();

            RunDxfStartData = new AppliData();
            XMLfileName = Application.StartupPath + @"\RunDxfStart.XML";
            //データをXMLで読み込む、失敗ならRunDxfStartDataを作って書きこみ
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AppliData));
                using (System.IO.FileStream fs
                    = new System.IO.FileStream(XMLfileName, System.IO.FileMode.Open))
                {
                    RunDxfStartData = (AppliData)serializer.Deserialize(fs);
                }
            }
            catch
            {
                // An empty Acadexe makes both convert buttons stop until an executable is chosen.
                RunDxfStartData.Acadexe = "";
                RunDxfStartData.AcadClose = true;
                RunDxfStartData.Rewrite = false;
                RunDxfStartData.startwait = "15";
                RunDxfStartData.commandwait = "20";
                RunDxfStartData.ISChildDir = false;
                RunDxfStartData.ISSameDir = true;
                RunDxfStartData.SaveDir = "マイ ドキュメント";
                RunDxfStartData.SizeWidth = 404;
                RunDxfStartData.SizeHeight = 433;
                RunDxfStartData.ChooseChildFolder = false;
                RunDxfStartData.DYNMODE = "0";
                RunDxfStartData.ISAVEBAK = "1";
                RunDxfStartData.PROXYNOTICE = "1";
                RunDxfStartData.FILEDIA = "1";
                RunDxfStartData.NewOnly = true;
            }

            Size = new Size(RunDxfStartData.SizeWidth, RunDxfStartData.SizeHeight);
            ACadClosecheckBox.Checked = RunDxfStartData.AcadClose;
            ReWritecheckBox.Checked = RunDxfStartData.Rewrite;
            StartWaitTextBox.Text = RunDxfStartData.startwait;
            WaittextBox.Text = RunDxfStartData.commandwait;
            ISChildDircheckBox.Checked = RunDxfStartData.ISChildDir;
            ISSameDircheckBox.Checked = RunDxfStartData.ISSameDir;
            // The label shows only the executable's folder name, or the not-set text when the path
            // is empty.
            AcadExetoolStripStatusLabel.Text = getAcadPathLabel(RunDxfStartData.Acadexe);
            SaveDirtoolStripStatusLabel.Text = getSaveDir(ISSameDircheckBox.Checked, RunDxfStartData.SaveDir);
            toolTip1.SetToolTip(SaveDirbutton, RunDxfStartData.SaveDir);
            ChooseChildFoldercheckBox.Checked = RunDxfStartData.ChooseChildFolder;
            FILEDIATextBox.Text = RunDxfStartData.FILEDIA;
            ISAVEBAKTextBox.Text = RunDxfStartData.ISAVEBAK;
            DYNMODETextBox.Text = RunDxfStartData.DYNMODE;
            PROXYNOTICETextBox.Text = RunDxfStartData.PROXYNOTICE;
            NewOnlycheckBox.Checked = RunDxfStartData.NewOnly;

            // Radio TabIndex serves as the stored version number: DWG 0 is (LT97) up to 4 for
            // 2007, DXF 0 is R12 up to 3 for 2007. If no TabIndex matches, no button is checked.
            foreach (RadioButton aRB in DwggroupBox.Controls)
            {
                if (aRB.TabIndex == RunDxfStartData.Dwgver)
                {
                    aRB.Checked = true;
                    break;
                }
            }
            foreach (RadioButton aRB in DxfgroupBox.Controls)
            {
                if (aRB.TabIndex == RunDxfStartData.Dxfver)
                {
                    aRB.Checked = true;
                    break;
                }
            }

            if(ReWritecheckBox.Checked == false)
            {
                NewOnlycheckBox.Enabled = false;
            }

            DwgToDxfXMLFileName = Application.StartupPath + @"\DwgToDxf.XML";
            DwgToDxf = new DwgDxfUnit(DwgToDxfXMLFileName);
            DwgToDxf.ParentForm = this;
            DxfToDwgXMLFileName = Application.StartupPath + @"\DxfToDwg.XML";
            DxfToDwg = new DwgDxfUnit(DxfToDwgXMLFileName);
            DxfToDwg.ParentForm = this;
            // The units must exist before their macro lines can fill the text boxes.
            ReceiveMacro();
        }

        private void RunDxfForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hands the current macro text to the units before the settings are saved.
            SendMacro();
            RunDxfStartData.AcadClose = ACadClosecheckBox.Checked;
            RunDxfStartData.Rewrite = ReWritecheckBox.Checked;
            RunDxfStartData.startwait = StartWaitTextBox.Text;
            RunDxfStartData.commandwait = WaittextBox.Text;
            RunDxfStartData.ISChildDir = ISChildDircheckBox.Checked;
            RunDxfStartData.ISSameDir = ISSameDircheckBox.Checked;
            RunDxfStartData.SizeWidth = Size.Width;
            RunDxfStartData.SizeHeight = Size.Height;
            RunDxfStartData.ChooseChildFolder =
                ChooseChildFoldercheckBox.Checked;
            RunDxfStartData.FILEDIA = FILEDIATextBox.Text;
            RunDxfStartData.ISAVEBAK = ISAVEBAKTextBox.Text;
            RunDxfStartData.DYNMODE = DYNMODETextBox.Text;
            RunDxfStartData.PROXYNOTICE = PROXYNOTICETextBox.Text;
            RunDxfStartData.NewOnly = NewOnlycheckBox.Checked;

            // Stays 0 when no radio button is checked, which restores the first button next time.
            int i = 0;

            foreach (RadioButton aRB in DwggroupBox.Controls)
            {
                if (aRB.Checked == true)
                {
                    i = aRB.TabIndex;
                    break;
                }
            }
            RunDxfStartData.Dwgver = i;
            i = 0;
            foreach (RadioButton aRB in DxfgroupBox.Controls)
            {
                if (aRB.Checked == true)
                {
                    i = aRB.TabIndex;
                    break;
                }
            }
            RunDxfStartData.Dxfver = i;

            //データをXMLに書き込み
            XmlSerializer serializer = new XmlSerializer(typeof(AppliData));
            // FileMode.Create truncates an existing file, so the whole settings object is
            // rewritten each time.
            System.IO.FileStream fs
                = new System.IO.FileStream(XMLfileName, System.IO.FileMode.Create);
            serializer.Serialize(fs, RunDxfStartData);
            fs.Close();
            // Saves the application settings, which hold RunDxfLocation, the form position that
            // the designer binds to Location.
            Properties.Settings.Default.Save();
        }

        private void SendMacro()
        {
            DwgToDxf.MacroIn(DwgToDxftextBox.Lines);
            DxfToDwg.MacroIn(DxfToDwgtextBox.Lines);
        }

        private void ReceiveMacro()
        {
            DwgToDxftextBox.Lines = DwgToDxf.MacroOut();
            // Clears the selection that assigning Lines would otherwise leave.
            DwgToDxftextBox.SelectionStart = 0;
            DwgToDxftextBox.SelectionLength = 0;
            DxfToDwgtextBox.Lines = DxfToDwg.MacroOut();
            DxfToDwgtextBox.SelectionStart = 0;
            DxfToDwgtextBox.SelectionLength = 0;
        }

        /// <summary>
        /// The checks run in order: AutoCAD path, at least one file, then an output folder when not
        /// saving beside the sources. The first failure shows a message and returns.
        /// </summary>
        private void DwgToDxfbutton_Click(object sender, EventArgs e)
        {
            //AutoCADが指定されているかどうか確認
            if (RunDxfStartData.Acadexe == "")
            {
                System.Windows.Forms.MessageBox.Show("AutoCADを指定してください。（ac.exeまたはaclt.exe)",
                    "RunDxf Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // DataNolabel holds the count from FileNumber, so "0" means no existing file in the
            // tree.
            if (DataNolabel.Text == "0")
            {
                System.Windows.Forms.MessageBox.Show("変換するデータを指定してください。",
                    "RunDxf Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (ISSameDircheckBox.Checked == false &&
                RunDxfStartData.SaveDir == "")
            {
                System.Windows.Forms.MessageBox.Show("変換後のフォルダを指定してください。",
                    "RunDxf Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // With DXF sources, overwrite on, new-only off and same folder, each output path
            // equals its source path, so the user must confirm before sources are replaced.
            if (FileType.ToLower() == ".dxf" && ReWritecheckBox.Checked == true && NewOnlycheckBox.Checked == false &&
                    ISSameDircheckBox.Checked == true)
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show(Properties.Resources.DxfOverWrite,
                    "RunDxf Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            // If no button is checked, "2000" contains none of the markers below and SaveVer keeps
            // whatever value it had.
            string adSaveVer = "2000";
            foreach (RadioButton aRB in DxfgroupBox.Controls)
            {
                if (aRB.Checked == true)
                {
                    adSaveVer = aRB.Text;
                    break;
                }
            }
            // The parentheses keep "LT2" from matching "LT2000" and the others. Example:
            // "2004(LT2004)".IndexOf("LT2004") is 4, which is above 0, so SaveVer becomes "2004".
            if (0 < adSaveVer.IndexOf("(LT2)"))
            {
                DwgToDxf.SaveVer = "R12";
            }
            else if (0 < adSaveVer.IndexOf("LT2000"))
            {
                DwgToDxf.SaveVer = "2000";
            }
            else if (0 < adSaveVer.IndexOf("LT2004"))
            {
                DwgToDxf.SaveVer = "2004";
            }
            else if (0 < adSaveVer.IndexOf("LT2007"))
            {
                DwgToDxf.SaveVer = "2007";
            }
            DwgToDxf.SaveType = ".dxf";
            Execution(DwgToDxf);
        }

        private void DxfToDwgbutton_Click(object sender, EventArgs e)
        {
            //AutoCADが指定されているかどうか確認
            if (RunDxfStartData.Acadexe == "")
            {
                MessageBox.Show("AutoCADを指定してください。（ac.exeまたはaclt.exe)", 
                    "RunDxf Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (DataNolabel.Text == "0")
            {
                MessageBox.Show("変換するデータを指定してください。", 
                    "RunDxf Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (ISSameDircheckBox.Checked == false &&
                RunDxfStartData.SaveDir == "")
            {
                MessageBox.Show("変換後のフォルダを指定してください。", 
                    "RunDxf Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Same-path check as in the DXF button: DWG sources saved as DWG in their own folder
            // are overwritten.
            if (FileType.ToLower() == ".dwg" && ReWritecheckBox.Checked == true && NewOnlycheckBox.Checked == false &&
                    ISSameDircheckBox.Checked == true)
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show(Properties.Resources.DwgOverWrite, 
                    "RunDxf Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }

            string adSaveVer = "2000";
            foreach (RadioButton aRB in DwggroupBox.Controls)
            {
                if (aRB.Checked == true)
                {
                    adSaveVer = aRB.Text;
                    break;
                }
            }
            // Example: "R14(LT98)".IndexOf("LT98") is 4, so SaveVer becomes "R14"; "(LT97)" gives
            // 1 for "LT97".
            if (0 < adSaveVer.IndexOf("LT97"))
            {
                DxfToDwg.SaveVer = "LT97";
            }
            else if (0 < adSaveVer.IndexOf("LT98"))
            {
                DxfToDwg.SaveVer = "R14";
            }
            else if (0 < adSaveVer.IndexOf("LT2000"))
            {
                DxfToDwg.SaveVer = "2000";
            }
            else if (0 < adSaveVer.IndexOf("LT2004"))
            {
                DxfToDwg.SaveVer = "2004";
            }
            else if (0 < adSaveVer.IndexOf("LT2007"))
            {
                DxfToDwg.SaveVer = "2007";
            }
            DxfToDwg.SaveType = ".dwg";
            Execution(DxfToDwg);
        }

        /// <summary>
        /// Shared run path for both directions; aUnit already carries SaveVer and SaveType from the
        /// button handler.
        /// </summary>
        private void Execution(DwgDxfUnit aUnit)
        {
            bool WillAcadAttach = false;
            // The wait boxes take digits only, but may be left empty.
            int StartWait, CommandWait;
            // The masks allow only digits, up to 99999, but an empty box fails TryParse and stops
            // the run here.
            if (Int32.TryParse(StartWaitTextBox.Text, out StartWait) == false ||
                Int32.TryParse(WaittextBox.Text, out CommandWait) == false)
            {
                MessageBox.Show("待ち時間を入力してください。",
                    "RunDxf Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The unit gets the macro text as edited, even if the form has not been closed yet.
            SendMacro();
            // Flattens the tree into file and output-folder pairs; only files that still exist are
            // kept.
            List<tfFileANDSaveDir> DxforDwgList = GetFiles(FiletreeView.Nodes);

            //変換しないデータを作る**************************
            {
                List<string> NotEx = new List<string>();
                List<tfFileANDSaveDir> skipFAS = new List<tfFileANDSaveDir>();
                string saveName;
                DateTime Ds, Ss;
                // Without overwrite, a file is skipped when its output exists. Example: C:\a\x.dwg
                // to DXF beside the source checks C:\a\x.dxf.
                if (ReWritecheckBox.Checked == false)
                {
                    foreach (tfFileANDSaveDir aFAS in DxforDwgList)
                    {
                        if (ISSameDircheckBox.Checked)
                        {
                            saveName = System.IO.Path.GetDirectoryName(aFAS.FullpathFileName) + "\\" +
                                System.IO.Path.GetFileNameWithoutExtension(aFAS.FullpathFileName) + aUnit.SaveType;
                        }
                        else
                        {
                            saveName = aFAS.SaveDir + "\\" +
                                System.IO.Path.GetFileNameWithoutExtension(aFAS.FullpathFileName) + aUnit.SaveType;
                        }
                        if (System.IO.File.Exists(saveName))
                        {
                            NotEx.Add(aFAS.FullpathFileName);
                            skipFAS.Add(aFAS);
                        }
                    }
                }
                else if (NewOnlycheckBox.Checked == true)
                {
                    foreach (tfFileANDSaveDir aFAS in DxforDwgList)
                    {
                        // For a missing output, File.GetLastWriteTime returns a very early default
                        // date, so Ds <= Ss is false and the file is converted.
                        Ds = System.IO.File.GetLastWriteTime(aFAS.FullpathFileName);
                        if (ISSameDircheckBox.Checked)
                        {
                            saveName = System.IO.Path.GetDirectoryName(aFAS.FullpathFileName) + "\\" +
                                System.IO.Path.GetFileNameWithoutExtension(aFAS.FullpathFileName) + aUnit.SaveType;
                            Ss = System.IO.File.GetLastWriteTime(saveName);
                        }
                        else
                        {
                            saveName = aFAS.SaveDir + "\\" +
                                System.IO.Path.GetFileNameWithoutExtension(aFAS.FullpathFileName) + aUnit.SaveType;
                            Ss = System.IO.File.GetLastWriteTime(saveName);
                        }
                        // Equal times also skip, so only sources written after their output are
                        // converted again.
                        if (Ds <= Ss)
                        {
                            NotEx.Add(aFAS.FullpathFileName);
                            skipFAS.Add(aFAS);
                        }
                    }
                }
                // Skipped entries are removed from the list before the skip list is shown, so Exec
                // never sees them.
                if (NotEx.Count > 0)
                {
                    foreach (tfFileANDSaveDir aFAS in skipFAS)
                    {
                        DxforDwgList.Remove(aFAS);
                    }
                    SkipForm aSkipForm = new SkipForm();
                    aSkipForm.ShowSkipFile(NotEx, Properties.Resources.SkipExistenceMessage);
                    aSkipForm.Dispose();
                }
                //変換するデータが無いなら終了
                if (DxforDwgList.Count == 0)
                {
                    // This also happens when every file was skipped by the rules above.
                    MessageBox.Show("変換するファイルがないので中止します。", 
                        "RunDxf Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
               }
            }
            //*変換しないデータを作る**************************

            //保存フォルダ名を作る -------
            if (ISSameDircheckBox.Checked == false && ISChildDircheckBox.Checked == true)
            {
                // Only the keep-subfolder mode needs new folders; in the other modes SaveDir is
                // the source folder or the chosen folder itself.
                MakeSaveDir(DxforDwgList);
            }
            //-------保存フォルダ名を作る

            AcadStartResult Result = aUnit.AcadStart(RunDxfStartData.Acadexe, StartWait);
            // EXISTFAILED only shows a message and runs nothing; OPENFAILED tries to attach to
            // AutoCAD, and the run goes ahead only if that succeeds.
            if (Result == AcadStartResult.EXISTFAILED)
            {
                MessageBox.Show("起動中のAutoCADを終了してください。", 
                    "RunDxf Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (Result == AcadStartResult.OPENFAILED)
            {
                MessageBox.Show(Properties.Resources.AcadOpenFailed, 
                    "RunDxf Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                WillAcadAttach = aUnit.AcadAttach();
            }
            if (Result == AcadStartResult.NORMAL || WillAcadAttach == true)
            {
                // 中止 sets both units' flags; one left from another run or direction is dropped.
                aUnit.IsCancel = false;
                // The controls are read here, at run time, not from the saved settings, so unsaved
                // changes on the form take effect.
                aUnit.Exec(DxforDwgList,
                    ReWritecheckBox.Checked,
                    ACadClosecheckBox.Checked,
                    CommandWait,
                    ISSameDircheckBox.Checked,
                    ISChildDircheckBox.Checked,
                    DYNMODETextBox.Text,
                    FILEDIATextBox.Text,
                    ISAVEBAKTextBox.Text,
                    PROXYNOTICETextBox.Text);
                // Resets the public progress bar once Exec returns.
                toolStripProgressBar1.Value = 0;
                // The flag is cleared after reporting so the next run is not cancelled at once.
                if (aUnit.IsCancel == true)
                {
                    MessageBox.Show("変換をキャンセルしました。",
                        "RunDxf Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    aUnit.IsCancel = false;
                    return;
                }
                System.Windows.Forms.MessageBox.Show("変換を終了しました。",
                    "RunDxf Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// ShowDialog's result is ignored; on Cancel, FileName keeps the value set just above, so
        /// the stored path stays as it was.
        /// </summary>
        private void AutoCADbutton_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = RunDxfStartData.Acadexe;
            openFileDialog1.ShowDialog();
            RunDxfStartData.Acadexe = openFileDialog1.FileName;
            AcadExetoolStripStatusLabel.Text = getAcadPathLabel(RunDxfStartData.Acadexe);
        }

        /// <summary>
        /// As with the AutoCAD dialog, Cancel leaves SelectedPath, and so SaveDir, unchanged.
        /// </summary>
        private void SaveDirbutton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = RunDxfStartData.SaveDir;
            folderBrowserDialog1.ShowDialog();
            RunDxfStartData.SaveDir = folderBrowserDialog1.SelectedPath;
            SaveDirtoolStripStatusLabel.Text = getSaveDir(ISSameDircheckBox.Checked, RunDxfStartData.SaveDir);
            toolTip1.SetToolTip(SaveDirbutton, RunDxfStartData.SaveDir);
        }

        /// <summary>
        /// Returns the name of the executable's folder. Example: "C:\Apps\Cad\acad.exe" gives
        /// directory "C:\Apps\Cad", the last backslash is at 7, and removing up to it leaves "Cad".
        /// </summary>
        private string getAcadPathLabel(string aAcadexe)
        {
            if (aAcadexe == "")
            {
                return "未設定";
            }
            string sLabel = System.IO.Path.GetDirectoryName(aAcadexe);
            int aa = sLabel.LastIndexOf("\\");
            sLabel = sLabel.Remove(0, aa + 1);
            return sLabel;
        }

        /// <summary>
        /// Shortens a path to its last part with the leading backslash. Example: "C:\Work\Out" has
        /// last backslash 7 and first 2, so the result is "\Out"; "C:\Out" or a path with no
        /// backslash is returned whole.
        /// </summary>
        private string getSaveDir(bool aISSameDir, string aSaveDir)
        {
            if (aISSameDir)
            {
                return "データと同じ";
            }
            string sLabel = aSaveDir;
            int i = sLabel.LastIndexOf("\\");
            int j = sLabel.IndexOf("\\");
            if (i != j)
            {
                sLabel = sLabel.Remove(0, i);
            }
            return sLabel;
        }

        /// <summary>
        /// Sorting puts equal paths together; IndexOf keeps each folder from being handled twice,
        /// and CreateDirectory also makes any missing parent folders.
        /// </summary>
        private void MakeSaveDir(List<tfFileANDSaveDir> aFilesORDir)
        {
            List<string> NameCollect = new List<string>();
            List<string> SaveDirs = new List<string>();

            foreach (tfFileANDSaveDir aDir in aFilesORDir)
            {
                    NameCollect.Add(aDir.SaveDir);
            }
            NameCollect.Sort();
            foreach(string aos in NameCollect)
            {
                if (SaveDirs.IndexOf(aos) == -1)
                {
                    if (Directory.Exists(aos) == false)
                    {
                        Directory.CreateDirectory(aos);
                    }
                    SaveDirs.Add(aos);
                }
                
            }
        }

        private System.DateTime GetTimeStamp(string aFilePathName)
        {
            return System.IO.File.GetLastWriteTime(aFilePathName);
        }

        /// <summary>
        /// A separate output folder and its subfolder option only matter when not saving beside the
        /// sources.
        /// </summary>
        private void ISSameDircheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ISSameDircheckBox.Checked == true)
            {
                //保存先ボタンを使用不可
                SaveDirbutton.Enabled = false;
                //保存先フォルダ保持を使用不可
                ISChildDircheckBox.Enabled = false;
            }
            else
            {
                //保存先ボタンを使用可能
                SaveDirbutton.Enabled = true;
                //保存先フォルダ保持を使用可能
                ISChildDircheckBox.Enabled = true;
            }
            // Refreshes the status label so it shows the same-folder text or the chosen folder.
            SaveDirtoolStripStatusLabel.Text =
            getSaveDir(ISSameDircheckBox.Checked, RunDxfStartData.SaveDir);
        }

        private void Closebutton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns true at once when FileType is already set; the drop handler then filters by
        /// extension. Otherwise it scans dropped files, and dropped folders only when the
        /// child-folder box is checked.
        /// </summary>
        private bool DwgorDxf(string[] afile)
        {
            bool DwgFlag = false;
            bool DxfFlag = false;
            bool OKFlag = false;
            if (FileType != null)
            {
                OKFlag = true;
                return OKFlag;
            }
            string ext;
            foreach (string astr in afile)
            {
                if (System.IO.File.Exists(astr))
                {
                    ext = System.IO.Path.GetExtension(astr);
                    if (ext.ToLower() == ".dwg")
                    {
                        DwgFlag = true;
                    }
                    if (ext.ToLower() == ".dxf")
                    {
                        DxfFlag = true;
                    }
                }
                else if (System.IO.Directory.Exists(astr) && ChooseChildFoldercheckBox.Checked)
                {
                    SubDwgorDxf(ref DwgFlag, ref DxfFlag, astr);
                }
                // Once both types have been seen, the rest of the drop cannot change the outcome.
                if (DwgFlag && DxfFlag)
                {
                    break;
                }
            }
            // With both types present, the user picks one: 0 gives ".dwg" and 1 gives ".dxf"; any
            // other value leaves FileType null but still returns true.
            if (DwgFlag && DxfFlag == true)
            {
                DwgorDxf aForm = new DwgorDxf();
                int aInt = aForm.AcceptFile();
                aForm.Dispose();
                if (aInt == 0)
                {
                    FileType = ".dwg";
                }
                else if (aInt == 1)
                {
                    FileType = ".dxf";
                }
                OKFlag = true;
            }
            else if (DwgFlag == true && DxfFlag == false)
            {
                FileType = ".dwg";
                OKFlag = true;
            }
            else if (DwgFlag == false && DxfFlag == true)
            {
                FileType = ".dxf";
                OKFlag = true;
            }
            else
            {
                // Also shown when only folders are dropped with the child-folder box unchecked.
                System.Windows.Forms.MessageBox.Show("DwgまたはDxfデータがドロップされていません。",
                    "RunDxf Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                OKFlag = false;
            }
            return OKFlag;
        }

        /// <summary>
        /// Depth-first: subfolders are searched before this folder's own files, and the search
        /// stops early once both flags are true. Hidden folders are searched too.
        /// </summary>
        private void SubDwgorDxf(ref bool aDwg, ref bool aDxf, string aDir)
        {
            DirectoryInfo aDirInfo = new DirectoryInfo(aDir);
            DirectoryInfo[] subDirs = aDirInfo.GetDirectories();
            foreach (DirectoryInfo aDirectory in subDirs)
            {
                SubDwgorDxf(ref aDwg, ref aDxf, aDirectory.FullName);
                if (aDwg && aDxf)
                {
                    break;
                }
            }
            if (aDwg && aDxf)
            {
                return;
            }
            FileInfo[] files = aDirInfo.GetFiles();
            string DwgorDxfExt;
            foreach (FileInfo aFile in files)
            {
                DwgorDxfExt = System.IO.Path.GetExtension(aFile.FullName);
                if (DwgorDxfExt.ToLower() == ".dwg")
                {
                    aDwg = true;
                }
                if (DwgorDxfExt.ToLower() == ".dxf")
                {
                    aDxf = true;
                }
            }
        }

        /// <summary>
        /// Resetting FileType lets the next drop choose a new file type.
        /// </summary>
        private void TreeClearbutton_Click(object sender, EventArgs e)
        {
            FiletreeView.Nodes.Clear();
            FileType = null;
            DataNolabel.Text = "0";
        }

        /// <summary>
        /// Sets both flags because the running unit is not tracked here; Execution clears the
        /// active unit's flag before it starts.
        /// </summary>
        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            DxfToDwg.IsCancel = true;
            DwgToDxf.IsCancel = true;
        }

        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            // Deletion happens only when the tree holds at least one existing file; removing a
            // folder node also removes everything under it.
            int astrNumber = Int32.Parse(FileNumber(FiletreeView.Nodes));
            if (astrNumber > 0)
            {
                FiletreeView.SelectedNode.Remove();
                DataNolabel.Text = FileNumber(FiletreeView.Nodes);
            }
        }

        private void FiletreeView_DragEnter(object sender, DragEventArgs e)
        {
            // Any file-drop data is accepted here; the file types are checked in the drop handler.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;     // コピーの場合
                return;
            }

            // ファイル以外は受け取らない
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Also wired to the form itself, so drops outside the tree add nodes too.
        /// </summary>
        private void FiletreeView_DragDrop(object sender, DragEventArgs e)
        {
            // ドラックされたのがファイルかディレクトリをチェック

            string[] fileName = (string[])e.Data.GetData(
            DataFormats.FileDrop, false);
            if (DwgorDxf(fileName) == false)
            {
                return;
            }
            string aExt;
            foreach (string astr in fileName)
            {
                if (System.IO.File.Exists(astr))
                {
                    aExt = System.IO.Path.GetExtension(astr);
                    if (FileType == aExt.ToLower())
                    {
                        // A directly dropped file gets a null BaseDir, so its output goes straight
                        // into SaveDir even in keep-subfolder mode.
                        TfFileNode aNode = new TfFileNode(astr);
                        aNode.BaseDir = null;
                        FiletreeView.Nodes.Add(aNode);
                        SetNodesIcon(ref aNode, astr);
                    }
                }
                else if (System.IO.Directory.Exists(astr))
                {
                    TfFileNode dirNode = new TfFileNode(astr);
                    FiletreeView.Nodes.Add(dirNode);
                    // BaseDir is the dropped folder's parent. Example: dropping C:\data\plans
                    // gives BaseDir "C:\data", so the folder name "plans" is kept in output paths.
                    GetSubDirectoryNodes(dirNode, dirNode.tfFullPathName, astr.Substring(0, astr.LastIndexOf(Path.DirectorySeparatorChar)));
                }
            }
            // Recounted from the whole tree, so folders with no matching files add nothing.
            DataNolabel.Text = FileNumber(FiletreeView.Nodes);
        }

        private void SetNodesIcon(ref TfFileNode aNode, string aFileName)
        {
            // Icons are cached per extension; image 0 is the folder icon from the designer.
            string key = System.IO.Path.GetExtension(aFileName);
            if (!imageList1.Images.ContainsKey(key))
            {
                // Associate a new icon with the Extension.
                Icon associatedIcon = Icon.ExtractAssociatedIcon(aFileName);
                // Add the icon to the image list.
                imageList1.Images.Add(key, associatedIcon);
            }
            aNode.SelectedImageIndex = imageList1.Images.IndexOfKey(key);
            aNode.ImageIndex = imageList1.Images.IndexOfKey(key);
        }

        /// <summary>
        /// Adds visible subfolders first, each as a folder node handled recursively, then this
        /// folder's files that match FileType. Folders with no matching files stay as leaf nodes.
        /// </summary>
        private void GetSubDirectoryNodes(TfFileNode parentNode,
     string fullName, string BaseDir)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(fullName);

            //サブフォルダを再帰的に表示
            DirectoryInfo[] subDirs = dirInfo.GetDirectories();
            foreach (DirectoryInfo aDirectory in subDirs)
            {
                if ((aDirectory.Attributes & FileAttributes.Hidden) == 0)
                {
                    TfFileNode newDirNode = new TfFileNode(aDirectory.FullName);
                    newDirNode.ImageIndex = 0;
                    newDirNode.SelectedImageIndex = 0;
                    parentNode.Nodes.Add(newDirNode);
                    GetSubDirectoryNodes(newDirNode, aDirectory.FullName, BaseDir);
                }
            }
            string DwgorDxfExt;
            TfFileNode newNode;
            // ファイル
            FileInfo[] files = dirInfo.GetFiles();

            foreach (FileInfo aFile in files)
            {
                DwgorDxfExt = System.IO.Path.GetExtension(aFile.FullName);
                if (FileType == DwgorDxfExt.ToLower())
                {
                    newNode = new TfFileNode(aFile.FullName);
                    newNode.BaseDir = BaseDir;
                    parentNode.Nodes.Add(newNode);
                    SetNodesIcon(ref newNode, aFile.FullName);
                }
            }
            // Leaves each folder expanded so its added files are visible.
            parentNode.Expand();
        }

        /// <summary>
        /// Folder leaves fail FileInfo.Exists and are dropped, so only real files reach the
        /// conversion.
        /// </summary>
        private List<tfFileANDSaveDir> GetFiles(TreeNodeCollection aNodes)
        {
            List<tfFileANDSaveDir> aNames = new List<tfFileANDSaveDir>();
            foreach (TfFileNode aNode in aNodes)
            {
                GetEachNodeFullPathName(aNode, aNames);
            }
            List<tfFileANDSaveDir> mtNames = new List<tfFileANDSaveDir>();
            foreach (tfFileANDSaveDir astr in aNames)
            {
                FileInfo aFileInfo = new FileInfo(astr.FullpathFileName);
                if (aFileInfo.Exists)
                {
                    mtNames.Add(astr);
                }
            }
            return mtNames;
        }

        /// <summary>
        /// Leaves become entries; inner nodes only recurse. Example for keep-subfolder mode:
        /// SaveDir "D:\out", BaseDir "C:\data", file "C:\data\plans\a\x.dwg"; the last separator is
        /// at 15, so Substring(7, 8) is "\plans\a" and the output folder is "D:\out\plans\a".
        /// </summary>
        private void GetEachNodeFullPathName(TfFileNode aNode, List<tfFileANDSaveDir> aFilesORDir)
        {
            if (aNode.Nodes.Count == 0)
            {
                tfFileANDSaveDir afilePath = new tfFileANDSaveDir();
                afilePath.FullpathFileName = aNode.tfFullPathName;
                if (ISSameDircheckBox.Checked == true)
                {
                    afilePath.SaveDir = aNode.tfFullPathName.Substring(0, aNode.tfFullPathName.LastIndexOf(Path.DirectorySeparatorChar));
                }
                else if (ISSameDircheckBox.Checked == false)
                {
                    if (ISChildDircheckBox.Checked == false)
                    {
                        afilePath.SaveDir = RunDxfStartData.SaveDir;
                    }
                    else if (aNode.BaseDir == null)
                    {
                        afilePath.SaveDir = RunDxfStartData.SaveDir;
                    }
                    else
                    {
                        afilePath.SaveDir = RunDxfStartData.SaveDir +
                            aNode.tfFullPathName.Substring(aNode.BaseDir.Length,
                            aNode.tfFullPathName.LastIndexOf(Path.DirectorySeparatorChar) - aNode.BaseDir.Length);
                    }
                }
                aFilesORDir.Add(afilePath);
                return;
            }
            foreach (TfFileNode aNode2 in aNode.Nodes)
            {
                GetEachNodeFullPathName(aNode2, aFilesORDir);
            }
        }

        /// <summary>
        /// Returns the count as text because it goes straight into DataNolabel.
        /// </summary>
        private string FileNumber(TreeNodeCollection aNodes)
        {
            int No = 0;
            foreach (TfFileNode aNode in aNodes)
            {
                CountFileNumber(aNode, ref No);
            }
            return No.ToString();
        }

        /// <summary>
        /// Only leaves that exist as files are counted, so empty folder nodes add 0.
        /// </summary>
        private void CountFileNumber(TfFileNode aaNode, ref int aNo)
        {
            if (aaNode.Nodes.Count == 0)
            {
                FileInfo aFileInfo = new FileInfo(aaNode.tfFullPathName);
                if (aFileInfo.Exists)
                {
                    aNo = aNo + 1;
                }
                return;
            }
            foreach (TfFileNode aNode in aaNode.Nodes)
            {
                CountFileNumber(aNode, ref aNo);
            }
        }

        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void 内容CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string helpfile = Application.StartupPath + @"\help\RunDxfNETHelp.html";
            // Opens the help page with its associated program.
            System.Diagnostics.Process.Start(helpfile);
        }

        private void バージョン情報AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 aform = new AboutBox1();
            // Shown modeless, so the main form stays usable.
            aform.Show();
        }

        private void ReWritecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The new-only option only applies when overwriting, so it is enabled only while
            // overwrite is checked.
            if (ReWritecheckBox.Checked == true)
            {
                NewOnlycheckBox.Enabled = true;
            }
            else
            {
                NewOnlycheckBox.Enabled = false;
            }
        }

    }
}
