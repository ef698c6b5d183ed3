/*
 * Detaches related entities from an AcccompanyEntity and lists its relations for recursive saving
 * of an LLBLGen Pro adapter object graph (IEntity2). UnsetRelatedEntity takes a navigator name and
 * sends it down one of two paths. Single references go to a DesetupSync method; collections go to
 * PerformRelatedEntityRemoval with the matching collection property. GetDependingRelatedEntities
 * and GetDependentRelatedEntities each report a group of single-reference backing fields, and
 * together they cover every DesetupSync case in the switch. GetMemberEntityCollections reports the
 * same collections the switch handles, so a navigator added to one of these methods must also be
 * added to the others.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Acccompany'<br/><br/>
	/// <br/>
	/// Entity class for the project 'ShipSure'
	/// </summary>
	public partial class AcccompanyEntity : CommonEntityBase
	{
		/// <summary>Unset the related entity mapped through the navigator fieldName, so it's not related anymore.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which holds the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag which determines whether the back reference has to be set as well, when the relation where
		/// to unset is a many-to-one relation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The C# string switch matches names exactly and is case-sensitive. For example,
			// "currency" matches no case and does nothing, while "Currency" clears the currency
			// reference. A null fieldName also reaches the default branch and does nothing.
			switch(fieldName)
			{
				// The single-reference cases never pass relatedEntity or
				// signalRelatedEntityManyToOne on, so the flag has no effect here. Each one calls
				// its DesetupSync method with the fixed arguments (false, true). These first six
				// names match the fields checked in GetDependentRelatedEntities.
				case "AccountingCompanyBusinessStream":
					DesetupSyncAccountingCompanyBusinessStream(false, true);
					break;
				case "AccountingCompanyStatusCode":
					DesetupSyncAccountingCompanyStatusCode(false, true);
					break;
				case "ChartHeader":
					DesetupSyncChartHeader(false, true);
					break;
				case "ClientChartHeader":
					DesetupSyncClientChartHeader(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "UserOfficeDetail":
					DesetupSyncUserOfficeDetail(false, true);
					break;
				// Each collection case passes its collection property, the entity to remove and
				// the caller's flag to PerformRelatedEntityRemoval. All 39 collection names, from
				// here to VesselManagementDetail, appear in the same order in
				// GetMemberEntityCollections. A new collection navigator therefore needs a case
				// here and an entry there.
				case "Acccomplinkclients":
					this.PerformRelatedEntityRemoval(Acccomplinkclients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ACCCompanyExtraInfos":
					this.PerformRelatedEntityRemoval(ACCCompanyExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "AccountingBanks":
					this.PerformRelatedEntityRemoval(AccountingBanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "AccountingFinancialYears":
					this.PerformRelatedEntityRemoval(AccountingFinancialYears, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetHeader":
					this.PerformRelatedEntityRemoval(BudgetHeader, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ExchangeRevalBatchDetails":
					this.PerformRelatedEntityRemoval(ExchangeRevalBatchDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnDeferredIncGroupCoyMappings":
					this.PerformRelatedEntityRemoval(FnDeferredIncGroupCoyMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNEPaymentBatchProcessDetails":
					this.PerformRelatedEntityRemoval(FNEPaymentBatchProcessDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNHOBMasterInvCustMappings":
					this.PerformRelatedEntityRemoval(FNHOBMasterInvCustMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNHOBMasterInvTemplates":
					this.PerformRelatedEntityRemoval(FNHOBMasterInvTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerTransactions":
					this.PerformRelatedEntityRemoval(GeneralLedgerTransactions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvbatchVesSalesIssueRequests":
					this.PerformRelatedEntityRemoval(InvbatchVesSalesIssueRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvCfgIndirects":
					this.PerformRelatedEntityRemoval(InvCfgIndirects, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvCfgIndirects1":
					this.PerformRelatedEntityRemoval(InvCfgIndirects1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvCfgIndirects2":
					this.PerformRelatedEntityRemoval(InvCfgIndirects2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceBasicServiceItems":
					this.PerformRelatedEntityRemoval(InvoiceBasicServiceItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeaders":
					this.PerformRelatedEntityRemoval(InvoiceHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeaderTemporaries":
					this.PerformRelatedEntityRemoval(InvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeaderTemporariesDestinationCoy":
					this.PerformRelatedEntityRemoval(InvoiceHeaderTemporariesDestinationCoy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeaderTemporariesSourceCoy":
					this.PerformRelatedEntityRemoval(InvoiceHeaderTemporariesSourceCoy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvRateSchedules":
					this.PerformRelatedEntityRemoval(InvRateSchedules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "INVTaskBatchRequests":
					this.PerformRelatedEntityRemoval(INVTaskBatchRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserAccountingCompany":
					this.PerformRelatedEntityRemoval(UserAccountingCompany, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vessaccomps":
					this.PerformRelatedEntityRemoval(Vessaccomps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselInvBasicServiceItems":
					this.PerformRelatedEntityRemoval(VesselInvBasicServiceItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VessInvoiceHeaderTemporaries":
					this.PerformRelatedEntityRemoval(VessInvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VessInvoiceHeaderTemporaries1":
					this.PerformRelatedEntityRemoval(VessInvoiceHeaderTemporaries1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBidRequests":
					this.PerformRelatedEntityRemoval(BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntcatalogueAccCompanies":
					this.PerformRelatedEntityRemoval(EntcatalogueAccCompanies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetails":
					this.PerformRelatedEntityRemoval(CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClients":
					this.PerformRelatedEntityRemoval(PRLClients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventoryValues":
					this.PerformRelatedEntityRemoval(VesInventoryValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPURCHINVENTORies":
					this.PerformRelatedEntityRemoval(ENTPURCHINVENTORies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPurchOrders":
					this.PerformRelatedEntityRemoval(ENTPurchOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPURCHPARTICULARs":
					this.PerformRelatedEntityRemoval(ENTPURCHPARTICULARs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InventoryHistoryReasons":
					this.PerformRelatedEntityRemoval(InventoryHistoryReasons, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Purchorders":
					this.PerformRelatedEntityRemoval(Purchorders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vesparticulars":
					this.PerformRelatedEntityRemoval(Vesparticulars, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselManagementDetail":
					this.PerformRelatedEntityRemoval(VesselManagementDetail, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// This second group of seven single references matches the fields checked in
				// GetDependingRelatedEntities. As in the first group, relatedEntity and the flag
				// are not used, and each DesetupSync method is called with (false, true).
				case "InvoiceAccCompanyAPInhOrigin":
					DesetupSyncInvoiceAccCompanyAPInhOrigin(false, true);
					break;
				case "Invnumbers":
					DesetupSyncInvnumbers(false, true);
					break;
				case "InvoiceTemplateString":
					DesetupSyncInvoiceTemplateString(false, true);
					break;
				case "VESINVNumber":
					DesetupSyncVESINVNumber(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CompanyLogo":
					DesetupSyncCompanyLogo(false, true);
					break;
				case "SupplierOrder":
					DesetupSyncSupplierOrder(false, true);
					break;
				// An unmatched name changes nothing and throws no exception, so a misspelled or
				// renamed navigator fails silently.
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this Entity references through foreign keys defined on this entity.</summary>
		/// <remarks>Is used for recursive saving of an object graph.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Builds a fresh list on each call and reads the private backing fields directly
			// rather than the navigator properties. Only references already assigned are returned.
			// Example: if only _company and _supplierOrder are set, the result is [company,
			// supplierOrder] and has two entries.
			List<IEntity2> toReturn = new List<IEntity2>();
			// Each null check leaves out an unset reference, so the list never contains null.
			if(_invoiceAccCompanyAPInhOrigin!= null)
			{
				toReturn.Add(_invoiceAccCompanyAPInhOrigin);
			}
			if(_invnumbers!= null)
			{
				toReturn.Add(_invnumbers);
			}
			if(_invoiceTemplateString!= null)
			{
				toReturn.Add(_invoiceTemplateString);
			}
			if(_vESINVNumber!= null)
			{
				toReturn.Add(_vESINVNumber);
			}
			if(_company!= null)
			{
				toReturn.Add(_company);
			}
			if(_companyLogo!= null)
			{
				toReturn.Add(_companyLogo);
			}
			if(_supplierOrder!= null)
			{
				toReturn.Add(_supplierOrder);
			}

			// Entries follow the order of the checks above. When none of the seven fields is set,
			// the result is an empty list, not null.
			return toReturn;
		}

		/// <summary> Gets a list of all entities this Entity references through entity relations where the entity relation's foreignKeyField3 is defined in this entity.</summary>
		/// <remarks>Is used for recursive saving of an object graph.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Works the same way as GetDependingRelatedEntities but over the other six
			// single-reference fields, the ones handled in the first group of UnsetRelatedEntity.
			// Example: with only _currency and _chartHeader set, the result is [chartHeader,
			// currency], in check order rather than assignment order.
			List<IEntity2> toReturn = new List<IEntity2>();
			// A null field is skipped, so an entity with none of these six relations set returns
			// an empty list.
			if(_accountingCompanyBusinessStream!= null)
			{
				toReturn.Add(_accountingCompanyBusinessStream);
			}
			if(_accountingCompanyStatusCode!= null)
			{
				toReturn.Add(_accountingCompanyStatusCode);
			}
			if(_chartHeader!= null)
			{
				toReturn.Add(_chartHeader);
			}
			if(_clientChartHeader!= null)
			{
				toReturn.Add(_clientChartHeader);
			}
			if(_currency!= null)
			{
				toReturn.Add(_currency);
			}
			if(_userOfficeDetail!= null)
			{
				toReturn.Add(_userOfficeDetail);
			}

			// The two single-reference lists never overlap, because each field is checked in
			// exactly one of the two methods.
			return toReturn;
		}

		/// <summary> Gets the list of all EntityCollections with an PK - FK relation with the current entity.</summary>
		/// <returns>List with all EntityCollections with an PK - FK relation with the current entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			// Unlike the two methods above, this one adds each collection without a null check,
			// and it goes through the properties rather than backing fields. The result always has
			// 39 entries, one per collection navigator handled in UnsetRelatedEntity, in the same
			// order as those switch cases.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Whatever value each property getter returns is added as is.
			toReturn.Add(Acccomplinkclients);
			toReturn.Add(ACCCompanyExtraInfos);
			toReturn.Add(AccountingBanks);
			toReturn.Add(AccountingFinancialYears);
			toReturn.Add(BudgetHeader);
			toReturn.Add(ExchangeRevalBatchDetails);
			toReturn.Add(FnDeferredIncGroupCoyMappings);
			toReturn.Add(FNEPaymentBatchProcessDetails);
			toReturn.Add(FNHOBMasterInvCustMappings);
			toReturn.Add(FNHOBMasterInvTemplates);
			toReturn.Add(GeneralLedgerTransactions);
			toReturn.Add(InvbatchVesSalesIssueRequests);
			toReturn.Add(InvCfgIndirects);
			toReturn.Add(InvCfgIndirects1);
			toReturn.Add(InvCfgIndirects2);
			toReturn.Add(InvoiceBasicServiceItems);
			toReturn.Add(InvoiceHeaders);
			toReturn.Add(InvoiceHeaderTemporaries);
			toReturn.Add(InvoiceHeaderTemporariesDestinationCoy);
			toReturn.Add(InvoiceHeaderTemporariesSourceCoy);
			toReturn.Add(InvRateSchedules);
			toReturn.Add(INVTaskBatchRequests);
			toReturn.Add(UserAccountingCompany);
			toReturn.Add(Vessaccomps);
			toReturn.Add(VesselInvBasicServiceItems);
			toReturn.Add(VessInvoiceHeaderTemporaries);
			toReturn.Add(VessInvoiceHeaderTemporaries1);
			toReturn.Add(BudgetBidRequests);
			toReturn.Add(EntcatalogueAccCompanies);
			toReturn.Add(CrewServiceDetails);
			toReturn.Add(PRLClients);
			toReturn.Add(VesInventoryValues);
			toReturn.Add(ENTPURCHINVENTORies);
			toReturn.Add(ENTPurchOrders);
			toReturn.Add(ENTPURCHPARTICULARs);
			toReturn.Add(InventoryHistoryReasons);
			toReturn.Add(Purchorders);
			toReturn.Add(Vesparticulars);
			toReturn.Add(VesselManagementDetail);

			// A caller can expect the count to stay at 39 whatever the collections hold, since an
			// empty collection is still included.
			return toReturn;
		}
	}
}
