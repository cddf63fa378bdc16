// TEMPORARY, not a library stand-in: a placeholder for the print view the header bars' Print
// opens (DTMPrintView; 005's PrintPreviewBrowser), which does not build yet, so that the views
// using it compile. It prints nothing. Delete this file when 005 builds and point the callers at it.
namespace DRAVEVIO.DTM500.Library
{
    public class DTMPrintView : IView
    {
        public ViewResult SetAppletItemManagRef(int viewHandle, IAppletItemManager appletItemManager) { return ViewResult.OK; }
        public ViewResult Show() { return ViewResult.OK; }
        public ViewResult Hide() { return ViewResult.OK; }
        public ViewResult Destroy() { return ViewResult.OK; }
        public ViewResult NotifyChanged(int appletItemHandle, bool shadowValue, int stateInfo, int userLong) { return ViewResult.OK; }
    }
}
