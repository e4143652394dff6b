using System;
namespace RunDxf
{
    partial class RunDxfForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 内容CToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報AToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button DwgToDxfbutton;
        private System.Windows.Forms.TextBox DwgToDxftextBox;
        private System.Windows.Forms.MaskedTextBox WaittextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox StartWaitTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox ACadClosecheckBox;
        private System.Windows.Forms.CheckBox ReWritecheckBox;
        private System.Windows.Forms.Button AutoCADbutton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox ISChildDircheckBox;
        private System.Windows.Forms.CheckBox ISSameDircheckBox;
        private System.Windows.Forms.Button SaveDirbutton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        public System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel AcadExetoolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel SaveDirtoolStripStatusLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Closebutton;
        private System.Windows.Forms.TextBox DxfToDwgtextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button DxfToDwgbutton;
        private System.Windows.Forms.TreeView FiletreeView;
        private System.Windows.Forms.ImageList imageList1;
        private System.Diagnostics.EventLog eventLog1;
        private System.Windows.Forms.CheckBox ChooseChildFoldercheckBox;
        private System.Windows.Forms.Label DataNolabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button TreeClearbutton;
        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDelete;
        private System.Windows.Forms.GroupBox DxfgroupBox;
        private System.Windows.Forms.RadioButton Dxf2007radioButton;
        private System.Windows.Forms.RadioButton Dxf2004radioButton;
        private System.Windows.Forms.RadioButton Dxf2000radioButton;
        private System.Windows.Forms.RadioButton DxfR12radioButton;
        private System.Windows.Forms.GroupBox DwggroupBox;
        private System.Windows.Forms.RadioButton Dwg2007radioButton;
        private System.Windows.Forms.RadioButton Dwg2004radioButton;
        private System.Windows.Forms.RadioButton Dwg2000radioButton;
        private System.Windows.Forms.RadioButton DwgR14radioButton;
        private System.Windows.Forms.RadioButton DwgLT97radioButton;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox ISAVEBAKTextBox;
        private System.Windows.Forms.MaskedTextBox DYNMODETextBox;
        private System.Windows.Forms.MaskedTextBox PROXYNOTICETextBox;
        private System.Windows.Forms.MaskedTextBox FILEDIATextBox;
        private System.Windows.Forms.CheckBox NewOnlycheckBox;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunDxfForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.内容CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.バージョン情報AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.AcadExetoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SaveDirtoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DYNMODETextBox = new System.Windows.Forms.MaskedTextBox();
            this.PROXYNOTICETextBox = new System.Windows.Forms.MaskedTextBox();
            this.FILEDIATextBox = new System.Windows.Forms.MaskedTextBox();
            this.ISAVEBAKTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.DwggroupBox = new System.Windows.Forms.GroupBox();
            this.Dwg2007radioButton = new System.Windows.Forms.RadioButton();
            this.Dwg2004radioButton = new System.Windows.Forms.RadioButton();
            this.Dwg2000radioButton = new System.Windows.Forms.RadioButton();
            this.DwgR14radioButton = new System.Windows.Forms.RadioButton();
            this.DwgLT97radioButton = new System.Windows.Forms.RadioButton();
            this.DxfgroupBox = new System.Windows.Forms.GroupBox();
            this.Dxf2007radioButton = new System.Windows.Forms.RadioButton();
            this.Dxf2004radioButton = new System.Windows.Forms.RadioButton();
            this.Dxf2000radioButton = new System.Windows.Forms.RadioButton();
            this.DxfR12radioButton = new System.Windows.Forms.RadioButton();
            this.DxfToDwgtextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SaveDirbutton = new System.Windows.Forms.Button();
            this.ACadClosecheckBox = new System.Windows.Forms.CheckBox();
            this.ISChildDircheckBox = new System.Windows.Forms.CheckBox();
            this.AutoCADbutton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.StartWaitTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.WaittextBox = new System.Windows.Forms.MaskedTextBox();
            this.DwgToDxftextBox = new System.Windows.Forms.TextBox();
            this.ISSameDircheckBox = new System.Windows.Forms.CheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.NewOnlycheckBox = new System.Windows.Forms.CheckBox();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.TreeClearbutton = new System.Windows.Forms.Button();
            this.DataNolabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ChooseChildFoldercheckBox = new System.Windows.Forms.CheckBox();
            this.DxfToDwgbutton = new System.Windows.Forms.Button();
            this.Closebutton = new System.Windows.Forms.Button();
            this.ReWritecheckBox = new System.Windows.Forms.CheckBox();
            this.DwgToDxfbutton = new System.Windows.Forms.Button();
            this.FiletreeView = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.eventLog1 = new System.Diagnostics.EventLog();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.DwggroupBox.SuspendLayout();
            this.DxfgroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(403, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.終了XToolStripMenuItem});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(106, 6);
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.内容CToolStripMenuItem,
            this.toolStripSeparator5,
            this.バージョン情報AToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // 内容CToolStripMenuItem
            // 
            this.内容CToolStripMenuItem.Name = "内容CToolStripMenuItem";
            this.内容CToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.内容CToolStripMenuItem.Text = "内容(&C)";
            this.内容CToolStripMenuItem.Click += new System.EventHandler(this.内容CToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(158, 6);
            // 
            // バージョン情報AToolStripMenuItem
            // 
            this.バージョン情報AToolStripMenuItem.Name = "バージョン情報AToolStripMenuItem";
            this.バージョン情報AToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.バージョン情報AToolStripMenuItem.Text = "バージョン情報(&A)...";
            this.バージョン情報AToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報AToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.AcadExetoolStripStatusLabel,
            this.toolStripStatusLabel2,
            this.SaveDirtoolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 536);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(403, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // AcadExetoolStripStatusLabel
            // 
            this.AcadExetoolStripStatusLabel.ForeColor = System.Drawing.Color.Red;
            this.AcadExetoolStripStatusLabel.Name = "AcadExetoolStripStatusLabel";
            this.AcadExetoolStripStatusLabel.Size = new System.Drawing.Size(114, 17);
            this.AcadExetoolStripStatusLabel.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(74, 17);
            this.toolStripStatusLabel2.Text = " 保存フォルダ：";
            // 
            // SaveDirtoolStripStatusLabel
            // 
            this.SaveDirtoolStripStatusLabel.Name = "SaveDirtoolStripStatusLabel";
            this.SaveDirtoolStripStatusLabel.Size = new System.Drawing.Size(114, 12);
            this.SaveDirtoolStripStatusLabel.Text = "toolStripStatusLabel3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DYNMODETextBox);
            this.panel1.Controls.Add(this.PROXYNOTICETextBox);
            this.panel1.Controls.Add(this.FILEDIATextBox);
            this.panel1.Controls.Add(this.ISAVEBAKTextBox);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.DwggroupBox);
            this.panel1.Controls.Add(this.DxfgroupBox);
            this.panel1.Controls.Add(this.DxfToDwgtextBox);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.SaveDirbutton);
            this.panel1.Controls.Add(this.ACadClosecheckBox);
            this.panel1.Controls.Add(this.ISChildDircheckBox);
            this.panel1.Controls.Add(this.AutoCADbutton);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.StartWaitTextBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.WaittextBox);
            this.panel1.Controls.Add(this.DwgToDxftextBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 243);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(403, 293);
            this.panel1.TabIndex = 2;
            // 
            // DYNMODETextBox
            // 
            this.DYNMODETextBox.Location = new System.Drawing.Point(355, 258);
            this.DYNMODETextBox.Mask = "9";
            this.DYNMODETextBox.Name = "DYNMODETextBox";
            this.DYNMODETextBox.Size = new System.Drawing.Size(20, 19);
            this.DYNMODETextBox.TabIndex = 27;
            // 
            // PROXYNOTICETextBox
            // 
            this.PROXYNOTICETextBox.Location = new System.Drawing.Point(355, 236);
            this.PROXYNOTICETextBox.Mask = "9";
            this.PROXYNOTICETextBox.Name = "PROXYNOTICETextBox";
            this.PROXYNOTICETextBox.Size = new System.Drawing.Size(20, 19);
            this.PROXYNOTICETextBox.TabIndex = 26;
            // 
            // FILEDIATextBox
            // 
            this.FILEDIATextBox.Location = new System.Drawing.Point(355, 214);
            this.FILEDIATextBox.Mask = "9";
            this.FILEDIATextBox.Name = "FILEDIATextBox";
            this.FILEDIATextBox.Size = new System.Drawing.Size(20, 19);
            this.FILEDIATextBox.TabIndex = 25;
            // 
            // ISAVEBAKTextBox
            // 
            this.ISAVEBAKTextBox.Location = new System.Drawing.Point(355, 194);
            this.ISAVEBAKTextBox.Mask = "9";
            this.ISAVEBAKTextBox.Name = "ISAVEBAKTextBox";
            this.ISAVEBAKTextBox.Size = new System.Drawing.Size(20, 19);
            this.ISAVEBAKTextBox.TabIndex = 24;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(267, 261);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 12);
            this.label14.TabIndex = 23;
            this.label14.Text = "DYNMODE";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(267, 239);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 12);
            this.label13.TabIndex = 22;
            this.label13.Text = "PROXYNOTICE";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(267, 219);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 21;
            this.label12.Text = "FILEDIA";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(267, 199);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 12);
            this.label11.TabIndex = 20;
            this.label11.Text = "ISAVEBAK";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(265, 177);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 19;
            this.label10.Text = "終了時環境変数";
            // 
            // DwggroupBox
            // 
            this.DwggroupBox.Controls.Add(this.Dwg2007radioButton);
            this.DwggroupBox.Controls.Add(this.Dwg2004radioButton);
            this.DwggroupBox.Controls.Add(this.Dwg2000radioButton);
            this.DwggroupBox.Controls.Add(this.DwgR14radioButton);
            this.DwggroupBox.Controls.Add(this.DwgLT97radioButton);
            this.DwggroupBox.Location = new System.Drawing.Point(129, 24);
            this.DwggroupBox.Name = "DwggroupBox";
            this.DwggroupBox.Size = new System.Drawing.Size(114, 128);
            this.DwggroupBox.TabIndex = 18;
            this.DwggroupBox.TabStop = false;
            this.DwggroupBox.Text = "Dwgバージョン";
            // 
            // Dwg2007radioButton
            // 
            this.Dwg2007radioButton.AutoSize = true;
            this.Dwg2007radioButton.Location = new System.Drawing.Point(3, 106);
            this.Dwg2007radioButton.Name = "Dwg2007radioButton";
            this.Dwg2007radioButton.Size = new System.Drawing.Size(98, 16);
            this.Dwg2007radioButton.TabIndex = 4;
            this.Dwg2007radioButton.TabStop = true;
            this.Dwg2007radioButton.Text = "2007/(LT2007)";
            this.Dwg2007radioButton.UseVisualStyleBackColor = true;
            // 
            // Dwg2004radioButton
            // 
            this.Dwg2004radioButton.AutoSize = true;
            this.Dwg2004radioButton.Location = new System.Drawing.Point(3, 84);
            this.Dwg2004radioButton.Name = "Dwg2004radioButton";
            this.Dwg2004radioButton.Size = new System.Drawing.Size(98, 16);
            this.Dwg2004radioButton.TabIndex = 3;
            this.Dwg2004radioButton.TabStop = true;
            this.Dwg2004radioButton.Text = "2004/(LT2004)";
            this.Dwg2004radioButton.UseVisualStyleBackColor = true;
            // 
            // Dwg2000radioButton
            // 
            this.Dwg2000radioButton.AutoSize = true;
            this.Dwg2000radioButton.Location = new System.Drawing.Point(3, 62);
            this.Dwg2000radioButton.Name = "Dwg2000radioButton";
            this.Dwg2000radioButton.Size = new System.Drawing.Size(98, 16);
            this.Dwg2000radioButton.TabIndex = 2;
            this.Dwg2000radioButton.TabStop = true;
            this.Dwg2000radioButton.Text = "2000/(LT2000)";
            this.Dwg2000radioButton.UseVisualStyleBackColor = true;
            // 
            // DwgR14radioButton
            // 
            this.DwgR14radioButton.AutoSize = true;
            this.DwgR14radioButton.Location = new System.Drawing.Point(3, 40);
            this.DwgR14radioButton.Name = "DwgR14radioButton";
            this.DwgR14radioButton.Size = new System.Drawing.Size(76, 16);
            this.DwgR14radioButton.TabIndex = 1;
            this.DwgR14radioButton.TabStop = true;
            this.DwgR14radioButton.Tag = "";
            this.DwgR14radioButton.Text = "R14(LT98)";
            this.DwgR14radioButton.UseVisualStyleBackColor = true;
            // 
            // DwgLT97radioButton
            // 
            this.DwgLT97radioButton.AutoSize = true;
            this.DwgLT97radioButton.Location = new System.Drawing.Point(3, 18);
            this.DwgLT97radioButton.Name = "DwgLT97radioButton";
            this.DwgLT97radioButton.Size = new System.Drawing.Size(56, 16);
            this.DwgLT97radioButton.TabIndex = 0;
            this.DwgLT97radioButton.TabStop = true;
            this.DwgLT97radioButton.Text = "(LT97)";
            this.DwgLT97radioButton.UseVisualStyleBackColor = true;
            // 
            // DxfgroupBox
            // 
            this.DxfgroupBox.Controls.Add(this.Dxf2007radioButton);
            this.DxfgroupBox.Controls.Add(this.Dxf2004radioButton);
            this.DxfgroupBox.Controls.Add(this.Dxf2000radioButton);
            this.DxfgroupBox.Controls.Add(this.DxfR12radioButton);
            this.DxfgroupBox.Location = new System.Drawing.Point(129, 177);
            this.DxfgroupBox.Name = "DxfgroupBox";
            this.DxfgroupBox.Size = new System.Drawing.Size(110, 105);
            this.DxfgroupBox.TabIndex = 17;
            this.DxfgroupBox.TabStop = false;
            this.DxfgroupBox.Text = "Dxfバージョン";
            // 
            // Dxf2007radioButton
            // 
            this.Dxf2007radioButton.AutoSize = true;
            this.Dxf2007radioButton.Location = new System.Drawing.Point(6, 84);
            this.Dxf2007radioButton.Name = "Dxf2007radioButton";
            this.Dxf2007radioButton.Size = new System.Drawing.Size(92, 16);
            this.Dxf2007radioButton.TabIndex = 3;
            this.Dxf2007radioButton.TabStop = true;
            this.Dxf2007radioButton.Text = "2007(LT2007)";
            this.Dxf2007radioButton.UseVisualStyleBackColor = true;
            // 
            // Dxf2004radioButton
            // 
            this.Dxf2004radioButton.AutoSize = true;
            this.Dxf2004radioButton.Location = new System.Drawing.Point(6, 62);
            this.Dxf2004radioButton.Name = "Dxf2004radioButton";
            this.Dxf2004radioButton.Size = new System.Drawing.Size(92, 16);
            this.Dxf2004radioButton.TabIndex = 2;
            this.Dxf2004radioButton.TabStop = true;
            this.Dxf2004radioButton.Text = "2004(LT2004)";
            this.Dxf2004radioButton.UseVisualStyleBackColor = true;
            // 
            // Dxf2000radioButton
            // 
            this.Dxf2000radioButton.AutoSize = true;
            this.Dxf2000radioButton.Location = new System.Drawing.Point(6, 40);
            this.Dxf2000radioButton.Name = "Dxf2000radioButton";
            this.Dxf2000radioButton.Size = new System.Drawing.Size(92, 16);
            this.Dxf2000radioButton.TabIndex = 1;
            this.Dxf2000radioButton.TabStop = true;
            this.Dxf2000radioButton.Text = "2000(LT2000)";
            this.Dxf2000radioButton.UseVisualStyleBackColor = true;
            // 
            // DxfR12radioButton
            // 
            this.DxfR12radioButton.AutoSize = true;
            this.DxfR12radioButton.Location = new System.Drawing.Point(6, 18);
            this.DxfR12radioButton.Name = "DxfR12radioButton";
            this.DxfR12radioButton.Size = new System.Drawing.Size(70, 16);
            this.DxfR12radioButton.TabIndex = 0;
            this.DxfR12radioButton.TabStop = true;
            this.DxfR12radioButton.Text = "R12(LT2)";
            this.DxfR12radioButton.UseVisualStyleBackColor = true;
            // 
            // DxfToDwgtextBox
            // 
            this.DxfToDwgtextBox.Location = new System.Drawing.Point(12, 29);
            this.DxfToDwgtextBox.Multiline = true;
            this.DxfToDwgtextBox.Name = "DxfToDwgtextBox";
            this.DxfToDwgtextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DxfToDwgtextBox.Size = new System.Drawing.Size(110, 123);
            this.DxfToDwgtextBox.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "Dwgで保存";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(259, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "待ち時間";
            // 
            // SaveDirbutton
            // 
            this.SaveDirbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveDirbutton.Location = new System.Drawing.Point(261, 60);
            this.SaveDirbutton.Name = "SaveDirbutton";
            this.SaveDirbutton.Size = new System.Drawing.Size(108, 23);
            this.SaveDirbutton.TabIndex = 2;
            this.SaveDirbutton.Text = "変換後フォルダ";
            this.SaveDirbutton.UseVisualStyleBackColor = true;
            this.SaveDirbutton.Click += new System.EventHandler(this.SaveDirbutton_Click);
            // 
            // ACadClosecheckBox
            // 
            this.ACadClosecheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ACadClosecheckBox.AutoSize = true;
            this.ACadClosecheckBox.Location = new System.Drawing.Point(259, 38);
            this.ACadClosecheckBox.Name = "ACadClosecheckBox";
            this.ACadClosecheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ACadClosecheckBox.Size = new System.Drawing.Size(124, 16);
            this.ACadClosecheckBox.TabIndex = 10;
            this.ACadClosecheckBox.Text = "Auto CAD自動終了";
            this.ACadClosecheckBox.UseVisualStyleBackColor = true;
            // 
            // ISChildDircheckBox
            // 
            this.ISChildDircheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ISChildDircheckBox.AutoSize = true;
            this.ISChildDircheckBox.Location = new System.Drawing.Point(259, 89);
            this.ISChildDircheckBox.Name = "ISChildDircheckBox";
            this.ISChildDircheckBox.Size = new System.Drawing.Size(119, 16);
            this.ISChildDircheckBox.TabIndex = 13;
            this.ISChildDircheckBox.Text = "変換後フォルダ保持";
            this.ISChildDircheckBox.UseVisualStyleBackColor = true;
            // 
            // AutoCADbutton
            // 
            this.AutoCADbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AutoCADbutton.Location = new System.Drawing.Point(259, 9);
            this.AutoCADbutton.Name = "AutoCADbutton";
            this.AutoCADbutton.Size = new System.Drawing.Size(114, 23);
            this.AutoCADbutton.TabIndex = 11;
            this.AutoCADbutton.Text = "AutoCAD指定";
            this.AutoCADbutton.UseVisualStyleBackColor = true;
            this.AutoCADbutton.Click += new System.EventHandler(this.AutoCADbutton_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(351, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "sec";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(259, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "Acad起動";
            // 
            // StartWaitTextBox
            // 
            this.StartWaitTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StartWaitTextBox.Location = new System.Drawing.Point(316, 124);
            this.StartWaitTextBox.Mask = "99999";
            this.StartWaitTextBox.Name = "StartWaitTextBox";
            this.StartWaitTextBox.Size = new System.Drawing.Size(29, 19);
            this.StartWaitTextBox.TabIndex = 7;
            this.StartWaitTextBox.ValidatingType = typeof(int);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(351, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "mm sec";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(259, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "コマンド間";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 164);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "Dxfで保存";
            // 
            // WaittextBox
            // 
            this.WaittextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WaittextBox.Location = new System.Drawing.Point(317, 148);
            this.WaittextBox.Mask = "99999";
            this.WaittextBox.Name = "WaittextBox";
            this.WaittextBox.Size = new System.Drawing.Size(29, 19);
            this.WaittextBox.TabIndex = 3;
            this.WaittextBox.ValidatingType = typeof(int);
            // 
            // DwgToDxftextBox
            // 
            this.DwgToDxftextBox.Location = new System.Drawing.Point(14, 180);
            this.DwgToDxftextBox.Multiline = true;
            this.DwgToDxftextBox.Name = "DwgToDxftextBox";
            this.DwgToDxftextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DwgToDxftextBox.Size = new System.Drawing.Size(110, 102);
            this.DwgToDxftextBox.TabIndex = 1;
            // 
            // ISSameDircheckBox
            // 
            this.ISSameDircheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ISSameDircheckBox.AutoSize = true;
            this.ISSameDircheckBox.Location = new System.Drawing.Point(22, 64);
            this.ISSameDircheckBox.Name = "ISSameDircheckBox";
            this.ISSameDircheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ISSameDircheckBox.Size = new System.Drawing.Size(113, 16);
            this.ISSameDircheckBox.TabIndex = 12;
            this.ISSameDircheckBox.Text = "同じフォルダに保存";
            this.ISSameDircheckBox.UseVisualStyleBackColor = true;
            this.ISSameDircheckBox.CheckedChanged += new System.EventHandler(this.ISSameDircheckBox_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.NewOnlycheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.Cancelbutton);
            this.splitContainer1.Panel1.Controls.Add(this.TreeClearbutton);
            this.splitContainer1.Panel1.Controls.Add(this.DataNolabel);
            this.splitContainer1.Panel1.Controls.Add(this.label9);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.ChooseChildFoldercheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.DxfToDwgbutton);
            this.splitContainer1.Panel1.Controls.Add(this.Closebutton);
            this.splitContainer1.Panel1.Controls.Add(this.ReWritecheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.DwgToDxfbutton);
            this.splitContainer1.Panel1.Controls.Add(this.ISSameDircheckBox);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.FiletreeView);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(403, 219);
            this.splitContainer1.SplitterDistance = 162;
            this.splitContainer1.TabIndex = 3;
            // 
            // NewOnlycheckBox
            // 
            this.NewOnlycheckBox.AutoSize = true;
            this.NewOnlycheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NewOnlycheckBox.Location = new System.Drawing.Point(74, 42);
            this.NewOnlycheckBox.Name = "NewOnlycheckBox";
            this.NewOnlycheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NewOnlycheckBox.Size = new System.Drawing.Size(85, 16);
            this.NewOnlycheckBox.TabIndex = 21;
            this.NewOnlycheckBox.Text = "新データのみ";
            this.NewOnlycheckBox.UseVisualStyleBackColor = true;
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.Location = new System.Drawing.Point(16, 195);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(55, 23);
            this.Cancelbutton.TabIndex = 20;
            this.Cancelbutton.Text = "中止";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
            // 
            // TreeClearbutton
            // 
            this.TreeClearbutton.Location = new System.Drawing.Point(18, 108);
            this.TreeClearbutton.Name = "TreeClearbutton";
            this.TreeClearbutton.Size = new System.Drawing.Size(117, 23);
            this.TreeClearbutton.TabIndex = 19;
            this.TreeClearbutton.Text = "クリア";
            this.TreeClearbutton.UseVisualStyleBackColor = true;
            this.TreeClearbutton.Click += new System.EventHandler(this.TreeClearbutton_Click);
            // 
            // DataNolabel
            // 
            this.DataNolabel.AutoSize = true;
            this.DataNolabel.Location = new System.Drawing.Point(85, 17);
            this.DataNolabel.Name = "DataNolabel";
            this.DataNolabel.Size = new System.Drawing.Size(11, 12);
            this.DataNolabel.TabIndex = 18;
            this.DataNolabel.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(115, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 17;
            this.label9.Text = "枚";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(22, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "選択データ";
            // 
            // ChooseChildFoldercheckBox
            // 
            this.ChooseChildFoldercheckBox.AutoSize = true;
            this.ChooseChildFoldercheckBox.Location = new System.Drawing.Point(22, 86);
            this.ChooseChildFoldercheckBox.Name = "ChooseChildFoldercheckBox";
            this.ChooseChildFoldercheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ChooseChildFoldercheckBox.Size = new System.Drawing.Size(104, 16);
            this.ChooseChildFoldercheckBox.TabIndex = 15;
            this.ChooseChildFoldercheckBox.Text = "子フォルダも選択";
            this.ChooseChildFoldercheckBox.UseVisualStyleBackColor = true;
            // 
            // DxfToDwgbutton
            // 
            this.DxfToDwgbutton.Location = new System.Drawing.Point(18, 137);
            this.DxfToDwgbutton.Name = "DxfToDwgbutton";
            this.DxfToDwgbutton.Size = new System.Drawing.Size(117, 23);
            this.DxfToDwgbutton.TabIndex = 14;
            this.DxfToDwgbutton.Text = "Dwgで保存";
            this.DxfToDwgbutton.UseVisualStyleBackColor = true;
            this.DxfToDwgbutton.Click += new System.EventHandler(this.DxfToDwgbutton_Click);
            // 
            // Closebutton
            // 
            this.Closebutton.Location = new System.Drawing.Point(74, 195);
            this.Closebutton.Name = "Closebutton";
            this.Closebutton.Size = new System.Drawing.Size(61, 23);
            this.Closebutton.TabIndex = 13;
            this.Closebutton.Text = "終了";
            this.Closebutton.UseVisualStyleBackColor = true;
            this.Closebutton.Click += new System.EventHandler(this.Closebutton_Click);
            // 
            // ReWritecheckBox
            // 
            this.ReWritecheckBox.AutoSize = true;
            this.ReWritecheckBox.Location = new System.Drawing.Point(22, 42);
            this.ReWritecheckBox.Name = "ReWritecheckBox";
            this.ReWritecheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ReWritecheckBox.Size = new System.Drawing.Size(57, 16);
            this.ReWritecheckBox.TabIndex = 1;
            this.ReWritecheckBox.Text = "上書き";
            this.ReWritecheckBox.UseVisualStyleBackColor = true;
            this.ReWritecheckBox.CheckedChanged += new System.EventHandler(this.ReWritecheckBox_CheckedChanged);
            // 
            // DwgToDxfbutton
            // 
            this.DwgToDxfbutton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DwgToDxfbutton.Location = new System.Drawing.Point(18, 166);
            this.DwgToDxfbutton.Name = "DwgToDxfbutton";
            this.DwgToDxfbutton.Size = new System.Drawing.Size(117, 23);
            this.DwgToDxfbutton.TabIndex = 0;
            this.DwgToDxfbutton.Text = "Dxfで保存";
            this.DwgToDxfbutton.UseVisualStyleBackColor = true;
            this.DwgToDxfbutton.Click += new System.EventHandler(this.DwgToDxfbutton_Click);
            // 
            // FiletreeView
            // 
            this.FiletreeView.AllowDrop = true;
            this.FiletreeView.ContextMenuStrip = this.contextMenuStrip1;
            this.FiletreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FiletreeView.ImageIndex = 0;
            this.FiletreeView.ImageList = this.imageList1;
            this.FiletreeView.Location = new System.Drawing.Point(0, 0);
            this.FiletreeView.Name = "FiletreeView";
            this.FiletreeView.SelectedImageIndex = 0;
            this.FiletreeView.ShowRootLines = false;
            this.FiletreeView.Size = new System.Drawing.Size(237, 219);
            this.FiletreeView.TabIndex = 15;
            this.FiletreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.FiletreeView_DragDrop);
            this.FiletreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.FiletreeView_DragEnter);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 26);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(94, 22);
            this.toolStripMenuItemDelete.Text = "削除";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folderopen.ico");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "AutoCAD exe file (*.exe)|*.exe|All files (*.*)|*.*";
            // 
            // eventLog1
            // 
            this.eventLog1.SynchronizingObject = this;
            // 
            // RunDxfForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 558);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::RunDxf.Properties.Settings.Default, "RunDxfLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::RunDxf.Properties.Settings.Default.RunDxfLocation;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "RunDxfForm";
            this.Text = "RunDxfNET Ver.1.00";
            this.TopMost = true;
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FiletreeView_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FiletreeView_DragEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RunDxfForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.DwggroupBox.ResumeLayout(false);
            this.DwggroupBox.PerformLayout();
            this.DxfgroupBox.ResumeLayout(false);
            this.DxfgroupBox.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
