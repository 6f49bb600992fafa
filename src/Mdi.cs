/*
 * The main window hosts a docking panel in which the bookkeeping and report forms appear as tabs,
 * while setup and management forms open as modal dialogs owned by this window. On load it calls
 * the registration check, titles the window from Server.IsBuy, docks the main forms and then opens
 * the login window. Menu items and toolbar buttons mostly lead to the same handlers' work, either
 * reshowing a docked form or opening a dialog. Backup and restore copy the database between
 * Server.mdbpath and a path picked in a file dialog. On closing, a backup dialog is offered when
 * Server.IsLogin is 1.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace SOLROTIA
{
    public partial class Mdi : Form
    {
        /// <summary>
        /// Each docked form is created once with this window and kept in a field, so every later
        /// Show call brings back the same instance rather than a new one, and what it holds stays
        /// between showings.
        /// </summary>
        FormHome Home = new FormHome();
        FormIncome Income = new FormIncome();
        FormExpense Expense = new FormExpense();
        FormTransfer Transfer = new FormTransfer();

        /// <summary>
        /// QuarterReport and CustomizeReport are not docked during load; they first appear when
        /// their menu item or toolbar button is clicked.
        /// </summary>
        FormMonthReport MonthReport = new FormMonthReport();
        FormQuarterReport QuarterReport = new FormQuarterReport();
        FormYearReport YearReport = new FormYearReport();
        FormCustomizeReport CustomizeReport = new FormCustomizeReport();
        
        public Mdi()
        {
            InitializeComponent();
        } 
      
        private void Form1_Load(object sender, EventArgs e)
        {
            // The registration call comes first, before Server.IsBuy is read for the title; when
            // IsBuy is 1 the title is the product name with the edition, and any other value adds
            // the trial text.
            Reg r = new Reg();
            r.reg();
            if (Server.IsBuy == 1) {
                this.Text = Properties.Resources.ProductName + "(" + Properties.Resources.EditionType + ")";
            } else
            {
                this.Text = Properties.Resources.ProductName + "(" + Properties.Resources.EditionType + Properties.Resources.IsTry + ")";
            }
            

            // Forms are added to the panel in this order, each as its own tab; Home is shown a
            // second time at the end so it is the active tab once the others have been added.
            Home.Show(this.dockPanel1);
            Income.Show(this.dockPanel1);
            Expense.Show(this.dockPanel1);
            Transfer.Show(this.dockPanel1);

            MonthReport.Show(this.dockPanel1);
            YearReport.Show(this.dockPanel1);

            Home.Show(this.dockPanel1);

            // The login window is shown without blocking, so Form1_Load returns and the main
            // window appears behind it; setting Owner keeps the login window above this one.
            Login f = new Login();
            f.Owner = this;
            f.Show();
        }

        private void toolStripMenuItemHelpDoc_Click(object sender, EventArgs e)
        {
            try
            {
                // A relative name is resolved against the current working directory and opened
                // with the program tied to .doc files; any failure, such as a missing file or no
                // such program, ends in the message box.
                Process.Start("Help.doc");
            }
            catch
            {
                MessageBox.Show("Can't Open Help！");
            } 
        }

        private void toolStripMenuItemReg_Click(object sender, EventArgs e)
        {
            FormReg f = new FormReg();
            f.Owner = this;
            f.ShowDialog();
        }

        private void toolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            FormAbout f = new FormAbout();
            f.Owner = this;
            f.ShowDialog();
        }

        private void toolStripMenuItemWebsite_Click(object sender, EventArgs e)
        {
            ProcessStartInfo p = new ProcessStartInfo();
            p.FileName = "iexplore.exe";
            p.Arguments = "http://www.homefinance.example";
            Process.Start(p); 
        }

        private void toolStripMenuItemHome_Click(object sender, EventArgs e)
        {
            Home.Show(this.dockPanel1);
        }

        private void toolStripMenuItemCalculator_Click(object sender, EventArgs e)
        {
            ProcessStartInfo p = new ProcessStartInfo();
            // The program is taken from this Windows installation's system folder, wherever it is.
            p.FileName = System.IO.Path.Combine(Environment.SystemDirectory, "calc.exe");
            Process.Start(p); 
        }

        /// <summary>
        /// Like the calculator, the editor is started from the system folder.
        /// </summary>
        private void toolStripMenuItemNotePad_Click(object sender, EventArgs e)
        {
            ProcessStartInfo p = new ProcessStartInfo();
            p.FileName = System.IO.Path.Combine(Environment.SystemDirectory, "notepad.exe");
            Process.Start(p); 
        }

        private void toolStripMenuItemIncomeExpense_Click(object sender, EventArgs e)
        {
            // Dialogs are created new on each click and shown modally, so the main window is
            // blocked until they close and nothing carries over from one opening to the next.
            IncomeExpenseItem f = new IncomeExpenseItem();
            f.Owner = this;
            f.ShowDialog();
        }

        private void toolStripMenuItemUser_Click(object sender, EventArgs e)
        {
            User f = new User();
            f.Owner = this;
            f.ShowDialog();
        }

        private void toolStripMenuItemPassword_Click(object sender, EventArgs e)
        {
            Password f = new Password();
            f.Owner = this;
            f.ShowDialog();
        }

        private void toolStripMenuItemCurrency_Click(object sender, EventArgs e)
        {
            Currency f = new Currency();
            f.Owner = this;
            f.ShowDialog();
        }

        private void toolStripMenuItemAccount_Click(object sender, EventArgs e)
        {
            Account f = new Account();
            f.Owner = this;
            f.ShowDialog();
        }

        /// <summary>
        /// The menu item only brings the docked form forward; the toolbar button for the same form
        /// also starts a new entry.
        /// </summary>
        private void toolStripMenuItemIncome_Click(object sender, EventArgs e)
        {
            Income.Show(this.dockPanel1);
        }

        private void toolStripMenuItemExpense_Click(object sender, EventArgs e)
        {
            Expense.Show(this.dockPanel1);
        }

        private void toolStripMenuItemTransfer_Click(object sender, EventArgs e)
        {
            Transfer.Show(this.dockPanel1);
        }

        private void toolStripMenuItemMonthReport_Click(object sender, EventArgs e)
        {
            MonthReport.Show(this.dockPanel1);
        }

        private void toolStripMenuItemQuarterReport_Click(object sender, EventArgs e)
        {
            QuarterReport.Show(this.dockPanel1);
        }

        private void toolStripMenuItemYearReport_Click(object sender, EventArgs e)
        {
            YearReport.Show(this.dockPanel1);
        }

        private void toolStripMenuItemCustomizeReport_Click(object sender, EventArgs e)
        {
            CustomizeReport.Show(this.dockPanel1);
        }

        private void toolStripMenuItemRecover_Click(object sender, EventArgs e)
        {
            // The dialog is preset to the .mdb filter and a default name; the chosen file is
            // passed as the source and Server.mdbpath as the target, the reverse of the backup
            // handler.
            openFileDialog1.Filter = "Access files(*.mdb)|*.mdb";
            openFileDialog1.FileName = "dpsfinance.mdb";         //初始文件名
            if ( openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != "")
            {
                RecoverDatabase.Exe(openFileDialog1.FileName, Server.mdbpath);
            }
            
        }

        private void toolStripMenuItemBackup_Click(object sender, EventArgs e)
        {
            // Here Server.mdbpath is the source and the path chosen in the save dialog is the
            // target; the empty-name check skips the copy when OK comes back without a name.
            saveFileDialog1.Filter = "Access files(*.mdb)|*.mdb";
            saveFileDialog1.FileName = "dpsfinance.mdb";
            if ( saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "" )
            {
                BackupDatabase.Exe(Server.mdbpath, saveFileDialog1.FileName);
            } 
        }

        private void Mdi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The backup dialog is shown only when Server.IsLogin is 1; e.Cancel is never set, so
            // closing always goes ahead once that dialog returns.
            if (Server.IsLogin == 1)
            {
                Backup f = new Backup();
                f.Owner = this;
                f.ShowDialog(); 
            }
        }

        private void toolStripButtonHome_Click(object sender, EventArgs e)
        {
            Home.Show(this.dockPanel1);
        }

        /// <summary>
        /// The form is shown first, then its public toolStripButtonNew_Click is called with this
        /// button's sender and arguments, so the same instance is brought forward and begins a new
        /// record.
        /// </summary>
        private void toolStripButtonIncome_Click(object sender, EventArgs e)
        {
            Income.Show(this.dockPanel1);
            Income.toolStripButtonNew_Click(sender, e);
        }

        private void toolStripButtonExpense_Click(object sender, EventArgs e)
        {
            Expense.Show(this.dockPanel1);
            Expense.toolStripButtonNew_Click(sender, e); 
        }
         
        private void toolStripButtonTransfer_Click(object sender, EventArgs e)
        {
            Transfer.Show(this.dockPanel1);
            Transfer.toolStripButtonNew_Click(sender, e);
        }

        private void toolStripButtonMonthReport_Click(object sender, EventArgs e)
        {
            MonthReport.Show(this.dockPanel1);
        }

        private void toolStripButtonQuarterReport_Click(object sender, EventArgs e)
        {
            QuarterReport.Show(this.dockPanel1);
        }

        private void toolStripButtonYearReport_Click(object sender, EventArgs e)
        {
            YearReport.Show(this.dockPanel1);
        }

        private void toolStripButtonAccount_Click(object sender, EventArgs e)
        {
            Account f = new Account();
            f.Owner = this;
            f.ShowDialog();
        }

        private void toolStripButtonIncomeExpenseItem_Click(object sender, EventArgs e)
        {
            IncomeExpenseItem f = new IncomeExpenseItem();
            f.Owner = this;
            f.ShowDialog();
        }

        private void toolStripButton1User_Click(object sender, EventArgs e)
        {
            User f = new User();
            f.Owner = this;
            f.ShowDialog();
        }

        private void toolStripButtonPassword_Click(object sender, EventArgs e)
        {
            Password f = new Password();
            f.Owner = this;
            f.ShowDialog();
        }
    }
}
