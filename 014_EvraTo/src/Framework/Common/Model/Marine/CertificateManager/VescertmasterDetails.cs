/*
 * Describes a master certificate definition keyed by CrtId. It holds flags, sections, validity and
 * window defaults, and four lists that link it to child certificates, associations, vessel type
 * relations and restrictions. Child relations can nest a master again, so the two types refer to
 * each other.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    #region Vescertmaster
    public class VescertmasterDetails
    {
        public string CrtId { get; set; }
        public string CrtimpId { get; set; }
        /// <summary>
        /// The flags are nullable bools with three states: true, false or unset.
        /// </summary>
        public bool? CrtAllowDuplicate { get; set; }
        public bool? CrtAppendCertName { get; set; }
        public bool? CrtchildIsMandatory { get; set; }
        public bool? CrtDeleted { get; set; }
        public string CrtCode { get; set; }
        public string CrtGroup { get; set; }
        public bool? CrtIsSire { get; set; }
        public bool? CrtParent { get; set; }
        public bool? CrtRequireShipVisit { get; set; }
        public string CrtName { get; set; }
        public string CrtReference { get; set; }
        public string CrtSectionSire { get; set; }
        public string CrtType { get; set; }
        public int? CrtSection1 { get; set; }
        public int? CrtSection2 { get; set; }
        public int? CrtSection3 { get; set; }
        /// <summary>
        /// Validity and window defaults are nullable ints. Null is different from zero.
        /// </summary>
        public int? CrtValidity { get; set; }
        public int? CrtWindowBeforeExpiry { get; set; }
        public int? CrtWindowAfterExpiry { get; set; }
        /// <summary>
        /// Each entry links a ParentCrtId to a ChildCrtId and may nest the child's master record.
        /// </summary>
        public List<VescertrelationDetails> ChildCertificates { get; set; }
        public List<CertificateAssociationDetails> CertificateAssociations { get; set; }
        public List<VesselCertificateMasterTypeRelationDetails> VesselCertificateMasterTypeRelations { get; set; }
        /// <summary>
        /// Restriction rows for this certificate, each with an operator, units and a vessel or
        /// general type id.
        /// </summary>
        public List<VesselCertificateRestrictionDetails> VesselCertificateRestriction { get; set; }
    }
    #endregion
}
