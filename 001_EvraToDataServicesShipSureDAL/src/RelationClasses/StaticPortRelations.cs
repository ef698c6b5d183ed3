/*
 * Caches the relations of the Port entity so they are built once and then shared. The static
 * constructor reads 56 relation properties from PortRelations, each through its own new instance,
 * and stores every result in a readonly static field. The runtime runs that constructor a single
 * time, before the first read of any of these fields. After that, every read in the assembly gets
 * the same object for a given relation instead of a new one. The other Static*Relations classes in
 * this folder do the same with field initializers, which the runtime completes before their empty
 * static constructors run.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used by the static relation class for the entity Port</summary>
	internal static class StaticPortRelations
	{
		/// <summary>
		/// A readonly static field can be set only in the static constructor below or in an
		/// initializer. A field added to this list without a matching assignment there still
		/// compiles, but it stays null for the life of the program, and any code that joins through
		/// it gets no relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSupplierEntityUsingPrtIdStatic;
		/// <summary>
		/// readonly fixes only the reference. IEntityRelation exposes settable members, as the
		/// other files show with InheritanceInfoPkSideEntity and InheritanceInfoFkSideEntity.
		/// Anything changed through one of these cached objects is therefore seen by every caller
		/// that reads the same field afterwards.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyPortEntityUsingPrtIdStatic;
		/// <summary>
		/// This field and the next both name CrewAppraisalEntity, yet they read different
		/// PortRelations properties (AppEndPrtId and AppStartPrtId in their names). They hold
		/// distinct relations, and swapping them would hand callers the other relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalEntityUsingAppEndPrtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalEntityUsingAppStartPrtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewLineupEntityUsingPrtIdStatic;
		/// <summary>
		/// SetDisportId and SetLoadPortId mark two separate relations to CrewServiceDetailEntity.
		/// Each is read from its own property and cached apart.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetDisportIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetLoadPortIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwportAirportMappingEntityUsingPrtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwVesselDefaultStopEntityUsingPrtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortExtenstionEntityUsingPrtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PositionListAssumptionEntityUsingPrtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountDetailEntityUsingPtrIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RenteviaDetailEntityUsingPrtIdStatic;
		/// <summary>
		/// The five EnvmanAdvnotificationheaderEntity fields from here on each come from a separate
		/// PortRelations property, one per suffix. A caller picks the relation by field name, and
		/// no field stands in for another.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnLastDelPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnLastPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnNextDelPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnNextPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdvnotificationrecordEntityUsingEndPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanInadportheaderEntityUsingEnpPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanInternalWasteDischargeEntityUsingPrtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOilheaderEntityUsingPrtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOzonrecordEntityUsingEnzPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanSewagerecordEntityUsingEnsPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingPrtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortAlertEntityUsingPrtIdStatic;
		/// <summary>
		/// PortServiceRelations, in this folder, defines the other direction. PortEntityUsingPrtId
		/// there is a ManyToOne relation that pairs PortFields.PrtId with PortServiceFields.PrtId,
		/// and StaticPortServiceRelations caches it as PortEntityUsingPrtIdStatic. This field is
		/// read from PortRelations.PortServiceEntityUsingPrtId instead.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortServiceEntityUsingPrtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingOrdPortReceivedStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingOrdExpectLocationStatic;
		/// <summary>
		/// The two PURCHSmartSplitApplicableVesselEntity fields differ only in their suffix,
		/// DefHome and DefSec. They are read from matching, differently named properties, so each
		/// holds its own relation object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHSmartSplitApplicableVesselEntityUsingPrtIdDefHomeStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHSmartSplitApplicableVesselEntityUsingPrtIdDefSecStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingPrtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVVoyageDetailEntityUsingEvdArrivalPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVVoyageDetailEntityUsingEvdDestPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InsuranceClaimsEntityUsingIclPortFromStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InsuranceClaimsEntityUsingIclPortToStatic;
		/// <summary>
		/// As with the other pairs, the From and To fields read separate properties. Code must
		/// choose between them by name, because they are not the same object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoslistEntityUsingPosPortFromStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoslistEntityUsingPosPortToStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDryDockIwsdetailEntityUsingPrtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesPortRegIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VoyageEntityUsingVoyPortBegStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VoyageEntityUsingVoyPortEndStatic;
		/// <summary>
		/// The SignOff and SignOn fields for CrewPersonalDetailsTempEntity are likewise two
		/// relations. The compiler would not catch a mix-up, since both have the type
		/// IEntityRelation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingPrtIdSignOffStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingPrtIdSignOnStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetAccReportEntityUsingIdaOffSignedPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetAccReportEntityUsingIdaTreatedPortStatic;
		/// <summary>
		/// Three consecutive fields name IncManDetPassAccReportEntity, and each is read from its
		/// own PortRelations property. That gives three separate cached relations for this one
		/// entity.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetPassAccReportEntityUsingIdpEmbarkInStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetPassAccReportEntityUsingIdpDisembarkAtStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetPassAccReportEntityUsingIdpDisembarkPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrPortStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingVstPrtIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingVstToPortIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaPortOldStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingSpaPortNewStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VescertificateEntityUsingScrIssuedWhereIdStatic;
		/// <summary>
		/// This is the 56th declaration, matching the 56 assignments in the constructor, one per
		/// field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntIdStatic;

		/// <summary>CTor</summary>
		static StaticPortRelations()
		{
			// Each line creates a PortRelations instance only to read one property from it. The
			// instance is then dropped, and only the returned relation is kept. No assignment
			// reads another field, so the order of these lines does not change any stored value.
			CatalogSupplierEntityUsingPrtIdStatic = new PortRelations().CatalogSupplierEntityUsingPrtId;
			CompanyPortEntityUsingPrtIdStatic = new PortRelations().CompanyPortEntityUsingPrtId;
			CrewAppraisalEntityUsingAppEndPrtIdStatic = new PortRelations().CrewAppraisalEntityUsingAppEndPrtId;
			CrewAppraisalEntityUsingAppStartPrtIdStatic = new PortRelations().CrewAppraisalEntityUsingAppStartPrtId;
			CrewLineupEntityUsingPrtIdStatic = new PortRelations().CrewLineupEntityUsingPrtId;
			CrewServiceDetailEntityUsingSetDisportIdStatic = new PortRelations().CrewServiceDetailEntityUsingSetDisportId;
			CrewServiceDetailEntityUsingSetLoadPortIdStatic = new PortRelations().CrewServiceDetailEntityUsingSetLoadPortId;
			CrwportAirportMappingEntityUsingPrtIdStatic = new PortRelations().CrwportAirportMappingEntityUsingPrtId;
			CrwVesselDefaultStopEntityUsingPrtIdStatic = new PortRelations().CrwVesselDefaultStopEntityUsingPrtId;
			PortExtenstionEntityUsingPrtIdStatic = new PortRelations().PortExtenstionEntityUsingPrtId;
			PositionListAssumptionEntityUsingPrtIdStatic = new PortRelations().PositionListAssumptionEntityUsingPrtId;
			CRWOBAccountDetailEntityUsingPtrIdStatic = new PortRelations().CRWOBAccountDetailEntityUsingPtrId;
			RenteviaDetailEntityUsingPrtIdStatic = new PortRelations().RenteviaDetailEntityUsingPrtId;
			// If any getter called here throws, the runtime wraps the error in a
			// TypeInitializationException and leaves the fields after it unset. A failed type
			// initializer is not retried, so from then on every access to any field of this class
			// throws again.
			EnvmanAdvnotificationheaderEntityUsingEnnPortStatic = new PortRelations().EnvmanAdvnotificationheaderEntityUsingEnnPort;
			EnvmanAdvnotificationheaderEntityUsingEnnLastDelPortStatic = new PortRelations().EnvmanAdvnotificationheaderEntityUsingEnnLastDelPort;
			EnvmanAdvnotificationheaderEntityUsingEnnLastPortStatic = new PortRelations().EnvmanAdvnotificationheaderEntityUsingEnnLastPort;
			EnvmanAdvnotificationheaderEntityUsingEnnNextDelPortStatic = new PortRelations().EnvmanAdvnotificationheaderEntityUsingEnnNextDelPort;
			EnvmanAdvnotificationheaderEntityUsingEnnNextPortStatic = new PortRelations().EnvmanAdvnotificationheaderEntityUsingEnnNextPort;
			EnvmanAdvnotificationrecordEntityUsingEndPortStatic = new PortRelations().EnvmanAdvnotificationrecordEntityUsingEndPort;
			EnvmanInadportheaderEntityUsingEnpPortStatic = new PortRelations().EnvmanInadportheaderEntityUsingEnpPort;
			EnvmanInternalWasteDischargeEntityUsingPrtIdStatic = new PortRelations().EnvmanInternalWasteDischargeEntityUsingPrtId;
			EnvmanOilheaderEntityUsingPrtIdStatic = new PortRelations().EnvmanOilheaderEntityUsingPrtId;
			EnvmanOzonrecordEntityUsingEnzPortStatic = new PortRelations().EnvmanOzonrecordEntityUsingEnzPort;
			EnvmanSewagerecordEntityUsingEnsPortStatic = new PortRelations().EnvmanSewagerecordEntityUsingEnsPort;
			PPMLandingFormDetailEntityUsingPrtIdStatic = new PortRelations().PPMLandingFormDetailEntityUsingPrtId;
			PortAlertEntityUsingPrtIdStatic = new PortRelations().PortAlertEntityUsingPrtId;
			PortServiceEntityUsingPrtIdStatic = new PortRelations().PortServiceEntityUsingPrtId;
			PurchorderEntityUsingOrdPortReceivedStatic = new PortRelations().PurchorderEntityUsingOrdPortReceived;
			PurchorderEntityUsingOrdExpectLocationStatic = new PortRelations().PurchorderEntityUsingOrdExpectLocation;
			PURCHSmartSplitApplicableVesselEntityUsingPrtIdDefHomeStatic = new PortRelations().PURCHSmartSplitApplicableVesselEntityUsingPrtIdDefHome;
			PURCHSmartSplitApplicableVesselEntityUsingPrtIdDefSecStatic = new PortRelations().PURCHSmartSplitApplicableVesselEntityUsingPrtIdDefSec;
			SupplierOrderEntityUsingPrtIdStatic = new PortRelations().SupplierOrderEntityUsingPrtId;
			EUMRVVoyageDetailEntityUsingEvdArrivalPortStatic = new PortRelations().EUMRVVoyageDetailEntityUsingEvdArrivalPort;
			EUMRVVoyageDetailEntityUsingEvdDestPortStatic = new PortRelations().EUMRVVoyageDetailEntityUsingEvdDestPort;
			InsuranceClaimsEntityUsingIclPortFromStatic = new PortRelations().InsuranceClaimsEntityUsingIclPortFrom;
			InsuranceClaimsEntityUsingIclPortToStatic = new PortRelations().InsuranceClaimsEntityUsingIclPortTo;
			PoslistEntityUsingPosPortFromStatic = new PortRelations().PoslistEntityUsingPosPortFrom;
			PoslistEntityUsingPosPortToStatic = new PortRelations().PoslistEntityUsingPosPortTo;
			VesDryDockIwsdetailEntityUsingPrtIdStatic = new PortRelations().VesDryDockIwsdetailEntityUsingPrtId;
			VesselEntityUsingVesPortRegIdStatic = new PortRelations().VesselEntityUsingVesPortRegId;
			VoyageEntityUsingVoyPortBegStatic = new PortRelations().VoyageEntityUsingVoyPortBeg;
			VoyageEntityUsingVoyPortEndStatic = new PortRelations().VoyageEntityUsingVoyPortEnd;
			CrewPersonalDetailsTempEntityUsingPrtIdSignOffStatic = new PortRelations().CrewPersonalDetailsTempEntityUsingPrtIdSignOff;
			CrewPersonalDetailsTempEntityUsingPrtIdSignOnStatic = new PortRelations().CrewPersonalDetailsTempEntityUsingPrtIdSignOn;
			IncManDetAccReportEntityUsingIdaOffSignedPortStatic = new PortRelations().IncManDetAccReportEntityUsingIdaOffSignedPort;
			IncManDetAccReportEntityUsingIdaTreatedPortStatic = new PortRelations().IncManDetAccReportEntityUsingIdaTreatedPort;
			IncManDetPassAccReportEntityUsingIdpEmbarkInStatic = new PortRelations().IncManDetPassAccReportEntityUsingIdpEmbarkIn;
			IncManDetPassAccReportEntityUsingIdpDisembarkAtStatic = new PortRelations().IncManDetPassAccReportEntityUsingIdpDisembarkAt;
			IncManDetPassAccReportEntityUsingIdpDisembarkPortStatic = new PortRelations().IncManDetPassAccReportEntityUsingIdpDisembarkPort;
			IncManReportEntityUsingImrPortStatic = new PortRelations().IncManReportEntityUsingImrPort;
			InspectionEntityUsingVstPrtIdStatic = new PortRelations().InspectionEntityUsingVstPrtId;
			InspectionEntityUsingVstToPortIdStatic = new PortRelations().InspectionEntityUsingVstToPortId;
			PosseapassageEntityUsingSpaPortOldStatic = new PortRelations().PosseapassageEntityUsingSpaPortOld;
			PosseapassageEntityUsingSpaPortNewStatic = new PortRelations().PosseapassageEntityUsingSpaPortNew;
			VescertificateEntityUsingScrIssuedWhereIdStatic = new PortRelations().VescertificateEntityUsingScrIssuedWhereId;
			// When adding a relation, give it both a declaration above and an assignment in this
			// constructor. The naming used throughout is the PortRelations property name followed
			// by Static.
			CountryEntityUsingCntIdStatic = new PortRelations().CountryEntityUsingCntId;
		}
	}
}
