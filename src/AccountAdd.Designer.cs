namespace SOLROTIA
{
    partial class AccountAdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountAdd));
            this.combAccountCategory = new System.Windows.Forms.ComboBox();
            this.labelAccountCategory = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.labelInitialAmount = new System.Windows.Forms.Label();
            this.txtInitialAmount = new System.Windows.Forms.TextBox();
            this.labelAccountName = new System.Windows.Forms.Label();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.labelAccountCode = new System.Windows.Forms.Label();
            this.txtAccountCode = new System.Windows.Forms.TextBox();
            this.pictureBoxAccountCategory = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAccountCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // combAccountCategory
            // 
            this.combAccountCategory.FormattingEnabled = true;
            resources.ApplyResources(this.combAccountCategory, "combAccountCategory");
            this.combAccountCategory.Name = "combAccountCategory";
            // 
            // labelAccountCategory
            // 
            resources.ApplyResources(this.labelAccountCategory, "labelAccountCategory");
            this.labelAccountCategory.Name = "labelAccountCategory";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // labelInitialAmount
            // 
            resources.ApplyResources(this.labelInitialAmount, "labelInitialAmount");
            this.labelInitialAmount.Name = "labelInitialAmount";
            // 
            // txtInitialAmount
            // 
            resources.ApplyResources(this.txtInitialAmount, "txtInitialAmount");
            this.txtInitialAmount.Name = "txtInitialAmount";
            // 
            // labelAccountName
            // 
            resources.ApplyResources(this.labelAccountName, "labelAccountName");
            this.labelAccountName.Name = "labelAccountName";
            // 
            // txtAccountName
            // 
            resources.ApplyResources(this.txtAccountName, "txtAccountName");
            this.txtAccountName.Name = "txtAccountName";
            // 
            // labelAccountCode
            // 
            resources.ApplyResources(this.labelAccountCode, "labelAccountCode");
            this.labelAccountCode.Name = "labelAccountCode";
            // 
            // txtAccountCode
            // 
            resources.ApplyResources(this.txtAccountCode, "txtAccountCode");
            this.txtAccountCode.Name = "txtAccountCode";
            this.txtAccountCode.ReadOnly = true;
            // 
            // pictureBoxAccountCategory
            // 
            this.pictureBoxAccountCategory.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBoxAccountCategory, "pictureBoxAccountCategory");
            this.pictureBoxAccountCategory.Name = "pictureBoxAccountCategory";
            this.pictureBoxAccountCategory.TabStop = false;
            this.pictureBoxAccountCategory.Click += new System.EventHandler(this.pictureBoxAccountCategory_Click);
            // 
            // AccountAdd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBoxAccountCategory);
            this.Controls.Add(this.combAccountCategory);
            this.Controls.Add(this.labelAccountCategory);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.labelInitialAmount);
            this.Controls.Add(this.txtInitialAmount);
            this.Controls.Add(this.labelAccountName);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.labelAccountCode);
            this.Controls.Add(this.txtAccountCode);
            this.Name = "AccountAdd";
            this.Load += new System.EventHandler(this.AccountAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAccountCategory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.ComboBox combAccountCategory;
        private System.Windows.Forms.Label labelAccountCategory;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label labelInitialAmount;
        public System.Windows.Forms.TextBox txtInitialAmount;
        private System.Windows.Forms.Label labelAccountName;
        public System.Windows.Forms.TextBox txtAccountName;
        private System.Windows.Forms.Label labelAccountCode;
        public System.Windows.Forms.TextBox txtAccountCode;
        private System.Windows.Forms.PictureBox pictureBoxAccountCategory;
    }
}
