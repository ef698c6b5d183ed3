/*
 * Exposes one static property per column of HotelDefectWorkOrderRescheduledEntity. Each property
 * passes the matching HotelDefectWorkOrderRescheduledFieldIndex member to the DAL's
 * EntityFieldFactory.Create and casts the result to EntityField2, the LLBLGen Pro adapter field
 * type that predicates, sort clauses and projections are built from. The class holds no state and
 * needs no call order, because every property read goes straight to the factory. The one rule the
 * code keeps is that each property passes the enum member bearing its own name.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HotelDefectWorkOrderRescheduledEntity</summary>
	public class HotelDefectWorkOrderRescheduledFields
	{
		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrActive
		{
			// The explicit cast converts whatever Create returns to EntityField2. If the object is
			// not one, the cast throws InvalidCastException at run time; a null result passes
			// through as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrActive);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrApprovedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrApprovedBy
		{
			// Nothing is cached here, so each read of this property calls the factory again. Code
			// that needs the same field several times in one query can read it once into a local.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrApprovedBy);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrApprovedByRoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrApprovedByRoleIdentifier
		{
			// Every getter passes a member of the same HotelDefectWorkOrderRescheduledFieldIndex
			// enum. A member that does not match the property name would still compile and would
			// quietly target another column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrApprovedByRoleIdentifier);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrApprovedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrApprovedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrApprovedOn);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrApproverRemark field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrApproverRemark
		{
			// Like every property in this class it is static and get-only, so callers cannot
			// replace the field definition; they can only obtain what the factory returns for this
			// index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrApproverRemark);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrCreatedBy);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrCreatedOn
		{
			// The enum value is the only input to the factory call. No entity instance or adapter
			// is involved, so this property can be read before any entity or connection exists.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrCreatedOn);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrDueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrDueDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrDueDate);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrId
		{
			// HdrId is reached exactly like the other columns; nothing in this class treats it
			// differently from descriptive fields such as HdrReason.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrId);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrReason
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrReason);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrRequestedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrRequestedBy
		{
			// Properties and enum members pair one to one by name. Keeping that pairing when
			// adding a column means adding both an enum member and a getter like this one that
			// passes it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedBy);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrRequestedByRoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrRequestedByRoleIdentifier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedByRoleIdentifier);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrRequestedDueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrRequestedDueDate
		{
			// HdrRequestedDueDate and HdrDueDate resolve through distinct enum members, so a
			// filter or sort built on one never touches the other despite the similar names.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedDueDate);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrRequestedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrRequestedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedOn);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrRescheduledDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrRescheduledDate
		{
			// The body is a single expression with no null check; whatever the factory yields for
			// this index is handed to the caller after the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrRescheduledDate);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrUpdatedBy);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdrUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdrUpdatedOn
		{
			// The class declares no instance members, so an instance of it carries nothing. The
			// fields are reached through the type name, as in
			// HotelDefectWorkOrderRescheduledFields.HdrUpdatedOn.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdrUpdatedOn);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HdwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdwId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HdwId);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.HrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrwId
		{
			// HdwId, HrwId and PwrId are passed through as plain enum members. This class attaches
			// no relation or join information to them; each is a column field like the rest.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.HrwId);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.MlaIdStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.MlaIdStatus);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.PwrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.PwrId);}
		}

		/// <summary>Creates a new HotelDefectWorkOrderRescheduledEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid also appears in the other field classes here. Only the enum type passed on
			// this line fixes which table it refers to, so qualify it with this class name when
			// several entities meet in one query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWorkOrderRescheduledFieldIndex.Rowguid);}
		}

	}
}
