/*
 * Maps each field of MocSpecificAttributeEntity to a static property that returns an EntityField2
 * produced by EntityFieldFactory.Create for the corresponding MocSpecificAttributeFieldIndex
 * member. Query code reads these properties to name columns of that entity in LLBLGen predicates,
 * sort expressions and field lists. There are no fields or constructors in the class, so nothing
 * is shared between properties and none depends on another having been read first. Each read is
 * one stateless call to the factory followed by a cast.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MocSpecificAttributeEntity</summary>
	public class MocSpecificAttributeFields
	{
		/// <summary>Creates a new MocSpecificAttributeEntity.MoaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MoaId
		{
			// Only the MocSpecificAttributeFieldIndex member given to Create determines the
			// column; a getter whose name and index disagreed would return the other column, so
			// keep them matched when editing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MoaId);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.MoaIdStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MoaIdStatus
		{
			// The cast to EntityField2 is not checked at compile time, so a factory result of
			// another type would throw InvalidCastException on this read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MoaIdStatus);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.ModCompany field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModCompany
		{
			// Each read calls the factory anew and keeps nothing, so callers wanting one shared
			// field object across a query must hold the returned reference themselves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.ModCompany);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.ModCrewName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModCrewName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.ModCrewName);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.ModIdentityNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModIdentityNo
		{
			// The getter needs no instance and no setup, so it can be read in static initializers
			// or before any entity of this type has been created.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.ModIdentityNo);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.ModPosition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModPosition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.ModPosition);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.MsaComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsaComments
		{
			// Placed in a comparison with a value, the returned field forms a predicate that
			// restricts which MocSpecificAttributeEntity rows a fetch returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MsaComments);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.MsaCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsaCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MsaCreatedBy);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.MsaCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsaCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MsaCreatedOn);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.MsaDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsaDeleted
		{
			// Any per-query change, such as an alias, has to be set on the returned object after
			// the read, since this getter takes no parameters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MsaDeleted);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.MsaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MsaId);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.MsaRefId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsaRefId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MsaRefId);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.MsaUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsaUpdatedBy
		{
			// Editing the enum argument here redirects every caller of this property to another
			// column at once, with no other place to update.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MsaUpdatedBy);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.MsaUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsaUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MsaUpdatedOn);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.MsaValueBit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsaValueBit
		{
			// MsaValueBit, MsaValueDate, MsaValueInt and MsaValueText each map to their own index
			// member, so a filter built on one of them compares only that column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MsaValueBit);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.MsaValueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsaValueDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MsaValueDate);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.MsaValueInt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsaValueInt
		{
			// Removing this member from MocSpecificAttributeFieldIndex would break compilation
			// here, which keeps the property set and the enum aligned.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MsaValueInt);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.MsaValueText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsaValueText
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.MsaValueText);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// All getters share this one-line shape, so their order in the class has no effect on
			// the fields they produce.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.SsmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsmId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.SsmId);}
		}
		/// <summary>Creates a new MocSpecificAttributeEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Exposing a further field of the entity through this class takes both a new
			// MocSpecificAttributeFieldIndex member and a getter built the same way as this last
			// one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocSpecificAttributeFieldIndex.VesId);}
		}
	}
}
