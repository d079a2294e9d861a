namespace Family_Finances
{
    partial class CreateAccount
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCommitAcct = new System.Windows.Forms.Button();
            this.lblBalance = new System.Windows.Forms.Label();
            this.txtStartingBalance = new System.Windows.Forms.TextBox();
            this.chkHasBudget = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAcctName = new System.Windows.Forms.TextBox();
            this.txtAcctNum = new System.Windows.Forms.TextBox();
            this.lblAcctNum = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cmboAccountType = new System.Windows.Forms.ComboBox();
            this.btnCancelAdd = new System.Windows.Forms.Button();
            this.lblInterestRate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnCommitAcct
            // 
            this.btnCommitAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCommitAcct.Location = new System.Drawing.Point(133, 465);
            this.btnCommitAcct.Name = "btnCommitAcct";
            this.btnCommitAcct.Size = new System.Drawing.Size(106, 28);
            this.btnCommitAcct.TabIndex = 124;
            this.btnCommitAcct.Text = "Add Account";
            this.btnCommitAcct.UseVisualStyleBackColor = true;
            this.btnCommitAcct.Click += new System.EventHandler(this.btnCommitAcct_Click);
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Enabled = false;
            this.lblBalance.Location = new System.Drawing.Point(10, 125);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(76, 13);
            this.lblBalance.TabIndex = 123;
            this.lblBalance.Text = "Initial Balance:";
            this.lblBalance.Visible = false;
            // 
            // txtStartingBalance
            // 
            this.txtStartingBalance.Enabled = false;
            this.txtStartingBalance.Location = new System.Drawing.Point(150, 125);
            this.txtStartingBalance.Name = "txtStartingBalance";
            this.txtStartingBalance.Size = new System.Drawing.Size(88, 20);
            this.txtStartingBalance.TabIndex = 122;
            this.txtStartingBalance.Visible = false;
            this.txtStartingBalance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStartingBalance_KeyDown);
            this.txtStartingBalance.Validating += new System.ComponentModel.CancelEventHandler(this.txtStartingBalance_Validating);
            // 
            // chkHasBudget
            // 
            this.chkHasBudget.AutoSize = true;
            this.chkHasBudget.Enabled = false;
            this.chkHasBudget.Location = new System.Drawing.Point(12, 429);
            this.chkHasBudget.Name = "chkHasBudget";
            this.chkHasBudget.Size = new System.Drawing.Size(129, 17);
            this.chkHasBudget.TabIndex = 121;
            this.chkHasBudget.Text = "Is Part Of The Budget";
            this.chkHasBudget.UseVisualStyleBackColor = true;
            this.chkHasBudget.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 13);
            this.label13.TabIndex = 119;
            this.label13.Text = "Account Name:";
            // 
            // txtAcctName
            // 
            this.txtAcctName.Location = new System.Drawing.Point(10, 20);
            this.txtAcctName.Name = "txtAcctName";
            this.txtAcctName.Size = new System.Drawing.Size(228, 20);
            this.txtAcctName.TabIndex = 118;
            this.txtAcctName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAcctName_KeyDown);
            this.txtAcctName.Validating += new System.ComponentModel.CancelEventHandler(this.txtAcctName_Validating);
            // 
            // txtAcctNum
            // 
            this.txtAcctNum.Enabled = false;
            this.txtAcctNum.Location = new System.Drawing.Point(175, 95);
            this.txtAcctNum.Name = "txtAcctNum";
            this.txtAcctNum.Size = new System.Drawing.Size(63, 20);
            this.txtAcctNum.TabIndex = 117;
            this.txtAcctNum.Visible = false;
            this.txtAcctNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAcctNum_KeyDown);
            this.txtAcctNum.Validating += new System.ComponentModel.CancelEventHandler(this.txtAcctNum_Validating);
            // 
            // lblAcctNum
            // 
            this.lblAcctNum.AutoSize = true;
            this.lblAcctNum.Enabled = false;
            this.lblAcctNum.Location = new System.Drawing.Point(10, 95);
            this.lblAcctNum.Name = "lblAcctNum";
            this.lblAcctNum.Size = new System.Drawing.Size(140, 13);
            this.lblAcctNum.TabIndex = 116;
            this.lblAcctNum.Text = "Account Number (Last Four)";
            this.lblAcctNum.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 13);
            this.label15.TabIndex = 115;
            this.label15.Text = "Account Type: ";
            // 
            // cmboAccountType
            // 
            this.cmboAccountType.FormattingEnabled = true;
            this.cmboAccountType.Items.AddRange(new object[] {
            "Deposit - Appears in FROM and TO",
            "Charge - Appears in FROM and TO",
            "Vendor - Appears only in TO",
            "Loan - Appears only in TO",
            "Income - Appears only in FROM"});
            this.cmboAccountType.Location = new System.Drawing.Point(10, 65);
            this.cmboAccountType.Name = "cmboAccountType";
            this.cmboAccountType.Size = new System.Drawing.Size(228, 21);
            this.cmboAccountType.TabIndex = 114;
            this.cmboAccountType.SelectedIndexChanged += new System.EventHandler(this.cmboAccountType_SelectedIndexChanged);
            this.cmboAccountType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmboAccountType_KeyDown);
            // 
            // btnCancelAdd
            // 
            this.btnCancelAdd.CausesValidation = false;
            this.btnCancelAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelAdd.Location = new System.Drawing.Point(259, 467);
            this.btnCancelAdd.Name = "btnCancelAdd";
            this.btnCancelAdd.Size = new System.Drawing.Size(114, 25);
            this.btnCancelAdd.TabIndex = 125;
            this.btnCancelAdd.Text = "Cancel Add";
            this.btnCancelAdd.UseVisualStyleBackColor = true;
            this.btnCancelAdd.Click += new System.EventHandler(this.btnCancelAdd_Click);
            // 
            // lblInterestRate
            // 
            this.lblInterestRate.AutoSize = true;
            this.lblInterestRate.Location = new System.Drawing.Point(12, 406);
            this.lblInterestRate.Name = "lblInterestRate";
            this.lblInterestRate.Size = new System.Drawing.Size(68, 13);
            this.lblInterestRate.TabIndex = 126;
            this.lblInterestRate.Text = "Interest Rate";
            // 
            // CreateAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 530);
            this.Controls.Add(this.lblInterestRate);
            this.Controls.Add(this.btnCancelAdd);
            this.Controls.Add(this.btnCommitAcct);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.txtStartingBalance);
            this.Controls.Add(this.chkHasBudget);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtAcctName);
            this.Controls.Add(this.txtAcctNum);
            this.Controls.Add(this.lblAcctNum);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cmboAccountType);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateAccount";
            this.Text = "CreateAccount";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Button btnCommitAcct;
        private System.Windows.Forms.Label lblBalance;
        public System.Windows.Forms.TextBox txtStartingBalance;
        public System.Windows.Forms.CheckBox chkHasBudget;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtAcctName;
        public System.Windows.Forms.TextBox txtAcctNum;
        private System.Windows.Forms.Label lblAcctNum;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.ComboBox cmboAccountType;
        private System.Windows.Forms.Button btnCancelAdd;
        private System.Windows.Forms.Label lblInterestRate;
    }
}
