using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Company'.<br/><br/></summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		#region Prefetch Path static property constructors

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.PURCHInsurancePiclubsPILead relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHInsurancePiclubsPILead
		{
			get
			{
				// Each read builds a new element around a new, empty collection, so callers can
				// add sorters, filters or sub-paths to the result without affecting any other
				// caller. The string passed to GetRelationsForField and the property name at the
				// end must both match the relation field exactly. Only the first relation returned
				// is used. The 0 places no limit on how many related rows are fetched, and the
				// four nulls leave sorting, filtering, filter relations and the factory override
				// at their defaults.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsurancePiclubEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHInsurancePiclubsPILead")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsurancePiclubEntity, 0, null, null, null, null, "PURCHInsurancePiclubsPILead", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.Purchorders relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchorders
		{
			get
			{
				// Returns a fresh element on every read. The "Purchorders" name is used twice and
				// must stay identical in both places for the prefetched rows to be attached to the
				// matching collection.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))), (IEntityRelation)GetRelationsForField("Purchorders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.PURCHSmartSplitApplicableVessels relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHSmartSplitApplicableVessels
		{
			get
			{
				// Returns a fresh element on every read. "PURCHSmartSplitApplicableVessels" must
				// match both the relation lookup and the property that receives the rows.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHSmartSplitApplicableVesselEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHSmartSplitApplicableVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHSmartSplitApplicableVesselEntity, 0, null, null, null, null, "PURCHSmartSplitApplicableVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.PURCHVesselInsurances relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHVesselInsurances
		{
			get
			{
				// Targets the same entity type as PURCHVesselInsurancesBroker but through a
				// different relation. Choosing one path does not fetch the rows that belong to the
				// other.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHVesselInsuranceEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHVesselInsurances")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesselInsuranceEntity, 0, null, null, null, null, "PURCHVesselInsurances", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.PURCHVesselInsurancesBroker relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHVesselInsurancesBroker
		{
			get
			{
				// Uses the "PURCHVesselInsurancesBroker" relation rather than
				// "PURCHVesselInsurances". Both fill PURCHVesselInsuranceEntity collections, so
				// passing the wrong relation name would load rows joined on the other foreign key.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHVesselInsuranceEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHVesselInsurancesBroker")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesselInsuranceEntity, 0, null, null, null, null, "PURCHVesselInsurancesBroker", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.Suppliers relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathSuppliers
		{
			get
			{
				// Returns a fresh element on every read. The rows are loaded into the Suppliers
				// property of each fetched company.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierEntityFactory))), (IEntityRelation)GetRelationsForField("Suppliers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierEntity, 0, null, null, null, null, "Suppliers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.SupplierOrder relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierOrder
		{
			get
			{
				// Returns a fresh element on every read. The singular name "SupplierOrder" is
				// still a one-to-many relation and has to match the field name exactly as written.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory))), (IEntityRelation)GetRelationsForField("SupplierOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierOrderEntity, 0, null, null, null, null, "SupplierOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.TechnicalDocuments relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathTechnicalDocuments
		{
			get
			{
				// Returns a fresh element on every read. The rows are loaded into
				// TechnicalDocuments.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TechnicalDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("TechnicalDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TechnicalDocumentEntity, 0, null, null, null, null, "TechnicalDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.WebUserIds relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathWebUserIds
		{
			get
			{
				// Returns a fresh element on every read. The rows are loaded into WebUserIds.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WebUserIdEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WebUserIdEntityFactory))), (IEntityRelation)GetRelationsForField("WebUserIds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WebUserIdEntity, 0, null, null, null, null, "WebUserIds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.ReportSetups relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathReportSetups
		{
			get
			{
				// Returns a fresh element on every read. The rows are loaded into ReportSetups.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportSetupEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ReportSetupEntityFactory))), (IEntityRelation)GetRelationsForField("ReportSetups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportSetupEntity, 0, null, null, null, null, "ReportSetups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.UserDetails relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetails
		{
			get
			{
				// Shares its entity type with PrefetchPathUserDetails_ but reads a different
				// relation. The trailing underscore is the only thing that tells the two apart.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.UserDetails_ relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetails_
		{
			get
			{
				// "UserDetails_" differs from "UserDetails" only by its underscore. Dropping the
				// underscore would make this path fetch the other relation's rows.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetails_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetails_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.Charter relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathCharter
		{
			get
			{
				// The singular name "Charter" still describes a one-to-many relation. The name
				// must stay as written to match the field.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CharterEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CharterEntityFactory))), (IEntityRelation)GetRelationsForField("Charter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, 0, null, null, null, null, "Charter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.ClientPortfolios relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathClientPortfolios
		{
			get
			{
				// Returns a fresh element on every read. The rows are loaded into
				// ClientPortfolios.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientPortfolioEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientPortfolioEntityFactory))), (IEntityRelation)GetRelationsForField("ClientPortfolios")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientPortfolioEntity, 0, null, null, null, null, "ClientPortfolios", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.Inspections relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathInspections
		{
			get
			{
				// Returns a fresh element on every read. The rows are loaded into Inspections.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory))), (IEntityRelation)GetRelationsForField("Inspections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.MakerLinks relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathMakerLinks
		{
			get
			{
				// MakerLinks, MakerLinks1 and MakerLinks2 all load MakerLinkEntity rows, each
				// through its own relation. Prefetching one of them leaves the other two unloaded.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerLinkEntityFactory))), (IEntityRelation)GetRelationsForField("MakerLinks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerLinkEntity, 0, null, null, null, null, "MakerLinks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.MakerLinks1 relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathMakerLinks1
		{
			get
			{
				// Reads the "MakerLinks1" relation. The numeric suffix is what selects it over
				// MakerLinks and MakerLinks2.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerLinkEntityFactory))), (IEntityRelation)GetRelationsForField("MakerLinks1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerLinkEntity, 0, null, null, null, null, "MakerLinks1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.MakerLinks2 relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathMakerLinks2
		{
			get
			{
				// Reads the "MakerLinks2" relation. The numeric suffix is what selects it over
				// MakerLinks and MakerLinks1.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerLinkEntityFactory))), (IEntityRelation)GetRelationsForField("MakerLinks2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerLinkEntity, 0, null, null, null, null, "MakerLinks2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.PosBunkers relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathPosBunkers
		{
			get
			{
				// Returns a fresh element on every read. The rows are loaded into PosBunkers.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory))), (IEntityRelation)GetRelationsForField("PosBunkers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosBunkerEntity, 0, null, null, null, null, "PosBunkers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.Poscargos relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathPoscargos
		{
			get
			{
				// Returns a fresh element on every read. The rows are loaded into Poscargos.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoscargoEntityFactory))), (IEntityRelation)GetRelationsForField("Poscargos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoscargoEntity, 0, null, null, null, null, "Poscargos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.POSPortPlanningActivities relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSPortPlanningActivities
		{
			get
			{
				// Returns a fresh element on every read. The rows are loaded into
				// POSPortPlanningActivities.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory))), (IEntityRelation)GetRelationsForField("POSPortPlanningActivities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSPortPlanningActivityEntity, 0, null, null, null, null, "POSPortPlanningActivities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.VescertificateIssuedBy relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathVescertificateIssuedBy
		{
			get
			{
				// Returns a fresh element on every read. The rows are loaded into
				// VescertificateIssuedBy.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertificateEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VescertificateEntityFactory))), (IEntityRelation)GetRelationsForField("VescertificateIssuedBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, 0, null, null, null, null, "VescertificateIssuedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.Vescertmaster relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathVescertmaster
		{
			get
			{
				// Returns a fresh element on every read. The rows are loaded into Vescertmaster,
				// which is a collection even though its name is singular.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertmasterEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VescertmasterEntityFactory))), (IEntityRelation)GetRelationsForField("Vescertmaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity, 0, null, null, null, null, "Vescertmaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.VesCrewProfiles relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathVesCrewProfiles
		{
			get
			{
				// Returns a fresh element on every read. The rows are loaded into VesCrewProfiles.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesCrewProfileEntityFactory))), (IEntityRelation)GetRelationsForField("VesCrewProfiles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesCrewProfileEntity, 0, null, null, null, null, "VesCrewProfiles", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is used to define a path to prefetch for the CompanyEntity.VesDryDockIwsdetails relationship</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDryDockIwsdetails
		{
			get
			{
				// Returns a fresh element on every read. The rows are loaded into
				// VesDryDockIwsdetails.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDryDockIwsdetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesDryDockIwsdetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDryDockIwsdetailEntity, 0, null, null, null, null, "VesDryDockIwsdetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		#endregion
	}
}
