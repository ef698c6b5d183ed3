/*
 * Gives query code static EntityField2 handles for the columns of MOCTaskPermitEntity. Each getter
 * hands one MOCTaskPermitFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2, so the enum member alone decides which field comes back. The class holds no state
 * and no getter depends on another, so they may be read in any order, and each read reaches the
 * factory afresh.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MOCTaskPermitEntity</summary>
	public class MOCTaskPermitFields
	{
		/// <summary>Creates a new MOCTaskPermitEntity.MoaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MoaId
		{
			// MoaId here is a MOCTaskPermitEntity field, selected through MOCTaskPermitFieldIndex.
			// It is not the MoaIdStaffType or MoaIdStatus of MocTaskBreakDownFields, which go
			// through a different enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.MoaId);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.MtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdId
		{
			// MtdId also appears in MocTaskBreakDownFields and MOCTaskDocumentChecklistFields. The
			// three properties share a name but pass members of three different FieldIndex enums,
			// so they resolve to fields of three different entities and are not interchangeable in
			// a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.MtdId);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.MtpCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtpCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.MtpCreatedBy);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.MtpCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtpCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.MtpCreatedOn);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.MtpDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtpDeleted
		{
			// Reading MtpDeleted only returns a field object, and this class applies no filter on
			// that field itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.MtpDeleted);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.MtpDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtpDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.MtpDescription);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.MtpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtpId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.MtpId);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.MtpPermitNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtpPermitNumber
		{
			// Every getter has the same shape, so passing the wrong member, for example
			// MtpPermitRequestDate here, would compile and point MtpPermitNumber at another
			// column. The pairing of property name and enum member is the one thing to check when
			// editing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.MtpPermitNumber);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.MtpPermitRequestDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtpPermitRequestDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.MtpPermitRequestDate);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.MtpUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtpUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.MtpUpdatedBy);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.MtpUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtpUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.MtpUpdatedOn);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.MtpValidityFromDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtpValidityFromDate
		{
			// The cast is an explicit reference conversion. A null from the factory passes through
			// as null, while a non-null object of another type throws InvalidCastException when
			// MtpValidityFromDate is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.MtpValidityFromDate);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.MtpValidityToDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtpValidityToDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.MtpValidityToDate);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new MOCTaskPermitEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Like Rowguid, VesId also appears in CrwOBPeriodHeaderFields and
			// MOCTaskDocumentChecklistFields, and each time it is bound to that class's own index
			// enum. A predicate relating these entities must take each side's field from its own
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskPermitFieldIndex.VesId);}
		}
	}
}
