/*
 * Request linking a CompanyId to a ParentCompanyId with a CompanyRelationType, which
 * Newtonsoft.Json serializes by enum name rather than number.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class InsertParentCompanyRequest
	{
		public string CompanyId { get; set; }
		public string ParentCompanyId { get; set; }
		[JsonConverter(typeof(StringEnumConverter))]
		public CompanyRelationType RelationType { get; set; }
	}
}
