
/*
 * Section names used as string keys, such as the keys of ExternalSeapassageNoonDetail's validation
 * dictionary and of its error collection.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    public class SectionConstants
    {
        // Dictionary Section
        public const string Details = "Details";
        public const string ROB = "ROB";
        /// <summary>
        /// Lookups and error keys compare these values, not the constant names, so "Vessel Draft"
        /// with its space is what appears as a key.
        /// </summary>
        public const string VesselDraft = "Vessel Draft";
        public const string Navigation = "Navigation";
        public const string WeatherAtNoon = "Weather At Noon";
        public const string BreakInPassage = "Break In Passage";
        public const string TotalPowerOutput = "Total Power Output";
        public const string Slips = "Slips";
        public const string FreshWater = "Fresh Water";
        public const string LubeOil = "Lube Oil";
        public const string WasteROB = "Waste ROB";
        public const string FuelROB = "Fuel ROB";
        /// <summary>
        /// The constant name RunnigHours stands as it is, and its value reads "Running Hours"; code
        /// must refer to the constant by this name.
        /// </summary>
        public const string RunnigHours = "Running Hours";
        public const string Comments = "Comments";

        // static section
        public const string Domestic = "Domestic";
        public const string Technical = "Technical";
        public const string CLO = "CLO";
        public const string Aux = "Aux";
        public const string CrankCase = "Crank Case";
        public const string General = "General";
        public const string Sludge = "Sludge";
        public const string Bilge = "Bilge";
        public const string Slops = "Slops";
        public const string Sewage = "Sewage";

        /// <summary>
        /// These four values are short upper-case codes rather than phrases.
        /// </summary>
        public const string FO = "FO";
        public const string LSFO = "LSFO";
        public const string DO = "DO";
        public const string GO = "GO";

        public const string LNG = "LNG";
        /// <summary>
        /// Unlike the neighbouring codes, this value is a phrase with a space in it.
        /// </summary>
        public const string NavigationSynopsis = "Navigation Synopsis";
    }
}
