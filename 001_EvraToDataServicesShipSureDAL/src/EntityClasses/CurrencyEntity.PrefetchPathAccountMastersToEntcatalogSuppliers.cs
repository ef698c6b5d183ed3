using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Currency'.<br/><br/></summary>
	public partial class CurrencyEntity : CommonEntityBase
	{
		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'AccountMasterEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMasters
		{
			// Every get builds a new PrefetchPathElement2 with its own empty collection. A caller
			// can therefore add filters, sorting or sub-paths to the returned element without
			// changing what other callers receive. GetRelationsForField is indexed at [0], so the
			// field name must resolve to at least one relation; an unknown name gives no element
			// at index 0. The two casts to int pass the parent and child entity type codes, and
			// they must agree with the factory and the collection type. The 0 and the four nulls
			// leave the element with no item limit, filter, sorter or extra relations, so every
			// related AccountMaster row for the fetched currencies is loaded.
			get { return new PrefetchPathElement2(new EntityCollection<AccountMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMasters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMasters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'BankDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathBankDetails
		{
			// Like the other paths on this class, this one is rebuilt on each access. The field
			// name "BankDetails" appears twice, once for the relation lookup and once as the
			// target property name, and the two must stay in step.
			get { return new PrefetchPathElement2(new EntityCollection<BankDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BankDetailEntityFactory))), (IEntityRelation)GetRelationsForField("BankDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, 0, null, null, null, null, "BankDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'ChartDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathChartDetails
		{
			// The collection type, the factory type and the child entity type code all name
			// ChartDetail. If one of them changes without the others, the fetched rows would be
			// built as one type and stored as another.
			get { return new PrefetchPathElement2(new EntityCollection<ChartDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChartDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ChartDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartDetailEntity, 0, null, null, null, null, "ChartDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'ChartMasterDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathChartMasterDetails
		{
			// This path is separate from ChartDetails even though the names overlap.
			// "ChartMasterDetails" picks its own relation, so the two paths load different tables.
			get { return new PrefetchPathElement2(new EntityCollection<ChartMasterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChartMasterDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ChartMasterDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterDetailEntity, 0, null, null, null, null, "ChartMasterDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'FNHOBMasterInvTemplateEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathFNHOBMasterInvTemplates
		{
			// Builds a one-to-many path to FNHOBMasterInvTemplate. As with every path here, the
			// field name string is the only link to the relation, so renaming the field means
			// changing this literal as well.
			get { return new PrefetchPathElement2(new EntityCollection<FNHOBMasterInvTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBMasterInvTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBMasterInvTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity, 0, null, null, null, null, "FNHOBMasterInvTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'GeneralLedgerTransactionEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransactions
		{
			// No limit is applied, so prefetching ledger transactions loads all of them for each
			// fetched currency. Any filter has to be added to the returned element by the caller.
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerTransactionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerTransactions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'GeneralLedgerTransactionDetailRecoveryEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransactionDetailRecoveries
		{
			// The field name uses the plural form "Recoveries", which must match the relation
			// field exactly for the [0] lookup to succeed.
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionDetailRecoveryEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerTransactionDetailRecoveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionDetailRecoveryEntity, 0, null, null, null, null, "GeneralLedgerTransactionDetailRecoveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'InvoiceBasicServiceItemEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceBasicServiceItems
		{
			// This is a one-to-many path to InvoiceBasicServiceItem. The type code, the factory
			// and the collection type must all refer to the same entity.
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceBasicServiceItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceBasicServiceItemEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceBasicServiceItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBasicServiceItemEntity, 0, null, null, null, null, "InvoiceBasicServiceItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'InvoiceCurrencyOverrideEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceCurrencyOverrides
		{
			// This path shares its entity type and factory with
			// PrefetchPathInvoiceCurrencyOverrides1. The relation lookup by the name
			// "InvoiceCurrencyOverrides" is what ties it to its own foreign key, so this string
			// must stay different from the one in that sibling path.
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceCurrencyOverrideEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceCurrencyOverrideEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceCurrencyOverrides")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCurrencyOverrideEntity, 0, null, null, null, null, "InvoiceCurrencyOverrides", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'InvoiceCurrencyOverrideEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceCurrencyOverrides1
		{
			// This path and PrefetchPathInvoiceCurrencyOverrides load the same entity type through
			// two different relations, and only the field name string tells them apart. Passing
			// "InvoiceCurrencyOverrides1" selects the second relation. Swapping the two strings
			// would quietly fill each collection with rows joined on the other foreign key, and no
			// error would be raised.
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceCurrencyOverrideEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceCurrencyOverrideEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceCurrencyOverrides1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCurrencyOverrideEntity, 0, null, null, null, null, "InvoiceCurrencyOverrides1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'InvoiceDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetails
		{
			// This is a one-to-many path to InvoiceDetail. Because a new element is built on each
			// get, the instance can be attached to a single prefetch path and then discarded.
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailEntity, 0, null, null, null, null, "InvoiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'InvoiceDetailRechargeEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetailRecharges
		{
			// This is a one-to-many path to InvoiceDetailRecharge. The field name is used both for
			// the relation lookup and as the target property name.
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceDetailRechargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailRechargeEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDetailRecharges")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailRechargeEntity, 0, null, null, null, null, "InvoiceDetailRecharges", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'InvoiceDetailTemporaryEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetailTemporaries
		{
			// This path loads the temporary invoice details, and its relation is separate from the
			// one used by PrefetchPathInvoiceDetails.
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceDetailTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDetailTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryEntity, 0, null, null, null, null, "InvoiceDetailTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'InvoiceHeaderTemporaryEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporaries
		{
			// This is a one-to-many path to InvoiceHeaderTemporary. The plural "Temporaries" must
			// match the relation field name exactly.
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'InvSRDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathInvSRDetails
		{
			// This is a one-to-many path to InvSRDetail. The field name, the factory and the type
			// code must all refer to the same entity.
			get { return new PrefetchPathElement2(new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InvSRDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, 0, null, null, null, null, "InvSRDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'VesselInvBasicServiceItemEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselInvBasicServiceItems
		{
			// This is the vessel counterpart of InvoiceBasicServiceItems. It is a separate entity
			// with its own relation, so the two paths are not interchangeable.
			get { return new PrefetchPathElement2(new EntityCollection<VesselInvBasicServiceItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselInvBasicServiceItemEntityFactory))), (IEntityRelation)GetRelationsForField("VesselInvBasicServiceItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselInvBasicServiceItemEntity, 0, null, null, null, null, "VesselInvBasicServiceItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'VessInvoiceDetailTemporaryEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathVessInvoiceDetailTemporaries
		{
			// This is a one-to-many path to VessInvoiceDetailTemporary, which is distinct from
			// InvoiceDetailTemporary and has its own relation field.
			get { return new PrefetchPathElement2(new EntityCollection<VessInvoiceDetailTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VessInvoiceDetailTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("VessInvoiceDetailTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceDetailTemporaryEntity, 0, null, null, null, null, "VessInvoiceDetailTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'VessInvoiceHeaderTemporaryEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathVessInvoiceHeaderTemporaries
		{
			// This is a one-to-many path to VessInvoiceHeaderTemporary, which is distinct from
			// InvoiceHeaderTemporary.
			get { return new PrefetchPathElement2(new EntityCollection<VessInvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VessInvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("VessInvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceHeaderTemporaryEntity, 0, null, null, null, null, "VessInvoiceHeaderTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'BudgetBidRequestEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequests
		{
			// This is a one-to-many path to BudgetBidRequest. No limit or filter is set on the
			// element.
			get { return new PrefetchPathElement2(new EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'BudgetBudgetOptionEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOptions
		{
			// This is a one-to-many path to BudgetBudgetOption. The repeated "Budget" in the name
			// is part of the field name and must be kept as it is.
			get { return new PrefetchPathElement2(new EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'BudgetCrwAssumpWageScaleHdrEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleHdrs
		{
			// This is a one-to-many path to BudgetCrwAssumpWageScaleHdr. The abbreviated field
			// name must match the relation field exactly.
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpWageScaleHdrEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleHdrEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleHdrs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleHdrEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleHdrs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'CatalogSupplierEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogSuppliers
		{
			// This path is separate from EntcatalogSuppliers, which loads a different entity
			// through its own relation.
			get { return new PrefetchPathElement2(new EntityCollection<CatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogSupplierEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogSuppliers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, 0, null, null, null, null, "CatalogSuppliers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'CatalogueDurationEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogueDurations
		{
			// This is a one-to-many path to CatalogueDuration. Note the spelling "Catalogue",
			// which differs from the "Catalog" used in the supplier paths.
			get { return new PrefetchPathElement2(new EntityCollection<CatalogueDurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueDurationEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueDurations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueDurationEntity, 0, null, null, null, null, "CatalogueDurations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement2 object which contains the metadata to fetch the related entities of type 'EntCatalogSupplierEntity', using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the metadata to prefetch the related elements</returns>
		public static IPrefetchPathElement2 PrefetchPathEntcatalogSuppliers
		{
			// The field name is spelled "EntcatalogSuppliers" with a lower-case c, which differs
			// from the entity type name EntCatalogSupplierEntity. GetRelationsForField matches on
			// the field name, so the string must keep this spelling or the lookup finds no
			// relation. The last argument is also used as the name of the collection property that
			// receives the fetched rows.
			get { return new PrefetchPathElement2(new EntityCollection<EntCatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogSupplierEntityFactory))), (IEntityRelation)GetRelationsForField("EntcatalogSuppliers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupplierEntity, 0, null, null, null, null, "EntcatalogSuppliers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	}
}
