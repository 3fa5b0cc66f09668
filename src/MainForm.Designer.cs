namespace RenamePro
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFolder = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.chkUnicode = new System.Windows.Forms.CheckBox();
            this.chkReplace = new System.Windows.Forms.CheckBox();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.lblDest = new System.Windows.Forms.Label();
            this.txtDest = new System.Windows.Forms.TextBox();
            this.chkNumber = new System.Windows.Forms.CheckBox();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.numStart = new System.Windows.Forms.NumericUpDown();
            this.chkTitleCase = new System.Windows.Forms.CheckBox();
            this.btnRename = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFolder
            // 
            this.lblFolder.AutoSize = true;
            this.lblFolder.Location = new System.Drawing.Point(12, 15);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Text = "Thư mục:";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(80, 12);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.ReadOnly = true;
            this.txtFolder.Size = new System.Drawing.Size(280, 20);
            this.txtFolder.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(370, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Chọn...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // chkUnicode
            // 
            this.chkUnicode.AutoSize = true;
            this.chkUnicode.Location = new System.Drawing.Point(12, 45);
            this.chkUnicode.Name = "chkUnicode";
            this.chkUnicode.TabIndex = 2;
            this.chkUnicode.Text = "Bỏ dấu tiếng Việt";
            // 
            // chkReplace
            // 
            this.chkReplace.AutoSize = true;
            this.chkReplace.Location = new System.Drawing.Point(12, 75);
            this.chkReplace.Name = "chkReplace";
            this.chkReplace.TabIndex = 3;
            this.chkReplace.Text = "Thay thế các chuỗi (cách nhau bởi dấu cách):";
            // 
            // txtSource
            // 
            this.txtSource.Location = new System.Drawing.Point(30, 100);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(180, 20);
            this.txtSource.TabIndex = 4;
            // 
            // lblDest
            // 
            this.lblDest.AutoSize = true;
            this.lblDest.Location = new System.Drawing.Point(220, 103);
            this.lblDest.Name = "lblDest";
            this.lblDest.Text = "bằng:";
            // 
            // txtDest
            // 
            this.txtDest.Location = new System.Drawing.Point(270, 100);
            this.txtDest.Name = "txtDest";
            this.txtDest.Size = new System.Drawing.Size(180, 20);
            this.txtDest.TabIndex = 5;
            // 
            // chkNumber
            // 
            this.chkNumber.AutoSize = true;
            this.chkNumber.Location = new System.Drawing.Point(12, 135);
            this.chkNumber.Name = "chkNumber";
            this.chkNumber.TabIndex = 6;
            this.chkNumber.Text = "Đánh số lại, tên mới:";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(160, 133);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(140, 20);
            this.txtFileName.TabIndex = 7;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(310, 136);
            this.lblStart.Name = "lblStart";
            this.lblStart.Text = "bắt đầu từ:";
            // 
            // numStart
            // 
            this.numStart.Location = new System.Drawing.Point(380, 133);
            this.numStart.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numStart.Name = "numStart";
            this.numStart.Size = new System.Drawing.Size(70, 20);
            this.numStart.TabIndex = 8;
            this.numStart.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkTitleCase
            // 
            this.chkTitleCase.AutoSize = true;
            this.chkTitleCase.Location = new System.Drawing.Point(12, 165);
            this.chkTitleCase.Name = "chkTitleCase";
            this.chkTitleCase.TabIndex = 9;
            this.chkTitleCase.Text = "Viết hoa chữ cái đầu";
            // 
            // btnRename
            // 
            this.btnRename.Location = new System.Drawing.Point(370, 195);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(80, 23);
            this.btnRename.TabIndex = 10;
            this.btnRename.Text = "Đổi tên";
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 230);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.chkUnicode);
            this.Controls.Add(this.chkReplace);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.lblDest);
            this.Controls.Add(this.txtDest);
            this.Controls.Add(this.chkNumber);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.numStart);
            this.Controls.Add(this.chkTitleCase);
            this.Controls.Add(this.btnRename);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "RenamePro";
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFolder;
        internal System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Button btnBrowse;
        internal System.Windows.Forms.CheckBox chkUnicode;
        internal System.Windows.Forms.CheckBox chkReplace;
        internal System.Windows.Forms.TextBox txtSource;
        private System.Windows.Forms.Label lblDest;
        internal System.Windows.Forms.TextBox txtDest;
        internal System.Windows.Forms.CheckBox chkNumber;
        internal System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblStart;
        internal System.Windows.Forms.NumericUpDown numStart;
        internal System.Windows.Forms.CheckBox chkTitleCase;
        internal System.Windows.Forms.Button btnRename;
    }
}
