///////////////////////////////////////////////////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings
 
//////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


 

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    // __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>
	/// Entity class which represents the entity 'Vessel'.<br/><br/>
	/// 
	/// </summary>
	public partial class VesselEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		#region Statics

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSVesselFuelCorrectionTypeMappings
		{
			// Each getter builds a fresh path element, so callers can add a filter, sorter or
			// sub-path without touching other callers. The string must match a relation field name
			// on this entity, because index 0 of the lookup picks the relation used to join. A
			// typo fails here at runtime, not at compile time. The 0 places no limit on how many
			// related rows load, and the four nulls leave sorting, filtering, extra relations and
			// the factory at their defaults.
			get { return new PrefetchPathElement2(new EntityCollection<POSVesselFuelCorrectionTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSVesselFuelCorrectionTypeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("POSVesselFuelCorrectionTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselFuelCorrectionTypeMappingEntity, 0, null, null, null, null, "POSVesselFuelCorrectionTypeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSVesselPrimaryCharterDetails
		{
			// This is one-to-many like the mapping path above. Every charter detail row linked to
			// each fetched vessel is loaded into the collection, with no cap, so a long charter
			// history is read in full.
			get { return new PrefetchPathElement2(new EntityCollection<POSVesselPrimaryCharterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSVesselPrimaryCharterDetailEntityFactory))), (IEntityRelation)GetRelationsForField("POSVesselPrimaryCharterDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselPrimaryCharterDetailEntity, 0, null, null, null, null, "POSVesselPrimaryCharterDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSVoyageOrders
		{
			// The property name passed near the end must equal the field name used in the relation
			// lookup. The fetched voyage orders are stored under that name on each vessel, so
			// renaming one string without the other breaks the path.
			get { return new PrefetchPathElement2(new EntityCollection<POSVoyageOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSVoyageOrderEntityFactory))), (IEntityRelation)GetRelationsForField("POSVoyageOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVoyageOrderEntity, 0, null, null, null, null, "POSVoyageOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSVoyageOrderConsumptions
		{
			// Voyage order consumptions are loaded straight from the vessel relation, not through
			// the voyage orders path. To reach them through their order, add a sub-path to the
			// voyage orders element instead.
			get { return new PrefetchPathElement2(new EntityCollection<POSVoyageOrderConsumptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSVoyageOrderConsumptionEntityFactory))), (IEntityRelation)GetRelationsForField("POSVoyageOrderConsumptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVoyageOrderConsumptionEntity, 0, null, null, null, null, "POSVoyageOrderConsumptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWeeklyMinutes
		{
			// With a limit of 0 and no filter, every weekly minute row for each vessel is fetched.
			// Callers that need only recent weeks should set a filter on the returned element.
			get { return new PrefetchPathElement2(new EntityCollection<WeeklyMinuteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WeeklyMinuteEntityFactory))), (IEntityRelation)GetRelationsForField("WeeklyMinutes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WeeklyMinuteEntity, 0, null, null, null, null, "WeeklyMinutes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWeeklyMinuteAuditEventLogs
		{
			// The audit log is fetched directly against the vessel, not through the weekly
			// minutes, so prefetching it does not load the minutes themselves.
			get { return new PrefetchPathElement2(new EntityCollection<WeeklyMinuteAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WeeklyMinuteAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("WeeklyMinuteAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WeeklyMinuteAuditEventLogEntity, 0, null, null, null, null, "WeeklyMinuteAuditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWkrRankDefaultHours
		{
			// The entity type ids given here identify the owning and target sides for the
			// relation, and must agree with the two entity classes named in the collection and
			// factory.
			get { return new PrefetchPathElement2(new EntityCollection<WkrRankDefaultHourEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WkrRankDefaultHourEntityFactory))), (IEntityRelation)GetRelationsForField("WkrRankDefaultHours")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WkrRankDefaultHourEntity, 0, null, null, null, null, "WkrRankDefaultHours", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestMasterLists
		{
			// This is one-to-many. Each vessel receives the matching master list rows in its own
			// collection after the fetch.
			get { return new PrefetchPathElement2(new EntityCollection<WorkAndRestMasterListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestMasterListEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestMasterLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestMasterListEntity, 0, null, null, null, null, "WorkAndRestMasterLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestRegimeDates
		{
			// The entity and field names here are plural in the string but use the entity class
			// name as it stands. The relation lookup works only with the exact field name.
			get { return new PrefetchPathElement2(new EntityCollection<WorkAndRestRegimeDatesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestRegimeDatesEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestRegimeDates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestRegimeDatesEntity, 0, null, null, null, null, "WorkAndRestRegimeDates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestTransactions
		{
			// With no sorter, transactions arrive in whatever order the database returns. Callers
			// that need date order must set a sorter on the returned element.
			get { return new PrefetchPathElement2(new EntityCollection<WorkAndRestTransactionsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestTransactionsEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestTransactions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsEntity, 0, null, null, null, null, "WorkAndRestTransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyResponsible
		{
			// This path is many-to-one, so each vessel gets at most one company. The six company
			// paths below all target the same company entity type, and only the field name string
			// tells their foreign keys apart.
			get { return new PrefetchPathElement2(new EntityCollection<CompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyResponsible")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyResponsible", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathClassSocietyCompany
		{
			// This uses the same entity factory and type id as the other company paths. The
			// relation picked by its field name decides which key on the vessel joins to the
			// company.
			get { return new PrefetchPathElement2(new EntityCollection<CompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("ClassSocietyCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "ClassSocietyCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanySecondClassSociety
		{
			// This is a separate path from the class society company path above. Prefetching both
			// loads two independent related companies, even when they point at the same company
			// row.
			get { return new PrefetchPathElement2(new EntityCollection<CompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CompanySecondClassSociety")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanySecondClassSociety", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInsuranceCompany
		{
			// This is many-to-one. A vessel whose key for this relation is null simply ends with
			// no related company.
			get { return new PrefetchPathElement2(new EntityCollection<CompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("InsuranceCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "InsuranceCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOwnerGroupCompany
		{
			// This path resolves one owner group company per vessel through its own relation
			// field.
			get { return new PrefetchPathElement2(new EntityCollection<CompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("OwnerGroupCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "OwnerGroupCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRegisterOwnerCompany
		{
			// This path resolves one company per vessel through the register owner relation field.
			get { return new PrefetchPathElement2(new EntityCollection<CompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("RegisterOwnerCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "RegisterOwnerCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathYardBuiltCompany
		{
			// This is the last of the company paths and follows the same pattern, with a distinct
			// field name selecting the join.
			get { return new PrefetchPathElement2(new EntityCollection<CompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("YardBuiltCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "YardBuiltCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			// Many vessels can share one country, so the related country row is fetched once and
			// linked to each vessel that references it.
			get { return new PrefetchPathElement2(new EntityCollection<CountryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOilGradeType
		{
			// This path and the one below both target the oil grade type entity. The field name
			// string alone selects which vessel key is joined.
			get { return new PrefetchPathElement2(new EntityCollection<OilGradeTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OilGradeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OilGradeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, 0, null, null, null, null, "OilGradeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOilGradeType1
		{
			// The suffix 1 belongs to the field name itself, so it must stay exactly as written
			// for the relation lookup to succeed.
			get { return new PrefetchPathElement2(new EntityCollection<OilGradeTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OilGradeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OilGradeType1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, 0, null, null, null, null, "OilGradeType1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchasingContact
		{
			// The target is the user detail entity, not a company. Its entity type id and factory
			// must stay paired with that type.
			get { return new PrefetchPathElement2(new EntityCollection<UserDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PurchasingContact")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "PurchasingContact", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			// This is many-to-one. Each vessel gets at most one port.
			get { return new PrefetchPathElement2(new EntityCollection<PortEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVeshulltype
		{
			// The name is used as it stands in the entity, factory, type id and field string, and
			// all four must agree.
			get { return new PrefetchPathElement2(new EntityCollection<VeshulltypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VeshulltypeEntityFactory))), (IEntityRelation)GetRelationsForField("Veshulltype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VeshulltypeEntity, 0, null, null, null, null, "Veshulltype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesmetype
		{
			// This follows the same pattern as the path above, and its four names must agree in
			// the same way.
			get { return new PrefetchPathElement2(new EntityCollection<VesmetypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesmetypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vesmetype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesmetypeEntity, 0, null, null, null, null, "Vesmetype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related element of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselOfficeGroup
		{
			// This is many-to-one. The vessel links to at most one office group, loaded through
			// the office group relation field.
			get { return new PrefetchPathElement2(new EntityCollection<VesselOfficeGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselOfficeGroupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselOfficeGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOfficeGroupEntity, 0, null, null, null, null, "VesselOfficeGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		#endregion
	}
}
