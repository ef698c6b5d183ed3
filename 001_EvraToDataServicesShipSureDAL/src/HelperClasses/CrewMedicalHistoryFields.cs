/*
 * Exposes the fields of CrewMedicalHistoryEntity as LLBLGen Pro EntityField2 objects through
 * static read-only properties; this is the widest of the field classes here. Each getter passes
 * one CrewMedicalHistoryFieldIndex member to EntityFieldFactory.Create and casts the return value.
 * The class holds no state, so each access calls the factory again. The properties are listed
 * alphabetically, but that order has no effect, because the enum member named in each getter picks
 * the field. Names such as MtyId and Rowguid also occur in other field classes, but each class
 * indexes its own enum, so fields with equal names stay distinct.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMedicalHistoryEntity</summary>
	public class CrewMedicalHistoryFields
	{
		/// <summary>Creates a new CrewMedicalHistoryEntity.CntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId
		{
			// Passes CrewMedicalHistoryFieldIndex.CntId; comparing the returned field with a value
			// builds a filter on CrewMedicalHistoryEntity rows.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.CntId); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// Passes CrewMedicalHistoryFieldIndex.CrwId; every read makes a fresh Create call
			// instead of reading a stored field of this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.CrwId); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.ImrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrId
		{
			// Passes CrewMedicalHistoryFieldIndex.ImrId; the explicit cast throws
			// InvalidCastException if the factory hands back a type other than EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.ImrId); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.InsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsId
		{
			// Passes CrewMedicalHistoryFieldIndex.InsId; as a static property it needs no instance
			// of CrewMedicalHistoryFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.InsId); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedAccidentType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedAccidentType
		{
			// Passes CrewMedicalHistoryFieldIndex.MedAccidentType; only the enum member selects
			// the field, so a wrong member here would return another column's field silently.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedAccidentType); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedBodyAreaAffected field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedBodyAreaAffected
		{
			// Passes CrewMedicalHistoryFieldIndex.MedBodyAreaAffected; the result can go into a
			// sort clause as well as a predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedBodyAreaAffected); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedCancelled
		{
			// Passes CrewMedicalHistoryFieldIndex.MedCancelled; MriCancelled in
			// CrewMarlinsInterviewerFields is a separate field taken from a separate enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedCancelled); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedCdpassessment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedCdpassessment
		{
			// The name must match the CrewMedicalHistoryFieldIndex member exactly, casing
			// included, or the getter does not compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedCdpassessment); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedClaimMade field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedClaimMade
		{
			// Passes CrewMedicalHistoryFieldIndex.MedClaimMade; like every getter here, it does
			// one Create call and one cast, with no checks.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedClaimMade); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedClaimStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedClaimStatus
		{
			// Passes CrewMedicalHistoryFieldIndex.MedClaimStatus, a separate member from
			// MedClaimMade even though the two names begin alike.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedClaimStatus); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedClassificationId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedClassificationId
		{
			// Passes CrewMedicalHistoryFieldIndex.MedClassificationId; a value comparison on it
			// filters rows of this entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedClassificationId); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedComment
		{
			// Passes CrewMedicalHistoryFieldIndex.MedComment; the returned field can be placed in
			// a predicate, a sort clause or a group-by list.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedComment); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedDate
		{
			// Passes CrewMedicalHistoryFieldIndex.MedDate; it is distinct from MedExpiryDate and
			// MedRepatriationDate, each of which has its own member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedDate); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedDeductible field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedDeductible
		{
			// Passes CrewMedicalHistoryFieldIndex.MedDeductible; nothing is cached, so two reads
			// return the results of two Create calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedDeductible); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedDepartmentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedDepartmentId
		{
			// Passes CrewMedicalHistoryFieldIndex.MedDepartmentId; comparing it with a value
			// narrows the rows fetched.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedDepartmentId); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedDiagnosis field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedDiagnosis
		{
			// Passes CrewMedicalHistoryFieldIndex.MedDiagnosis, and like its neighbours it is
			// reached statically as CrewMedicalHistoryFields.MedDiagnosis.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedDiagnosis); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedDisabilityId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedDisabilityId
		{
			// Passes CrewMedicalHistoryFieldIndex.MedDisabilityId; if the factory result is not an
			// EntityField2, the cast throws here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedDisabilityId); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedDutyStatusId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedDutyStatusId
		{
			// Passes CrewMedicalHistoryFieldIndex.MedDutyStatusId, which is separate from
			// MedStatusId and MedWorkStatus.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedDutyStatusId); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedExpiryDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedExpiryDate
		{
			// Passes CrewMedicalHistoryFieldIndex.MedExpiryDate; the result can order fetched rows
			// when used in a sort clause.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedExpiryDate); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedId
		{
			// Passes CrewMedicalHistoryFieldIndex.MedId; it is the only name here with nothing
			// between the Med prefix and Id.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedId); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedInjuryType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedInjuryType
		{
			// Passes CrewMedicalHistoryFieldIndex.MedInjuryType, which is separate from
			// MedAccidentType despite the similar shape.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedInjuryType); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedPaidByClub field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedPaidByClub
		{
			// Passes CrewMedicalHistoryFieldIndex.MedPaidByClub; comparing it with a value turns
			// it into a row filter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedPaidByClub); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedPerformed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedPerformed
		{
			// Passes CrewMedicalHistoryFieldIndex.MedPerformed; each read yields the field that
			// Create returns for this member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedPerformed); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedPlace field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedPlace
		{
			// Passes CrewMedicalHistoryFieldIndex.MedPlace; renaming the enum member breaks this
			// getter at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedPlace); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedPortRepatriation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedPortRepatriation
		{
			// Passes CrewMedicalHistoryFieldIndex.MedPortRepatriation, a field of its own apart
			// from MedRepatriationDate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedPortRepatriation); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedRefNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedRefNo
		{
			// Passes CrewMedicalHistoryFieldIndex.MedRefNo; MedRefNo, MedRefStatus and MedRefund
			// are three separate members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedRefNo); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedRefStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedRefStatus
		{
			// Passes CrewMedicalHistoryFieldIndex.MedRefStatus; the result can go into a predicate
			// or a sort clause.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedRefStatus); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedRefund field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedRefund
		{
			// Passes CrewMedicalHistoryFieldIndex.MedRefund, selected only by this enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedRefund); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedRepatriationDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedRepatriationDate
		{
			// Passes CrewMedicalHistoryFieldIndex.MedRepatriationDate; a fresh Create call runs on
			// each access.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedRepatriationDate); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedStatusId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedStatusId
		{
			// Passes CrewMedicalHistoryFieldIndex.MedStatusId; it can be compared with a value to
			// filter rows.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedStatusId); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedSupersededBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedSupersededBy
		{
			// Passes CrewMedicalHistoryFieldIndex.MedSupersededBy, with the same one-call-one-cast
			// body as every other getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedSupersededBy); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedTotalExpenses field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedTotalExpenses
		{
			// Passes CrewMedicalHistoryFieldIndex.MedTotalExpenses; it is separate from
			// MedDeductible and MedRefund.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedTotalExpenses); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedUpdatedBy
		{
			// Passes CrewMedicalHistoryFieldIndex.MedUpdatedBy, which pairs with MedUpdatedOn as
			// the other classes pair their prefixed fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedUpdatedBy); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedUpdatedOn
		{
			// Passes CrewMedicalHistoryFieldIndex.MedUpdatedOn; the result can order rows in a
			// sort clause.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedUpdatedOn); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MedWorkStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedWorkStatus
		{
			// Passes CrewMedicalHistoryFieldIndex.MedWorkStatus, the last Med-prefixed field in
			// this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MedWorkStatus); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.MtyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtyId
		{
			// CrewMedicalTypeFields.MtyId has the same name but comes from
			// CrewMedicalTypeFieldIndex, so the two are fields of different entities; a
			// field-to-field comparison of them relates rows of the two entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.MtyId); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid comes from CrewMedicalHistoryFieldIndex, so it is distinct from the
			// Rowguid of the other field classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			// Passes CrewMedicalHistoryFieldIndex.SetId; like the other unprefixed Id fields, it
			// has no counterpart among the shown classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.SetId); }
		}

		/// <summary>Creates a new CrewMedicalHistoryEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Passes CrewMedicalHistoryFieldIndex.VesId and closes the alphabetical list; adding a
			// field means adding a getter with a matching enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalHistoryFieldIndex.VesId); }
		}

	}

}
