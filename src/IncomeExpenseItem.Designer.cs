namespace SOLROTIA
{
	partial class IncomeExpenseItem
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true;否则为 false。</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncomeExpenseItem));
            this.groupBoxItemList = new System.Windows.Forms.GroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txtItemNo = new System.Windows.Forms.TextBox();
            this.labelItemNo = new System.Windows.Forms.Label();
            this.txtParentNo = new System.Windows.Forms.TextBox();
            this.labelParentNo = new System.Windows.Forms.Label();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.labelItemName = new System.Windows.Forms.Label();
            this.groupBoxInformation = new System.Windows.Forms.GroupBox();
            this.txtIncomeExpense = new System.Windows.Forms.TextBox();
            this.txtReadOnly = new System.Windows.Forms.TextBox();
            this.labelReadOnly = new System.Windows.Forms.Label();
            this.combIsDisabled = new System.Windows.Forms.ComboBox();
            this.txtCreateTime = new System.Windows.Forms.TextBox();
            this.labelCreateTime = new System.Windows.Forms.Label();
            this.labelIsDisabled = new System.Windows.Forms.Label();
            this.labelIncomeExpense = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxRemarks = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemNewSub = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDel = new System.Windows.Forms.ToolStripMenuItem();
            this.txtid = new System.Windows.Forms.TextBox();
            this.labelid = new System.Windows.Forms.Label();
            this.groupBoxItemList.SuspendLayout();
            this.groupBoxInformation.SuspendLayout();
            this.groupBoxRemarks.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxItemList
            // 
            this.groupBoxItemList.Controls.Add(this.treeView1);
            resources.ApplyResources(this.groupBoxItemList, "groupBoxItemList");
            this.groupBoxItemList.Name = "groupBoxItemList";
            this.groupBoxItemList.TabStop = false;
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Name = "treeView1";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes1"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes2"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes3")))});
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "treenode_up.PNG");
            this.imageList1.Images.SetKeyName(1, "treenode_down.PNG");
            this.imageList1.Images.SetKeyName(2, "treenode2_down.PNG");
            this.imageList1.Images.SetKeyName(3, "treenode2_up.PNG");
            // 
            // txtItemNo
            // 
            resources.ApplyResources(this.txtItemNo, "txtItemNo");
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.ReadOnly = true;
            // 
            // labelItemNo
            // 
            resources.ApplyResources(this.labelItemNo, "labelItemNo");
            this.labelItemNo.Name = "labelItemNo";
            // 
            // txtParentNo
            // 
            resources.ApplyResources(this.txtParentNo, "txtParentNo");
            this.txtParentNo.Name = "txtParentNo";
            this.txtParentNo.ReadOnly = true;
            // 
            // labelParentNo
            // 
            resources.ApplyResources(this.labelParentNo, "labelParentNo");
            this.labelParentNo.Name = "labelParentNo";
            // 
            // txtItemName
            // 
            resources.ApplyResources(this.txtItemName, "txtItemName");
            this.txtItemName.Name = "txtItemName";
            // 
            // labelItemName
            // 
            resources.ApplyResources(this.labelItemName, "labelItemName");
            this.labelItemName.Name = "labelItemName";
            // 
            // groupBoxInformation
            // 
            this.groupBoxInformation.Controls.Add(this.txtIncomeExpense);
            this.groupBoxInformation.Controls.Add(this.txtReadOnly);
            this.groupBoxInformation.Controls.Add(this.labelReadOnly);
            this.groupBoxInformation.Controls.Add(this.combIsDisabled);
            this.groupBoxInformation.Controls.Add(this.txtCreateTime);
            this.groupBoxInformation.Controls.Add(this.labelCreateTime);
            this.groupBoxInformation.Controls.Add(this.labelIsDisabled);
            this.groupBoxInformation.Controls.Add(this.labelIncomeExpense);
            this.groupBoxInformation.Controls.Add(this.txtParentNo);
            this.groupBoxInformation.Controls.Add(this.txtItemNo);
            this.groupBoxInformation.Controls.Add(this.labelItemName);
            this.groupBoxInformation.Controls.Add(this.labelItemNo);
            this.groupBoxInformation.Controls.Add(this.txtItemName);
            this.groupBoxInformation.Controls.Add(this.labelParentNo);
            resources.ApplyResources(this.groupBoxInformation, "groupBoxInformation");
            this.groupBoxInformation.Name = "groupBoxInformation";
            this.groupBoxInformation.TabStop = false;
            // 
            // txtIncomeExpense
            // 
            resources.ApplyResources(this.txtIncomeExpense, "txtIncomeExpense");
            this.txtIncomeExpense.Name = "txtIncomeExpense";
            this.txtIncomeExpense.ReadOnly = true;
            // 
            // txtReadOnly
            // 
            resources.ApplyResources(this.txtReadOnly, "txtReadOnly");
            this.txtReadOnly.Name = "txtReadOnly";
            this.txtReadOnly.ReadOnly = true;
            // 
            // labelReadOnly
            // 
            resources.ApplyResources(this.labelReadOnly, "labelReadOnly");
            this.labelReadOnly.Name = "labelReadOnly";
            // 
            // combIsDisabled
            // 
            this.combIsDisabled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combIsDisabled.FormattingEnabled = true;
            this.combIsDisabled.Items.AddRange(new object[] {
            resources.GetString("combIsDisabled.Items"),
            resources.GetString("combIsDisabled.Items1")});
            resources.ApplyResources(this.combIsDisabled, "combIsDisabled");
            this.combIsDisabled.Name = "combIsDisabled";
            // 
            // txtCreateTime
            // 
            resources.ApplyResources(this.txtCreateTime, "txtCreateTime");
            this.txtCreateTime.Name = "txtCreateTime";
            this.txtCreateTime.ReadOnly = true;
            // 
            // labelCreateTime
            // 
            resources.ApplyResources(this.labelCreateTime, "labelCreateTime");
            this.labelCreateTime.Name = "labelCreateTime";
            // 
            // labelIsDisabled
            // 
            resources.ApplyResources(this.labelIsDisabled, "labelIsDisabled");
            this.labelIsDisabled.Name = "labelIsDisabled";
            // 
            // labelIncomeExpense
            // 
            resources.ApplyResources(this.labelIncomeExpense, "labelIncomeExpense");
            this.labelIncomeExpense.Name = "labelIncomeExpense";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBoxRemarks
            // 
            this.groupBoxRemarks.Controls.Add(this.label6);
            this.groupBoxRemarks.Controls.Add(this.label5);
            this.groupBoxRemarks.Controls.Add(this.label4);
            this.groupBoxRemarks.Controls.Add(this.label3);
            this.groupBoxRemarks.Controls.Add(this.label1);
            this.groupBoxRemarks.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBoxRemarks, "groupBoxRemarks");
            this.groupBoxRemarks.Name = "groupBoxRemarks";
            this.groupBoxRemarks.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNewSub,
            this.toolStripMenuItemNew,
            this.toolStripSeparator1,
            this.toolStripMenuItemDel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // toolStripMenuItemNewSub
            // 
            this.toolStripMenuItemNewSub.Name = "toolStripMenuItemNewSub";
            resources.ApplyResources(this.toolStripMenuItemNewSub, "toolStripMenuItemNewSub");
            this.toolStripMenuItemNewSub.Click += new System.EventHandler(this.toolStripMenuItemNewSub_Click);
            // 
            // toolStripMenuItemNew
            // 
            this.toolStripMenuItemNew.Name = "toolStripMenuItemNew";
            resources.ApplyResources(this.toolStripMenuItemNew, "toolStripMenuItemNew");
            this.toolStripMenuItemNew.Click += new System.EventHandler(this.toolStripMenuItemNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripMenuItemDel
            // 
            this.toolStripMenuItemDel.Name = "toolStripMenuItemDel";
            resources.ApplyResources(this.toolStripMenuItemDel, "toolStripMenuItemDel");
            this.toolStripMenuItemDel.Click += new System.EventHandler(this.toolStripMenuItemDel_Click);
            // 
            // txtid
            // 
            resources.ApplyResources(this.txtid, "txtid");
            this.txtid.Name = "txtid";
            // 
            // labelid
            // 
            resources.ApplyResources(this.labelid, "labelid");
            this.labelid.Name = "labelid";
            // 
            // IncomeExpenseItem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxRemarks);
            this.Controls.Add(this.labelid);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.groupBoxInformation);
            this.Controls.Add(this.groupBoxItemList);
            this.Name = "IncomeExpenseItem";
            this.Load += new System.EventHandler(this.IncomeExpense_Load);
            this.groupBoxItemList.ResumeLayout(false);
            this.groupBoxInformation.ResumeLayout(false);
            this.groupBoxInformation.PerformLayout();
            this.groupBoxRemarks.ResumeLayout(false);
            this.groupBoxRemarks.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private System.Windows.Forms.GroupBox groupBoxItemList;
		private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.TextBox txtItemNo;
        private System.Windows.Forms.Label labelItemNo;
        private System.Windows.Forms.TextBox txtParentNo;
        private System.Windows.Forms.Label labelParentNo;
        private System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.Label labelItemName;
        private System.Windows.Forms.GroupBox groupBoxInformation;
        private System.Windows.Forms.Label labelIncomeExpense;
        private System.Windows.Forms.TextBox txtCreateTime;
        private System.Windows.Forms.Label labelCreateTime;
        private System.Windows.Forms.Label labelIsDisabled;
        private System.Windows.Forms.ComboBox combIsDisabled;
        private System.Windows.Forms.TextBox txtReadOnly;
        private System.Windows.Forms.Label labelReadOnly;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.GroupBox groupBoxRemarks;
		private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNewSub;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNew;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDel;
        private System.Windows.Forms.TextBox txtid;
        private System.Windows.Forms.Label labelid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtIncomeExpense;
	}
}
