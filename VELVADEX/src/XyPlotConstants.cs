/*
 * Compile-time constants for the XY plot: resource keys for printing and messages, print layout
 * and font sizes, file-dialog filters, toolbar, image and tooltip names, CSV quoting and separator
 * characters, and two debugger log codes.
 */
namespace VELVADEX
{
    /// <summary>
    /// Variables used by the program when calling dll's methods
    /// </summary>
    public static class XyPlotConstants
    {
        //RESSOURCES
        //      Codes
        //Printing
        internal const string PRINT_MESSAGE_RES = "RES_PRINT_MESSAGE";
        /// <summary>
        /// These values are resource keys, not the text shown, so renaming one requires the
        /// matching resource entry to change with it.
        /// </summary>
        internal const string PRINT_RES = "RES_PRINT";
        internal const string DOC_RES = "RES_DOCNAME";
        internal const string PAGE_RES = "RES_PAGE";
        /// <summary>
        /// double.Epsilon is the smallest positive double, about 4.9E-324, so a tolerance test
        /// against it passes only for values at or next to zero, not for ordinary rounding error.
        /// </summary>
        internal const double EPSILON = double.Epsilon;
        internal const string HEADER = "Group";
        internal const string TEXT = "Text";
        internal const string DOCUMENT = "Document";
        internal const int SPACE_FOOTER = 110;
        internal const int FNT_DOCNAME = 12;
        internal const int FNT_GENERAL = 9;
        internal const int LINES_TOPRINT = 17;
        internal const int CONTROL_WIDTH = 575;
        internal const int CONTROL_HEIGHT = 390;
        internal const int LINE_WIDTH = 2;
        internal const int MAX_CURVE_COUNT = 8;
        //      Image Codes
        //Save
        internal const string SAVEPLOT = "DTM_SAVE_XYPLOT";
        /// <summary>
        /// Each filter is a description and a pattern joined by "|", the form that file dialog
        /// Filter properties expect; a missing or extra "|" makes the filter invalid.
        /// </summary>
        internal const string FILE_FILTER = "CSV Files (*.CSV)|*.csv";
        internal const string XPS_FILTER = "XPS Document (*.xps)|*.xps";
        internal const string XYPLOT_FILE_ID = "XYPlot";
        internal const string HISTOGRAM_FILE_ID = "Histogram";
        internal const string TOOLBAR_SAVE = "Save";
        internal const string TOOLBAR_PRINT = "Print";
        internal const string IMAGE_SAVE = "SaveToCSV";
        internal const string IMAGE_PRINT = "PrintHS";
        internal const string IMG_FROMDEVICE = "load values from device";
        internal const string TOOLTIP_SAVE = "DTGUserCurve_Save";
        internal const string TOOLTIP_PRINT = "DTGUserCurve_Print";
        internal const string DOUBLE_QUOTES = "\"";
        /// <summary>
        /// A semicolon rather than a comma, so text built with this separator and DOUBLE_QUOTES
        /// splits on semicolons.
        /// </summary>
        internal const string SEPARATOR = ";";
        internal const string PATH_NOTEXIST = "DTM_PATH_NOTEXIST";
        internal const string FILE_NOTEXIST = "DTM_FILE_NOTEXIST";
        internal const string SAVE_DATA = "DTM_SAVE_DATA";
        internal const string TOOLBAR_READ = "ReadCurve";

        //Debugger Logs Codes
        internal const int HANDLE_CONNECT = 2;
        internal const int HANDLE_USERLEVELS = 3;

        internal const string IMG_FROMDEVICE_DISABLE = "ReadDisable";
        internal const string TOOLTIP_READ = "DTM_LoadFDev";
    }
}
