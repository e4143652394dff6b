/*
 * Shows an about dialog whose caption and labels come from the running assembly's title attribute
 * and version number; the OK button closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace RunDxf
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly aAssembly = Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute aTitle = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(aAssembly, typeof(AssemblyTitleAttribute));
            this.Text = String.Format("{0} のバージョン情報", aTitle.Title);
            this.labelProductName.Text = aTitle.Title;
            this.labelVersion.Text = String.Format("バージョン {0}", aAssembly.GetName().Version.ToString(2));
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
