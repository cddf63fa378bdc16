using DRAVEVIO.DTM500.Library;
using System.Resources;

namespace ButterflyDiagnostics
{
    public sealed partial class ButterflyDiagnostics
    {
    }
}
