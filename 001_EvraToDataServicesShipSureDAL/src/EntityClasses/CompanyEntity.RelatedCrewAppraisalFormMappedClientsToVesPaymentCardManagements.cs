/*
 * Exposes, as lazily created collections, the entities of many related types that each point back
 * to one company. Each property passes a navigator name, two fixed flags and a reference to its
 * own backing field to the inherited GetOrCreateEntityCollection, with the related type's factory
 * as a second type argument. The first read builds the collection and stores it in that field, and
 * later reads return the same instance. The string argument names the member on the related entity
 * that refers to this company, so a related type linked by several company fields appears once per
 * field under different navigator names. No two properties here pass the same backing field, so
 * each relation keeps its own collection state.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{

	public partial class CompanyEntity : CommonEntityBase
	{

		/// <summary>
		/// The TypeContained attribute records the element type for code that inspects this
		/// property by reflection, so it must stay in step with the generic argument of the
		/// returned collection. If one is changed without the other, such code would see a type
		/// that does not match the items actually held.
		/// </summary>
		[TypeContained(typeof(CrewAppraisalFormMappedClientEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalFormMappedClientEntity> CrewAppraisalFormMappedClients { get { return GetOrCreateEntityCollection<CrewAppraisalFormMappedClientEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalFormMappedClientEntityFactory>("Company", true, false, ref _crewAppraisalFormMappedClients); } }

		/// <summary>
		/// The navigator string "Company" has to equal the name of the member on
		/// EnvmanAdvnotificationheaderEntity that points to its company. Renaming this property
		/// alone leaves that string, and so the relation it follows, unchanged.
		/// </summary>
		[TypeContained(typeof(EnvmanAdvnotificationheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> EnvmanAdvnotificationheaders { get { return GetOrCreateEntityCollection<EnvmanAdvnotificationheaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory>("Company", true, false, ref _envmanAdvnotificationheaders); } }

		/// <summary>
		/// Reading this property on a freshly created CompanyEntity still yields a collection
		/// rather than null, because the call creates one whenever the backing field is still
		/// empty.
		/// </summary>
		[TypeContained(typeof(EnvmanInadportheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity> EnvmanInadportheaders { get { return GetOrCreateEntityCollection<EnvmanInadportheaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInadportheaderEntityFactory>("Company", true, false, ref _envmanInadportheaders); } }

		/// <summary>
		/// Every property in this file passes the same two flags, true then false. Keep them
		/// identical when adding another relation of this same form, so it is set up like its
		/// siblings.
		/// </summary>
		[TypeContained(typeof(PRLClientEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity> PRLClients { get { return GetOrCreateEntityCollection<PRLClientEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientEntityFactory>("Company", true, false, ref _pRLClients); } }

		/// <summary>
		/// The factory type argument must produce the same entity type as the collection's element
		/// type. When the related entity is renamed, both generic arguments and the TypeContained
		/// type change together.
		/// </summary>
		[TypeContained(typeof(PRLPayCenterSigningCompanyMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayCenterSigningCompanyMappingEntity> PRLPayCenterSigningCompanyMappings { get { return GetOrCreateEntityCollection<PRLPayCenterSigningCompanyMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPayCenterSigningCompanyMappingEntityFactory>("Company", true, false, ref _pRLPayCenterSigningCompanyMappings); } }

		/// <summary>
		/// PPMLandingFormDetailEntity is reachable from a company through two navigators. This
		/// property follows "Company", while PpmlandingFormDetails1 below follows "Company1", so
		/// each collection is tied to its own field on the detail.
		/// </summary>
		[TypeContained(typeof(PPMLandingFormDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity> PPMLandingFormDetails { get { return GetOrCreateEntityCollection<PPMLandingFormDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory>("Company", true, false, ref _pPMLandingFormDetails); } }

		/// <summary>
		/// This is paired with PPMLandingFormDetails above, but the two properties pass different
		/// backing fields. Adding an entity to this collection does not place it in the other one.
		/// </summary>
		[TypeContained(typeof(PPMLandingFormDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity> PpmlandingFormDetails1 { get { return GetOrCreateEntityCollection<PPMLandingFormDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory>("Company1", true, false, ref _ppmlandingFormDetails1); } }

		/// <summary>
		/// The ref argument must point at _ppmscheduleTaskExtraInfos specifically. Passing another
		/// property's field would make two properties share, and overwrite, one collection
		/// instance.
		/// </summary>
		[TypeContained(typeof(PpmscheduleTaskExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity> PpmscheduleTaskExtraInfos { get { return GetOrCreateEntityCollection<PpmscheduleTaskExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmscheduleTaskExtraInfoEntityFactory>("Company", true, false, ref _ppmscheduleTaskExtraInfos); } }

		/// <summary>
		/// Like its neighbours, this property has only a getter. Callers change the contents of the
		/// returned collection rather than replace it, and the stored instance stays the same for
		/// the life of the entity.
		/// </summary>
		[TypeContained(typeof(PPMSpareSerialNumberDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity> PPMSpareSerialNumberDetails { get { return GetOrCreateEntityCollection<PPMSpareSerialNumberDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberDetailEntityFactory>("Company", true, false, ref _pPMSpareSerialNumberDetails); } }

		/// <summary>
		/// Because the property is virtual, a derived entity class can override the getter. An
		/// override that skips GetOrCreateEntityCollection would leave
		/// _ppmworkOrderHistoryExtraInfos unset and bypass the shared creation logic.
		/// </summary>
		[TypeContained(typeof(PpmworkOrderHistoryExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity> PpmworkOrderHistoryExtraInfos { get { return GetOrCreateEntityCollection<PpmworkOrderHistoryExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryExtraInfoEntityFactory>("Company", true, false, ref _ppmworkOrderHistoryExtraInfos); } }

		[TypeContained(typeof(VesInventoryExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity> VesInventoryExtraInfos { get { return GetOrCreateEntityCollection<VesInventoryExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryExtraInfoEntityFactory>("Company", true, false, ref _vesInventoryExtraInfos); } }

		/// <summary>
		/// The element type, factory and TypeContained type all name
		/// PmslibraryPartsConsumableEntity. All three must keep exactly that casing, which differs
		/// from the PMSLibrary spelling used just below.
		/// </summary>
		[TypeContained(typeof(PmslibraryPartsConsumableEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity> PmslibraryPartsConsumables { get { return GetOrCreateEntityCollection<PmslibraryPartsConsumableEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PmslibraryPartsConsumableEntityFactory>("Company", true, false, ref _pmslibraryPartsConsumables); } }

		[TypeContained(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity> PMSLibraryScheduleTasks { get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory>("Company", true, false, ref _pMSLibraryScheduleTasks); } }

		/// <summary>
		/// The property name is singular but it returns a collection, so any number of
		/// DeliveryAddressEntity instances, including none, can be linked to one company.
		/// </summary>
		[TypeContained(typeof(DeliveryAddressEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DeliveryAddressEntity> DeliveryAddress { get { return GetOrCreateEntityCollection<DeliveryAddressEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DeliveryAddressEntityFactory>("Company", true, false, ref _deliveryAddress); } }

		[TypeContained(typeof(ENTPurchOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity> ENTPurchOrders { get { return GetOrCreateEntityCollection<ENTPurchOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory>("Company", true, false, ref _eNTPurchOrders); } }

		/// <summary>
		/// ENTPURCHPARTICULAREntity has two company navigators. This collection is keyed through
		/// "Company", and Entpurchparticulars1 below through "Company1".
		/// </summary>
		[TypeContained(typeof(ENTPURCHPARTICULAREntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> ENTPURCHPARTICULARs { get { return GetOrCreateEntityCollection<ENTPURCHPARTICULAREntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory>("Company", true, false, ref _eNTPURCHPARTICULARs); } }

		/// <summary>
		/// This collection is separate from ENTPURCHPARTICULARs: it has its own backing field and
		/// follows the "Company1" navigator. Contents of one are not reflected in the other.
		/// </summary>
		[TypeContained(typeof(ENTPURCHPARTICULAREntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> Entpurchparticulars1 { get { return GetOrCreateEntityCollection<ENTPURCHPARTICULAREntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory>("Company1", true, false, ref _entpurchparticulars1); } }

		[TypeContained(typeof(ENTSupOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTSupOrderEntity> ENTSupOrders { get { return GetOrCreateEntityCollection<ENTSupOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTSupOrderEntityFactory>("Company", true, false, ref _eNTSupOrders); } }

		[TypeContained(typeof(OrderNoteEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity> OrderNotes { get { return GetOrCreateEntityCollection<OrderNoteEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderNoteEntityFactory>("Company", true, false, ref _orderNotes); } }

		[TypeContained(typeof(PurchasingTrackerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchasingTrackerEntity> PurchasingTrackers { get { return GetOrCreateEntityCollection<PurchasingTrackerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchasingTrackerEntityFactory>("Company", true, false, ref _purchasingTrackers); } }

		/// <summary>
		/// The navigator string is "Company" here as in most properties. Only relations whose
		/// related entity holds more than one company field use a different string, as the
		/// insurance properties below do.
		/// </summary>
		[TypeContained(typeof(PurchCompanyComplianceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchCompanyComplianceDetailEntity> PurchCompanyComplianceDetails { get { return GetOrCreateEntityCollection<PurchCompanyComplianceDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchCompanyComplianceDetailEntityFactory>("Company", true, false, ref _purchCompanyComplianceDetails); } }

		[TypeContained(typeof(PURCHCompanyCreditDaysDiscountEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHCompanyCreditDaysDiscountEntity> PURCHCompanyCreditDaysDiscounts { get { return GetOrCreateEntityCollection<PURCHCompanyCreditDaysDiscountEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHCompanyCreditDaysDiscountEntityFactory>("Company", true, false, ref _pURCHCompanyCreditDaysDiscounts); } }

		/// <summary>
		/// PURCHInsuranceHullMachineryEntity links to companies through five navigators:
		/// CompanyHMLead, CompanyIVLead, CompanyLOHLead, CompanyReInsured and CompanyWarLead. Each
		/// has its own property and backing field here, and this one follows CompanyHMLead.
		/// </summary>
		[TypeContained(typeof(PURCHInsuranceHullMachineryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity> PURCHInsuranceHullMachineriesHMLead { get { return GetOrCreateEntityCollection<PURCHInsuranceHullMachineryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsuranceHullMachineryEntityFactory>("CompanyHMLead", true, false, ref _pURCHInsuranceHullMachineriesHMLead); } }

		[TypeContained(typeof(PURCHInsuranceHullMachineryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity> PURCHInsuranceHullMachineriesIVLead { get { return GetOrCreateEntityCollection<PURCHInsuranceHullMachineryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsuranceHullMachineryEntityFactory>("CompanyIVLead", true, false, ref _pURCHInsuranceHullMachineriesIVLead); } }

		/// <summary>
		/// Unlike its four siblings, this property name uses the singular Machinery, but it still
		/// returns a collection. That collection is built from the CompanyLOHLead navigator with
		/// its own backing field.
		/// </summary>
		[TypeContained(typeof(PURCHInsuranceHullMachineryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity> PURCHInsuranceHullMachineryLOHLead { get { return GetOrCreateEntityCollection<PURCHInsuranceHullMachineryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsuranceHullMachineryEntityFactory>("CompanyLOHLead", true, false, ref _pURCHInsuranceHullMachineryLOHLead); } }

		[TypeContained(typeof(PURCHInsuranceHullMachineryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity> PURCHInsuranceHullMachineriesReInsured { get { return GetOrCreateEntityCollection<PURCHInsuranceHullMachineryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsuranceHullMachineryEntityFactory>("CompanyReInsured", true, false, ref _pURCHInsuranceHullMachineriesReInsured); } }

		/// <summary>
		/// This is the last of the five hull-and-machinery collections. Its string,
		/// "CompanyWarLead", must match the related entity's navigator exactly, including casing.
		/// </summary>
		[TypeContained(typeof(PURCHInsuranceHullMachineryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity> PURCHInsuranceHullMachineriesWarLead { get { return GetOrCreateEntityCollection<PURCHInsuranceHullMachineryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsuranceHullMachineryEntityFactory>("CompanyWarLead", true, false, ref _pURCHInsuranceHullMachineriesWarLead); } }

		/// <summary>
		/// Two navigators, CompanyFDClub and CompanyPILead, connect PURCHInsurancePiclubEntity to a
		/// company. This collection follows the first one, and PURCHInsurancePiclubsPILead follows
		/// the second.
		/// </summary>
		[TypeContained(typeof(PURCHInsurancePiclubEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity> PURCHInsurancePiclubsFDClub { get { return GetOrCreateEntityCollection<PURCHInsurancePiclubEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsurancePiclubEntityFactory>("CompanyFDClub", true, false, ref _pURCHInsurancePiclubsFDClub); } }

		[TypeContained(typeof(PURCHInsurancePiclubEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity> PURCHInsurancePiclubsPILead { get { return GetOrCreateEntityCollection<PURCHInsurancePiclubEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsurancePiclubEntityFactory>("CompanyPILead", true, false, ref _pURCHInsurancePiclubsPILead); } }

		[TypeContained(typeof(PurchorderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> Purchorders { get { return GetOrCreateEntityCollection<PurchorderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory>("Company", true, false, ref _purchorders); } }

		[TypeContained(typeof(PURCHSmartSplitApplicableVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity> PURCHSmartSplitApplicableVessels { get { return GetOrCreateEntityCollection<PURCHSmartSplitApplicableVesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHSmartSplitApplicableVesselEntityFactory>("Company", true, false, ref _pURCHSmartSplitApplicableVessels); } }

		[TypeContained(typeof(PURCHVesselInsuranceEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity> PURCHVesselInsurances { get { return GetOrCreateEntityCollection<PURCHVesselInsuranceEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHVesselInsuranceEntityFactory>("Company", true, false, ref _pURCHVesselInsurances); } }

		/// <summary>
		/// This is a second view of PURCHVesselInsuranceEntity, through "CompanyBroker" rather than
		/// "Company". It is filled independently of PURCHVesselInsurances.
		/// </summary>
		[TypeContained(typeof(PURCHVesselInsuranceEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity> PURCHVesselInsurancesBroker { get { return GetOrCreateEntityCollection<PURCHVesselInsuranceEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHVesselInsuranceEntityFactory>("CompanyBroker", true, false, ref _pURCHVesselInsurancesBroker); } }

		[TypeContained(typeof(SupplierEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierEntity> Suppliers { get { return GetOrCreateEntityCollection<SupplierEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierEntityFactory>("Company", true, false, ref _suppliers); } }

		/// <summary>
		/// The property name is singular, yet like DeliveryAddress it returns a collection of
		/// SupplierOrderEntity built through the "Company" navigator.
		/// </summary>
		[TypeContained(typeof(SupplierOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity> SupplierOrder { get { return GetOrCreateEntityCollection<SupplierOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory>("Company", true, false, ref _supplierOrder); } }

		[TypeContained(typeof(TechnicalDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity> TechnicalDocuments { get { return GetOrCreateEntityCollection<TechnicalDocumentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TechnicalDocumentEntityFactory>("Company", true, false, ref _technicalDocuments); } }

		[TypeContained(typeof(WebUserIdEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WebUserIdEntity> WebUserIds { get { return GetOrCreateEntityCollection<WebUserIdEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WebUserIdEntityFactory>("Company", true, false, ref _webUserIds); } }

		[TypeContained(typeof(ReportSetupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportSetupEntity> ReportSetups { get { return GetOrCreateEntityCollection<ReportSetupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ReportSetupEntityFactory>("Company", true, false, ref _reportSetups); } }

		[TypeContained(typeof(UserDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity> UserDetails { get { return GetOrCreateEntityCollection<UserDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory>("Company", true, false, ref _userDetails); } }

		/// <summary>
		/// The trailing underscore in both the property and the navigator "Company_" tells this
		/// link apart from UserDetails. Dropping it from the string would bind this property to the
		/// same navigator that UserDetails already uses.
		/// </summary>
		[TypeContained(typeof(UserDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity> UserDetails_ { get { return GetOrCreateEntityCollection<UserDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory>("Company_", true, false, ref _userDetails_); } }

		[TypeContained(typeof(CharterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CharterEntity> Charter { get { return GetOrCreateEntityCollection<CharterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CharterEntityFactory>("Company", true, false, ref _charter); } }

		[TypeContained(typeof(ClientPortfolioEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientPortfolioEntity> ClientPortfolios { get { return GetOrCreateEntityCollection<ClientPortfolioEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientPortfolioEntityFactory>("Company", true, false, ref _clientPortfolios); } }

		[TypeContained(typeof(InspectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> Inspections { get { return GetOrCreateEntityCollection<InspectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory>("Company", true, false, ref _inspections); } }

		/// <summary>
		/// MakerLinkEntity has three company navigators, "Company", "Company1" and "Company2", and
		/// each is given its own property and backing field in this class.
		/// </summary>
		[TypeContained(typeof(MakerLinkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity> MakerLinks { get { return GetOrCreateEntityCollection<MakerLinkEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerLinkEntityFactory>("Company", true, false, ref _makerLinks); } }

		[TypeContained(typeof(MakerLinkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity> MakerLinks1 { get { return GetOrCreateEntityCollection<MakerLinkEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerLinkEntityFactory>("Company1", true, false, ref _makerLinks1); } }

		/// <summary>
		/// This is the last of the three MakerLink collections. The numeric suffix in the property
		/// name matches the suffix in the navigator string, "Company2".
		/// </summary>
		[TypeContained(typeof(MakerLinkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity> MakerLinks2 { get { return GetOrCreateEntityCollection<MakerLinkEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerLinkEntityFactory>("Company2", true, false, ref _makerLinks2); } }

		[TypeContained(typeof(PosBunkerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity> PosBunkers { get { return GetOrCreateEntityCollection<PosBunkerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory>("Company", true, false, ref _posBunkers); } }

		[TypeContained(typeof(PoscargoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity> Poscargos { get { return GetOrCreateEntityCollection<PoscargoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoscargoEntityFactory>("Company", true, false, ref _poscargos); } }

		[TypeContained(typeof(POSPortPlanningActivityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> POSPortPlanningActivities { get { return GetOrCreateEntityCollection<POSPortPlanningActivityEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory>("Company", true, false, ref _pOSPortPlanningActivities); } }

		/// <summary>
		/// The property name does not follow the navigator: the string is "CompanyIssuor", spelled
		/// as it is on VescertificateEntity. It must keep that spelling for the call to find the
		/// relation.
		/// </summary>
		[TypeContained(typeof(VescertificateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertificateEntity> VescertificateIssuedBy { get { return GetOrCreateEntityCollection<VescertificateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VescertificateEntityFactory>("CompanyIssuor", true, false, ref _vescertificateIssuedBy); } }

		[TypeContained(typeof(VescertmasterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertmasterEntity> Vescertmaster { get { return GetOrCreateEntityCollection<VescertmasterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VescertmasterEntityFactory>("Company", true, false, ref _vescertmaster); } }

		[TypeContained(typeof(VesCrewProfileEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity> VesCrewProfiles { get { return GetOrCreateEntityCollection<VesCrewProfileEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesCrewProfileEntityFactory>("Company", true, false, ref _vesCrewProfiles); } }

		[TypeContained(typeof(VesDryDockIwsdetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity> VesDryDockIwsdetails { get { return GetOrCreateEntityCollection<VesDryDockIwsdetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDryDockIwsdetailEntityFactory>("Company", true, false, ref _vesDryDockIwsdetails); } }

		[TypeContained(typeof(VesparticularEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> Vesparticulars { get { return GetOrCreateEntityCollection<VesparticularEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory>("Company", true, false, ref _vesparticulars); } }

		/// <summary>
		/// As with UserDetails_, the underscore in both the property and "Company_" separates this
		/// VesparticularEntity link from Vesparticulars, which uses "Company".
		/// </summary>
		[TypeContained(typeof(VesparticularEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> Vesparticulars_ { get { return GetOrCreateEntityCollection<VesparticularEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory>("Company_", true, false, ref _vesparticulars_); } }

		/// <summary>
		/// VesPaymentCardManagementEntity reaches a company through the single "Company" navigator.
		/// Repeated reads of this property return the one collection stored in
		/// _vesPaymentCardManagements.
		/// </summary>
		[TypeContained(typeof(VesPaymentCardManagementEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPaymentCardManagementEntity> VesPaymentCardManagements { get { return GetOrCreateEntityCollection<VesPaymentCardManagementEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPaymentCardManagementEntityFactory>("Company", true, false, ref _vesPaymentCardManagements); } }

	}
}
