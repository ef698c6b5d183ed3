/*
 * Exposes each column of the paged medical history list result entity as a static EntityField2
 * property. Every getter passes the ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex member
 * with its own name to EntityFieldFactory.Create and casts the returned object to EntityField2.
 * The class keeps no state, and each read asks the factory afresh, so properties can be read in
 * any order. Paging is not handled in this class; it only describes the columns of the result.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrewMedicalHistoryListPagedResultEntity</summary>
	public class ProcSsftpCrewMedicalHistoryListPagedResultFields
	{
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalId
		{
			// If the factory returned another type, the explicit cast would throw
			// InvalidCastException; a null would be returned as null.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalId)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalDate
		{
			// MedicalDate, MedicalExpiryDate and MedicalUpdatedOn are three separate date fields.
			// Any comparison between them must be built by the caller.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalDate)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.CrewId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
		{
			// Uses this entity's own index enum. This CrewId is therefore a different field object
			// from the onsigners result's CrewId, even though the names match.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.CrewId)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.CrewFirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewFirstName
		{
			// Named CrewFirstName and CrewLastName here, where the onsigners result uses
			// CrewForename and CrewSurname. Shared code must use each class's names as they stand.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.CrewFirstName)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.CrewLastName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewLastName
		{
			// Passes the CrewLastName index member; the getter does no trimming or formatting of
			// names.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.CrewLastName)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.CrewMiddleName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewMiddleName
		{
			// The middle name is its own field. Nothing here merges it with the first and last
			// names.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.CrewMiddleName)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.CrewPcn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPcn
		{
			// Returns the field for the CrewPcn index member of this result, which is separate
			// from the one in the onsigners result.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.CrewPcn)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.CountryDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryDescription
		{
			// CountryDescription sits next to NationalityId further down, but this class does not
			// link them.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.CountryDescription)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalPlace field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalPlace
		{
			// MedicalPlace is fetched through the same factory call with its own index member.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalPlace)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalExpiryDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalExpiryDate
		{
			// MedicalExpiryDate is a plain field. No expiry check or date arithmetic is done by
			// the getter.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalExpiryDate)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalEventTypeDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalEventTypeDesc
		{
			// The Desc fields (event type, classification, status, disablity, claim made) each map
			// to their own index member. None is worked out from another.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalEventTypeDesc)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalUpdatedOn
		{
			// MedicalUpdatedOn pairs with MedicalUpdatedBy as two separate fields, each requested
			// on its own.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalUpdatedOn)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalComment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalComment
		{
			// Passes the MedicalComment index member, in the same form as every other getter here.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalComment)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalClassificationDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalClassificationDesc
		{
			// Returns the classification description field; it is one of the Desc fields fetched
			// separately.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalClassificationDesc)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalStatusDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalStatusDesc
		{
			// MedicalStatusDesc is a different field from MedicalReferenceStatus and
			// MedicalClaimStatus below. Filters on status must pick the one they mean.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalStatusDesc)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalDisablityDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalDisablityDesc
		{
			// The property and enum member are both spelled MedicalDisablityDesc. Code that refers
			// to this field must use that exact spelling to compile.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalDisablityDesc)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalClaimMadeDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalClaimMadeDesc
		{
			// Returns the field for MedicalClaimMadeDesc; it is not tied to MedicalClaimStatus in
			// this class.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalClaimMadeDesc)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalClaimAssessment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalClaimAssessment
		{
			// MedicalClaimAssessment has its own index member. The getter attaches no value rules.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalClaimAssessment)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalUpdatedBy
		{
			// Same factory path, using the MedicalUpdatedBy index member.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalUpdatedBy)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalReferenceNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalReferenceNo
		{
			// MedicalReferenceNo and MedicalReferenceStatus are two fields. Requesting one does
			// not include the other.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalReferenceNo)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalReferenceStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalReferenceStatus
		{
			// Passes the MedicalReferenceStatus index member; it is separate from
			// MedicalStatusDesc.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalReferenceStatus)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.MedicalClaimStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalClaimStatus
		{
			// The claim status is a third status field, fetched like the others with its own index
			// member.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalClaimStatus)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.RankShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode
		{
			// RankShortCode here belongs to this result's index enum, not the onsigners result's,
			// even though the names match.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.RankShortCode)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.VesselName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			// VesselName is a column of this result. It is fetched by index, with no lookup into
			// the vessel details result.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.VesselName)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.ClientName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientName
		{
			// Returns the field for the ClientName index member.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.ClientName)));}
		}
		/// <summary>Creates a new ProcSsftpCrewMedicalHistoryListPagedResultFields.NationalityId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NationalityId
		{
			// The last column exposed. NationalityId is an id field, unlike the onsigners result's
			// Nationality, so code that reads both needs different properties.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.NationalityId)));}
		}
	}
}
