/*
 * Defines an incident type record with its id, description, order and equipment flag, plus a
 * nested ReportTypeAttributes of four plain bool flags that default to false.
 */
namespace EvraTo.Contracts.DtoClasses
{
    public class IncidentType
    {
        public string Comment { get; set; }

        public string Description { get; set; }


        public bool? ImdEuipRequired { get; set; }


        public string ImdId { get; set; }


        public int? ImdOrder { get; set; }


        public string Param1 { get; set; }

        /// <summary>
        /// Null until assigned, so readers must check it before reading its flags.
        /// </summary>
        public ReportTypeAttributes Attributes { get; set; }
    }

    public class ReportTypeAttributes
    {
        public bool ShowCargoRelatedFlag { get; set; }
        public bool ShowBlackoutOccurenceFlag { get; set; }
        public bool ShowLossOfPropulsionFlag { get; set; }
        public bool ShowLossOfManoeuvrabilityFlag { get; set; }
    }
}
