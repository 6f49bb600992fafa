using WeifenLuo.WinFormsUI.Docking;

namespace SOLROTIA
{
    /// <summary>
    /// A page docked as a tab in Mdi's dock panel: the base of the list and report pages.
    /// </summary>
    public class FormBase : DockContent
    {
    }
}

namespace SOLROTIA.Common
{
    // Named by FormCustomizeReport; the shared page base lives in SOLROTIA.
}
