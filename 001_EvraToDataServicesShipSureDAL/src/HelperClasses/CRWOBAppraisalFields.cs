///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWOBAppraisalEntity</summary>
	public class CRWOBAppraisalFields
	{
		/// <summary>Creates a new CRWOBAppraisalEntity.AalIdAppraisalConfirmationType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AalIdAppraisalConfirmationType
		{
			// Each property of this class calls EntityFieldFactory.Create with the
			// CRWOBAppraisalFieldIndex member of its own name and casts the result;
			// AalIdAppraisalConfirmationType follows this and stores nothing between reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.AalIdAppraisalConfirmationType); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.AalIdAppraisalType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AalIdAppraisalType
		{
			// AalIdAppraisalType and AalIdAppraisalConfirmationType are separate index members;
			// passing the wrong one would compile and quietly return the other field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.AalIdAppraisalType); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.AalIdStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AalIdStatus
		{
			// The cast is checked at run time, so if the factory returned something other than an
			// EntityField2 for AalIdStatus, this getter would throw InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.AalIdStatus); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.AfmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfmId
		{
			// AfmId has no backing field; every read is a fresh Create call for the same index
			// member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.AfmId); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.AprId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AprId
		{
			// Traced: CRWOBAppraisalFields.AprId calls Create(CRWOBAppraisalFieldIndex.AprId),
			// casts the result to EntityField2 and hands it back.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.AprId); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahApparisalSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahApparisalSource
		{
			// Renaming the property CahApparisalSource alone would leave the returned field
			// unchanged, because only the CRWOBAppraisalFieldIndex member passed here selects it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahApparisalSource); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahAppraiseeComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahAppraiseeComment
		{
			// Exceptions thrown by EntityFieldFactory.Create for CahAppraiseeComment are not
			// caught and reach the caller unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahAppraiseeComment); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahCreatedBy
		{
			// CahCreatedBy is static and the class declares no fields, so no instance or set-up is
			// needed before reading it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahCreatedBy); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahCreatedOn
		{
			// Using CahCreatedOn in a filter and again in a sort clause makes two factory calls;
			// whether both calls yield one object depends on the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahCreatedOn); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahId
		{
			// CahId here passes CRWOBAppraisalFieldIndex.CahId, so it differs from the CahId
			// properties of the comments-detail and item field classes, which pass their own index
			// types.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahId); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahIsAgreedBySeaferer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahIsAgreedBySeaferer
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahIsAgreedBySeaferer); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahIsConsiderForPromotion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahIsConsiderForPromotion
		{
			// Only the index member separates CahIsConsiderForPromotion from its neighbours; all
			// creation logic is in EntityFieldFactory.Create.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahIsConsiderForPromotion); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahIsDeleted
		{
			// No null check follows the factory call: if Create returned null for CahIsDeleted,
			// the reference cast would pass it through and the getter would return null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahIsDeleted); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahIsSelfAppraisal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahIsSelfAppraisal
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahIsSelfAppraisal); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahMasterComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahMasterComment
		{
			// CahMasterComment is not cached, so each access goes back to the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahMasterComment); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahReportDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahReportDate
		{
			// Nothing in this getter treats date fields differently from others; CahReportDate
			// only selects its field through its index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahReportDate); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahReviewedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahReviewedBy
		{
			// CahReviewedBy and CahReviewedOn are distinct index members passed to the same
			// factory; mixing them up would compile and return the other field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahReviewedBy); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahReviewedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahReviewedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahReviewedOn); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahReviewEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahReviewEndDate
		{
			// A range over CahReviewStartDate and CahReviewEndDate needs both properties, which
			// means two separate factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahReviewEndDate); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahReviewerComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahReviewerComment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahReviewerComment); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahReviewStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahReviewStartDate
		{
			// Traced: CahReviewStartDate calls Create(CRWOBAppraisalFieldIndex.CahReviewStartDate)
			// and casts the result to EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahReviewStartDate); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahSeafarerAgreedOnDateTimeUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahSeafarerAgreedOnDateTimeUtc
		{
			// No time-zone conversion happens here; CahSeafarerAgreedOnDateTimeUtc only returns
			// the field object chosen by its index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahSeafarerAgreedOnDateTimeUtc); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahSeafarerAgreedOnMetaData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahSeafarerAgreedOnMetaData
		{
			// CahSeafarerAgreedOnMetaData and CahSeafarerAgreedOnDateTimeUtc are separate index
			// members, so each returns its own field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahSeafarerAgreedOnMetaData); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahSubmittedToOfficeDateUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahSubmittedToOfficeDateUtc
		{
			// As with every getter here, CahSubmittedToOfficeDateUtc would raise
			// InvalidCastException at run time if the factory result were not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahSubmittedToOfficeDateUtc); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahSubmittedToOfficeUser field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahSubmittedToOfficeUser
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahSubmittedToOfficeUser); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahSuperintendentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahSuperintendentId
		{
			// CahSuperintendentId passes its same-named index member; the compiler links property
			// and field only through this argument.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahSuperintendentId); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahUpdatedBy); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CahUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahUpdatedOn
		{
			// CahUpdatedOn is fetched afresh from the factory on every read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CahUpdatedOn); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CrwIdAppraisee field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdAppraisee
		{
			// CrwIdAppraisee and CrwIdAppraiser differ only slightly in their index members;
			// passing one for the other would compile and return the wrong field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CrwIdAppraisee); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CrwIdAppraiser field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdAppraiser
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CrwIdAppraiser); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CrwIdSubmittedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdSubmittedBy
		{
			// CrwIdSubmittedBy and CrwIdTpSubmittedBy are separate index members, and each getter
			// passes only its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CrwIdSubmittedBy); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CrwIdTpAppraiser field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTpAppraiser
		{
			// CrwIdTpAppraiser uses its own member rather than that of CrwIdAppraiser, so the two
			// properties return different fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CrwIdTpAppraiser); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.CrwIdTpSubmittedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTpSubmittedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.CrwIdTpSubmittedBy); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.RnkIdAppraisee field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkIdAppraisee
		{
			// RnkIdAppraisee and RnkIdAppraiser form another pair of similar index members that
			// only the argument keeps apart.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.RnkIdAppraisee); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.RnkIdAppraiser field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkIdAppraiser
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.RnkIdAppraiser); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid of this class passes CRWOBAppraisalFieldIndex.Rowguid, distinct from the
			// Rowguid properties of the other field classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.SetIdAppraisee field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetIdAppraisee
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.SetIdAppraisee); }
		}

		/// <summary>Creates a new CRWOBAppraisalEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId, like each getter before it, makes one factory call and one cast per read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalFieldIndex.VesId); }
		}
	}
}
