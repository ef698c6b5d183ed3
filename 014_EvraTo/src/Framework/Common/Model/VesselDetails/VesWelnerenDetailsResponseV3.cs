/*
 * Same welneren fields as the second response shape, plus a freight limit mapped from the JSON
 * name "AuthFreightLimit" with a capital A.
 */
using Newtonsoft.Json;
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
	public class VesWelnerenDetailsResponseV3
	{
		[JsonProperty("welnerenId")]
		public string WelnerenId { get; set; }

		[JsonProperty("vesName")]
		public string VesName { get; set; }

		[JsonProperty("coyId")]
		public string CoyId { get; set; }

		[JsonProperty("vesId")]
		public string VesId { get; set; }

		[JsonProperty("vmoId")]
		public string VmoId { get; set; }

		[JsonProperty("auxCode")]
		public string AuxCode { get; set; }

		[JsonProperty("vesselManagementPurchasingDateEnd")]
		public DateTime? VesselManagementPurchasingDateEnd { get; set; }

		[JsonProperty("vesselManagementPurchasingDateStart")]
		public DateTime? VesselManagementPurchasingDateStart { get; set; }

		[JsonProperty("managementStartDate")]
		public DateTime? ManagementStartDate { get; set; }

		[JsonProperty("managementEndDate")]
		public DateTime? ManagementEndDate { get; set; }
		/// <summary>
		/// Non-nullable decimal: when the JSON omits it the value is 0, which cannot be told apart
		/// from a real zero limit.
		/// </summary>
		[JsonProperty("AuthFreightLimit")]
		public decimal AuthFreightLimit { get; set; }
	}
}
