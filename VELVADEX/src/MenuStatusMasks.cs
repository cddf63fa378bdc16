/*
 * Distinct single-bit masks 1, 2, 4, combinable with bitwise OR.
 */
using DRAVEVIO.DTM500.Library;

namespace VELVADEX
{
    enum MenuStatusMasks
    {
        IsVisible = 1,
        IsActive = 2,
        IsChecked = 4
    }
}
