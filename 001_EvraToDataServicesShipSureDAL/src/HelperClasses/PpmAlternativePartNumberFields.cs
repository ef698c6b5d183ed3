/*
 * Provides EntityField2 objects for the columns of the alternative part number entity, one static
 * getter per column. Each getter passes its PpmAlternativePartNumberFieldIndex member to
 * EntityFieldFactory.Create and casts the result. No state is kept, so the getters can be read in
 * any order and as often as needed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmAlternativePartNumberEntity</summary>
	public class PpmAlternativePartNumberFields
	{
		/// <summary>Creates a new PpmAlternativePartNumberEntity.ApnDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApnDeleted
		{
			// Library and factory types are written with full namespaces, so this getter, like the
			// others, does not depend on any using directive in this file.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAlternativePartNumberFieldIndex.ApnDeleted);}
		}
		/// <summary>Creates a new PpmAlternativePartNumberEntity.ApnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApnId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAlternativePartNumberFieldIndex.ApnId);}
		}
		/// <summary>Creates a new PpmAlternativePartNumberEntity.ApnUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApnUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAlternativePartNumberFieldIndex.ApnUpdatedBy);}
		}
		/// <summary>Creates a new PpmAlternativePartNumberEntity.ApnUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApnUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAlternativePartNumberFieldIndex.ApnUpdatedOn);}
		}
		/// <summary>Creates a new PpmAlternativePartNumberEntity.ApnValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApnValue
		{
			// ApnValue comes out of the same factory call path as the id and update columns.
			// Nothing here treats one kind of column differently from another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAlternativePartNumberFieldIndex.ApnValue);}
		}
		/// <summary>Creates a new PpmAlternativePartNumberEntity.MlaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaId
		{
			// MlaId and VivId carry other prefixes, yet they resolve through this entity's own
			// index enum. That makes them fields of this entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAlternativePartNumberFieldIndex.MlaId);}
		}
		/// <summary>Creates a new PpmAlternativePartNumberEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAlternativePartNumberFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PpmAlternativePartNumberEntity.VivId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
		{
			// Each read calls the factory anew. Whether repeated reads share one object is decided
			// by the factory, not here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAlternativePartNumberFieldIndex.VivId);}
		}
	}
}
