using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionOMVScreeningEntity</summary>
	public class InspectionOMVScreeningFields
	{
		/// <summary>Creates a new InspectionOMVScreeningEntity.CntId field instance</summary>
		public static EntityField2 CntId
		{
			// Every read calls the factory again, so hold the returned object in a local when the
			// same field is filtered and sorted in one query. The cast to EntityField2 fails at
			// run time if the factory returns another type for this index.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.CntId);}
		}

		/// <summary>Creates a new InspectionOMVScreeningEntity.OmaId field instance</summary>
		public static EntityField2 OmaId
		{
			// OmaId here is built from the screening index. InspectionOMVScreeningTypeFields.OmaId
			// is a separate field of the type entity, and a predicate between the two entities
			// uses both properties.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.OmaId);}
		}

		/// <summary>Creates a new InspectionOMVScreeningEntity.OmvActionDate field instance</summary>
		public static EntityField2 OmvActionDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.OmvActionDate);}
		}

		/// <summary>Creates a new InspectionOMVScreeningEntity.OmvCmpId field instance</summary>
		public static EntityField2 OmvCmpId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.OmvCmpId);}
		}

		/// <summary>Creates a new InspectionOMVScreeningEntity.OmvComments field instance</summary>
		public static EntityField2 OmvComments
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.OmvComments);}
		}

		/// <summary>Creates a new InspectionOMVScreeningEntity.OmvDate field instance</summary>
		public static EntityField2 OmvDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.OmvDate);}
		}

		/// <summary>Creates a new InspectionOMVScreeningEntity.OmvDeleted field instance</summary>
		public static EntityField2 OmvDeleted
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.OmvDeleted);}
		}

		/// <summary>Creates a new InspectionOMVScreeningEntity.OmvId field instance</summary>
		public static EntityField2 OmvId
		{
			// Only the InspectionOMVScreeningFieldIndex member decides which column is meant. A
			// mismatched index member still compiles and silently targets another field.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.OmvId);}
		}

		/// <summary>Creates a new InspectionOMVScreeningEntity.OmvStatus field instance</summary>
		public static EntityField2 OmvStatus
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.OmvStatus);}
		}

		/// <summary>Creates a new InspectionOMVScreeningEntity.OmvUpdatedBy field instance</summary>
		public static EntityField2 OmvUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.OmvUpdatedBy);}
		}

		/// <summary>Creates a new InspectionOMVScreeningEntity.OmvUpdatedOn field instance</summary>
		public static EntityField2 OmvUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.OmvUpdatedOn);}
		}

		/// <summary>Creates a new InspectionOMVScreeningEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new InspectionOMVScreeningEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// VesId and VstId share names with properties in InspectionFindingFields, but they
			// come from a different index enum. They are not interchangeable, so a query over both
			// entities names the class each time.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.VesId);}
		}

		/// <summary>Creates a new InspectionOMVScreeningEntity.VstId field instance</summary>
		public static EntityField2 VstId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningFieldIndex.VstId);}
		}

	}
}
