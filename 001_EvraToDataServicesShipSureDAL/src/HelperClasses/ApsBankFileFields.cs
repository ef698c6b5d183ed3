using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsBankFileEntity</summary>
	public class ApsBankFileFields
	{
		#region Class Property Declarations
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbfBankFileReference { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.AbfBankFileReference))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbfCancelled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.AbfCancelled))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbfCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.AbfCreatedBy))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbfCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.AbfCreatedOn))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbfFileName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.AbfFileName))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbfId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.AbfId))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbfUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.AbfUpdatedBy))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbfUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.AbfUpdatedOn))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbfXml { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.AbfXml))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbfXmlerror { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.AbfXmlerror))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.AbtId))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvgIdVesselGroup { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.AvgIdVesselGroup))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.CurId))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(ApsBankFileFieldIndex.Rowguid))); } }
		
		#endregion
	}
}
