/*
 * A modal dialog whose two buttons each record a pick, DWG or DXF, and then close it.
 */
using System;
using System.Windows.Forms;

namespace RunDxf
{
    public partial class DwgorDxf : Form
    {
        private int Choice;

        public DwgorDxf()
        {
            InitializeComponent();
        }

        // Dwgなら0、Dxfなら1、選ばずに閉じたら-1を返す
        public int AcceptFile()
        {
            // Reset on every call, so closing the window by its title bar gives -1 rather than an
            // earlier pick.
            Choice = -1;
            ShowDialog();
            return Choice;
        }

        private void Dwgbutton_Click(object sender, EventArgs e)
        {
            Choice = 0;
            Close();
        }

        private void Dxfbutton_Click(object sender, EventArgs e)
        {
            Choice = 1;
            Close();
        }
    }
}
