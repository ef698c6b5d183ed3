/*
 * Hands out LLBLGen adapter field objects for the nine columns of
 * PRLClientAccumulatorMappingEntity, with one static read-only property per column. Each getter
 * passes the member of PRLClientAccumulatorMappingFieldIndex that has the property's own name to
 * EntityFieldFactory.Create, then casts the result to EntityField2. The enum member and the
 * factory together decide which column comes back. The class holds no state and caches nothing, so
 * every read calls the factory again and the properties can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLClientAccumulatorMappingEntity</summary>
	public class PRLClientAccumulatorMappingFields
	{
		/// <summary>Creates a new PRLClientAccumulatorMappingEntity.CliId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliId
		{
			// The global:: prefix makes the compiler resolve SD and EvraTo from the root
			// namespace. A nested namespace or type with either name therefore cannot capture the
			// lookup. Every getter here uses the same form.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientAccumulatorMappingFieldIndex.CliId);}
		}
		/// <summary>Creates a new PRLClientAccumulatorMappingEntity.PcaCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcaCancelled
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientAccumulatorMappingFieldIndex.PcaCancelled);}
		}
		/// <summary>Creates a new PRLClientAccumulatorMappingEntity.PcaCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcaCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientAccumulatorMappingFieldIndex.PcaCreatedBy);}
		}
		/// <summary>Creates a new PRLClientAccumulatorMappingEntity.PcaCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcaCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientAccumulatorMappingFieldIndex.PcaCreatedOn);}
		}
		/// <summary>Creates a new PRLClientAccumulatorMappingEntity.PcaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcaId
		{
			// The property name and the enum member name must stay identical. If one is renamed
			// without the other, the code either fails to compile or, when the old name still
			// exists in the enum, returns a different column's field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientAccumulatorMappingFieldIndex.PcaId);}
		}
		/// <summary>Creates a new PRLClientAccumulatorMappingEntity.PcaUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcaUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientAccumulatorMappingFieldIndex.PcaUpdatedBy);}
		}
		/// <summary>Creates a new PRLClientAccumulatorMappingEntity.PcaUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcaUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientAccumulatorMappingFieldIndex.PcaUpdatedOn);}
		}
		/// <summary>Creates a new PRLClientAccumulatorMappingEntity.PsnId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientAccumulatorMappingFieldIndex.PsnId);}
		}
		/// <summary>Creates a new PRLClientAccumulatorMappingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The explicit cast is checked at run time. If the factory returns an object that is
			// not an EntityField2, reading this property throws InvalidCastException, so a change
			// to what Create returns shows up here and not at compile time.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientAccumulatorMappingFieldIndex.Rowguid);}
		}
	}
}
