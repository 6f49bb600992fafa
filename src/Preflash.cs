/*
 * A borderless, centred splash window that shows an image from the images folder beside the
 * executable. The Load handler sets the image and starts a 1.5-second timer, and the first Tick
 * closes the window.
 */
namespace SOLROTIA
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Preflash : Form
    {
        private IContainer components = null;
        private Timer timer1;

        public Preflash()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            base.SuspendLayout();
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(471, 281);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Preflash";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mainflash";
            this.UseWaitCursor = true;
            base.Load += new System.EventHandler(this.Mainflash_Load);
            base.ResumeLayout(false);
        }

        private void Mainflash_Load(object sender, EventArgs e)
        {
            // Image.FromFile throws if the file is missing, and then the timer never starts.
            this.BackgroundImage = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "homefinance.jpg"));
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
