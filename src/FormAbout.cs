/*
 * A fixed-size dialog whose only button is both AcceptButton and CancelButton, so Enter and Esc
 * close it alike.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// The about box: product name, edition and version.
    /// </summary>
    public class FormAbout : Form
    {
        private IContainer components = null;
        private Label labelProduct;
        private Label labelVersionCaption;
        private Label labelVersion;
        private Button buttonOK;

        public FormAbout()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The labels are filled at Load, after the designer resources have been applied, so these
        /// texts replace them. ProductVersion comes from the running application.
        /// </summary>
        private void FormAbout_Load(object sender, EventArgs e)
        {
            labelProduct.Text = Properties.Resources.ProductName + "(" + Properties.Resources.EditionType + ")";
            labelVersion.Text = Application.ProductVersion;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.labelProduct = new System.Windows.Forms.Label();
            this.labelVersionCaption = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProduct
            // 
            resources.ApplyResources(this.labelProduct, "labelProduct");
            this.labelProduct.Name = "labelProduct";
            // 
            // labelVersionCaption
            // 
            resources.ApplyResources(this.labelVersionCaption, "labelVersionCaption");
            this.labelVersionCaption.Name = "labelVersionCaption";
            // 
            // labelVersion
            // 
            resources.ApplyResources(this.labelVersion, "labelVersion");
            this.labelVersion.Name = "labelVersion";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // FormAbout
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.labelVersionCaption);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
