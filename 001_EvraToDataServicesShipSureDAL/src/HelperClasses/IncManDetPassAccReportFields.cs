namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity IncManDetPassAccReportEntity and its subtypes
	/// </summary>
	public class IncManDetPassAccReportFields
	{
		/// <summary>Creates a new IncManDetPassAccReportFields instance</summary>
		public IncManDetPassAccReportFields()
		{
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'CrwId'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// Each getter calls the factory again on every read instead of keeping a static
			// instance. Callers who set an alias, an aggregate function or an expression on the
			// returned field change only their own copy. Keep that pattern if a property is added
			// or edited.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.CrwId))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'CrwIdTp'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp
		{
			// This property sits next to CrwId but has its own index member. A filter on one does
			// not cover the other, so queries that need both must add a predicate for each.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.CrwIdTp))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpAccComments'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpAccComments
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpAccComments))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpAccidentCause'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpAccidentCause
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpAccidentCause))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpAccidentLoc'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpAccidentLoc
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpAccidentLoc))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpAccLocation'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpAccLocation
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpAccLocation))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpAccReport'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpAccReport
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpAccReport))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpAddress'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpAddress
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpAddress))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpAlcoholConsumed'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpAlcoholConsumed
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpAlcoholConsumed))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpBookingTicketNo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpBookingTicketNo
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpBookingTicketNo))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpCabinNo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpCabinNo
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpCabinNo))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpCompanionAdd'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpCompanionAdd
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpCompanionAdd))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpCompanionForename'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpCompanionForename
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpCompanionForename))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpCompanionNationality'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpCompanionNationality
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpCompanionNationality))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpCompanionRelationShip'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpCompanionRelationShip
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpCompanionRelationShip))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpCompanionSurname'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpCompanionSurname
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpCompanionSurname))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpCompanionTeleNo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpCompanionTeleNo
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpCompanionTeleNo))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpCrewNotFound'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpCrewNotFound
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpCrewNotFound))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDate'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDate
		{
			// This field and the other date fields below are separate index entries. A range
			// filter across dates needs one predicate per field, and there is no combined date
			// here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDate))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDateofPhotos'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDateofPhotos
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDateofPhotos))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDaysOnboardShip'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDaysOnboardShip
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDaysOnboardShip))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDefectComments'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDefectComments
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDefectComments))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDir'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDir
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDir))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDisembarkAt'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDisembarkAt
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDisembarkAt))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDisembarkDate'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDisembarkDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDisembarkDate))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDisembarkments'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDisembarkments
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDisembarkments))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDisembarkPort'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDisembarkPort
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDisembarkPort))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDisembarkPortDate'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDisembarkPortDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDisembarkPortDate))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDob'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDob
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDob))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDocRemarks'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDocRemarks
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDocRemarks))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDoctorsDiagnosis'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDoctorsDiagnosis
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDoctorsDiagnosis))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpDrugsAlcohol'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpDrugsAlcohol
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpDrugsAlcohol))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpEmbarkDate'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpEmbarkDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpEmbarkDate))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpEmbarkIn'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpEmbarkIn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpEmbarkIn))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpEquipLoc'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpEquipLoc
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpEquipLoc))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpFirstAidAdmin'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpFirstAidAdmin
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpFirstAidAdmin))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpFirstAidPerson'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpFirstAidPerson
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpFirstAidPerson))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpForename'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpForename
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpForename))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpGender'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpGender
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpGender))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpHeight1'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpHeight1
		{
			// IdpHeight1, IdpHeight2 and IdpHeight3 are three distinct index members. Each has to
			// be named on its own in a predicate or sort.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpHeight1))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpHeight2'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpHeight2
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpHeight2))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpHeight3'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpHeight3
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpHeight3))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpId'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpId
		{
			// This and ImrId both produce fields from the same factory. Nothing in this class says
			// which one is the key, so any join or lookup must choose the field explicitly.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpId))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpIncapacityEnd'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpIncapacityEnd
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpIncapacityEnd))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpIncapacityStart'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpIncapacityStart
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpIncapacityStart))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjPersonAuthPlace'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjPersonAuthPlace
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjPersonAuthPlace))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjPersonCompanyTime'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjPersonCompanyTime
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjPersonCompanyTime))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjPersonOnDuty'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjPersonOnDuty
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjPersonOnDuty))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjPersonPpe'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjPersonPpe
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjPersonPpe))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjPersonRestHours'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjPersonRestHours
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjPersonRestHours))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjPersonSeamanNo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjPersonSeamanNo
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjPersonSeamanNo))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjPersonShipTime'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjPersonShipTime
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjPersonShipTime))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjPersonSpecs'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjPersonSpecs
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjPersonSpecs))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjPersonSpecsWorn'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjPersonSpecsWorn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjPersonSpecsWorn))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjPersonTimeRank'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjPersonTimeRank
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjPersonTimeRank))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjPersonWorkHours'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjPersonWorkHours
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjPersonWorkHours))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjuryDet'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjuryDet
		{
			// IdpInjuryDet and IdpInjuryDetails map to different index members even though their
			// names are close. Choosing the wrong one compiles and runs, but it queries a
			// different field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjuryDet))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjuryDetails'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjuryDetails
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjuryDetails))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInjuryNature'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInjuryNature
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInjuryNature))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInvestigationDate'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInvestigationDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInvestigationDate))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInvName'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInvName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInvName))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpInvRank'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpInvRank
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpInvRank))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpLogEntry'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpLogEntry
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpLogEntry))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpMaritalStatus'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpMaritalStatus
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpMaritalStatus))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpNationality'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpNationality
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpNationality))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpNextDate'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpNextDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpNextDate))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpNextSeaPos'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpNextSeaPos
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpNextSeaPos))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpNoPhotosTaken'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpNoPhotosTaken
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpNoPhotosTaken))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpOccupation'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpOccupation
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpOccupation))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpPassportNo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpPassportNo
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpPassportNo))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpPcn'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpPcn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpPcn))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpPersonAccReported'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpPersonAccReported
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpPersonAccReported))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpPhotosObtainedBy'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpPhotosObtainedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpPhotosObtainedBy))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpPhotosTaken'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpPhotosTaken
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpPhotosTaken))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpPort'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpPort
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpPort))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpPriorDate'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpPriorDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpPriorDate))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpPriorSeaPos'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpPriorSeaPos
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpPriorSeaPos))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpPrognosis'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpPrognosis
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpPrognosis))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpRank'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpRank
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpRank))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpResusEquip'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpResusEquip
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpResusEquip))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpSeaPos'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpSeaPos
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpSeaPos))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpShoesDesc'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpShoesDesc
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpShoesDesc))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpShoreDocAdd'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpShoreDocAdd
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpShoreDocAdd))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpShoreDoctor'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpShoreDoctor
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpShoreDoctor))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpStabilisers'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpStabilisers
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpStabilisers))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpState'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpState
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpState))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpSupervisor'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpSupervisor
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpSupervisor))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpSupervisorRank'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpSupervisorRank
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpSupervisorRank))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpSurname'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpSurname
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpSurname))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpTeleNo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpTeleNo
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpTeleNo))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpTestResults'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpTestResults
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpTestResults))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpTimeInRank'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpTimeInRank
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpTimeInRank))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpTimeWithCompany'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpTimeWithCompany
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpTimeWithCompany))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpTravelAgent'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpTravelAgent
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpTravelAgent))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpTreatmentDesc'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpTreatmentDesc
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpTreatmentDesc))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpUpdatedBy'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpUpdatedBy
		{
			// IdpUpdatedBy and IdpUpdatedOn are created the same way as the report fields. A sort
			// or filter on them gets no special handling from this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpUpdatedBy))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpUpdatedOn'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpUpdatedOn))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpVesselMovement'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpVesselMovement
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpVesselMovement))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpVisits'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpVisits
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpVisits))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpWindDir'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpWindDir
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpWindDir))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpWindForce'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpWindForce
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpWindForce))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'IdpXrays'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdpXrays
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.IdpXrays))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'ImrId'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrId
		{
			// ImrId is built the same way as every Idp field. Using it in a predicate against a
			// related entity still needs a relation added to the query, because this class
			// supplies only the field, not the join.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.ImrId))); }
		}

		/// <summary>Returns a new IField2 instance which represents the entity's field 'Rowguid'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is created like any other field here. This class does nothing to stop it
			// from being used in a filter, sort or projection.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManDetPassAccReportFieldIndex.Rowguid))); }
		}
	}
}
