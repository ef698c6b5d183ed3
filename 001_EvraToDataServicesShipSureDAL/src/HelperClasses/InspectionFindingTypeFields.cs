using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionFindingTypeEntity</summary>
	public class InspectionFindingTypeFields
	{
		/// <summary>Creates a new InspectionFindingTypeEntity.DtpDescription field instance</summary>
		public static EntityField2 DtpDescription
		{
			// Each read builds a new field object from InspectionFindingTypeFieldIndex. Repeated
			// reads are never the same instance, so settings made on one are lost on the next
			// read.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingTypeFieldIndex.DtpDescription);}
		}

		/// <summary>Creates a new InspectionFindingTypeEntity.DtpId field instance</summary>
		public static EntityField2 DtpId
		{
			// This field comes from the finding-type index, while InspectionFindingFields.DtpId
			// comes from the finding index. A predicate joining the two entities names both
			// explicitly.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingTypeFieldIndex.DtpId);}
		}

		/// <summary>Creates a new InspectionFindingTypeEntity.DtpName field instance</summary>
		public static EntityField2 DtpName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingTypeFieldIndex.DtpName);}
		}

		/// <summary>Creates a new InspectionFindingTypeEntity.DtpUpdatedBy field instance</summary>
		public static EntityField2 DtpUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingTypeFieldIndex.DtpUpdatedBy);}
		}

		/// <summary>Creates a new InspectionFindingTypeEntity.DtpUpdatedOn field instance</summary>
		public static EntityField2 DtpUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingTypeFieldIndex.DtpUpdatedOn);}
		}

		/// <summary>Creates a new InspectionFindingTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The cast fails at run time, not at compile time, if the factory returns a different
			// field type for this index.
			get	{ return (EntityField2)EntityFieldFactory.Create(InspectionFindingTypeFieldIndex.Rowguid);}
		}

	}
}
