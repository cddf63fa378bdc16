// TEMPORARY, not a library stand-in: placeholders for two parts of the DTM that do not build yet
// in this branch, so that the files using them compile. Delete this file when they build:
// - ButterflyDiagnostics.ButterflyDiagnostics: 003's butterfly diagram (EDP300Helper.ButterflyClear).
// - DTMPrintView: the print view the header bars' Print opens (005's PrintPreviewBrowser).
namespace ButterflyDiagnostics
{
    public class ButterflyDiagnostics : System.Windows.Forms.Control
    {
        public double LeftArchiveValue { get; set; }
        public double LeftUpValue { get; set; }
        public double RightUpValue { get; set; }
        public double RightArchiveValue { get; set; }
    }
}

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
