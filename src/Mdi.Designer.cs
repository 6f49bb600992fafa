namespace SOLROTIA
{
    partial class Mdi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mdi));
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemHome = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemKeepAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemIncome = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExpense = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReports = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMonthReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemQuarterReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemYearReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemCustomizeReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTools = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAccountIncomeExpenseItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCurrency = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUser = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemCalculator = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNotePad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRecover = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelpDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemReg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonHome = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonIncome = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExpense = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTransfer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonMonthReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonQuarterReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonYearReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAccount = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonIncomeExpenseItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1User = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPassword = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockPanel1
            // 
            this.dockPanel1.ActiveAutoHideContent = null;
            this.dockPanel1.AllowEndUserDocking = false;
            this.dockPanel1.AllowEndUserNestedDocking = false;
            this.dockPanel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.DockBackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.ShowDocumentIcon = true;
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanel1.Skin = dockPanelSkin1;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemHome,
            this.toolStripMenuItemKeepAccounts,
            this.toolStripMenuItemReports,
            this.toolStripMenuItemTools,
            this.toolStripMenuItemHelp});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // toolStripMenuItemHome
            // 
            this.toolStripMenuItemHome.Name = "toolStripMenuItemHome";
            resources.ApplyResources(this.toolStripMenuItemHome, "toolStripMenuItemHome");
            this.toolStripMenuItemHome.Click += new System.EventHandler(this.toolStripMenuItemHome_Click);
            // 
            // toolStripMenuItemKeepAccounts
            // 
            this.toolStripMenuItemKeepAccounts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemIncome,
            this.toolStripMenuItemExpense,
            this.toolStripMenuItemTransfer});
            this.toolStripMenuItemKeepAccounts.Name = "toolStripMenuItemKeepAccounts";
            resources.ApplyResources(this.toolStripMenuItemKeepAccounts, "toolStripMenuItemKeepAccounts");
            // 
            // toolStripMenuItemIncome
            // 
            this.toolStripMenuItemIncome.Name = "toolStripMenuItemIncome";
            resources.ApplyResources(this.toolStripMenuItemIncome, "toolStripMenuItemIncome");
            this.toolStripMenuItemIncome.Click += new System.EventHandler(this.toolStripMenuItemIncome_Click);
            // 
            // toolStripMenuItemExpense
            // 
            this.toolStripMenuItemExpense.Name = "toolStripMenuItemExpense";
            resources.ApplyResources(this.toolStripMenuItemExpense, "toolStripMenuItemExpense");
            this.toolStripMenuItemExpense.Click += new System.EventHandler(this.toolStripMenuItemExpense_Click);
            // 
            // toolStripMenuItemTransfer
            // 
            this.toolStripMenuItemTransfer.Name = "toolStripMenuItemTransfer";
            resources.ApplyResources(this.toolStripMenuItemTransfer, "toolStripMenuItemTransfer");
            this.toolStripMenuItemTransfer.Click += new System.EventHandler(this.toolStripMenuItemTransfer_Click);
            // 
            // toolStripMenuItemReports
            // 
            this.toolStripMenuItemReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemMonthReport,
            this.toolStripMenuItemQuarterReport,
            this.toolStripMenuItemYearReport,
            this.toolStripSeparator7,
            this.toolStripMenuItemCustomizeReport});
            this.toolStripMenuItemReports.Name = "toolStripMenuItemReports";
            resources.ApplyResources(this.toolStripMenuItemReports, "toolStripMenuItemReports");
            // 
            // toolStripMenuItemMonthReport
            // 
            this.toolStripMenuItemMonthReport.Name = "toolStripMenuItemMonthReport";
            resources.ApplyResources(this.toolStripMenuItemMonthReport, "toolStripMenuItemMonthReport");
            this.toolStripMenuItemMonthReport.Click += new System.EventHandler(this.toolStripMenuItemMonthReport_Click);
            // 
            // toolStripMenuItemQuarterReport
            // 
            this.toolStripMenuItemQuarterReport.Name = "toolStripMenuItemQuarterReport";
            resources.ApplyResources(this.toolStripMenuItemQuarterReport, "toolStripMenuItemQuarterReport");
            this.toolStripMenuItemQuarterReport.Click += new System.EventHandler(this.toolStripMenuItemQuarterReport_Click);
            // 
            // toolStripMenuItemYearReport
            // 
            this.toolStripMenuItemYearReport.Name = "toolStripMenuItemYearReport";
            resources.ApplyResources(this.toolStripMenuItemYearReport, "toolStripMenuItemYearReport");
            this.toolStripMenuItemYearReport.Click += new System.EventHandler(this.toolStripMenuItemYearReport_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolStripMenuItemCustomizeReport
            // 
            this.toolStripMenuItemCustomizeReport.Name = "toolStripMenuItemCustomizeReport";
            resources.ApplyResources(this.toolStripMenuItemCustomizeReport, "toolStripMenuItemCustomizeReport");
            this.toolStripMenuItemCustomizeReport.Click += new System.EventHandler(this.toolStripMenuItemCustomizeReport_Click);
            // 
            // toolStripMenuItemTools
            // 
            this.toolStripMenuItemTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAccount,
            this.toolStripMenuItemAccountIncomeExpenseItem,
            this.toolStripMenuItemCurrency,
            this.toolStripSeparator6,
            this.toolStripMenuItemPassword,
            this.toolStripMenuItemUser,
            this.toolStripSeparator9,
            this.toolStripMenuItemCalculator,
            this.toolStripMenuItemNotePad,
            this.toolStripSeparator5,
            this.toolStripMenuItemBackup,
            this.toolStripMenuItemRecover});
            this.toolStripMenuItemTools.Name = "toolStripMenuItemTools";
            resources.ApplyResources(this.toolStripMenuItemTools, "toolStripMenuItemTools");
            // 
            // toolStripMenuItemAccount
            // 
            this.toolStripMenuItemAccount.Name = "toolStripMenuItemAccount";
            resources.ApplyResources(this.toolStripMenuItemAccount, "toolStripMenuItemAccount");
            this.toolStripMenuItemAccount.Click += new System.EventHandler(this.toolStripMenuItemAccount_Click);
            // 
            // toolStripMenuItemAccountIncomeExpenseItem
            // 
            this.toolStripMenuItemAccountIncomeExpenseItem.Name = "toolStripMenuItemAccountIncomeExpenseItem";
            resources.ApplyResources(this.toolStripMenuItemAccountIncomeExpenseItem, "toolStripMenuItemAccountIncomeExpenseItem");
            this.toolStripMenuItemAccountIncomeExpenseItem.Click += new System.EventHandler(this.toolStripMenuItemIncomeExpense_Click);
            // 
            // toolStripMenuItemCurrency
            // 
            this.toolStripMenuItemCurrency.Name = "toolStripMenuItemCurrency";
            resources.ApplyResources(this.toolStripMenuItemCurrency, "toolStripMenuItemCurrency");
            this.toolStripMenuItemCurrency.Click += new System.EventHandler(this.toolStripMenuItemCurrency_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // toolStripMenuItemPassword
            // 
            this.toolStripMenuItemPassword.Name = "toolStripMenuItemPassword";
            resources.ApplyResources(this.toolStripMenuItemPassword, "toolStripMenuItemPassword");
            this.toolStripMenuItemPassword.Click += new System.EventHandler(this.toolStripMenuItemPassword_Click);
            // 
            // toolStripMenuItemUser
            // 
            this.toolStripMenuItemUser.Name = "toolStripMenuItemUser";
            resources.ApplyResources(this.toolStripMenuItemUser, "toolStripMenuItemUser");
            this.toolStripMenuItemUser.Click += new System.EventHandler(this.toolStripMenuItemUser_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // toolStripMenuItemCalculator
            // 
            this.toolStripMenuItemCalculator.Name = "toolStripMenuItemCalculator";
            resources.ApplyResources(this.toolStripMenuItemCalculator, "toolStripMenuItemCalculator");
            this.toolStripMenuItemCalculator.Click += new System.EventHandler(this.toolStripMenuItemCalculator_Click);
            // 
            // toolStripMenuItemNotePad
            // 
            this.toolStripMenuItemNotePad.Name = "toolStripMenuItemNotePad";
            resources.ApplyResources(this.toolStripMenuItemNotePad, "toolStripMenuItemNotePad");
            this.toolStripMenuItemNotePad.Click += new System.EventHandler(this.toolStripMenuItemNotePad_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripMenuItemBackup
            // 
            this.toolStripMenuItemBackup.Name = "toolStripMenuItemBackup";
            resources.ApplyResources(this.toolStripMenuItemBackup, "toolStripMenuItemBackup");
            this.toolStripMenuItemBackup.Click += new System.EventHandler(this.toolStripMenuItemBackup_Click);
            // 
            // toolStripMenuItemRecover
            // 
            this.toolStripMenuItemRecover.Name = "toolStripMenuItemRecover";
            resources.ApplyResources(this.toolStripMenuItemRecover, "toolStripMenuItemRecover");
            this.toolStripMenuItemRecover.Click += new System.EventHandler(this.toolStripMenuItemRecover_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemHelpDoc,
            this.toolStripSeparator4,
            this.toolStripMenuItemWebsite,
            this.toolStripSeparator1,
            this.toolStripMenuItemReg,
            this.toolStripMenuItemAbout});
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            resources.ApplyResources(this.toolStripMenuItemHelp, "toolStripMenuItemHelp");
            // 
            // toolStripMenuItemHelpDoc
            // 
            this.toolStripMenuItemHelpDoc.Name = "toolStripMenuItemHelpDoc";
            resources.ApplyResources(this.toolStripMenuItemHelpDoc, "toolStripMenuItemHelpDoc");
            this.toolStripMenuItemHelpDoc.Click += new System.EventHandler(this.toolStripMenuItemHelpDoc_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripMenuItemWebsite
            // 
            this.toolStripMenuItemWebsite.Name = "toolStripMenuItemWebsite";
            resources.ApplyResources(this.toolStripMenuItemWebsite, "toolStripMenuItemWebsite");
            this.toolStripMenuItemWebsite.Click += new System.EventHandler(this.toolStripMenuItemWebsite_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripMenuItemReg
            // 
            this.toolStripMenuItemReg.Name = "toolStripMenuItemReg";
            resources.ApplyResources(this.toolStripMenuItemReg, "toolStripMenuItemReg");
            this.toolStripMenuItemReg.Click += new System.EventHandler(this.toolStripMenuItemReg_Click);
            // 
            // toolStripMenuItemAbout
            // 
            this.toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
            resources.ApplyResources(this.toolStripMenuItemAbout, "toolStripMenuItemAbout");
            this.toolStripMenuItemAbout.Click += new System.EventHandler(this.toolStripMenuItemAbout_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonHome,
            this.toolStripSeparator2,
            this.toolStripButtonIncome,
            this.toolStripButtonExpense,
            this.toolStripButtonTransfer,
            this.toolStripSeparator3,
            this.toolStripButtonMonthReport,
            this.toolStripButtonQuarterReport,
            this.toolStripButtonYearReport,
            this.toolStripSeparator8,
            this.toolStripButtonAccount,
            this.toolStripButtonIncomeExpenseItem,
            this.toolStripSeparator11,
            this.toolStripButton1User,
            this.toolStripButtonPassword});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButtonHome
            // 
            this.toolStripButtonHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonHome, "toolStripButtonHome");
            this.toolStripButtonHome.Name = "toolStripButtonHome";
            this.toolStripButtonHome.Click += new System.EventHandler(this.toolStripButtonHome_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButtonIncome
            // 
            this.toolStripButtonIncome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonIncome, "toolStripButtonIncome");
            this.toolStripButtonIncome.Name = "toolStripButtonIncome";
            this.toolStripButtonIncome.Click += new System.EventHandler(this.toolStripButtonIncome_Click);
            // 
            // toolStripButtonExpense
            // 
            this.toolStripButtonExpense.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonExpense, "toolStripButtonExpense");
            this.toolStripButtonExpense.Name = "toolStripButtonExpense";
            this.toolStripButtonExpense.Click += new System.EventHandler(this.toolStripButtonExpense_Click);
            // 
            // toolStripButtonTransfer
            // 
            this.toolStripButtonTransfer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonTransfer, "toolStripButtonTransfer");
            this.toolStripButtonTransfer.Name = "toolStripButtonTransfer";
            this.toolStripButtonTransfer.Click += new System.EventHandler(this.toolStripButtonTransfer_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripButtonMonthReport
            // 
            this.toolStripButtonMonthReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonMonthReport, "toolStripButtonMonthReport");
            this.toolStripButtonMonthReport.Name = "toolStripButtonMonthReport";
            this.toolStripButtonMonthReport.Click += new System.EventHandler(this.toolStripButtonMonthReport_Click);
            // 
            // toolStripButtonQuarterReport
            // 
            this.toolStripButtonQuarterReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonQuarterReport, "toolStripButtonQuarterReport");
            this.toolStripButtonQuarterReport.Name = "toolStripButtonQuarterReport";
            this.toolStripButtonQuarterReport.Click += new System.EventHandler(this.toolStripButtonQuarterReport_Click);
            // 
            // toolStripButtonYearReport
            // 
            this.toolStripButtonYearReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonYearReport, "toolStripButtonYearReport");
            this.toolStripButtonYearReport.Name = "toolStripButtonYearReport";
            this.toolStripButtonYearReport.Click += new System.EventHandler(this.toolStripButtonYearReport_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // toolStripButtonAccount
            // 
            this.toolStripButtonAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonAccount, "toolStripButtonAccount");
            this.toolStripButtonAccount.Name = "toolStripButtonAccount";
            this.toolStripButtonAccount.Click += new System.EventHandler(this.toolStripButtonAccount_Click);
            // 
            // toolStripButtonIncomeExpenseItem
            // 
            this.toolStripButtonIncomeExpenseItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonIncomeExpenseItem, "toolStripButtonIncomeExpenseItem");
            this.toolStripButtonIncomeExpenseItem.Name = "toolStripButtonIncomeExpenseItem";
            this.toolStripButtonIncomeExpenseItem.Click += new System.EventHandler(this.toolStripButtonIncomeExpenseItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // toolStripButton1User
            // 
            this.toolStripButton1User.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton1User, "toolStripButton1User");
            this.toolStripButton1User.Name = "toolStripButton1User";
            this.toolStripButton1User.Click += new System.EventHandler(this.toolStripButton1User_Click);
            // 
            // toolStripButtonPassword
            // 
            this.toolStripButtonPassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonPassword, "toolStripButtonPassword");
            this.toolStripButtonPassword.Name = "toolStripButtonPassword";
            this.toolStripButtonPassword.Click += new System.EventHandler(this.toolStripButtonPassword_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Mdi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Mdi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Mdi_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelpDoc;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReg;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAbout;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemWebsite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonIncome;
        private System.Windows.Forms.ToolStripButton toolStripButtonExpense;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHome;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReports;
        private System.Windows.Forms.ToolStripButton toolStripButtonHome;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemYearReport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMonthReport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCustomizeReport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemQuarterReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemKeepAccounts;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemIncome;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExpense;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTransfer;
        private System.Windows.Forms.ToolStripButton toolStripButtonTransfer;
        private System.Windows.Forms.ToolStripButton toolStripButtonMonthReport;
        private System.Windows.Forms.ToolStripButton toolStripButtonQuarterReport;
        private System.Windows.Forms.ToolStripButton toolStripButtonYearReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButtonPassword;
        private System.Windows.Forms.ToolStripButton toolStripButtonAccount;
        private System.Windows.Forms.ToolStripButton toolStripButtonIncomeExpenseItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1User;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTools;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAccount;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAccountIncomeExpenseItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrency;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPassword;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCalculator;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNotePad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBackup;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRecover;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
