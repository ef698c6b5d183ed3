using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsBankFeeLookupEntity</summary>
	public class ApsBankFeeLookupFields
	{
		#region Class Property Declarations
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFeeLookupFieldIndex.AbtId))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArfActive { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFeeLookupFieldIndex.ArfActive))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArfBankFee { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFeeLookupFieldIndex.ArfBankFee))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArfId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFeeLookupFieldIndex.ArfId))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArfUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFeeLookupFieldIndex.ArfUpdatedBy))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArfUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFeeLookupFieldIndex.ArfUpdatedOn))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFeeLookupFieldIndex.CurId))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFeeLookupFieldIndex.Rowguid))); } }
		
		#endregion
	}
}
