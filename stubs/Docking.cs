// Stand-in for the docking library WeifenLuo.WinFormsUI.Docking in the 2.x form that Mdi.Designer.cs
// uses (DockPanelSuite 3.1.1, the only one served, has a read-only Skin and needs a theme package that
// is not served). DockPanel shows each page as a tab; DockContent.Show(DockPanel) adds the page the
// first time and brings it to the front after that. The skin classes only hold what the designer sets.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class DockPanel : TabControl
    {
        public DockContent ActiveAutoHideContent { get; set; }
        public bool AllowEndUserDocking { get; set; }
        public bool AllowEndUserNestedDocking { get; set; }
        public Color DockBackColor { get; set; }
        public bool ShowDocumentIcon { get; set; }
        public DockPanelSkin Skin { get; set; }

        internal void ShowContent(DockContent content)
        {
            TabPage page = content.Parent as TabPage;
            if (page == null)
            {
                page = new TabPage(content.Text);
                content.TopLevel = false;
                content.FormBorderStyle = FormBorderStyle.None;
                content.Dock = DockStyle.Fill;
                page.Controls.Add(content);
                TabPages.Add(page);
                content.Show();
            }
            SelectedTab = page;
        }
    }

    public class DockContent : Form
    {
        public void Show(DockPanel dockPanel)
        {
            dockPanel.ShowContent(this);
        }
    }

    public class DockPanelSkin
    {
        public AutoHideStripSkin AutoHideStripSkin { get; set; }
        public DockPaneStripSkin DockPaneStripSkin { get; set; }
    }

    public class AutoHideStripSkin
    {
        public DockPanelGradient DockStripGradient { get; set; }
        public TabGradient TabGradient { get; set; }
    }

    public class DockPaneStripSkin
    {
        public DockPaneStripGradient DocumentGradient { get; set; }
        public DockPaneStripToolWindowGradient ToolWindowGradient { get; set; }
    }

    public class DockPanelGradient
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public LinearGradientMode LinearGradientMode { get; set; }
    }

    public class TabGradient : DockPanelGradient
    {
        public Color TextColor { get; set; }
    }

    public class DockPaneStripGradient
    {
        public TabGradient ActiveTabGradient { get; set; }
        public DockPanelGradient DockStripGradient { get; set; }
        public TabGradient InactiveTabGradient { get; set; }
    }

    public class DockPaneStripToolWindowGradient : DockPaneStripGradient
    {
        public TabGradient ActiveCaptionGradient { get; set; }
        public TabGradient InactiveCaptionGradient { get; set; }
    }
}
