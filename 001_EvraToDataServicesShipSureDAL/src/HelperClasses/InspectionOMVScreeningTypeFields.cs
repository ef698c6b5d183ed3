using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionOMVScreeningTypeEntity</summary>
	public class InspectionOMVScreeningTypeFields
	{
		/// <summary>Creates a new InspectionOMVScreeningTypeEntity.OmaActionType field instance</summary>
		public static EntityField2 OmaActionType
		{
			// Each read returns a new field object built from
			// InspectionOMVScreeningTypeFieldIndex. Options set on one instance, such as an alias,
			// are gone on the next read.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningTypeFieldIndex.OmaActionType);}
		}

		/// <summary>Creates a new InspectionOMVScreeningTypeEntity.OmaActOrder field instance</summary>
		public static EntityField2 OmaActOrder
		{
			// Like every getter here, it only describes the column. Ordering by it takes effect
			// only when the returned object is put into a sort clause, and the class itself
			// imposes no order.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningTypeFieldIndex.OmaActOrder);}
		}

		/// <summary>Creates a new InspectionOMVScreeningTypeEntity.OmaApplicableForInspectionType field instance</summary>
		public static EntityField2 OmaApplicableForInspectionType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningTypeFieldIndex.OmaApplicableForInspectionType);}
		}

		/// <summary>Creates a new InspectionOMVScreeningTypeEntity.OmaDeleted field instance</summary>
		public static EntityField2 OmaDeleted
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningTypeFieldIndex.OmaDeleted);}
		}

		/// <summary>Creates a new InspectionOMVScreeningTypeEntity.OmaId field instance</summary>
		public static EntityField2 OmaId
		{
			// This OmaId belongs to the type entity and is a different field object from
			// InspectionOMVScreeningFields.OmaId, even though the names match. A comparison
			// between the two entities has to name both.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningTypeFieldIndex.OmaId);}
		}

		/// <summary>Creates a new InspectionOMVScreeningTypeEntity.OmaStatus field instance</summary>
		public static EntityField2 OmaStatus
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningTypeFieldIndex.OmaStatus);}
		}

		/// <summary>Creates a new InspectionOMVScreeningTypeEntity.OmaUpdatedBy field instance</summary>
		public static EntityField2 OmaUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningTypeFieldIndex.OmaUpdatedBy);}
		}

		/// <summary>Creates a new InspectionOMVScreeningTypeEntity.OmaUpdatedOn field instance</summary>
		public static EntityField2 OmaUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningTypeFieldIndex.OmaUpdatedOn);}
		}

		/// <summary>Creates a new InspectionOMVScreeningTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The cast assumes the factory yields an EntityField2 for this index. A mismatch
			// throws InvalidCastException when the property is read, not when the code is
			// compiled.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionOMVScreeningTypeFieldIndex.Rowguid);}
		}

	}
}
