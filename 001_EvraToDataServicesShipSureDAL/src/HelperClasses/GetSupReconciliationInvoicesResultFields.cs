using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetSupReconciliationInvoicesResultEntity</summary>
	public class GetSupReconciliationInvoicesResultFields
	{
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.SqNo field instance</summary>
		public static EntityField2 SqNo { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.SqNo);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.CmpId field instance</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.CmpId);}}

		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.SupName field instance</summary>
		public static EntityField2 SupName { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.SupName);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.VesId);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.VesName field instance</summary>
		public static EntityField2 VesName { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.VesName);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.CoyId);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.OrdNo field instance</summary>
		public static EntityField2 OrdNo { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.OrdNo);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.InhDateSupInv field instance</summary>
		public static EntityField2 InhDateSupInv { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.InhDateSupInv);}}

		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.InhSupInv field instance</summary>
		public static EntityField2 InhSupInv { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.InhSupInv);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.InhTotalCurr field instance</summary>
		public static EntityField2 InhTotalCurr { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.InhTotalCurr);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.CurId field instance</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.CurId);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.InhStatus field instance</summary>
		public static EntityField2 InhStatus { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.InhStatus);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.InhDatePaid field instance</summary>
		public static EntityField2 InhDatePaid { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.InhDatePaid);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.InhDateSupPay field instance</summary>
		public static EntityField2 InhDateSupPay { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.InhDateSupPay);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.CreditDays field instance</summary>
		public static EntityField2 CreditDays { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.CreditDays);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.SupExists field instance</summary>
		public static EntityField2 SupExists { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.SupExists);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.SupMatched field instance</summary>
		public static EntityField2 SupMatched { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.SupMatched);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.CoyExists field instance</summary>
		public static EntityField2 CoyExists { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.CoyExists);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.VesselExists field instance</summary>
		public static EntityField2 VesselExists { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.VesselExists);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.PoForVesExists field instance</summary>
		public static EntityField2 PoForVesExists { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.PoForVesExists);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.SupInvForVesExists field instance</summary>
		public static EntityField2 SupInvForVesExists { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.SupInvForVesExists);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.CurExists field instance</summary>
		public static EntityField2 CurExists { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.CurExists);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.CombinationExists field instance</summary>
		public static EntityField2 CombinationExists { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.CombinationExists);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.AnyError field instance</summary>
		public static EntityField2 AnyError { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.AnyError);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.RemAdvice field instance</summary>
		public static EntityField2 RemAdvice { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.RemAdvice);}}
		
		/// <summary>Creates a new GetSupReconciliationInvoicesResultEntity.IsComparatorInv field instance</summary>
		public static EntityField2 IsComparatorInv { get { return (EntityField2)EntityFieldFactory.Create(GetSupReconciliationInvoicesResultFieldIndex.IsComparatorInv);}}
	}
}
