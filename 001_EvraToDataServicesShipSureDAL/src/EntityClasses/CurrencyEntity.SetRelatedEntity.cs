/*
 * Maps relation names to work on a currency entity for the ORM runtime. Three string-keyed
 * switches cover the same set of names: one sets a related entity through its property, one
 * returns the relation metadata for a name, and one links an entity during relation setup. In each
 * of them, Country and SupplierOrder hold a single entity and every other name is a collection
 * that gets an Add. The same name string appears in all three switches, so a relation added,
 * renamed or removed in one must be changed in the other two, or lookups by that name will
 * disagree. CheckOneWayRelations handles no name itself and passes every name to the base class.
 */
using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Currency'.<br/><br/></summary>
	[Serializable]
	public partial class CurrencyEntity : CommonEntityBase
	{
  		#region Class Member Declarations
		#endregion

		/// <summary> Sets the related entity property to the entity specified. If the propertyname is unknown, the property isn't set.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// A C# switch on a string compares ordinally and is case-sensitive, so "country" or
			// "Country " with a trailing space does not match and goes to the default branch. The
			// name strings must match the switch labels exactly.
			switch(propertyName)
			{
				case "Country":
					// For a single-valued relation the entity replaces the current value through
					// the property setter instead of being added. The cast throws
					// InvalidCastException if the entity is of another type. A null entity casts
					// to null and is passed to the setter as is.
					this.Country = (CountryEntity)entity;
					break;
				case "Acccompanies":
					// For collection relations the entity is appended to the collection from the
					// named property. A wrong entity type fails at the cast with
					// InvalidCastException, before Add is called.
					this.Acccompanies.Add((AcccompanyEntity)entity);
					break;
				case "AccountMasters":
					this.AccountMasters.Add((AccountMasterEntity)entity);
					break;
				case "BankDetails":
					this.BankDetails.Add((BankDetailEntity)entity);
					break;
				case "ChartDetails":
					this.ChartDetails.Add((ChartDetailEntity)entity);
					break;
				case "ChartMasterDetails":
					this.ChartMasterDetails.Add((ChartMasterDetailEntity)entity);
					break;
				case "FNHOBMasterInvTemplates":
					this.FNHOBMasterInvTemplates.Add((FNHOBMasterInvTemplateEntity)entity);
					break;
				case "GeneralLedgerTransactions":
					this.GeneralLedgerTransactions.Add((GeneralLedgerTransactionEntity)entity);
					break;
				case "GeneralLedgerTransactionDetailRecoveries":
					this.GeneralLedgerTransactionDetailRecoveries.Add((GeneralLedgerTransactionDetailRecoveryEntity)entity);
					break;
				case "InvoiceBasicServiceItems":
					this.InvoiceBasicServiceItems.Add((InvoiceBasicServiceItemEntity)entity);
					break;
				case "InvoiceCurrencyOverrides":
					this.InvoiceCurrencyOverrides.Add((InvoiceCurrencyOverrideEntity)entity);
					break;
				// This name and InvoiceCurrencyOverrides both hold InvoiceCurrencyOverrideEntity.
				// They differ only in the relation behind them: GetRelationsForField maps the "1"
				// name to SrcCurId and the other to DstCurId. Picking the wrong name links the
				// override through the wrong currency column.
				case "InvoiceCurrencyOverrides1":
					this.InvoiceCurrencyOverrides1.Add((InvoiceCurrencyOverrideEntity)entity);
					break;
				case "InvoiceDetails":
					this.InvoiceDetails.Add((InvoiceDetailEntity)entity);
					break;
				case "InvoiceDetailRecharges":
					this.InvoiceDetailRecharges.Add((InvoiceDetailRechargeEntity)entity);
					break;
				case "InvoiceDetailTemporaries":
					this.InvoiceDetailTemporaries.Add((InvoiceDetailTemporaryEntity)entity);
					break;
				case "InvoiceHeaderTemporaries":
					this.InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)entity);
					break;
				case "InvSRDetails":
					this.InvSRDetails.Add((InvSRDetailEntity)entity);
					break;
				case "VesselInvBasicServiceItems":
					this.VesselInvBasicServiceItems.Add((VesselInvBasicServiceItemEntity)entity);
					break;
				case "VessInvoiceDetailTemporaries":
					this.VessInvoiceDetailTemporaries.Add((VessInvoiceDetailTemporaryEntity)entity);
					break;
				case "VessInvoiceHeaderTemporaries":
					this.VessInvoiceHeaderTemporaries.Add((VessInvoiceHeaderTemporaryEntity)entity);
					break;
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)entity);
					break;
				case "BudgetCrwAssumpWageScaleHdrs":
					this.BudgetCrwAssumpWageScaleHdrs.Add((BudgetCrwAssumpWageScaleHdrEntity)entity);
					break;
				case "CatalogSuppliers":
					this.CatalogSuppliers.Add((CatalogSupplierEntity)entity);
					break;
				case "CatalogueDurations":
					this.CatalogueDurations.Add((CatalogueDurationEntity)entity);
					break;
				// The name string uses a lowercase c ("Entcatalog"), while the entity type is
				// EntCatalogSupplierEntity. Callers must pass the name spelled exactly as here.
				case "EntcatalogSuppliers":
					this.EntcatalogSuppliers.Add((EntCatalogSupplierEntity)entity);
					break;
				case "Cmpcurrs":
					this.Cmpcurrs.Add((CmpcurrEntity)entity);
					break;
				case "CrewTravelMains":
					this.CrewTravelMains.Add((CrewTravelMainEntity)entity);
					break;
				case "CrwTravelCosts":
					this.CrwTravelCosts.Add((CrwTravelCostEntity)entity);
					break;
				case "CurrencyHistories":
					this.CurrencyHistories.Add((CurrencyHistoryEntity)entity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)entity);
					break;
				case "DrydockVarianceDetails":
					this.DrydockVarianceDetails.Add((DrydockVarianceDetailEntity)entity);
					break;
				case "PRLClientContributionRates":
					this.PRLClientContributionRates.Add((PRLClientContributionRateEntity)entity);
					break;
				case "PRLUnionFees":
					this.PRLUnionFees.Add((PRLUnionFeeEntity)entity);
					break;
				case "PpmTaskMappedRanks":
					this.PpmTaskMappedRanks.Add((PpmTaskMappedRankEntity)entity);
					break;
				case "WorkOrderHistories":
					this.WorkOrderHistories.Add((WorkOrderHistoryEntity)entity);
					break;
				case "PMSLibraryScheduleTaskMappedRanks":
					this.PMSLibraryScheduleTaskMappedRanks.Add((PMSLibraryScheduleTaskMappedRankEntity)entity);
					break;
				case "EntInvCompRecoveryDetails":
					this.EntInvCompRecoveryDetails.Add((EntInvCompRecoveryDetailEntity)entity);
					break;
				case "MakerLinks":
					this.MakerLinks.Add((MakerLinkEntity)entity);
					break;
				case "POSPortPlanningActivities":
					this.POSPortPlanningActivities.Add((POSPortPlanningActivityEntity)entity);
					break;
				case "VesselContractSuppliers":
					this.VesselContractSuppliers.Add((VesselContractSupplierEntity)entity);
					break;
				case "SupplierOrder":
					// SupplierOrder is the second single-valued relation, assigned through its
					// setter in the same way as Country.
					this.SupplierOrder = (SupplierOrderEntity)entity;
					break;
				default:
					// Names that match no case are passed to the OnSetRelatedEntityProperty hook,
					// so this method does not simply ignore them. This differs from
					// SetRelatedEntity, whose default branch does nothing.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection associated with this entity, for the field with the fieldname specified. It uses the relations the object has defined to determine which relationcollection to return. Overriden for entity specific implementation.</summary>
		/// <param name="fieldName">Name of the field which is mapped onto a relation.</param>
		/// <returns>the releation which maps on the fieldname specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance override only forwards to the static lookup, so the same
			// name-to-relation mapping also works where no instance exists.
			return CurrencyEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations specified with this class for the fieldname specified. Static implementation.</summary>
		/// <param name="fieldName">Name of the field for which a relation object has to be returned</param>
		/// <returns>the RelationCollection which contains all IEntityRelation objects which map onto the field specified. If a field is mapped onto multiple relations, they're all returned within the collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Each call builds a new collection, so callers can modify the result without changing
			// later lookups. An unknown name returns this collection empty rather than null; for
			// example, "Countries" gives a collection with Count 0.
			RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
				case "Country":
					// Every case in this switch adds exactly one relation. None of these names yet
					// returns more than one, even though the return contract allows several
					// relations per field.
					toReturn.Add(Relations.CountryEntityUsingCntId);
					break;
				case "Acccompanies":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyCurr);
					break;
				case "AccountMasters":
					toReturn.Add(Relations.AccountMasterEntityUsingCurId);
					break;
				case "BankDetails":
					toReturn.Add(Relations.BankDetailEntityUsingCurId);
					break;
				case "ChartDetails":
					toReturn.Add(Relations.ChartDetailEntityUsingCurId);
					break;
				case "ChartMasterDetails":
					toReturn.Add(Relations.ChartMasterDetailEntityUsingCurId);
					break;
				case "FNHOBMasterInvTemplates":
					toReturn.Add(Relations.FNHOBMasterInvTemplateEntityUsingCurId);
					break;
				case "GeneralLedgerTransactions":
					toReturn.Add(Relations.GeneralLedgerTransactionEntityUsingCurId);
					break;
				case "GeneralLedgerTransactionDetailRecoveries":
					toReturn.Add(Relations.GeneralLedgerTransactionDetailRecoveryEntityUsingCurId);
					break;
				case "InvoiceBasicServiceItems":
					toReturn.Add(Relations.InvoiceBasicServiceItemEntityUsingCurId);
					break;
				case "InvoiceCurrencyOverrides":
					// Worked example: GetRelationsForField("InvoiceCurrencyOverrides") returns one
					// relation, InvoiceCurrencyOverrideEntityUsingDstCurId. The "1" name below
					// returns the SrcCurId relation instead.
					toReturn.Add(Relations.InvoiceCurrencyOverrideEntityUsingDstCurId);
					break;
				case "InvoiceCurrencyOverrides1":
					// Source-currency side of the same override entity, paired with the
					// InvoiceCurrencyOverrides1 collection in both setter switches.
					toReturn.Add(Relations.InvoiceCurrencyOverrideEntityUsingSrcCurId);
					break;
				case "InvoiceDetails":
					toReturn.Add(Relations.InvoiceDetailEntityUsingCurId);
					break;
				case "InvoiceDetailRecharges":
					toReturn.Add(Relations.InvoiceDetailRechargeEntityUsingCurId);
					break;
				case "InvoiceDetailTemporaries":
					toReturn.Add(Relations.InvoiceDetailTemporaryEntityUsingCurId);
					break;
				case "InvoiceHeaderTemporaries":
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingCurId);
					break;
				case "InvSRDetails":
					toReturn.Add(Relations.InvSRDetailEntityUsingCurId);
					break;
				case "VesselInvBasicServiceItems":
					toReturn.Add(Relations.VesselInvBasicServiceItemEntityUsingCurId);
					break;
				case "VessInvoiceDetailTemporaries":
					toReturn.Add(Relations.VessInvoiceDetailTemporaryEntityUsingCurId);
					break;
				case "VessInvoiceHeaderTemporaries":
					toReturn.Add(Relations.VessInvoiceHeaderTemporaryEntityUsingCurId);
					break;
				case "BudgetBidRequests":
					toReturn.Add(Relations.BudgetBidRequestEntityUsingCurId);
					break;
				case "BudgetBudgetOptions":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingCurId);
					break;
				case "BudgetCrwAssumpWageScaleHdrs":
					toReturn.Add(Relations.BudgetCrwAssumpWageScaleHdrEntityUsingCurId);
					break;
				case "CatalogSuppliers":
					toReturn.Add(Relations.CatalogSupplierEntityUsingCurId);
					break;
				case "CatalogueDurations":
					toReturn.Add(Relations.CatalogueDurationEntityUsingCurId);
					break;
				case "EntcatalogSuppliers":
					toReturn.Add(Relations.EntCatalogSupplierEntityUsingCurId);
					break;
				case "Cmpcurrs":
					toReturn.Add(Relations.CmpcurrEntityUsingCurId);
					break;
				case "CrewTravelMains":
					toReturn.Add(Relations.CrewTravelMainEntityUsingCurId);
					break;
				case "CrwTravelCosts":
					toReturn.Add(Relations.CrwTravelCostEntityUsingCurId);
					break;
				case "CurrencyHistories":
					toReturn.Add(Relations.CurrencyHistoryEntityUsingCurId);
					break;
				case "DefectWorkOrders":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingCurId);
					break;
				case "DrydockVarianceDetails":
					toReturn.Add(Relations.DrydockVarianceDetailEntityUsingCurId);
					break;
				case "PRLClientContributionRates":
					toReturn.Add(Relations.PRLClientContributionRateEntityUsingCurId);
					break;
				case "PRLUnionFees":
					toReturn.Add(Relations.PRLUnionFeeEntityUsingCurId);
					break;
				case "PpmTaskMappedRanks":
					toReturn.Add(Relations.PpmTaskMappedRankEntityUsingCurId);
					break;
				case "WorkOrderHistories":
					toReturn.Add(Relations.WorkOrderHistoryEntityUsingCurId);
					break;
				case "PMSLibraryScheduleTaskMappedRanks":
					toReturn.Add(Relations.PMSLibraryScheduleTaskMappedRankEntityUsingCurId);
					break;
				case "EntInvCompRecoveryDetails":
					// This relation joins on ErdCurId instead of the CurId used by most
					// collections here. Code that builds joins for this name must use the column
					// this relation names.
					toReturn.Add(Relations.EntInvCompRecoveryDetailEntityUsingErdCurId);
					break;
				case "MakerLinks":
					toReturn.Add(Relations.MakerLinkEntityUsingCurId);
					break;
				case "POSPortPlanningActivities":
					toReturn.Add(Relations.POSPortPlanningActivityEntityUsingCurId);
					break;
				case "VesselContractSuppliers":
					toReturn.Add(Relations.VesselContractSupplierEntityUsingCurId);
					break;
				case "SupplierOrder":
					// The single-valued SupplierOrder relation, joined on CurId. It pairs with the
					// SetupSyncSupplierOrder call in SetRelatedEntity.
					toReturn.Add(Relations.SupplierOrderEntityUsingCurId);
					break;
				// Unknown names add nothing, which gives the empty collection described above.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the relations of this entity which are one-way and active for the entityname passed in. If true, the one-way active relation was found to be involved with this passed in parameter. Overriden for entity specific implementation.</summary>
		/// <param name="propertyName">Name of the relation to check</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No case increments this counter, and the switch has only a default branch. As a
			// result the ternary always takes its false arm and every name is handled by
			// base.CheckOneWayRelations.
			int numberOfFoundInstances=0;
			switch(propertyName)
			{
				default:
					// A one-way relation check for this entity would need a case above that
					// increments the counter before this line; as written the result is exactly
					// the base class result.
					return numberOfFoundInstances >0 ? true : base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the related entity specified. Used by AddToRelation.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">name of field to map relatedEntity onto</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, the two single-valued names here go to their
			// SetupSync methods instead of the property setters. The collection names use the same
			// cast-and-Add steps as before, with the same InvalidCastException on a wrong type.
			switch(fieldName)
			{
				case "Country":
					// Country is handed to SetupSyncCountry rather than assigned directly. Any
					// linking the property setter would do is therefore left to that method on
					// this path.
					SetupSyncCountry(relatedEntity);
					break;
				case "Acccompanies":
					this.Acccompanies.Add((AcccompanyEntity)relatedEntity);
					break;
				case "AccountMasters":
					this.AccountMasters.Add((AccountMasterEntity)relatedEntity);
					break;
				case "BankDetails":
					this.BankDetails.Add((BankDetailEntity)relatedEntity);
					break;
				case "ChartDetails":
					this.ChartDetails.Add((ChartDetailEntity)relatedEntity);
					break;
				case "ChartMasterDetails":
					this.ChartMasterDetails.Add((ChartMasterDetailEntity)relatedEntity);
					break;
				case "FNHOBMasterInvTemplates":
					this.FNHOBMasterInvTemplates.Add((FNHOBMasterInvTemplateEntity)relatedEntity);
					break;
				case "GeneralLedgerTransactions":
					this.GeneralLedgerTransactions.Add((GeneralLedgerTransactionEntity)relatedEntity);
					break;
				case "GeneralLedgerTransactionDetailRecoveries":
					this.GeneralLedgerTransactionDetailRecoveries.Add((GeneralLedgerTransactionDetailRecoveryEntity)relatedEntity);
					break;
				case "InvoiceBasicServiceItems":
					this.InvoiceBasicServiceItems.Add((InvoiceBasicServiceItemEntity)relatedEntity);
					break;
				case "InvoiceCurrencyOverrides":
					this.InvoiceCurrencyOverrides.Add((InvoiceCurrencyOverrideEntity)relatedEntity);
					break;
				// As in the property setter, this second override collection takes the same entity
				// type as InvoiceCurrencyOverrides. The name passed in alone decides which of the
				// two collections gets the entity.
				case "InvoiceCurrencyOverrides1":
					this.InvoiceCurrencyOverrides1.Add((InvoiceCurrencyOverrideEntity)relatedEntity);
					break;
				case "InvoiceDetails":
					this.InvoiceDetails.Add((InvoiceDetailEntity)relatedEntity);
					break;
				case "InvoiceDetailRecharges":
					this.InvoiceDetailRecharges.Add((InvoiceDetailRechargeEntity)relatedEntity);
					break;
				case "InvoiceDetailTemporaries":
					this.InvoiceDetailTemporaries.Add((InvoiceDetailTemporaryEntity)relatedEntity);
					break;
				case "InvoiceHeaderTemporaries":
					this.InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "InvSRDetails":
					this.InvSRDetails.Add((InvSRDetailEntity)relatedEntity);
					break;
				case "VesselInvBasicServiceItems":
					this.VesselInvBasicServiceItems.Add((VesselInvBasicServiceItemEntity)relatedEntity);
					break;
				case "VessInvoiceDetailTemporaries":
					this.VessInvoiceDetailTemporaries.Add((VessInvoiceDetailTemporaryEntity)relatedEntity);
					break;
				case "VessInvoiceHeaderTemporaries":
					this.VessInvoiceHeaderTemporaries.Add((VessInvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)relatedEntity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleHdrs":
					this.BudgetCrwAssumpWageScaleHdrs.Add((BudgetCrwAssumpWageScaleHdrEntity)relatedEntity);
					break;
				case "CatalogSuppliers":
					this.CatalogSuppliers.Add((CatalogSupplierEntity)relatedEntity);
					break;
				case "CatalogueDurations":
					this.CatalogueDurations.Add((CatalogueDurationEntity)relatedEntity);
					break;
				case "EntcatalogSuppliers":
					// The lowercase "Entcatalog" spelling must match the label in the other two
					// switches, or the entity is added here but no relation is found for the same
					// name.
					this.EntcatalogSuppliers.Add((EntCatalogSupplierEntity)relatedEntity);
					break;
				case "Cmpcurrs":
					this.Cmpcurrs.Add((CmpcurrEntity)relatedEntity);
					break;
				case "CrewTravelMains":
					this.CrewTravelMains.Add((CrewTravelMainEntity)relatedEntity);
					break;
				case "CrwTravelCosts":
					this.CrwTravelCosts.Add((CrwTravelCostEntity)relatedEntity);
					break;
				case "CurrencyHistories":
					this.CurrencyHistories.Add((CurrencyHistoryEntity)relatedEntity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "DrydockVarianceDetails":
					this.DrydockVarianceDetails.Add((DrydockVarianceDetailEntity)relatedEntity);
					break;
				case "PRLClientContributionRates":
					this.PRLClientContributionRates.Add((PRLClientContributionRateEntity)relatedEntity);
					break;
				case "PRLUnionFees":
					this.PRLUnionFees.Add((PRLUnionFeeEntity)relatedEntity);
					break;
				case "PpmTaskMappedRanks":
					this.PpmTaskMappedRanks.Add((PpmTaskMappedRankEntity)relatedEntity);
					break;
				case "WorkOrderHistories":
					this.WorkOrderHistories.Add((WorkOrderHistoryEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTaskMappedRanks":
					this.PMSLibraryScheduleTaskMappedRanks.Add((PMSLibraryScheduleTaskMappedRankEntity)relatedEntity);
					break;
				case "EntInvCompRecoveryDetails":
					// This collection pairs with the ErdCurId relation returned by
					// GetRelationsForField. It is the only collection in this file whose relation
					// is not joined on CurId, DstCurId or SrcCurId.
					this.EntInvCompRecoveryDetails.Add((EntInvCompRecoveryDetailEntity)relatedEntity);
					break;
				case "MakerLinks":
					this.MakerLinks.Add((MakerLinkEntity)relatedEntity);
					break;
				case "POSPortPlanningActivities":
					this.POSPortPlanningActivities.Add((POSPortPlanningActivityEntity)relatedEntity);
					break;
				case "VesselContractSuppliers":
					this.VesselContractSuppliers.Add((VesselContractSupplierEntity)relatedEntity);
					break;
				case "SupplierOrder":
					// SupplierOrder also goes through its SetupSync method rather than its
					// property, in the same way as Country above.
					SetupSyncSupplierOrder(relatedEntity);
					break;
				// Unmatched names are ignored with no hook and no exception. A misspelled field
				// name therefore leaves the entity unlinked and gives no sign of the failure.
				default:
					break;
			}
		}
	}
}
