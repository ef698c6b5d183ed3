/*
 * Holds the string constants the homepage module shares: a certificate type code, fuel and
 * category labels, defect status captions, colour hex strings, view and module names and training
 * labels. Callers compare against or display these literals, so changing one changes both matching
 * and on-screen text.
 */
namespace EvraTo.Framework.Homepage
{
    public static class Constant
    {
        public const string RenewalType = "Renewal";
        public const string FO = "FO";
        public const string LSFO = "LSFO";
        public const string DO = "DO";
        public const string Domestic = "Dom.";
        public const string Technical = "Tech.";
        public const string Sludge = "Sludge";
        /// <summary>
        /// Only the date parts are format specifiers; the time is fixed text, so every value
        /// formats to the last moment of its day (the colons follow the culture's time separator).
        /// </summary>
        public const string DateTimeFormate = "yyyy-MM-dd 23:59:59.000";
        public const string FindingsTabViewModel = "FindingsTabViewModel";
        public const string CriticalDefects = "Critical Defects";
        public const string OpenDefects = "Open";
        public const string AwaitingCOC = "Awaiting CoC";
        public const string ApprovedCOC = "Approved CoC";
        public const string AwaitingFlag = "Awaiting Flag";
        /// <summary>
        /// The embedded newline splits this caption over two lines wherever it is shown.
        /// </summary>
        public const string ApprovedFlag = "Flag Dispensation\nIssued";
        public const string DefectsLessThanVOI4 = "Defects < VOI 4";
        public const string BlueHighlightColorHex = "#FF2499CE";
        public const string AmberColorHex = "#FFFF8D1F";
        public const string RedColorHex = "#FFFF2905";
        public const string TotalDefect = "Total";
        public const string ModuleName = "Homepage";
        public const string VesselOverviewView = "VesselOverviewView";

        public const string Drill = "Drill";
        public const string Campaign = "Campaign";
        public const string Training = "Training";
        public const string Mandatory = "Mandatory";
        public const string NonMandatory = "Non Mandatory";
        public const string StopSailing = "Stop Sailing";
    }
}
