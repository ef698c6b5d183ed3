/*
 * Exposes the columns of MarineVesselTypeMappingEntity as static LLBLGen Pro EntityField2
 * properties, the field type that LLBLGen Pro's adapter model accepts in predicates, sort clauses
 * and projections. Each getter passes one MarineVesselTypeMappingFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The class keeps no fields and caches nothing, so
 * reading a property twice calls the factory twice. The enum member, not the property name or its
 * place in the class, decides which column a field refers to.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MarineVesselTypeMappingEntity</summary>
	public class MarineVesselTypeMappingFields
	{
		/// <summary>Creates a new MarineVesselTypeMappingEntity.MvtCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MvtCreatedBy
		{
			// The cast to EntityField2 is checked at run time. If the factory returned another
			// type, this read would throw InvalidCastException. A null result would simply pass
			// through as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineVesselTypeMappingFieldIndex.MvtCreatedBy);}
		}
		
		/// <summary>Creates a new MarineVesselTypeMappingEntity.MvtCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MvtCreatedOn
		{
			// Reading this property in two places calls the factory twice. If one query needs the
			// very same field object in both places, store the result in a local.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineVesselTypeMappingFieldIndex.MvtCreatedOn);}
		}
		
		/// <summary>Creates a new MarineVesselTypeMappingEntity.MvtDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MvtDeleted
		{
			// Renaming the property leaves the column unchanged. Changing the enum argument would
			// quietly point it at another column without any compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineVesselTypeMappingFieldIndex.MvtDeleted);}
		}
		
		/// <summary>Creates a new MarineVesselTypeMappingEntity.MvtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MvtId
		{
			// The column's type and other metadata come from whatever the factory holds for MvtId.
			// This class adds none of its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineVesselTypeMappingFieldIndex.MvtId);}
		}
		
		/// <summary>Creates a new MarineVesselTypeMappingEntity.MvtSourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MvtSourceId
		{
			// This getter does no work beyond the factory call and the cast, so any exception
			// reading it comes from one of those two steps.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineVesselTypeMappingFieldIndex.MvtSourceId);}
		}
		
		/// <summary>Creates a new MarineVesselTypeMappingEntity.MvtUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MvtUpdatedBy
		{
			// MvtUpdatedBy and MvtUpdatedOn are separate fields. Filtering or sorting on both
			// means reading both properties, each through its own factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineVesselTypeMappingFieldIndex.MvtUpdatedBy);}
		}
		
		/// <summary>Creates a new MarineVesselTypeMappingEntity.MvtUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MvtUpdatedOn
		{
			// Like its neighbours, this getter uses the enum member of the same name, which keeps
			// each name paired with its index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineVesselTypeMappingFieldIndex.MvtUpdatedOn);}
		}
		
		/// <summary>Creates a new MarineVesselTypeMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid is built from MarineVesselTypeMappingFieldIndex, so it belongs to this
			// entity only. It is not interchangeable with the Rowguid properties of other field
			// classes, which pass their own entity's enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineVesselTypeMappingFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new MarineVesselTypeMappingEntity.VgtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgtId
		{
			// Nothing in this class marks VgtId as a key or as a relation. To this class it is
			// just another column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineVesselTypeMappingFieldIndex.VgtId);}
		}
		
		/// <summary>Creates a new MarineVesselTypeMappingEntity.VlkIdAssociationType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdAssociationType
		{
			// The property keeps the spelling VlkIdAssociationType exactly as its enum member has
			// it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineVesselTypeMappingFieldIndex.VlkIdAssociationType);}
		}

		/// <summary>Creates a new MarineVesselTypeMappingEntity.VtyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId
		{
			// The properties are kept in name order. A new column needs a matching
			// MarineVesselTypeMappingFieldIndex member before a getter like this one can compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineVesselTypeMappingFieldIndex.VtyId);}
		}
	}
}
