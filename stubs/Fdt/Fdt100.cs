// Stand-in for the FDT 1.x interfaces (Jigfdt.Fdt100) the DTM's views are started through.
namespace Jigfdt.Fdt100
{
    /// <summary>The DTM object a frame hands a view.</summary>
    public interface IDtm
    {
    }

    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);
        bool PrepareToRelease();
    }
}
