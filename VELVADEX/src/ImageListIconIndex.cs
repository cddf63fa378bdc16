/*
 * Seven status values numbered zero through six by declaration order.
 */
namespace VELVADEX
{
    public enum ImageListIconIndex
    {
        NotModified,
        Modified,
        Ok,
        Maintenance,
        OutOfSpecs,
        Test,
        Fail
    }

}
