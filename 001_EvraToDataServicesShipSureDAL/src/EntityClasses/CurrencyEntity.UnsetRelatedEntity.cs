///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
// __LLBLGENPRO_USER_CODE_REGION_END

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Currency'.<br/><br/></summary>
	public partial class CurrencyEntity : CommonEntityBase
	{
		/// <summary>Removes the sync logic for member views for the specified entity</summary>
		/// <param name="relatedEntity">IEntityCore to remove the sync logic for</param>
		/// <param name="fieldName">Name of the related entity to remove the sync logic for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the removal operation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					this.DesetupSyncCountry(false, true);
					break;
				case "SupplierOrder":
					this.DesetupSyncSupplierOrder(false, true);
					break;
				default:
					switch(fieldName)
					{
						case "Acccompanies":
							this.PerformRelatedEntityRemoval(this.Acccompanies, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "AccountMasters":
							this.PerformRelatedEntityRemoval(this.AccountMasters, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "BankDetails":
							this.PerformRelatedEntityRemoval(this.BankDetails, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "ChartDetails":
							this.PerformRelatedEntityRemoval(this.ChartDetails, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "ChartMasterDetails":
							this.PerformRelatedEntityRemoval(this.ChartMasterDetails, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "FNHOBMasterInvTemplates":
							this.PerformRelatedEntityRemoval(this.FNHOBMasterInvTemplates, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "GeneralLedgerTransactions":
							this.PerformRelatedEntityRemoval(this.GeneralLedgerTransactions, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "GeneralLedgerTransactionDetailRecoveries":
							this.PerformRelatedEntityRemoval(this.GeneralLedgerTransactionDetailRecoveries, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "InvoiceBasicServiceItems":
							this.PerformRelatedEntityRemoval(this.InvoiceBasicServiceItems, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "InvoiceCurrencyOverrides":
							this.PerformRelatedEntityRemoval(this.InvoiceCurrencyOverrides, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "InvoiceCurrencyOverrides1":
							this.PerformRelatedEntityRemoval(this.InvoiceCurrencyOverrides1, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "InvoiceDetails":
							this.PerformRelatedEntityRemoval(this.InvoiceDetails, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "InvoiceDetailRecharges":
							this.PerformRelatedEntityRemoval(this.InvoiceDetailRecharges, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "InvoiceDetailTemporaries":
							this.PerformRelatedEntityRemoval(this.InvoiceDetailTemporaries, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "InvoiceHeaderTemporaries":
							this.PerformRelatedEntityRemoval(this.InvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "InvSRDetails":
							this.PerformRelatedEntityRemoval(this.InvSRDetails, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "VesselInvBasicServiceItems":
							this.PerformRelatedEntityRemoval(this.VesselInvBasicServiceItems, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "VessInvoiceDetailTemporaries":
							this.PerformRelatedEntityRemoval(this.VessInvoiceDetailTemporaries, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "VessInvoiceHeaderTemporaries":
							this.PerformRelatedEntityRemoval(this.VessInvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "BudgetBidRequests":
							this.PerformRelatedEntityRemoval(this.BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "BudgetBudgetOptions":
							this.PerformRelatedEntityRemoval(this.BudgetBudgetOptions, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "BudgetCrwAssumpWageScaleHdrs":
							this.PerformRelatedEntityRemoval(this.BudgetCrwAssumpWageScaleHdrs, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "CatalogSuppliers":
							this.PerformRelatedEntityRemoval(this.CatalogSuppliers, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "CatalogueDurations":
							this.PerformRelatedEntityRemoval(this.CatalogueDurations, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "EntcatalogSuppliers":
							this.PerformRelatedEntityRemoval(this.EntcatalogSuppliers, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "Cmpcurrs":
							this.PerformRelatedEntityRemoval(this.Cmpcurrs, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "CrewTravelMains":
							this.PerformRelatedEntityRemoval(this.CrewTravelMains, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "CrwTravelCosts":
							this.PerformRelatedEntityRemoval(this.CrwTravelCosts, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "CurrencyHistories":
							this.PerformRelatedEntityRemoval(this.CurrencyHistories, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "DefectWorkOrders":
							this.PerformRelatedEntityRemoval(this.DefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "DrydockVarianceDetails":
							this.PerformRelatedEntityRemoval(this.DrydockVarianceDetails, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "PRLClientContributionRates":
							this.PerformRelatedEntityRemoval(this.PRLClientContributionRates, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "PRLUnionFees":
							this.PerformRelatedEntityRemoval(this.PRLUnionFees, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "PpmTaskMappedRanks":
							this.PerformRelatedEntityRemoval(this.PpmTaskMappedRanks, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "WorkOrderHistories":
							this.PerformRelatedEntityRemoval(this.WorkOrderHistories, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "PMSLibraryScheduleTaskMappedRanks":
							this.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTaskMappedRanks, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "EntInvCompRecoveryDetails":
							this.PerformRelatedEntityRemoval(this.EntInvCompRecoveryDetails, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "MakerLinks":
							this.PerformRelatedEntityRemoval(this.MakerLinks, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "POSPortPlanningActivities":
							this.PerformRelatedEntityRemoval(this.POSPortPlanningActivities, relatedEntity, signalRelatedEntityManyToOne);
							break;
						case "VesselContractSuppliers":
							this.PerformRelatedEntityRemoval(this.VesselContractSuppliers, relatedEntity, signalRelatedEntityManyToOne);
							break;
						default:
							break;
					}
					break;
			}
		}
		
		/// <summary>Gets a list of all directly or indirectly related entities of type 'EntityBase2' which should be persisted before this entity</summary>
		/// <returns>List with entities to persist</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_supplierOrder!=null)
			{
				toReturn.Add(_supplierOrder);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all directly or indirectly related entities of type 'EntityBase2' which depend upon this entity</summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all directly related entity collections, which are the collections held by this entity</summary>
		/// <returns>List of directly related entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Acccompanies);
			toReturn.Add(this.AccountMasters);
			toReturn.Add(this.BankDetails);
			toReturn.Add(this.ChartDetails);
			toReturn.Add(this.ChartMasterDetails);
			toReturn.Add(this.FNHOBMasterInvTemplates);
			toReturn.Add(this.GeneralLedgerTransactions);
			toReturn.Add(this.GeneralLedgerTransactionDetailRecoveries);
			toReturn.Add(this.InvoiceBasicServiceItems);
			toReturn.Add(this.InvoiceCurrencyOverrides);
			toReturn.Add(this.InvoiceCurrencyOverrides1);
			toReturn.Add(this.InvoiceDetails);
			toReturn.Add(this.InvoiceDetailRecharges);
			toReturn.Add(this.InvoiceDetailTemporaries);
			toReturn.Add(this.InvoiceHeaderTemporaries);
			toReturn.Add(this.InvSRDetails);
			toReturn.Add(this.VesselInvBasicServiceItems);
			toReturn.Add(this.VessInvoiceDetailTemporaries);
			toReturn.Add(this.VessInvoiceHeaderTemporaries);
			toReturn.Add(this.BudgetBidRequests);
			toReturn.Add(this.BudgetBudgetOptions);
			toReturn.Add(this.BudgetCrwAssumpWageScaleHdrs);
			toReturn.Add(this.CatalogSuppliers);
			toReturn.Add(this.CatalogueDurations);
			toReturn.Add(this.EntcatalogSuppliers);
			toReturn.Add(this.Cmpcurrs);
			toReturn.Add(this.CrewTravelMains);
			toReturn.Add(this.CrwTravelCosts);
			toReturn.Add(this.CurrencyHistories);
			toReturn.Add(this.DefectWorkOrders);
			toReturn.Add(this.DrydockVarianceDetails);
			toReturn.Add(this.PRLClientContributionRates);
			toReturn.Add(this.PRLUnionFees);
			toReturn.Add(this.PpmTaskMappedRanks);
			toReturn.Add(this.WorkOrderHistories);
			toReturn.Add(this.PMSLibraryScheduleTaskMappedRanks);
			toReturn.Add(this.EntInvCompRecoveryDetails);
			toReturn.Add(this.MakerLinks);
			toReturn.Add(this.POSPortPlanningActivities);
			toReturn.Add(this.VesselContractSuppliers);
			return toReturn;
		}

#if !CF
		/// <summary>Adds the info specific for this type of entity to support serialization</summary>
		/// <param name="info">Serialization info to add to</param>
		/// <param name="context">Streaming context to use which contains additional context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_acccompanies", ((_acccompanies!=null) && (_acccompanies.Count>0) && !this.MarkedForDeletion)?_acccompanies:null);
				info.AddValue("_accountMasters", ((_accountMasters!=null) && (_accountMasters.Count>0) && !this.MarkedForDeletion)?_accountMasters:null);
				info.AddValue("_bankDetails", ((_bankDetails!=null) && (_bankDetails.Count>0) && !this.MarkedForDeletion)?_bankDetails:null);
				info.AddValue("_chartDetails", ((_chartDetails!=null) && (_chartDetails.Count>0) && !this.MarkedForDeletion)?_chartDetails:null);
				info.AddValue("_chartMasterDetails", ((_chartMasterDetails!=null) && (_chartMasterDetails.Count>0) && !this.MarkedForDeletion)?_chartMasterDetails:null);
				info.AddValue("_fNHOBMasterInvTemplates", ((_fNHOBMasterInvTemplates!=null) && (_fNHOBMasterInvTemplates.Count>0) && !this.MarkedForDeletion)?_fNHOBMasterInvTemplates:null);
				info.AddValue("_generalLedgerTransactions", ((_generalLedgerTransactions!=null) && (_generalLedgerTransactions.Count>0) && !this.MarkedForDeletion)?_generalLedgerTransactions:null);
				info.AddValue("_generalLedgerTransactionDetailRecoveries", ((_generalLedgerTransactionDetailRecoveries!=null) && (_generalLedgerTransactionDetailRecoveries.Count>0) && !this.MarkedForDeletion)?_generalLedgerTransactionDetailRecoveries:null);
				info.AddValue("_invoiceBasicServiceItems", ((_invoiceBasicServiceItems!=null) && (_invoiceBasicServiceItems.Count>0) && !this.MarkedForDeletion)?_invoiceBasicServiceItems:null);
				info.AddValue("_invoiceCurrencyOverrides", ((_invoiceCurrencyOverrides!=null) && (_invoiceCurrencyOverrides.Count>0) && !this.MarkedForDeletion)?_invoiceCurrencyOverrides:null);
				info.AddValue("_invoiceCurrencyOverrides1", ((_invoiceCurrencyOverrides1!=null) && (_invoiceCurrencyOverrides1.Count>0) && !this.MarkedForDeletion)?_invoiceCurrencyOverrides1:null);
				info.AddValue("_invoiceDetails", ((_invoiceDetails!=null) && (_invoiceDetails.Count>0) && !this.MarkedForDeletion)?_invoiceDetails:null);
				info.AddValue("_invoiceDetailRecharges", ((_invoiceDetailRecharges!=null) && (_invoiceDetailRecharges.Count>0) && !this.MarkedForDeletion)?_invoiceDetailRecharges:null);
				info.AddValue("_invoiceDetailTemporaries", ((_invoiceDetailTemporaries!=null) && (_invoiceDetailTemporaries.Count>0) && !this.MarkedForDeletion)?_invoiceDetailTemporaries:null);
				info.AddValue("_invoiceHeaderTemporaries", ((_invoiceHeaderTemporaries!=null) && (_invoiceHeaderTemporaries.Count>0) && !this.MarkedForDeletion)?_invoiceHeaderTemporaries:null);
				info.AddValue("_invSRDetails", ((_invSRDetails!=null) && (_invSRDetails.Count>0) && !this.MarkedForDeletion)?_invSRDetails:null);
				info.AddValue("_vesselInvBasicServiceItems", ((_vesselInvBasicServiceItems!=null) && (_vesselInvBasicServiceItems.Count>0) && !this.MarkedForDeletion)?_vesselInvBasicServiceItems:null);
				info.AddValue("_vessInvoiceDetailTemporaries", ((_vessInvoiceDetailTemporaries!=null) && (_vessInvoiceDetailTemporaries.Count>0) && !this.MarkedForDeletion)?_vessInvoiceDetailTemporaries:null);
				info.AddValue("_vessInvoiceHeaderTemporaries", ((_vessInvoiceHeaderTemporaries!=null) && (_vessInvoiceHeaderTemporaries.Count>0) && !this.MarkedForDeletion)?_vessInvoiceHeaderTemporaries:null);
				info.AddValue("_budgetBidRequests", ((_budgetBidRequests!=null) && (_budgetBidRequests.Count>0) && !this.MarkedForDeletion)?_budgetBidRequests:null);
				info.AddValue("_budgetBudgetOptions", ((_budgetBudgetOptions!=null) && (_budgetBudgetOptions.Count>0) && !this.MarkedForDeletion)?_budgetBudgetOptions:null);
				info.AddValue("_budgetCrwAssumpWageScaleHdrs", ((_budgetCrwAssumpWageScaleHdrs!=null) && (_budgetCrwAssumpWageScaleHdrs.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpWageScaleHdrs:null);
				info.AddValue("_catalogSuppliers", ((_catalogSuppliers!=null) && (_catalogSuppliers.Count>0) && !this.MarkedForDeletion)?_catalogSuppliers:null);
				info.AddValue("_catalogueDurations", ((_catalogueDurations!=null) && (_catalogueDurations.Count>0) && !this.MarkedForDeletion)?_catalogueDurations:null);
				info.AddValue("_entcatalogSuppliers", ((_entcatalogSuppliers!=null) && (_entcatalogSuppliers.Count>0) && !this.MarkedForDeletion)?_entcatalogSuppliers:null);
				info.AddValue("_cmpcurrs", ((_cmpcurrs!=null) && (_cmpcurrs.Count>0) && !this.MarkedForDeletion)?_cmpcurrs:null);
				info.AddValue("_crewTravelMains", ((_crewTravelMains!=null) && (_crewTravelMains.Count>0) && !this.MarkedForDeletion)?_crewTravelMains:null);
				info.AddValue("_crwTravelCosts", ((_crwTravelCosts!=null) && (_crwTravelCosts.Count>0) && !this.MarkedForDeletion)?_crwTravelCosts:null);
				info.AddValue("_currencyHistories", ((_currencyHistories!=null) && (_currencyHistories.Count>0) && !this.MarkedForDeletion)?_currencyHistories:null);
				info.AddValue("_defectWorkOrders", ((_defectWorkOrders!=null) && (_defectWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders:null);
				info.AddValue("_drydockVarianceDetails", ((_drydockVarianceDetails!=null) && (_drydockVarianceDetails.Count>0) && !this.MarkedForDeletion)?_drydockVarianceDetails:null);
				info.AddValue("_pRLClientContributionRates", ((_pRLClientContributionRates!=null) && (_pRLClientContributionRates.Count>0) && !this.MarkedForDeletion)?_pRLClientContributionRates:null);
				info.AddValue("_pRLUnionFees", ((_pRLUnionFees!=null) && (_pRLUnionFees.Count>0) && !this.MarkedForDeletion)?_pRLUnionFees:null);
				info.AddValue("_ppmTaskMappedRanks", ((_ppmTaskMappedRanks!=null) && (_ppmTaskMappedRanks.Count>0) && !this.MarkedForDeletion)?_ppmTaskMappedRanks:null);
				info.AddValue("_workOrderHistories", ((_workOrderHistories!=null) && (_workOrderHistories.Count>0) && !this.MarkedForDeletion)?_workOrderHistories:null);
				info.AddValue("_pMSLibraryScheduleTaskMappedRanks", ((_pMSLibraryScheduleTaskMappedRanks!=null) && (_pMSLibraryScheduleTaskMappedRanks.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTaskMappedRanks:null);
				info.AddValue("_entInvCompRecoveryDetails", ((_entInvCompRecoveryDetails!=null) && (_entInvCompRecoveryDetails.Count>0) && !this.MarkedForDeletion)?_entInvCompRecoveryDetails:null);
				info.AddValue("_makerLinks", ((_makerLinks!=null) && (_makerLinks.Count>0) && !this.MarkedForDeletion)?_makerLinks:null);
				info.AddValue("_pOSPortPlanningActivities", ((_pOSPortPlanningActivities!=null) && (_pOSPortPlanningActivities.Count>0) && !this.MarkedForDeletion)?_pOSPortPlanningActivities:null);
				info.AddValue("_vesselContractSuppliers", ((_vesselContractSuppliers!=null) && (_vesselContractSuppliers.Count>0) && !this.MarkedForDeletion)?_vesselContractSuppliers:null);
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_supplierOrder", (!this.MarkedForDeletion?_supplierOrder:null));
			}

			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets all relations of this entity, as set up for this entity</summary>
		/// <returns>
		/// A list with IEntityRelation objects, which represent what other entities this entity is related to, and how.
		/// </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CurrencyRelations().GetAllRelations();
		}
	}
}
