namespace RunDxf
{
    partial class DwgorDxf
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Dwgbutton;
        private System.Windows.Forms.Button Dxfbutton;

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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.Dwgbutton = new System.Windows.Forms.Button();
            this.Dxfbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(260, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "DwgとDxfがドロップされました。変換するデータを選んでください。";
            // 
            // Dwgbutton
            // 
            this.Dwgbutton.Location = new System.Drawing.Point(52, 52);
            this.Dwgbutton.Name = "Dwgbutton";
            this.Dwgbutton.Size = new System.Drawing.Size(75, 23);
            this.Dwgbutton.TabIndex = 1;
            this.Dwgbutton.Text = "Dwg";
            this.Dwgbutton.UseVisualStyleBackColor = true;
            this.Dwgbutton.Click += new System.EventHandler(this.Dwgbutton_Click);
            // 
            // Dxfbutton
            // 
            this.Dxfbutton.Location = new System.Drawing.Point(157, 52);
            this.Dxfbutton.Name = "Dxfbutton";
            this.Dxfbutton.Size = new System.Drawing.Size(75, 23);
            this.Dxfbutton.TabIndex = 2;
            this.Dxfbutton.Text = "Dxf";
            this.Dxfbutton.UseVisualStyleBackColor = true;
            this.Dxfbutton.Click += new System.EventHandler(this.Dxfbutton_Click);
            // 
            // DwgorDxf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 87);
            this.Controls.Add(this.Dxfbutton);
            this.Controls.Add(this.Dwgbutton);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DwgorDxf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dwg または Dxf";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
