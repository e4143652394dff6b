/*
 * A modal message dialog that shows a text above a read-only, scrollable list of file paths, one
 * per line, and closes on OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RunDxf
{
    public partial class SkipForm : Form
    {
        public SkipForm()
        {
            InitializeComponent();
        }

        // メッセージとファイルの一覧を表示する
        public void ShowSkipFile(List<string> files, string message)
        {
            Messagelabel.Text = message;
            FiletextBox.Lines = files.ToArray();
            ShowDialog();
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
