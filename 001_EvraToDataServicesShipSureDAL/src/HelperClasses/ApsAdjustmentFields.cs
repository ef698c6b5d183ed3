using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsAdjustmentEntity</summary>
	public class ApsAdjustmentFields
	{
		#region Class Property Declarations
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AadAdjustmentInBenCur { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.AadAdjustmentInBenCur))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AadAdjustmentInInputCur { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.AadAdjustmentInInputCur))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AadAdjustmentInWageCur { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.AadAdjustmentInWageCur))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AadCancelled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.AadCancelled))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AadId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.AadId))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AadUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.AadUpdatedBy))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AadUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.AadUpdatedOn))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AadXrateInputCurToBenCur { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.AadXrateInputCurToBenCur))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AadXrateWageCurToBenCur { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.AadXrateWageCurToBenCur))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AarIdCrewAr { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.AarIdCrewAr))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaIdCrewAllotment { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.AcaIdCrewAllotment))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdBeneficiary { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.CurIdBeneficiary))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdInput { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.CurIdInput))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdWage { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.CurIdWage))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsAdjustmentFieldIndex.Rowguid))); } }
		
		#endregion
	}
}
