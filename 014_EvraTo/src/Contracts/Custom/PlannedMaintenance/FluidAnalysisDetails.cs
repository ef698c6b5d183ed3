/*
 * Holds one fluid analysis result as plain settable properties: fuel oil source and grade, the
 * analysing company, a template name and a list of parameter values.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class FluidAnalysisDetails
    {
        public string FuelOilSourceId { get; set; }

        public string FuelOilSource { get; set; }

        public string GrdId { get; set; }

        public string FuelOilGrade { get; set; }

        public string CmpId { get; set; }

        public string AnalysedByCompany { get; set; }

        /// <summary>
        /// Nothing here initialises this list, so it stays null until a caller assigns one.
        /// </summary>
        public List<CBMTaskParameterValue> Parameters { get; set; }

        public string TtcId { get; set; }

        public string TemplateName { get; set; }
    }
}
