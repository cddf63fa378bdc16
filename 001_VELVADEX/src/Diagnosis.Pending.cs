// Until Diagnosis.cs (the Diagnosis function, another issue) is in the build: the one member of
// Diagnosis its trend pages call. Delete this file when Diagnosis.cs comes into the build.
namespace VELVADEX
{
    public sealed class Diagnosis
    {
        internal static DRAVEVIO.DTM500.Library.DTGDebuggerHelper ObjDebugger = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;
    }
}
