using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WebWorkerRunningBatchRequestEntity</summary>
	public class WebWorkerRunningBatchRequestFields
	{
		#region Class Property Declarations
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(WebWorkerRunningBatchRequestFieldIndex.CoyId))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlIdStatus { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(WebWorkerRunningBatchRequestFieldIndex.FnlIdStatus))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlIdType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(WebWorkerRunningBatchRequestFieldIndex.FnlIdType))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(WebWorkerRunningBatchRequestFieldIndex.Rowguid))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrbCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(WebWorkerRunningBatchRequestFieldIndex.WrbCreatedBy))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrbCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(WebWorkerRunningBatchRequestFieldIndex.WrbCreatedOn))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrbDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(WebWorkerRunningBatchRequestFieldIndex.WrbDate))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrbId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(WebWorkerRunningBatchRequestFieldIndex.WrbId))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrbIsSuccess { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(WebWorkerRunningBatchRequestFieldIndex.WrbIsSuccess))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrbParamJson { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(WebWorkerRunningBatchRequestFieldIndex.WrbParamJson))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrbProgressPercent { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(WebWorkerRunningBatchRequestFieldIndex.WrbProgressPercent))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrbUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(WebWorkerRunningBatchRequestFieldIndex.WrbUpdatedBy))); } }
		/// <summary>Gets the field object denoting the field this property represents in the database.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrbUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EntityFieldFactory.Create(WebWorkerRunningBatchRequestFieldIndex.WrbUpdatedOn))); } }
		
		#endregion
	}
}
