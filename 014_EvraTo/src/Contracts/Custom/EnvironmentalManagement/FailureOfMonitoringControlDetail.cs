/*
 * Detail view of a monitoring or control failure event, combining the waste discharge and the oil
 * record with defect links and defect rows. DischargeType is non-nullable and written by name, and
 * DischargeTypeId is carried as a separate string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class FailureOfMonitoringControlDetail
    {

        public WasteDischargeDetail WasteDischargeDetail { get; set; }
        public OilRecord OilRecord { get; set; }
        public bool IsAutoApproved { get; set; }
        public List<VesModuleAssociationDetail> DefectLinkingDetail { get; set; }
        public List<DefectWorkBasketResponse> DefectDetail { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeType DischargeType { get; set; }
        public string DischargeTypeId { get; set; }
        /// <summary>
        /// Holds another instance of the same type, so linked events can nest to any depth or stay
        /// null.
        /// </summary>
        public FailureOfMonitoringControlDetail LinkedEventDetail { get; set; }
        public List<EnvironmentAdditionalDetailEventMappingResponse> AdditionalDetails { get; set; }
    }
}
