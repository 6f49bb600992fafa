namespace SOLROTIA
{
    partial class FormReg
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DBFactory dbf = new DBFactory();
        private DBConnect dbc;
        private System.Data.DataSet dataset;
        private System.Data.DataTable datatable;
       
       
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtcbdj;
        private System.Windows.Forms.Button cmdok;
        private System.Windows.Forms.Label label_user;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtcpu;
        private System.Windows.Forms.Label label_address;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txteditiontype;
        private System.Windows.Forms.TextBox txtsn;
        private System.Windows.Forms.Label label3;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReg));
            this.cmdok = new System.Windows.Forms.Button();
            this.label_user = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txteditiontype = new System.Windows.Forms.TextBox();
            this.txtsn = new System.Windows.Forms.TextBox();
            this.txtcpu = new System.Windows.Forms.TextBox();
            this.label_address = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdok
            // 
            resources.ApplyResources(this.cmdok, "cmdok");
            this.cmdok.Name = "cmdok";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // label_user
            // 
            resources.ApplyResources(this.label_user, "label_user");
            this.label_user.Name = "label_user";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txteditiontype);
            this.groupBox1.Controls.Add(this.txtsn);
            this.groupBox1.Controls.Add(this.label_user);
            this.groupBox1.Controls.Add(this.txtcpu);
            this.groupBox1.Controls.Add(this.label_address);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txteditiontype
            // 
            resources.ApplyResources(this.txteditiontype, "txteditiontype");
            this.txteditiontype.Name = "txteditiontype";
            this.txteditiontype.ReadOnly = true;
            // 
            // txtsn
            // 
            resources.ApplyResources(this.txtsn, "txtsn");
            this.txtsn.Name = "txtsn";
            // 
            // txtcpu
            // 
            resources.ApplyResources(this.txtcpu, "txtcpu");
            this.txtcpu.Name = "txtcpu";
            this.txtcpu.ReadOnly = true;
            // 
            // label_address
            // 
            resources.ApplyResources(this.label_address, "label_address");
            this.label_address.Name = "label_address";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // FormReg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmdok);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "FormReg";
            this.Load += new System.EventHandler(this.Formreg_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
