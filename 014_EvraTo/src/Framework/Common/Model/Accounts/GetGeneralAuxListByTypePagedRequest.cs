/*
 * Selects an AuxCodeType, a lookup search request and a vessel flag for a paged request.
 * AuxCodeType serializes as its enum name, not its number.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    public class GetGeneralAuxListByTypePagedRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public AuxCodeType AuxCodeType { get; set; }

        public AuxiliarySearchRequestForLookUp SearchRequest { get; set; }

        public bool IsVesselAux { get; set; }
    }
}
