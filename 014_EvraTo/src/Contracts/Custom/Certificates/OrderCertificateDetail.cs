/*
 * Links an entity on a vessel to purchase orders: source and related entity kinds, the association
 * type, the source id and the mapped orders.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Certificates
{
	public class OrderCertificateDetail
	{
		public string VesselId { get; set; }

		/// <summary>
		/// Newtonsoft writes and reads these three enum properties as member names, so renaming a
		/// member changes the JSON.
		/// </summary>
		[JsonConverter(typeof(StringEnumConverter))]
		public VesselModuleAssociationTable SourceEntity { get; set; }

		[JsonConverter(typeof(StringEnumConverter))]
		public VesselModuleAssociationTable RelatedEntity { get; set; }

		[JsonConverter(typeof(StringEnumConverter))]
		public VesselModuleAssociationType AssociationType { get; set; }

		public string SourceId { get; set; }

		public List<DataServices.Shared.Contracts.Purchasing.PurchaseOrderIdentifier> MappedOrders { get; set; }


	}
}
