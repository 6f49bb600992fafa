namespace SOLROTIA
{
    partial class AccountCategory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountCategory));
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.groupBoxAccountCategoryList = new System.Windows.Forms.GroupBox();
            this.listBoxAccountCategory = new System.Windows.Forms.ListBox();
            this.groupBoxAccountCategoryList.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // groupBoxAccountCategoryList
            // 
            this.groupBoxAccountCategoryList.Controls.Add(this.listBoxAccountCategory);
            resources.ApplyResources(this.groupBoxAccountCategoryList, "groupBoxAccountCategoryList");
            this.groupBoxAccountCategoryList.Name = "groupBoxAccountCategoryList";
            this.groupBoxAccountCategoryList.TabStop = false;
            // 
            // listBoxAccountCategory
            // 
            this.listBoxAccountCategory.FormattingEnabled = true;
            resources.ApplyResources(this.listBoxAccountCategory, "listBoxAccountCategory");
            this.listBoxAccountCategory.Name = "listBoxAccountCategory";
            this.listBoxAccountCategory.DoubleClick += new System.EventHandler(this.listBoxAccountCategory_DoubleClick);
            this.listBoxAccountCategory.SelectedValueChanged += new System.EventHandler(this.listBoxAccountCategory_SelectedValueChanged);
            // 
            // AccountCategory
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.groupBoxAccountCategoryList);
            this.Name = "AccountCategory";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AccountCategory_FormClosing);
            this.Load += new System.EventHandler(this.AccountCategory_Load);
            this.groupBoxAccountCategoryList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.GroupBox groupBoxAccountCategoryList;
        private System.Windows.Forms.ListBox listBoxAccountCategory;
    }
}
