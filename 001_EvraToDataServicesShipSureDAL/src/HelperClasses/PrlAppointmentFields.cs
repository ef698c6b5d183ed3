using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PrlAppointmentEntity
	/// </summary>
	public class PrlAppointmentFields
	{
		/// <summary> Creates a new PrlAppointmentEntity.CapAttribute field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapAttribute
		{
			// Each read of this property calls the factory again, so callers get a new field
			// object every time and changes to one instance never reach another. Cache the result
			// in a local if one query needs the same field in several places.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapAttribute); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapCancelled
		{
			// The cast to EntityField2 holds only while the factory returns that type for this
			// index; any other type makes the getter throw InvalidCastException instead of
			// returning null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapCancelled); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapContCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapContCmpId
		{
			// The property name and the index member must name the same column. The compiler
			// checks only that the index member exists, so a property mapped to the wrong index
			// still compiles and quietly queries the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapContCmpId); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapCospartI field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapCospartI
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapCospartI); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapCospartIi field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapCospartIi
		{
			// Paired with CapCospartI above; keep both properties pointing at their own index
			// members when either one is renamed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapCospartIi); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapCreatedBy); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapCreatedOn); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapDateIssuedI field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapDateIssuedI
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapDateIssuedI); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapDateIssuedIi field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapDateIssuedIi
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapDateIssuedIi); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapDuration field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapDuration
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapDuration); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapId
		{
			// The returned field only describes the column. The value a predicate compares against
			// is supplied where the predicate is built, not here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapId); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapNotes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapNotes); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapOwnCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapOwnCmpId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapOwnCmpId); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapPlaceOfEngagement field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapPlaceOfEngagement
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapPlaceOfEngagement); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapRegCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapRegCmpId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapRegCmpId); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapRevisionI field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapRevisionI
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapRevisionI); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapRevisionIi field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapRevisionIi
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapRevisionIi); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapSenorityDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapSenorityDate
		{
			// The spelling in the name follows the index member
			// PrlAppointmentFieldIndex.CapSenorityDate. Renaming one side alone breaks the build.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapSenorityDate); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapSignCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapSignCmpId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapSignCmpId); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapStandByDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapStandByDays
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapStandByDays); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapStandByWage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapStandByWage
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapStandByWage); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapUpdatedBy); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapUpdatedOn); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapValidUpto field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapValidUpto
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapValidUpto); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapVersionI field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapVersionI
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapVersionI); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapVersionIi field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapVersionIi
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapVersionIi); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapVesselUpdated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapVesselUpdated
		{
			// Like every getter in this class, this returns a fresh instance, so a filter built
			// from it holds no state shared with other queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapVesselUpdated); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CapWageStart field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CapWageStart
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CapWageStart); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// The fields from here to the end of the class have no Cap prefix, yet they are still
			// built from PrlAppointmentFieldIndex and belong to the same entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.CrwId); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.PcmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcmId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.PcmId); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.PswId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PswId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.PswId); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.RnkId); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here resolves through PrlAppointmentFieldIndex. The Rowguid properties in
			// the other field classes use their own entity's index and are not interchangeable
			// with this one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.Rowguid); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.SetId); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.SetIdOnboard field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetIdOnboard
		{
			// SetIdOnboard and SetId have separate index members and return different fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.SetIdOnboard); }
		}

		/// <summary> Creates a new PrlAppointmentEntity.TtyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtyId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlAppointmentFieldIndex.TtyId); }
		}


	}
}
