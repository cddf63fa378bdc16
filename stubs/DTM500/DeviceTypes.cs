// Stand-in for the DTM500 framework library: the device enumerations and state flags the
// calibration view compares the device's values with.
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The pressure option (item ENM_PRESSURE): 1 when the device measures the pressures.</summary>
    public enum ENM_PRESSURE { ABS_PRESSURE = 0, DIFF_PRESSURE_LRV_OR_URV = 1 }

    /// <summary>The I/P module types (item ipType) with a second output pressure (Y2).</summary>
    public enum ENM_TRANSMITTER_TYPE { TRANSMITTER_TYPE_IP8 = 2, TRANSMITTER_TYPE_IP7_TO_IP5 = 3 }

    /// <summary>State information flags beside DTGStateFlag: a value written by a download.</summary>
    public enum StateInfo { SI_DOWNLOAD = 8 }
}
