/*
 * Data contract for the equipment behind an order line, with maker, type, serial number,
 * criticality, warranty end and class code; EntityOrderLineDetail and
 * EntityRequisitionOrderLineDetail embed it as EquipmentDetail.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	[DataContract]
	public class EntityOrderLineEquipmentDetail
	{
		[DataMember]
		public string EppId { get; set; }

		[DataMember]
		public string ComponentName { get; set; }

		[DataMember]
		public string MakerId { get; set; }

		[DataMember]
		public string MakerName { get; set; }

		[DataMember]
		public string Type { get; set; }

		[DataMember]
		public string Designer { get; set; }

		[DataMember]
		public string SerialNumber { get; set; }

		[DataMember]
		public bool IsCritical { get; set; }

		/// <summary>
		/// Nullable, so null means no warranty end date was sent.
		/// </summary>
		[DataMember]
		public Nullable<DateTime> WarrentyEndDate { get; set; }

		[DataMember]
		public string ComponentNotes { get; set; }

		[DataMember]
		public string ClassCode { get; set; }

		[DataMember]
		public string ComponentPosition { get; set; }
	}
}
