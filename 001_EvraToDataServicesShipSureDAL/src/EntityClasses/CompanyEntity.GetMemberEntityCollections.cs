/*
 * Gathers, for the ORM base class, the objects linked to a company record in three separate lists.
 * Two methods collect singular-reference fields and skip any that are null, so they return only
 * references actually set and yield an empty list, never null, when none are. The third method
 * returns every collection property in a fixed order with no null filter. The methods share no
 * state beyond the entity's own fields and properties, so they can be called in any order and each
 * call builds a fresh list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Company', using EntityBase.</summary>
	public partial class CompanyEntity : CommonEntityBase
	{		
		/// <summary>Creates the entities this entity depends on which aren't mapped onto a public collection, but are mapped onto a singular reference.</summary>
		/// <returns>A list of all depending entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// A new list is built on every call, so callers may change the result without
			// affecting the entity's fields.
			var toReturn = new List<IEntity2>();
			// Each field is checked before adding so that unset references never appear as null
			// entries; with all six unset the method returns an empty list.
			if(this._vessaccomp!=null)
			{
				toReturn.Add(this._vessaccomp);
			}
			// The checks are independent, so any mix of set and unset fields works; for example,
			// with only the second and fifth fields set, the list holds exactly those two, in
			// field order.
			if(this._contractSupplier!=null)
			{
				toReturn.Add(this._contractSupplier);
			}
			if(this._purchSupplierCategoryMappings!=null)
			{
				toReturn.Add(this._purchSupplierCategoryMappings);
			}
			if(this._supplierAssessment!=null)
			{
				toReturn.Add(this._supplierAssessment);
			}
			if(this._supplierCommodity!=null)
			{
				toReturn.Add(this._supplierCommodity);
			}
			if(this._inspectionOMVScreening!=null)
			{
				// This is the last of the six candidates, so the result holds between zero and six
				// entries.
				toReturn.Add(this._inspectionOMVScreening);
			}

			// Entries appear in the order the fields are tested, not in the order they were
			// assigned.
			return toReturn;
		}

		/// <summary>Creates the entities which are depending on this entity and are mapped onto a singular reference within that entity.</summary>
		/// <returns>A list of all depending entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This method follows the same pattern as the one above, but reads a different pair of
			// fields, so a reference appears in one list or the other and never in both.
			var toReturn = new List<IEntity2>();
			// As above, an unset reference is simply left out rather than added as null.
			if(this._country!=null)
			{
				toReturn.Add(this._country);
			}
			if(this._acccompany!=null)
			{
				toReturn.Add(this._acccompany);
			}
			// The result holds at most two entries and is empty, not null, when neither field is
			// set.
			return toReturn;
		}

		/// <summary>Creates the collections this entity references.</summary>
		/// <returns>A list of all collections this entity references.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Unlike the two methods above, this one adds every property without a null check, so
			// the list length is fixed by the number of Add calls: 143 entries, from this line's
			// first Add to the last one before the return.
			var toReturn = new List<IEntityCollection2>();
			// Each entry is the value the property returns at the moment of the call, added in
			// source order; code that reads by position depends on this order.
			toReturn.Add(this.FNHOBMasterInvCustMappings);
			toReturn.Add(this.FNHOBMasterInvTemplates);
			toReturn.Add(this.GeneralLedgerTransactions);
			// This is a separate property from the one on the previous line, despite the similar
			// name; both are included as distinct entries.
			toReturn.Add(this.GeneralLedgerTransactions_);
			toReturn.Add(this.GeneralLedgerTransactionDetailRecoveries);
			toReturn.Add(this.InterCompanySettlementValidations);
			toReturn.Add(this.InvCfgIndirects);
			toReturn.Add(this.InvCfgIndirects1);
			toReturn.Add(this.InvoiceCompanyLogos);
			toReturn.Add(this.InvoiceDetailRecharges);
			toReturn.Add(this.InvoiceHeader);
			// Names that differ only by plural or suffix, as here and in several later pairs,
			// refer to distinct properties, and each needs its own entry.
			toReturn.Add(this.InvoiceHeaders);
			toReturn.Add(this.InvoiceHeaderTemporaries);
			toReturn.Add(this.InvoiceHeaderTemporariesDestinationCompany);
			toReturn.Add(this.InvoiceHeaderTemporariesSourceCompany);
			toReturn.Add(this.InvoiceMemos);
			toReturn.Add(this.InvoiceTemporaryMemos);
			toReturn.Add(this.VesselProductAccounts);
			toReturn.Add(this.VessInvoiceHeaderTemporaries);
			toReturn.Add(this.VessInvoiceHeaderTemporaries1);
			toReturn.Add(this.BudgetBidRequests);
			toReturn.Add(this.BudgetSfMappingCompanies);
			toReturn.Add(this.CatalogSuppliers);
			toReturn.Add(this.CatalogueSuppliers);
			toReturn.Add(this.EntcatalogSuppliers);
			toReturn.Add(this.CmpAttached);
			toReturn.Add(this.CompanyAuditLogs);
			toReturn.Add(this.Cmpcurrs);
			toReturn.Add(this.CmpGroupAssociates);
			toReturn.Add(this.CmpGroupAssociatesRoot);
			toReturn.Add(this.CompanyBanks);
			toReturn.Add(this.CompanyCertificates);
			toReturn.Add(this.CompanyContacts);
			toReturn.Add(this.CompanyPayments);
			toReturn.Add(this.CompanyVettingDetails);
			toReturn.Add(this.CompanyVettingTitleAuditLogs);
			toReturn.Add(this.Compservs);
			toReturn.Add(this.CompServStagings);
			toReturn.Add(this.VettingRequests);
			toReturn.Add(this.CompanyAttributeMappings);
			toReturn.Add(this.CompanyPorts);
			toReturn.Add(this.CrewAgentDetails);
			toReturn.Add(this.CrewClientUserMaps);
			toReturn.Add(this.CrewContractingCompanies);
			toReturn.Add(this.CrewContractingCompanies1);
			toReturn.Add(this.CrewContractSigningManagers);
			toReturn.Add(this.CrewHOBReportRules);
			toReturn.Add(this.CrewIncompatibleCompanies);
			toReturn.Add(this.CrewLineup);
			// The four numbered variants in this run are separate properties and are listed one
			// after another.
			toReturn.Add(this.CrewPersonalDetails);
			toReturn.Add(this.CrewPersonalDetails1);
			toReturn.Add(this.CrewPersonalDetails2);
			toReturn.Add(this.CrewPersonalDetails3);
			toReturn.Add(this.CrewPersonalDetailCoordinatingOffice);
			toReturn.Add(this.CrewPersonalDetailDirectEmployment);
			toReturn.Add(this.CrewPersonalDetailsThirdPartyAgent);
			toReturn.Add(this.CrewPersonalNote);
			toReturn.Add(this.CrewServiceDetails);
			toReturn.Add(this.CrewServiceDetail);
			toReturn.Add(this.CrewServiceDetailExtensions);
			toReturn.Add(this.CrewTrainingNeeds);
			toReturn.Add(this.CrewVesselBerthAccesses);
			toReturn.Add(this.UserCrewTrackers);
			toReturn.Add(this.CrewAppraisalFormMappedClients);
			toReturn.Add(this.EnvmanAdvnotificationheaders);
			toReturn.Add(this.EnvmanInadportheaders);
			toReturn.Add(this.PRLClients);
			toReturn.Add(this.PRLPayCenterSigningCompanyMappings);
			toReturn.Add(this.PPMLandingFormDetails);
			toReturn.Add(this.PpmlandingFormDetails1);
			toReturn.Add(this.PpmscheduleTaskExtraInfos);
			toReturn.Add(this.PPMSpareSerialNumberDetails);
			toReturn.Add(this.PpmworkOrderHistoryExtraInfos);
			toReturn.Add(this.VesInventoryExtraInfos);
			toReturn.Add(this.PmslibraryPartsConsumables);
			toReturn.Add(this.PMSLibraryScheduleTasks);
			toReturn.Add(this.DeliveryAddress);
			toReturn.Add(this.ENTPurchOrders);
			toReturn.Add(this.ENTPURCHPARTICULARs);
			// When a collection property is added to the entity, it must also be added to this
			// list, or it will be missing from what the method returns.
			toReturn.Add(this.Entpurchparticulars1);
			toReturn.Add(this.ENTSupOrders);
			toReturn.Add(this.OrderNotes);
			toReturn.Add(this.PurchasingTrackers);
			toReturn.Add(this.PurchCompanyComplianceDetails);
			toReturn.Add(this.PURCHCompanyCreditDaysDiscounts);
			toReturn.Add(this.PURCHInsuranceHullMachineriesHMLead);
			toReturn.Add(this.PURCHInsuranceHullMachineriesIVLead);
			toReturn.Add(this.PURCHInsuranceHullMachineryLOHLead);
			toReturn.Add(this.PURCHInsuranceHullMachineriesReInsured);
			toReturn.Add(this.PURCHInsuranceHullMachineriesWarLead);
			toReturn.Add(this.PURCHInsurancePiclubsFDClub);
			toReturn.Add(this.PURCHInsurancePiclubsPILead);
			toReturn.Add(this.Purchorders);
			toReturn.Add(this.PURCHSmartSplitApplicableVessels);
			toReturn.Add(this.PURCHVesselInsurances);
			toReturn.Add(this.PURCHVesselInsurancesBroker);
			toReturn.Add(this.Suppliers);
			toReturn.Add(this.SupplierOrder);
			toReturn.Add(this.TechnicalDocuments);
			toReturn.Add(this.WebUserIds);
			toReturn.Add(this.ReportSetups);
			toReturn.Add(this.UserDetails);
			toReturn.Add(this.UserDetails_);
			toReturn.Add(this.Charter);
			toReturn.Add(this.ClientPortfolios);
			toReturn.Add(this.Inspections);
			toReturn.Add(this.MakerLinks);
			toReturn.Add(this.MakerLinks1);
			toReturn.Add(this.MakerLinks2);
			toReturn.Add(this.PosBunkers);
			toReturn.Add(this.Poscargos);
			toReturn.Add(this.POSPortPlanningActivities);
			toReturn.Add(this.VescertificateIssuedBy);
			toReturn.Add(this.Vescertmaster);
			toReturn.Add(this.VesCrewProfiles);
			toReturn.Add(this.VesDryDockIwsdetails);
			toReturn.Add(this.Vesparticulars);
			// Removing an Add line here shrinks the fixed count and shifts the position of every
			// later entry.
			toReturn.Add(this.Vesparticulars_);
			toReturn.Add(this.VesPaymentCardManagements);
			toReturn.Add(this.VesselsResponsibleFor);
			toReturn.Add(this.ClassSocietyVessels);
			toReturn.Add(this.VesselSecondClassSociety);
			toReturn.Add(this.InsuredVessels);
			toReturn.Add(this.VesselsInOwnership);
			toReturn.Add(this.RegisteredOwnedVessels);
			toReturn.Add(this.VesselsBuilt);
			toReturn.Add(this.VesselCommunication);
			toReturn.Add(this.VesselContractSupplier);
			toReturn.Add(this.VesselFDDClub);
			toReturn.Add(this.VesselHullMachineryLead);
			toReturn.Add(this.VesselInsuranceBroker);
			toReturn.Add(this.VesselManagementDetails);
			toReturn.Add(this.VesselManagementDetailsContractCompany);
			toReturn.Add(this.VesselManagementDetailsGroupEffectiveClient);
			toReturn.Add(this.VesselManagementDetailBeneficiaryOwner);
			toReturn.Add(this.VesselManagementDetailVesselOwner);
			toReturn.Add(this.VesselManagementDetailVesselRegisteredOwner);
			toReturn.Add(this.VesselOfficeServices);
			toReturn.Add(this.VesselUsers);
			toReturn.Add(this.POSVesselPrimaryCharterDetails);
			toReturn.Add(this.PosvesselPrimaryCharterDetails1);
			toReturn.Add(this.PosvesselPrimaryCharterDetails2);
			// This is the final entry, so the last element of the returned list is always this
			// property's value.
			toReturn.Add(this.CrewPersonalDetailsTemps);
			
			// The list is returned directly, with no deduplication; if two properties returned the
			// same collection object, it would appear twice.
			return toReturn;
		}
	}
}
