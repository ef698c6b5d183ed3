using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsBankFileLookupEntity</summary>
	public class ApsBankFileLookupFields
	{
		#region Class Property Declarations
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfmId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileLookupFieldIndex.AfmId))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlbCancelled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileLookupFieldIndex.AlbCancelled))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlbFileValue { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileLookupFieldIndex.AlbFileValue))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlbId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileLookupFieldIndex.AlbId))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlbLookupValue { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileLookupFieldIndex.AlbLookupValue))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlbLookupValueIsAliId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileLookupFieldIndex.AlbLookupValueIsAliId))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlbUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileLookupFieldIndex.AlbUpdatedBy))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlbUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileLookupFieldIndex.AlbUpdatedOn))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileLookupFieldIndex.Rowguid))); } }
		
		#endregion
	}
}
