namespace VELVADEX
{
    /// <summary>
    /// Item names the helper reads and writes.
    /// </summary>
    internal static class ItemNames
    {
        internal const string strElectronicTemperatureDegC = "electronicTemperatureDegC";
        internal const string strElectronicTemperatureDegF = "electronicTemperatureDegF";
        internal const string strElectronicTemperatureDegK = "electronicTemperatureDegK";
        internal const string strElectronicTemperatureDegR = "electronicTemperatureDegR";
        internal const string strActuatorType = "actuatorType";
        internal const string strSoftwareFeatures = "softwareFeatures";
    }

    /// <summary>
    /// Resource keys of the pressure unit texts.
    /// </summary>
    internal static class ResourceNames
    {
        internal const string RES_ENM_BAR = "ENM_BAR";
        internal const string RES_ENM_KPA = "ENM_KPA";
        internal const string RES_ENM_MPA = "ENM_MPA";
        internal const string RES_ENM_PSI = "ENM_PSI";
    }

    /// <summary>
    /// Codes of the electronic temperature unit (electronicTemperatureUnit), as the device sends them.
    /// </summary>
    internal static class TTempUnitSelectionHost
    {
        internal const int ENM_DegC = (int)Enum_TemperatureUnit.DEGREE_C;
        internal const int ENM_DegF = (int)Enum_TemperatureUnit.DEGREE_F;
        internal const int ENM_DegR = (int)Enum_TemperatureUnit.DEGREE_R;
        internal const int ENM_DegK = (int)Enum_TemperatureUnit.DEGREE_K;
    }
}
