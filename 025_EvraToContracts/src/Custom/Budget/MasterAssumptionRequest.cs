/*
 * Selects master assumption data by header, nationality, vessel sub type, flag, wage scale, rank
 * and rank category identifiers. It can also carry XML payloads as strings and a list of cost
 * split-up identifiers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class MasterAssumptionRequest
    {
        [DataMember]
        public string FixHeaderId { get; set; }
        [DataMember]
        public string NationalityId { get; set; }
        [DataMember]
        public string VesSubTypeId { get; set; }//VesselSubType
        [DataMember]
        public string VesselFlagId { get; set; }//VesselFlagId
        [DataMember]
        public string WageScaleHeaderId { get; set; }
        [DataMember]
        public string CbaId { get; set; }
        [DataMember]
        public string VmgId { get; set; }
        [DataMember]
        public string WageScaleTypeHeaderId { get; set; }
        [DataMember]
        public string HeaderId { get; set; }
        [DataMember]
        public string RankId { get; set; }
        /// <summary>
        /// XmlResponse and CtsXMLList are plain strings. This class neither parses nor checks them,
        /// so their format is set by the code that reads them.
        /// </summary>
        [DataMember]
        public string XmlResponse { get; set; }
        [DataMember]
        public string RankCategoryId { get; set; }
        [DataMember]
        public string CtsXMLList { get; set; }
        [DataMember]
        public List<string> CostSplitupsList { get; set; }
    }
}
