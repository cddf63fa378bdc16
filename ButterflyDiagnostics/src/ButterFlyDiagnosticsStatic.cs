using DRAVEVIO.DTM500.Library;
using System.Resources;
using ButterflyDiagnostics.Properties;

namespace ButterflyDiagnostics
{
    public sealed partial class ButterflyDiagnostics
    {
    }
}
