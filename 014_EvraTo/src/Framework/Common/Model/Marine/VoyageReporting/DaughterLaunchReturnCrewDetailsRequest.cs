/*
 * Request shape for one crew line of a launch or return. It holds either a CrewId or third-party
 * identity fields, and links to its parent entry through PdlId and to the daughter and mother
 * vessels. Display fields such as names, rank and department sit beside the ids.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class DaughterLaunchReturnCrewDetailsRequest
    {
        public string PdcId { get; set; }

        public string PdlId { get; set; }

        public string CrewTypeId { get; set; }

        public string CrewId { get; set; }

        public string RankId { get; set; }

        /// <summary>
        /// The third-party fields stand next to CrewId; nothing in this type makes one set exclude
        /// the other.
        /// </summary>
        public string ThirdPartyIdentityNo { get; set; }

        public string ThirdPartyName { get; set; }

        public string ThirdPartyCompany { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// A plain bool, so a request that omits it is read as not deleted.
        /// </summary>
        public bool IsDeleted { get; set; }

        public string DaughterVesselId { get; set; }

        public string MotherVesselId { get; set; }

        public string CrewIdTp { get; set; }

        public string ThirdPartyPosition { get; set; }

        public string DepartmentId { get; set; }

        public string SetId { get; set; }

        public string CrewForeName { get; set; }

        public string CrewSurName { get; set; }

        public string CrewMiddleName { get; set; }

        /// <summary>
        /// Kept apart from the fore, middle and surname parts; nothing here keeps it in step with
        /// them.
        /// </summary>
        public string CrewName { get; set; }

        public string RankDescription { get; set; }

        public string DepartmentName { get; set; }
    }
}
