/*
 * Builds the prefetch-path elements that let a fetch of Company entities also load related child
 * rows along twenty-four one-to-many relations, so each company's child collections are filled by
 * the same fetch. Every static getter constructs a fresh PrefetchPathElement2 from four inputs: an
 * empty typed EntityCollection made with a factory from EntityFactoryCache2, the first relation
 * that GetRelationsForField returns for a field name, the EntityType codes for Company and for the
 * child, and that same field name as the target property. Callers add the returned element to a
 * prefetch path rooted at CompanyEntity before running an adapter fetch. The getters share no
 * state and can be read in any order.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Company'.<br/><br/></summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary>Returns prefetch path element which will prefetch the associated 'Vesparticulars' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesparticulars
		{
			// Each read returns a newly built element rather than a cached one. A caller can
			// therefore set its options, such as adding a sub-path, without changing what any
			// other caller gets from this static property.
			get
			{
				// Argument by argument: the empty EntityCollection<VesparticularEntity> is where
				// fetched rows are placed. The relation read for "Vesparticulars" supplies the key
				// fields used to match children to parents. CompanyEntity is the entity the
				// results are attached to and VesparticularEntity is the type fetched. The 0 means
				// no cap on the number of items. The four nulls pass no sort, filter, extra filter
				// relations or replacement factory. The final name is the Company property that
				// receives each company's matches.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vesparticulars")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticulars", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns prefetch path element which will prefetch the associated 'Vesparticulars_' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesparticulars_
		{
			// This differs from the previous getter only in its field name. The name has a
			// trailing underscore and is used as it stands, so it must match the Company property
			// with exactly that spelling.
			get
			{
				// Here the collection type, factory, type codes and relation type are all the same
				// as in PrefetchPathVesparticulars. The relation registered under
				// "Vesparticulars_" is the only input that can make this path follow different key
				// fields into the same child entity.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vesparticulars_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticulars_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'VesPaymentCardManagements' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesPaymentCardManagements
		{
			// Each getter takes about a dozen arguments. Reading it again per access costs one
			// collection allocation and one relation lookup.
			get
			{
				// The field name appears twice, and both copies must stay equal. The first selects
				// the relation through GetRelationsForField, and the [0] index requires at least
				// one relation registered under that name. The second tells the ORM which
				// collection on CompanyEntity to fill with the fetched VesPaymentCardManagement
				// rows.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPaymentCardManagementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPaymentCardManagementEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesPaymentCardManagements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPaymentCardManagementEntity, 0, null, null, null, null, "VesPaymentCardManagements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselsResponsibleFor' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselsResponsibleFor
		{
			// This is the first of seven getters whose target is VesselEntity. All seven pass the
			// same collection type, factory and EntityType codes.
			get
			{
				// Because the seven Vessel paths differ only in the string, the relation chosen by
				// "VesselsResponsibleFor" alone decides which Vessel rows count as children of a
				// given company. For example, fetching three companies with this path adds one
				// query. Each returned vessel is placed in the VesselsResponsibleFor collection of
				// the company whose keys it matches.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselsResponsibleFor")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "VesselsResponsibleFor", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'ClassSocietyVessels' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathClassSocietyVessels
		{
			// The second of the seven Vessel paths.
			get
			{
				// Vessels reached through "ClassSocietyVessels" go only into that property's
				// collection on each company. Adding this element alongside another Vessel path
				// fetches the two sets separately, so one vessel can appear in both.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ClassSocietyVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "ClassSocietyVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselSecondClassSociety' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselSecondClassSociety
		{
			// The property name is singular, but the element is still one-to-many and the
			// destination is still a collection.
			get
			{
				// RelationType.OneToMany together with an EntityCollection<VesselEntity> means
				// each company can collect any number of vessels under "VesselSecondClassSociety",
				// including none. A company with no matching rows keeps an empty collection.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselSecondClassSociety")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "VesselSecondClassSociety", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'InsuredVessels' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInsuredVessels
		{
			// The fourth of the seven Vessel paths.
			get
			{
				// Only the "InsuredVessels" relation sets this apart from its siblings. If the
				// relation registry were changed so that index 0 for this name held another
				// relation, this path would follow it without any change here.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("InsuredVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "InsuredVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselsInOwnership' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselsInOwnership
		{
			// The fifth of the seven Vessel paths.
			get
			{
				// The child type code EntityType.VesselEntity must agree with the collection's
				// element type and with the factory. Changing one of the three without the others
				// makes them disagree about what is being fetched.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselsInOwnership")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "VesselsInOwnership", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'RegisteredOwnedVessels' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRegisteredOwnedVessels
		{
			// The sixth of the seven Vessel paths.
			get
			{
				// The "RegisteredOwnedVessels" string is both the relation key and the target
				// property. The parent type code stays CompanyEntity because the results attach to
				// companies, not to vessels.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("RegisteredOwnedVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "RegisteredOwnedVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselsBuilt' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselsBuilt
		{
			// The last of the seven Vessel paths.
			get
			{
				// To load data below these vessels as well, a caller adds further elements to the
				// SubPath of the element returned here. Each read builds a new element, so that
				// addition affects only that caller's fetch.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselsBuilt")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "VesselsBuilt", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselCommunication' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselCommunication
		{
			// The name is singular, yet the element is one-to-many and yields a collection per
			// company.
			get
			{
				// The child type here is VesselCommunicationEntity, and this is the only getter
				// using it. Its factory is fetched from EntityFactoryCache2 by the factory's Type
				// object, so renaming the factory class requires updating this typeof reference.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCommunicationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCommunicationEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselCommunication")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCommunicationEntity, 0, null, null, null, null, "VesselCommunication", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselContractSupplier' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselContractSupplier
		{
			// The only getter whose target is VesselContractSupplierEntity.
			get
			{
				// The fetched suppliers are placed in the "VesselContractSupplier" collection of
				// whichever company the relation's key fields point to. With no filter argument,
				// every matching row is loaded.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselContractSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselContractSupplierEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselContractSupplier")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselContractSupplierEntity, 0, null, null, null, null, "VesselContractSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselFDDClub' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselFDDClub
		{
			// This is the first of three getters targeting VesselExtraInfoEntity. Like the Vessel
			// group, they share everything except the field name.
			get
			{
				// The relation registered as "VesselFDDClub" selects which VesselExtraInfo rows
				// belong to a company through this path. The two other VesselExtraInfo paths use
				// their own relations.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselExtraInfoEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselFDDClub")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselExtraInfoEntity, 0, null, null, null, null, "VesselFDDClub", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselHullMachineryLead' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselHullMachineryLead
		{
			// The second of the three VesselExtraInfo paths.
			get
			{
				// "VesselHullMachineryLead" is the only distinguishing input. The same
				// VesselExtraInfo row may therefore be fetched under more than one of the three
				// paths if several relations link it to the same company.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselExtraInfoEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselHullMachineryLead")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselExtraInfoEntity, 0, null, null, null, null, "VesselHullMachineryLead", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselInsuranceBroker' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselInsuranceBroker
		{
			// The third of the three VesselExtraInfo paths.
			get
			{
				// No item cap and no sort are set, so the order of rows in the
				// "VesselInsuranceBroker" collection is whatever the fetch returns.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselExtraInfoEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselInsuranceBroker")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselExtraInfoEntity, 0, null, null, null, null, "VesselInsuranceBroker", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselManagementDetails' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselManagementDetails
		{
			// This is the first of six getters targeting VesselManagementDetailEntity. All six
			// share the collection type, factory and type codes.
			get
			{
				// "VesselManagementDetails" has the shortest name in this group. It follows
				// whichever relation is registered first under that exact name, separate from the
				// five more specific VesselManagementDetail paths.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselManagementDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselManagementDetailsContractCompany' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselManagementDetailsContractCompany
		{
			// The second of the six VesselManagementDetail paths.
			get
			{
				// The fetched rows go into "VesselManagementDetailsContractCompany" on each
				// company. The name starts with the plural "Details", like the two getters around
				// it.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselManagementDetailsContractCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetailsContractCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselManagementDetailsGroupEffectiveClient' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselManagementDetailsGroupEffectiveClient
		{
			// The third of the six VesselManagementDetail paths.
			get
			{
				// The parent and child type codes match those of the other five
				// VesselManagementDetail paths. Only "VesselManagementDetailsGroupEffectiveClient"
				// changes which relation and which collection are used.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselManagementDetailsGroupEffectiveClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetailsGroupEffectiveClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselManagementDetailBeneficiaryOwner' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselManagementDetailBeneficiaryOwner
		{
			// The fourth of the six VesselManagementDetail paths. Its name starts with the
			// singular "Detail".
			get
			{
				// The "VesselManagementDetailBeneficiaryOwner" spelling, with "Detail" rather than
				// "Details", must be kept exactly as written. Both the relation lookup and the
				// target property depend on that exact string.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselManagementDetailBeneficiaryOwner")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetailBeneficiaryOwner", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselManagementDetailVesselOwner' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselManagementDetailVesselOwner
		{
			// The fifth of the six VesselManagementDetail paths.
			get
			{
				// Rows linked through "VesselManagementDetailVesselOwner" fill a collection on
				// each company that is separate from those of its sibling paths.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselManagementDetailVesselOwner")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetailVesselOwner", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselManagementDetailVesselRegisteredOwner' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselManagementDetailVesselRegisteredOwner
		{
			// The last of the six VesselManagementDetail paths.
			get
			{
				// The "VesselManagementDetailVesselRegisteredOwner" relation decides which rows
				// are matched. No filter is passed, so every row linked through that relation is
				// loaded.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselManagementDetailVesselRegisteredOwner")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetailVesselRegisteredOwner", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselOfficeServices' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselOfficeServices
		{
			// The only getter targeting VesselOfficeServiceEntity.
			get
			{
				// The collection and factory use VesselOfficeServiceEntity in the singular, while
				// the field name "VesselOfficeServices" is plural. The string must follow the
				// Company property's name, not the entity's name.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselOfficeServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselOfficeServiceEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselOfficeServices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOfficeServiceEntity, 0, null, null, null, null, "VesselOfficeServices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns prefetch path element which will prefetch the associated 'VesselUsers' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselUsers
		{
			// The only getter targeting VesselUserEntity.
			get
			{
				// Each company's matching VesselUser rows are placed in its "VesselUsers"
				// collection. The collection is empty when the relation matches nothing.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselUserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselUserEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselUsers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUsers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns prefetch path element which will prefetch the associated 'POSVesselPrimaryCharterDetails' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPOSVesselPrimaryCharterDetails
		{
			// The last getter, and the only one targeting POSVesselPrimaryCharterDetailEntity.
			get
			{
				// This element is built like every other in the class, apart from the child type,
				// factory and field name. It follows the relation registered under
				// "POSVesselPrimaryCharterDetails" and fills the collection of that name on each
				// fetched company.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSVesselPrimaryCharterDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("POSVesselPrimaryCharterDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselPrimaryCharterDetailEntity, 0, null, null, null, null, "POSVesselPrimaryCharterDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
	}
}
