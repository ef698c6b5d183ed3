using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the fields for the ProcFNGetPFPaymentOfAdv resultset.</summary>
	public class ProcFNGetPFPaymentOfAdvResultFields
	{
		/// <summary>CoyId. </summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFPaymentOfAdvResultFieldIndex.CoyId);}}
		/// <summary>VesselName. </summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFPaymentOfAdvResultFieldIndex.VesselName);}}
		/// <summary>Voyage. </summary>
		public static EntityField2 Voyage { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFPaymentOfAdvResultFieldIndex.Voyage);}}
		/// <summary>JrnShortDesc. </summary>
		public static EntityField2 JrnShortDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFPaymentOfAdvResultFieldIndex.JrnShortDesc);}}
		/// <summary>VoucherNumber. </summary>
		public static EntityField2 VoucherNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFPaymentOfAdvResultFieldIndex.VoucherNumber);}}
		/// <summary>Agent. </summary>
		public static EntityField2 Agent { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFPaymentOfAdvResultFieldIndex.Agent);}}
		/// <summary>DateTran. </summary>
		public static EntityField2 DateTran { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFPaymentOfAdvResultFieldIndex.DateTran);}}
		/// <summary>Amount. </summary>
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFPaymentOfAdvResultFieldIndex.Amount);}}
		/// <summary>Currency. </summary>
		public static EntityField2 Currency { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFPaymentOfAdvResultFieldIndex.Currency);}}
		/// <summary>Rate. </summary>
		public static EntityField2 Rate { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFPaymentOfAdvResultFieldIndex.Rate);}}
		/// <summary>GltId. </summary>
		public static EntityField2 GltId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFPaymentOfAdvResultFieldIndex.GltId);}}
		/// <summary>AccId. </summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFPaymentOfAdvResultFieldIndex.AccId);}}
		/// <summary>ChdDesc. </summary>
		public static EntityField2 ChdDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFPaymentOfAdvResultFieldIndex.ChdDesc);}}
	}
}
