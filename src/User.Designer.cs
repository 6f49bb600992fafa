namespace SOLROTIA
{
    partial class User
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(User));
            this.groupBoxUserList = new System.Windows.Forms.GroupBox();
            this.listBoxUser = new System.Windows.Forms.ListBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.groupBoxUserList.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxUserList
            // 
            this.groupBoxUserList.Controls.Add(this.listBoxUser);
            resources.ApplyResources(this.groupBoxUserList, "groupBoxUserList");
            this.groupBoxUserList.Name = "groupBoxUserList";
            this.groupBoxUserList.TabStop = false;
            // 
            // listBoxUser
            // 
            this.listBoxUser.FormattingEnabled = true;
            resources.ApplyResources(this.listBoxUser, "listBoxUser");
            this.listBoxUser.Name = "listBoxUser";
            this.listBoxUser.DoubleClick += new System.EventHandler(this.listBoxUser_DoubleClick);
            this.listBoxUser.SelectedValueChanged += new System.EventHandler(this.listBoxUser_SelectedValueChanged);
            this.listBoxUser.Click += new System.EventHandler(this.listBoxUser_Click);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // User
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.groupBoxUserList);
            this.Name = "User";
            this.Load += new System.EventHandler(this.FormUser_Load);
            this.groupBoxUserList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
