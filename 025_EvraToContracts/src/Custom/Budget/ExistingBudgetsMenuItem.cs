/*
 * Flattens one budget entry together with its office, fleet and vessel into a single row, with a
 * description beside each identifier, so a caller can group rows into a menu by those identifiers.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    /// Budget Level

    [DataContract]
    public class ExistingBudgetsMenuItem
    {
        [DataMember]
        public string OfficeId { get; set; }//Office

        [DataMember]
        public string OfficeDescription { get; set; }

        [DataMember]
        public string FleetId { get; set; }//Fleet

        [DataMember]
        public string FleetDescription { get; set; }

        [DataMember]
        public string VesselId { get; set; }//Vessel

        [DataMember]
        public string VesselDescription { get; set; }

        [DataMember]
        public string VesselImoNumber { get; set; }

        [DataMember]
        public string BudgetId { get; set; }//Budget

        [DataMember]
        public string BudgetDescription { get; set; }

        [DataMember]
        public string ManagementType { get; set; }//Management type
        [DataMember]
        public string BudgetType { get; set; }//Budget type

        /// <summary>
        /// BudgetYear is nullable, so a row may carry no year at all.
        /// </summary>
        [DataMember]
        public int? BudgetYear { get; set; }//Budget Year
        /// <summary>
        /// BudgetSignedOff is a non-nullable int while BudgetLocked is nullable. An omitted
        /// sign-off value reads as 0, and an omitted lock value as null.
        /// </summary>
        [DataMember]
        public int BudgetSignedOff { get; set; }//Budget signed off - assumption dump flag
        [DataMember]
        public int? BudgetLocked { get; set; }//Budget locked

    }
}
