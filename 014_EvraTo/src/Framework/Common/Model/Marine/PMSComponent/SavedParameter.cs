/*
 * Gathers request and response shapes for component parameter data. These cover oil grade lookups,
 * component parameter values, lube oil grade mappings, extra particulars flags and system area
 * parameters. Only the oil grade types carry JsonProperty attributes, which fix their JSON keys
 * whatever the serializer's naming settings are.
 */
using Newtonsoft.Json;
using System.Collections.Generic;


namespace EvraTo.Framework.Common.Model.Marine.PMSComponent
{
    #region OilGradeDetail

    public class OilGradeDetailsRequest
    {
        /// <summary>
        /// The JSON key is oilgradeIds with a lowercase g, unlike oilGradeId in the response, so
        /// clients must match each spelling exactly.
        /// </summary>
        [JsonProperty("oilgradeIds")]
        public List<string> OilgradeIds { get; set; }
    }
    
    public class OilGradeDetailsResponse
    {
        [JsonProperty("oilGradeId")]
        public string OilGradeId { get; set; }
        [JsonProperty("gradeName")]
        public string GradeName { get; set; }
    }
    #endregion
    #region ComponentParameterDetail

    public class ComponentParameterDetailRequest
    {
        public List<string> PtrIds { get; set; }
        public List<string> MlaIds { get; set; }
        public List<string> PpsIds { get; set; }
    }

    public class ComponentParameterDetailResponse
    {
        public string PpvId { get; set; }
        public string PtrId { get; set; }
        public string PpsId { get; set; }
        public string PpvValue { get; set; }
        public string MlaIdSource { get; set; }
        
        public bool IsDeleted { get; set; }
    }
    #endregion

    #region SaveVesParticularExtraInfoRequest

    /// <summary>
    /// Carries only the PtrId whose lube oil mapping is to be removed.
    /// </summary>
    public class RemoveComponenLubeOilMappingRequest
    {
        public string PtrId { get; set; }
    }

    public class SaveLubeOilComponentGradeMappingReq
    {
        public string PtrId { get; set; }
        public string VesId { get; set; }
        /// <summary>
        /// Reuses the spares inventory extra info type, so one request carries inventory rows and
        /// parameter values for the same component and vessel.
        /// </summary>
        public List<Model.Marine.PMSSpares.SaveVesInventoryExtraInfoRequest> VesInventoryExtraInfoList { get; set; }
        /// <summary>
        /// Reuses the parameter response type as input rows, including its IsDeleted flag.
        /// </summary>
        public List<ComponentParameterDetailResponse> ComponentParameterDetailList { get; set; }
    }

    /// <summary>
    /// Each flag is nullable, so an unset value travels as null, distinct from false.
    /// </summary>
    public class SaveVesParticularExtraInfoRequest
    {
        public string PtrId { get; set; }
        public bool? EquipmentUsesLubeOil { get; set; }
        public bool? ContainingODS { get; set; }
        public bool? OnRent { get; set; }
        public bool? EquipmentUsesSystemOil { get; set; }

        public bool? IsCLOFeedRateApplicable { get; set; }
        public bool? IsAvgBHPApplicable { get; set; }
    }
    #endregion

    #region System_Area_Paramters

    /// <summary>
    /// Asks for system area parameters for a list of pgrIds, with one param1 value.
    /// </summary>
    public class SystemAreaParameterDetailRequest
    {
        public List<string> pgrIds { get; set; }
        public string param1 { get; set; }

    }

    /// <summary>
    /// Returns one parameter for a system area, saying whether it is compulsory and carrying its
    /// param1 value.
    /// </summary>
    public class SystemAreaParameterDetailResponse
    {
        public string ppsId { get; set; }
        public string ppsName { get; set; }

        public string pgrId { get; set; }
        public bool isCompulsory { get; set; }
        public string param1 { get; set; }
    }

    #endregion
}
