namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmTaskCategoryEntity</summary>
	public class PpmTaskCategoryFields
	{
		/// <summary>Creates a new PpmTaskCategoryEntity.PctId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PctId
		{
			// As with the other helpers, every read builds a fresh field through the factory, so
			// two reads of PctId are separate objects that can carry different aliases in one
			// query.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskCategoryFieldIndex.PctId); }
		}
		/// <summary>Creates a new PpmTaskCategoryEntity.PstId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId
		{
			// The index passed to the factory decides which column this field targets; the
			// property name alone does not, so keep the two in step when renaming.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskCategoryFieldIndex.PstId); }
		}
		/// <summary>Creates a new PpmTaskCategoryEntity.PtcId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtcId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskCategoryFieldIndex.PtcId); }
		}
		/// <summary>Creates a new PpmTaskCategoryEntity.PtcUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtcUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskCategoryFieldIndex.PtcUpdatedBy); }
		}
		/// <summary>Creates a new PpmTaskCategoryEntity.PtcUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtcUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskCategoryFieldIndex.PtcUpdatedOn); }
		}
		/// <summary>Creates a new PpmTaskCategoryEntity.PwoId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwoId
		{
			// A reordered or renamed member of PpmTaskCategoryFieldIndex changes the column
			// produced here without any compile-time warning.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskCategoryFieldIndex.PwoId); }
		}
		/// <summary>Creates a new PpmTaskCategoryEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast assumes the factory yields an EntityField2 for this index; any other type
			// would fail with InvalidCastException on read.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskCategoryFieldIndex.Rowguid); }
		}
	}
}
