/*
 * Summarises one purchase order for transfer as an amount, dates, an id, a name, a status and a
 * nested Vessel. The amount and the dates are nullable, so a missing value is sent as null rather
 * than as zero or a default date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
namespace EvraTo.Contracts.DtoClasses.SupplierOrderB2BfilteredTypes
{
	[Serializable]
	[DataContract]
	public class Purchorder
	{
				[DataMember(Order = 1)]
		public Decimal? OrdAmountCurr
		{
			get;
			set;
		}
		
				[DataMember(Order = 7)]
		public DateTime? OrdDateConfirmed
		{
			get;
			set;
		}
		
				[DataMember(Order = 2)]
		public DateTime? OrdDateExpectDelivery
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 3)]
		public String OrdId
		{
			get;
			set;
		}
		
				[DataMember(Order = 4)]
		public DateTime? OrdOrderDate
		{
			get;
			set;
		}
		
				[StringLength(250)]
		[DataMember(Order = 5)]
		public String OrdOrderName
		{
			get;
			set;
		}
		
				[Required]
		[DataMember(Order = 6)]
		public PurchaseOrderStatus OrdStatus
		{
			get;
			set;
		}
		
				/// <summary>
				/// The full namespace selects this Vessel over the other Vessel class in
				/// SupplierOrderLightTypes.PurchorderTypes. The property has no Required, so it may
				/// be null.
				/// </summary>
				[DataMember(Order = 8)]
		public EvraTo.Contracts.DtoClasses.SupplierOrderB2BfilteredTypes.PurchorderTypes.Vessel Vessel
		{
			get;
			set;
		}
		
	}
}
