/*
 * Data-only request holding two string keys, AccountingCompanyId and OrderNumber, with no
 * validation or behaviour of its own.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;



namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetEntOrderDetailsForQuoteAuthRequest
	{
		public string AccountingCompanyId { get; set; }
		public string OrderNumber { get; set; }
	}
}
