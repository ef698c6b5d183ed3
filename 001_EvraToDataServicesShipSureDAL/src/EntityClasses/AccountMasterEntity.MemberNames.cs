using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using PredicateExpression = SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountMaster'.<br/><br/></summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{
        /// <summary>
        /// Method called from within the Save() call, before save is done, but after validation is done. 
        /// Recursion control is done. Default Audit update and Primary key generation is done
        /// </summary>

        protected override void OnBeforeEntitySave()
        {
			// Audit Update
				base.OnBeforeEntitySave();
                // Setting ByPassAutoAuditing lets a caller keep audit values it has set itself,
                // for example when copying or importing records. When it is left false, those
                // values are replaced on every save.
                if (!ByPassAutoAuditing) {
                    // The base hook is called first, so anything it does comes before the audit
                    // fields are written.
                    SetAuditFields();
                }

                // Validation runs after the audit fields are filled. Any rule that looks at audit
                // values therefore sees the new values, not the ones that were loaded. The check
                // happens again here, inside the save, even though it already ran before this
                // method was called.
                if (!ValidateThis()) {
                    StringBuilder errorBuilder = new StringBuilder();
                    if (DataErrorInfoErrorsPerField != null) {
                        foreach (KeyValuePair<string, string> entry in DataErrorInfoErrorsPerField) {
                            errorBuilder.Append(Environment.NewLine);
                            errorBuilder.Append(entry.Value);
                        }
                    }
                    // Every per-field error message is put on its own line, in the order the
                    // dictionary gives them. If DataErrorInfoErrorsPerField is null, the exception
                    // carries only the fixed heading. The entity is passed to the exception so
                    // that a caller can find out which record was refused. Because this throws
                    // before the key step below, an invalid new record never gets a generated key.
                    throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
                }
            // Primary Key Generation
                if (this.IsNew) {
                    //retrieve the primary key of this entity.
                    if (((IEntity2)this).PrimaryKeyFields.Count == 1) {
                        // A key is generated only when the entity has exactly one primary key
                        // field and that field is a string. Composite keys and numeric keys are
                        // left to the caller or to the database, and they pass through this method
                        // unchanged.
                        if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string)) {
                            // A key that is already set is never overwritten. That lets a caller
                            // supply its own key for a new record. A key that is an empty string
                            // is not null, so it is kept as it is.
                            if ((((IEntity2)this).PrimaryKeyFields[0] as IEntityFieldCore).CurrentValue == null) {
                                // The generator is looked up through the service locator on every
                                // qualifying save, so one must be registered before the first new
                                // AccountMaster is saved. If none is registered, the locator
                                // throws at this point, after the audit fields have already been
                                // set on the entity.
                                var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                                // The generator decides whether this entity uses the standard
                                // identifier. When it says no, the key field stays null and the
                                // save goes ahead without a generated key.
                                if (generator.IsEvraToStandardIdentifier(this)) {
                                    // The key is written straight to CurrentValue on the field
                                    // object. This happens after validation has already run, so
                                    // the generated key is never checked by ValidateThis during
                                    // this save.
                                    string key = generator.GeneratePrimaryKey(this);
                                    (((IEntity2)this).PrimaryKeyFields[0] as IEntityFieldCore).CurrentValue = key;
                                }
                            }
                        }
                    }
                }
		}


		/// <summary>Sets an error in a field of a related entity.</summary>
		/// <param name="fieldname">Name of the field, can also contain ..fieldname.</param>
		/// <param name="result">result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The final false argument is passed through to SetEntityFieldError. The field name
			// may use the "..fieldname" form described above, which points at a field of a related
			// entity rather than at one of this entity's own fields.
			this.SetEntityFieldError(fieldname, result, false);
			// The change is raised under the same fieldname that was given, so bound controls that
			// watch that name will refresh and pick up the error.
			this.OnPropertyChanged(fieldname); // for binding controls
		}



		/// <summary>Member names class for property names of the class.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Currency.</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name AccountingBanks.</summary>
			public static readonly string AccountingBanks = "AccountingBanks";
			/// <summary>Member name BudgetCrwGenericNodeCosts.</summary>
			public static readonly string BudgetCrwGenericNodeCosts = "BudgetCrwGenericNodeCosts";
			/// <summary>Member name ChartDetails.</summary>
			public static readonly string ChartDetails = "ChartDetails";
			/// <summary>Member name ChartLinkDetails.</summary>
			public static readonly string ChartLinkDetails = "ChartLinkDetails";
			/// <summary>Member name FnOcrRecoveries.</summary>
			public static readonly string FnOcrRecoveries = "FnOcrRecoveries";
			/// <summary>Member name GeneralLedgerTransactions.</summary>
			public static readonly string GeneralLedgerTransactions = "GeneralLedgerTransactions";
			/// <summary>Member name GeneralLedgerTransactionDetailRecoveries.</summary>
			public static readonly string GeneralLedgerTransactionDetailRecoveries = "GeneralLedgerTransactionDetailRecoveries";
			/// <summary>Member name InvoiceBasicServiceItems.</summary>
			public static readonly string InvoiceBasicServiceItems = "InvoiceBasicServiceItems";
			/// <summary>Member name InvoiceDetails.</summary>
			public static readonly string InvoiceDetails = "InvoiceDetails";
			/// <summary>Member name InvoiceDetailRecharges.</summary>
			public static readonly string InvoiceDetailRecharges = "InvoiceDetailRecharges";
			/// <summary>Member name InvoiceDetailTemporaries.</summary>
			public static readonly string InvoiceDetailTemporaries = "InvoiceDetailTemporaries";
			/// <summary>Member name InvSRDetails.</summary>
			public static readonly string InvSRDetails = "InvSRDetails";
			/// <summary>Member name InvSrdetails1.</summary>
			public static readonly string InvSrdetails1 = "InvSrdetails1";
			/// <summary>Member name InvSrdetails2.</summary>
			public static readonly string InvSrdetails2 = "InvSrdetails2";
			/// <summary>Member name VesselInvBasicServiceItems.</summary>
			public static readonly string VesselInvBasicServiceItems = "VesselInvBasicServiceItems";
			/// <summary>Member name VesselProductAccounts.</summary>
			public static readonly string VesselProductAccounts = "VesselProductAccounts";
			/// <summary>Member name VessInvoiceDetailTemporaries.</summary>
			public static readonly string VessInvoiceDetailTemporaries = "VessInvoiceDetailTemporaries";
			/// <summary>Member name BudgetChartMasterChartMappings.</summary>
			public static readonly string BudgetChartMasterChartMappings = "BudgetChartMasterChartMappings";
			/// <summary>Member name BudgetChartTemplateDets.</summary>
			public static readonly string BudgetChartTemplateDets = "BudgetChartTemplateDets";
			/// <summary>Member name BudgetChartTmplCostSplitUpMappings.</summary>
			public static readonly string BudgetChartTmplCostSplitUpMappings = "BudgetChartTmplCostSplitUpMappings";
			/// <summary>Member name BudgetCompletionStatuses.</summary>
			public static readonly string BudgetCompletionStatuses = "BudgetCompletionStatuses";
			/// <summary>Member name BudgetCrewCosts.</summary>
			public static readonly string BudgetCrewCosts = "BudgetCrewCosts";
			/// <summary>Member name BudgetCrewOtherCrewCosts.</summary>
			public static readonly string BudgetCrewOtherCrewCosts = "BudgetCrewOtherCrewCosts";
			/// <summary>Member name BudgetCrewProjectedBudgetEntities.</summary>
			public static readonly string BudgetCrewProjectedBudgetEntities = "BudgetCrewProjectedBudgetEntities";
			/// <summary>Member name BudgetCrewProjectedBudgetEntities1.</summary>
			public static readonly string BudgetCrewProjectedBudgetEntities1 = "BudgetCrewProjectedBudgetEntities1";
			/// <summary>Member name BudgetCrewProjectionPercentageEntities.</summary>
			public static readonly string BudgetCrewProjectionPercentageEntities = "BudgetCrewProjectionPercentageEntities";
			/// <summary>Member name BudgetCrewTrainingCosts.</summary>
			public static readonly string BudgetCrewTrainingCosts = "BudgetCrewTrainingCosts";
			/// <summary>Member name BudgetDistributionDetails.</summary>
			public static readonly string BudgetDistributionDetails = "BudgetDistributionDetails";
			/// <summary>Member name BudgetMasterVsOperationalCostDiffs.</summary>
			public static readonly string BudgetMasterVsOperationalCostDiffs = "BudgetMasterVsOperationalCostDiffs";
			/// <summary>Member name BudgetSummaryOperationalTotals.</summary>
			public static readonly string BudgetSummaryOperationalTotals = "BudgetSummaryOperationalTotals";
			/// <summary>Member name BudgetSummaryOperationalTotals_.</summary>
			public static readonly string BudgetSummaryOperationalTotals_ = "BudgetSummaryOperationalTotals_";
			/// <summary>Member name BudgetSummaryTotals.</summary>
			public static readonly string BudgetSummaryTotals = "BudgetSummaryTotals";
			/// <summary>Member name BudgetTechnicalCosts.</summary>
			public static readonly string BudgetTechnicalCosts = "BudgetTechnicalCosts";
			/// <summary>Member name BudgetTechnicalProjectedBudgets.</summary>
			public static readonly string BudgetTechnicalProjectedBudgets = "BudgetTechnicalProjectedBudgets";
			/// <summary>Member name BudgetVictualingCosts.</summary>
			public static readonly string BudgetVictualingCosts = "BudgetVictualingCosts";
			/// <summary>Member name CmpGroupAssociate.</summary>
			public static readonly string CmpGroupAssociate = "CmpGroupAssociate";
			/// <summary>Member name DefectWorkOrders.</summary>
			public static readonly string DefectWorkOrders = "DefectWorkOrders";
			/// <summary>Member name EntInvCompRecoveryDetails.</summary>
			public static readonly string EntInvCompRecoveryDetails = "EntInvCompRecoveryDetails";
			/// <summary>Member name ENTOrderLines.</summary>
			public static readonly string ENTOrderLines = "ENTOrderLines";
			/// <summary>Member name ENTPurchOrders.</summary>
			public static readonly string ENTPurchOrders = "ENTPurchOrders";
			/// <summary>Member name ENTPURCHPARTICULARs.</summary>
			public static readonly string ENTPURCHPARTICULARs = "ENTPURCHPARTICULARs";
			/// <summary>Member name Entpurchparticulars1.</summary>
			public static readonly string Entpurchparticulars1 = "Entpurchparticulars1";
			/// <summary>Member name InventoryHistoryReasons.</summary>
			public static readonly string InventoryHistoryReasons = "InventoryHistoryReasons";
			/// <summary>Member name InventoryHistoryReasons1.</summary>
			public static readonly string InventoryHistoryReasons1 = "InventoryHistoryReasons1";
			/// <summary>Member name OrderLines.</summary>
			public static readonly string OrderLines = "OrderLines";
			/// <summary>Member name Purchorders.</summary>
			public static readonly string Purchorders = "Purchorders";
			/// <summary>Member name VesselGroupAccounts.</summary>
			public static readonly string VesselGroupAccounts = "VesselGroupAccounts";
			/// <summary>Member name Vesparticulars.</summary>
			public static readonly string Vesparticulars = "Vesparticulars";
			/// <summary>Member name Vesparticulars_.</summary>
			public static readonly string Vesparticulars_ = "Vesparticulars_";
			/// <summary>Member name VesselContractSuppliers.</summary>
			public static readonly string VesselContractSuppliers = "VesselContractSuppliers";
			/// <summary>Member name ChartHeader0.</summary>
			public static readonly string ChartHeader0 = "ChartHeader0";
			/// <summary>Member name ChartHeader1.</summary>
			public static readonly string ChartHeader1 = "ChartHeader1";
			/// <summary>Member name ChartHeader2.</summary>
			public static readonly string ChartHeader2 = "ChartHeader2";
			/// <summary>Member name ChartHeader3.</summary>
			public static readonly string ChartHeader3 = "ChartHeader3";
			/// <summary>Member name ChartHeader4.</summary>
			public static readonly string ChartHeader4 = "ChartHeader4";
			/// <summary>Member name ChartHeader5.</summary>
			public static readonly string ChartHeader5 = "ChartHeader5";
			/// <summary>Member name ChartHeader6.</summary>
			public static readonly string ChartHeader6 = "ChartHeader6";
			/// <summary>Member name ChartHeader7.</summary>
			public static readonly string ChartHeader7 = "ChartHeader7";
			/// <summary>Member name ChartHeader8.</summary>
			public static readonly string ChartHeader8 = "ChartHeader8";
			/// <summary>Member name ChartHeader9.</summary>
			public static readonly string ChartHeader9 = "ChartHeader9";
			/// <summary>Member name ChartHeader10.</summary>
			public static readonly string ChartHeader10 = "ChartHeader10";
			/// <summary>Member name ChartHeader11.</summary>
			public static readonly string ChartHeader11 = "ChartHeader11";
			/// <summary>Member name ChartHeader12.</summary>
			public static readonly string ChartHeader12 = "ChartHeader12";
			/// <summary>Member name ChartHeader15.</summary>
			public static readonly string ChartHeader15 = "ChartHeader15";
			/// <summary>Member name ChartHeader13.</summary>
			public static readonly string ChartHeader13 = "ChartHeader13";
			/// <summary>Member name ChartHeader14.</summary>
			public static readonly string ChartHeader14 = "ChartHeader14";
			/// <summary>Member name ChartHeader16.</summary>
			public static readonly string ChartHeader16 = "ChartHeader16";
			/// <summary>Member name ChartHeader17.</summary>
			public static readonly string ChartHeader17 = "ChartHeader17";
			/// <summary>Member name ChartHeader18.</summary>
			public static readonly string ChartHeader18 = "ChartHeader18";
			/// <summary>Member name ChartHeader19.</summary>
			public static readonly string ChartHeader19 = "ChartHeader19";
			/// <summary>Member name ChartHeader20.</summary>
			public static readonly string ChartHeader20 = "ChartHeader20";
			/// <summary>Member name ChartHeader21.</summary>
			public static readonly string ChartHeader21 = "ChartHeader21";
			/// <summary>Member name ChartHeader22.</summary>
			public static readonly string ChartHeader22 = "ChartHeader22";
			/// <summary>Member name ChartHeader23.</summary>
			public static readonly string ChartHeader23 = "ChartHeader23";
			/// <summary>Member name ChartHeader24.</summary>
			public static readonly string ChartHeader24 = "ChartHeader24";
			/// <summary>Member name ChartHeader44.</summary>
			public static readonly string ChartHeader44 = "ChartHeader44";
			/// <summary>Member name ChartHeader25.</summary>
			public static readonly string ChartHeader25 = "ChartHeader25";
			/// <summary>Member name ChartHeader26.</summary>
			public static readonly string ChartHeader26 = "ChartHeader26";
			/// <summary>Member name ChartHeaderNonApprovedPurchase.</summary>
			public static readonly string ChartHeaderNonApprovedPurchase = "ChartHeaderNonApprovedPurchase";
			/// <summary>Member name ChartHeaderNonApprovedSales.</summary>
			public static readonly string ChartHeaderNonApprovedSales = "ChartHeaderNonApprovedSales";
			/// <summary>Member name ChartHeader27.</summary>
			public static readonly string ChartHeader27 = "ChartHeader27";
			/// <summary>Member name ChartHeaderEarlyDiscount.</summary>
			public static readonly string ChartHeaderEarlyDiscount = "ChartHeaderEarlyDiscount";
			/// <summary>Member name ChartHeader43.</summary>
			public static readonly string ChartHeader43 = "ChartHeader43";
			/// <summary>Member name ChartHeader28.</summary>
			public static readonly string ChartHeader28 = "ChartHeader28";
			/// <summary>Member name ChartHeader29.</summary>
			public static readonly string ChartHeader29 = "ChartHeader29";
			/// <summary>Member name ChartHeader41.</summary>
			public static readonly string ChartHeader41 = "ChartHeader41";
			/// <summary>Member name ChartHeader30.</summary>
			public static readonly string ChartHeader30 = "ChartHeader30";
			/// <summary>Member name ChartHeader31.</summary>
			public static readonly string ChartHeader31 = "ChartHeader31";
			/// <summary>Member name ChartHeader32.</summary>
			public static readonly string ChartHeader32 = "ChartHeader32";
			/// <summary>Member name ChartHeader.</summary>
			public static readonly string ChartHeader = "ChartHeader";
			/// <summary>Member name ChartHeader45.</summary>
			public static readonly string ChartHeader45 = "ChartHeader45";
			/// <summary>Member name ChartHeader33.</summary>
			public static readonly string ChartHeader33 = "ChartHeader33";
			/// <summary>Member name ChartHeader34.</summary>
			public static readonly string ChartHeader34 = "ChartHeader34";
			/// <summary>Member name ChartHeader35.</summary>
			public static readonly string ChartHeader35 = "ChartHeader35";
			/// <summary>Member name ChartHeader42.</summary>
			public static readonly string ChartHeader42 = "ChartHeader42";
			/// <summary>Member name ChartHeader36.</summary>
			public static readonly string ChartHeader36 = "ChartHeader36";
			/// <summary>Member name ChartHeader37.</summary>
			public static readonly string ChartHeader37 = "ChartHeader37";
			/// <summary>Member name ChartHeader38.</summary>
			public static readonly string ChartHeader38 = "ChartHeader38";
			/// <summary>Member name ChartHeader39.</summary>
			public static readonly string ChartHeader39 = "ChartHeader39";
			/// <summary>Member name ChartHeader40.</summary>
			public static readonly string ChartHeader40 = "ChartHeader40";
		}
	}
}
