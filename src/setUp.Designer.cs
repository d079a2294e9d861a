namespace Family_Finances
{
    partial class setUp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblHomeFolder = new System.Windows.Forms.Label();
            this.txtHomeFolder = new System.Windows.Forms.TextBox();
            this.lblAwayFolder = new System.Windows.Forms.Label();
            this.txtAwayFolder = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(10, 10);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(63, 13);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "User Name:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(10, 26);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(200, 20);
            this.txtUserName.TabIndex = 1;
            // 
            // lblHomeFolder
            // 
            this.lblHomeFolder.AutoSize = true;
            this.lblHomeFolder.Location = new System.Drawing.Point(10, 56);
            this.lblHomeFolder.Name = "lblHomeFolder";
            this.lblHomeFolder.Size = new System.Drawing.Size(190, 13);
            this.lblHomeFolder.TabIndex = 2;
            this.lblHomeFolder.Text = "Workbook Path At Home (Full File Name):";
            // 
            // txtHomeFolder
            // 
            this.txtHomeFolder.Location = new System.Drawing.Point(10, 72);
            this.txtHomeFolder.Name = "txtHomeFolder";
            this.txtHomeFolder.Size = new System.Drawing.Size(460, 20);
            this.txtHomeFolder.TabIndex = 3;
            // 
            // lblAwayFolder
            // 
            this.lblAwayFolder.AutoSize = true;
            this.lblAwayFolder.Location = new System.Drawing.Point(10, 102);
            this.lblAwayFolder.Name = "lblAwayFolder";
            this.lblAwayFolder.Size = new System.Drawing.Size(190, 13);
            this.lblAwayFolder.TabIndex = 4;
            this.lblAwayFolder.Text = "Workbook Path Away (Full File Name):";
            // 
            // txtAwayFolder
            // 
            this.txtAwayFolder.Location = new System.Drawing.Point(10, 118);
            this.txtAwayFolder.Name = "txtAwayFolder";
            this.txtAwayFolder.Size = new System.Drawing.Size(460, 20);
            this.txtAwayFolder.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(290, 150);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 26);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(385, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // setUp
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 188);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblHomeFolder);
            this.Controls.Add(this.txtHomeFolder);
            this.Controls.Add(this.lblAwayFolder);
            this.Controls.Add(this.txtAwayFolder);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Family Finances Setup";
            this.Load += new System.EventHandler(this.setUp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblHomeFolder;
        private System.Windows.Forms.TextBox txtHomeFolder;
        private System.Windows.Forms.Label lblAwayFolder;
        private System.Windows.Forms.TextBox txtAwayFolder;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
