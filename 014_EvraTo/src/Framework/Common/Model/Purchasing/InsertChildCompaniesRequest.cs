/*
 * Request linking one CompanyId to a list of ChildCompanyIds under a single CompanyRelationType.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class InsertChildCompaniesRequest
	{
		public string CompanyId { get; set; }
		public List<string> ChildCompanyIds { get; set; }
		/// <summary>
		/// Newtonsoft.Json writes and reads this relation type by its enum name, not its number.
		/// </summary>
		[JsonConverter(typeof(StringEnumConverter))]
		public CompanyRelationType RelationType { get; set; }
	}
}
