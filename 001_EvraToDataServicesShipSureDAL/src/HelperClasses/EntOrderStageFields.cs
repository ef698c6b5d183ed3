/*
 * Produces field descriptors for the order stage entity by routing each static property through
 * EntityFieldFactory.Create with the matching ENTOrderStageFieldIndex member and casting the
 * result to EntityField2. The class keeps nothing between reads and depends on no call order. Its
 * EosId is the stage's own column, which the stage status and document category mapping classes
 * also expose under the same name through their own enums.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ENTOrderStageEntity</summary>
	public class ENTOrderStageFields
	{
		/// <summary>Creates a new ENTOrderStageEntity.EosActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EosActive
		{
			// EosActive is this entity's only status-like column here, and there is no Deleted
			// field. None of these getters applies a filter on EosActive.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageFieldIndex.EosActive);}
		}
		/// <summary>Creates a new ENTOrderStageEntity.EosCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EosCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageFieldIndex.EosCreatedBy);}
		}
		/// <summary>Creates a new ENTOrderStageEntity.EosCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EosCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageFieldIndex.EosCreatedOn);}
		}
		/// <summary>Creates a new ENTOrderStageEntity.EosDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EosDescription
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageFieldIndex.EosDescription);}
		}
		/// <summary>Creates a new ENTOrderStageEntity.EosGeometry field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EosGeometry
		{
			// EosGeometry is handled exactly like the scalar columns. The getter passes only an
			// index, so any type information comes from the field the factory returns, not from
			// this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageFieldIndex.EosGeometry);}
		}
		/// <summary>Creates a new ENTOrderStageEntity.EosId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EosId
		{
			// To match stages with either mapping entity, pair this field with the mapping class's
			// EosId, since each class yields its own entity's column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageFieldIndex.EosId);}
		}
		/// <summary>Creates a new ENTOrderStageEntity.EosShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EosShortCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageFieldIndex.EosShortCode);}
		}
		/// <summary>Creates a new ENTOrderStageEntity.EosUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EosUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageFieldIndex.EosUpdatedBy);}
		}
		/// <summary>Creates a new ENTOrderStageEntity.EosUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EosUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageFieldIndex.EosUpdatedOn);}
		}
		/// <summary>Creates a new ENTOrderStageEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The class itself performs no checks, so any failure on this read comes from the
			// factory call or from the cast.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageFieldIndex.Rowguid);}
		}
	}
}
