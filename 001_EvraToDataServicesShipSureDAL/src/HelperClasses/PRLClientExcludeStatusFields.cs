/*
 * Provides LLBLGen adapter field objects for the nine columns of PrlClientExcludeStatusEntity,
 * with one static property per column in alphabetical order. Every getter forwards the matching
 * member of PrlClientExcludeStatusFieldIndex to EntityFieldFactory.Create and casts the result to
 * EntityField2. No state is kept between calls, so each read is an independent factory call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlClientExcludeStatusEntity</summary>
	public class PrlClientExcludeStatusFields
	{
		/// <summary>Creates a new PrlClientExcludeStatusEntity.CliId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliId
		{
			// The global:: qualifier binds SD and EvraTo from the root namespace. A type or
			// namespace of either name nested inside EvraTo.DataServices.ShipSure.DAL therefore
			// cannot redirect these calls.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlClientExcludeStatusFieldIndex.CliId);}
		}
		/// <summary>Creates a new PrlClientExcludeStatusEntity.PalId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalId
		{
			// This getter passes PrlClientExcludeStatusFieldIndex.PalId, so the returned field
			// belongs to this entity and not to any other field class that has a column of a
			// similar name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlClientExcludeStatusFieldIndex.PalId);}
		}
		/// <summary>Creates a new PrlClientExcludeStatusEntity.PesCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PesCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlClientExcludeStatusFieldIndex.PesCreatedBy);}
		}
		/// <summary>Creates a new PrlClientExcludeStatusEntity.PesCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PesCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlClientExcludeStatusFieldIndex.PesCreatedOn);}
		}
		/// <summary>Creates a new PrlClientExcludeStatusEntity.PesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PesId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlClientExcludeStatusFieldIndex.PesId);}
		}
		/// <summary>Creates a new PrlClientExcludeStatusEntity.PesIsCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PesIsCancelled
		{
			// PesIsCancelled goes through the same factory call as its neighbours. Its place in
			// the class does not matter, because each getter names its enum member directly.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlClientExcludeStatusFieldIndex.PesIsCancelled);}
		}
		/// <summary>Creates a new PrlClientExcludeStatusEntity.PesUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PesUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlClientExcludeStatusFieldIndex.PesUpdatedBy);}
		}
		/// <summary>Creates a new PrlClientExcludeStatusEntity.PesUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PesUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlClientExcludeStatusFieldIndex.PesUpdatedOn);}
		}
		/// <summary>Creates a new PrlClientExcludeStatusEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast is checked at run time. If the factory's result is not an EntityField2,
			// reading Rowguid throws InvalidCastException.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlClientExcludeStatusFieldIndex.Rowguid);}
		}
	}
}
