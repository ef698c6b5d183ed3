using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HotelDefectIntervalValueEntity</summary>
	public partial class HotelDefectIntervalValueFields
	{
		/// <summary>Creates a new HotelDefectIntervalValueEntity.HdwId field instance</summary>
		public static EntityField2 HdwId
		{
			// HdwId keeps the same name as in HotelDefectCrewListFields but comes from this
			// entity's own index enum, so the two must not be mixed in one predicate without a
			// relation.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectIntervalValueFieldIndex.HdwId);}
		}

		/// <summary>Creates a new HotelDefectIntervalValueEntity.HivCreatedBy field instance</summary>
		public static EntityField2 HivCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectIntervalValueFieldIndex.HivCreatedBy);}
		}

		/// <summary>Creates a new HotelDefectIntervalValueEntity.HivCreatedOn field instance</summary>
		public static EntityField2 HivCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectIntervalValueFieldIndex.HivCreatedOn);}
		}

		/// <summary>Creates a new HotelDefectIntervalValueEntity.HivDeleted field instance</summary>
		public static EntityField2 HivDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectIntervalValueFieldIndex.HivDeleted);}
		}

		/// <summary>Creates a new HotelDefectIntervalValueEntity.HivDescription field instance</summary>
		public static EntityField2 HivDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectIntervalValueFieldIndex.HivDescription);}
		}

		/// <summary>Creates a new HotelDefectIntervalValueEntity.HivId field instance</summary>
		public static EntityField2 HivId
		{
			// Each get makes a new field object, so a sort or filter built on it must keep that
			// copy rather than read HivId again and expect the same instance.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectIntervalValueFieldIndex.HivId);}
		}

		/// <summary>Creates a new HotelDefectIntervalValueEntity.HivIntervalToValue field instance</summary>
		public static EntityField2 HivIntervalToValue
		{
			// HivIntervalToValue and HivIntervalValue are separate columns; this class imposes no
			// order between them, so any rule that one bounds the other must be checked elsewhere.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectIntervalValueFieldIndex.HivIntervalToValue);}
		}

		/// <summary>Creates a new HotelDefectIntervalValueEntity.HivIntervalValue field instance</summary>
		public static EntityField2 HivIntervalValue
		{
			// The value comes back as a bare field descriptor; type and range checks belong to the
			// entity or the database, not to this property.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectIntervalValueFieldIndex.HivIntervalValue);}
		}

		/// <summary>Creates a new HotelDefectIntervalValueEntity.HivUpdatedBy field instance</summary>
		public static EntityField2 HivUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectIntervalValueFieldIndex.HivUpdatedBy);}
		}

		/// <summary>Creates a new HotelDefectIntervalValueEntity.HivUpdatedOn field instance</summary>
		public static EntityField2 HivUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectIntervalValueFieldIndex.HivUpdatedOn);}
		}

		/// <summary>Creates a new HotelDefectIntervalValueEntity.PjiId field instance</summary>
		public static EntityField2 PjiId
		{
			// PjiId is resolved from HotelDefectIntervalValueFieldIndex, so renaming the enum
			// member without this property breaks the build rather than the query.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectIntervalValueFieldIndex.PjiId);}
		}

		/// <summary>Creates a new HotelDefectIntervalValueEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectIntervalValueFieldIndex.Rowguid);}
		}

	}
}
