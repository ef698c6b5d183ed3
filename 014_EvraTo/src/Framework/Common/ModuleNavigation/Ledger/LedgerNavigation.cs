/*
 * Turns ledger screen and dialog requests into calls on an injected navigation service, passing
 * the module name "Ledger" in every call together with a view name and, where needed, a payload.
 * The only state is the service handed to the base class in the constructor, and no method depends
 * on another having run first. Screen methods go through Navigate, NavigateNew or
 * NavigateExisting, and the Create methods choose between the last two by whether an identifier
 * was supplied. Dialog methods go through NavigateDialog with a navigation context and usually a
 * string-keyed dictionary that the receiving view reads, often carrying callback delegates for the
 * dialog to hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using CommonConstants = EvraTo.Framework.Common.ModuleNavigation.Invoicing.Constants;

namespace EvraTo.Framework.Common.ModuleNavigation.Ledger
{
    public class LedgerNavigation : BaseModuleNavigationService, ILedgerNavigation
    {
        /// <summary>
        /// The injected service is forwarded to BaseModuleNavigationService; the NavigationService
        /// member called by every method below comes from that base class, not from a field
        /// declared here.
        /// </summary>
        public LedgerNavigation(INavigationService navigationService) : base(navigationService) { }

        /// <summary>
        /// A null or empty identifier sends only the entity to NavigateNew; any other value,
        /// including whitespace such as " ", goes with the entity to NavigateExisting for the same
        /// "LedgerTabView" target. The Create methods that follow repeat this IsNullOrEmpty split
        /// with other view names; CreateBankVoucher is the one that tests differently.
        /// </summary>
        public void CreateVesselAccountLedger(object entity, string entityIdentifier)
        {
            if (string.IsNullOrEmpty(entityIdentifier))
                NavigationService.NavigateNew("Ledger", "LedgerTabView", entity);
            else
                NavigationService.NavigateExisting("Ledger", "LedgerTabView", entity, entityIdentifier);
        }

        /// <summary>
        /// Same new-versus-existing split as CreateVesselAccountLedger, aimed at the consolidated
        /// ledger tab view.
        /// </summary>
        public void CreateVesselAccountConsolidatedLedger(object entity, string entityIdentifier)
        {
            if (string.IsNullOrEmpty(entityIdentifier))
                NavigationService.NavigateNew("Ledger", "ConsolidatedLedgerTabView", entity);
            else
                NavigationService.NavigateExisting("Ledger", "ConsolidatedLedgerTabView", entity, entityIdentifier);
        }

        /// <summary>
        /// Same split again for the previous-year journal tab; only the view name changes.
        /// </summary>
        public void CreateVesselPreviousYearJournalLedger(object entity, string entityIdentifier)
        {
            if (string.IsNullOrEmpty(entityIdentifier))
                NavigationService.NavigateNew("Ledger", "PreviousYearJournalLedgerTabView", entity);
            else
                NavigationService.NavigateExisting("Ledger", "PreviousYearJournalLedgerTabView", entity, entityIdentifier);
        }

        /// <summary>
        /// Same split for the previous-year reversal tab.
        /// </summary>
        public void CreateVesselPreviousYearReversalLedger(object entity, string entityIdentifier)
        {
            if (string.IsNullOrEmpty(entityIdentifier))
                NavigationService.NavigateNew("Ledger", "PreviousYearReversalLedgerTabView", entity);
            else
                NavigationService.NavigateExisting("Ledger", "PreviousYearReversalLedgerTabView", entity, entityIdentifier);
        }

        /// <summary>
        /// Targets the same "LedgerTabView" as CreateVesselAccountLedger, but always through
        /// NavigateNew and with a dictionary instead of an entity object, so that view is reached
        /// with two different argument shapes depending on the caller. Dictionary&lt;string,
        /// object&gt; compares keys ordinally by default, so "accountingCompanyId", "voucherId" and
        /// "callingView" must be read with exactly this spelling and case.
        /// </summary>
        public void JournalLedgerNavigation(string accountingCompanyId, string voucherId, object callingView)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "accountingCompanyId", accountingCompanyId }, { "voucherId", voucherId }, { "callingView", callingView } };
            NavigationService.NavigateNew("Ledger", "LedgerTabView", parameters);
        }

        /// <summary>
        /// Same split as the vessel ledger creators, aimed at the reverse ledger tab.
        /// </summary>
        public void CreateReversalAccountLedger(object entity, string entityIdentifier)
        {
            if (string.IsNullOrEmpty(entityIdentifier))
                NavigationService.NavigateNew("Ledger", "ReverseLedgerTabView", entity);
            else
                NavigationService.NavigateExisting("Ledger", "ReverseLedgerTabView", entity, entityIdentifier);
        }

        /// <summary>
        /// Same split for the consolidated reverse ledger tab.
        /// </summary>
        public void CreateReversalAccountConsolidatedLedger(object entity, string entityIdentifier)
        {
            if (string.IsNullOrEmpty(entityIdentifier))
                NavigationService.NavigateNew("Ledger", "ConsolidatedReverseLedgerTabView", entity);
            else
                NavigationService.NavigateExisting("Ledger", "ConsolidatedReverseLedgerTabView", entity, entityIdentifier);
        }

        /// <summary>
        /// Uses plain Navigate with no payload, unlike TransactionVesselAccountLedgerNavigation,
        /// which reaches the same "LedgerStartMainView" through NavigateExisting with a parameter.
        /// </summary>
        public void OpenVesselAccountLedger()
        {
            NavigationService.Navigate("Ledger", "LedgerStartMainView");
        }

        /// <summary>
        /// The flag only picks the view name, entity-specific or the general
        /// LedgerSearchVoucherTransactionNavigationView; coyId is forwarded unchanged either way,
        /// and no identifier argument is given to NavigateExisting.
        /// </summary>
        public void OpenSearchVoucherTransactionDetail(object coyId, bool isEntityAccountingCompany)
        {
            if (isEntityAccountingCompany)
                NavigationService.NavigateExisting("Ledger", "EntityLedgerSearchVoucherTransactionNavigationView", coyId);
            else
                NavigationService.NavigateExisting("Ledger", "LedgerSearchVoucherTransactionNavigationView", coyId);
        }

        /// <summary>
        /// Goes through NavigateNew, whereas the entity purchase and sales ledger openers use
        /// NavigateExisting; changing the call style changes which service method handles the
        /// request.
        /// </summary>
        public void OpenVesselPurchaseLedger()
        {
            NavigationService.NavigateNew("Ledger", "VesselPurchaseLedgerMainView");
        }

        /// <summary>
        /// Same "SalesLedgerMainView" target as NavigateEntitySalesLedger, but this overload sends
        /// no parameter.
        /// </summary>
        public void OpenEntitySalesLedger()
        {
            NavigationService.NavigateExisting("Ledger", "SalesLedgerMainView");
        }

        /// <summary>
        /// The company type enum itself is the dialog payload, not wrapped in a dictionary, so the
        /// recent vouchers view receives a boxed AccountingCompanyType value.
        /// </summary>
        public void LedgerNavigationRecentVouchers(INavigationContext context, AccountingCompanyType accountingCompanyType)
        {
            NavigationService.NavigateDialog("Ledger", "RecentVouchersView", context, accountingCompanyType);
        }

        /// <summary>
        /// The flags showApproverOption and isVessel are boxed into the object-valued dictionary
        /// and must be unboxed as bool by the reader; a null replyToMemoId is stored as a null
        /// entry rather than left out, so the key is always present.
        /// </summary>
        public void CreateLedgerMemoNavigation(INavigationContext context, string accountingCompanyId, string voucherId, string replyToMemoId, bool showApproverOption, bool isVessel, string entityOrVesselName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "accountingCompanyId", accountingCompanyId },
                    { "voucherId", voucherId },
                    { "replyToMemoId", replyToMemoId },
                    { "showApproverOption", showApproverOption },
                    { "isVessel", isVessel },
                    { "entityOrVesselName", entityOrVesselName }
                };

            NavigationService.NavigateDialog("Ledger", "CreateLedgerMemoDialogView", context, parameters);
        }

        /// <summary>
        /// ToList enumerates the file names once, here, so the dialog gets a fixed list even if the
        /// caller's sequence is lazy or changes later; a null fileNames makes ToList throw
        /// ArgumentNullException before any navigation. These keys start with capitals ("CoyId",
        /// "VoucherNo"), unlike the camel-case keys of the memo dialog.
        /// </summary>
        public void AddAttachmentLedgerNavigation(INavigationContext context, string coyId, string voucherNo, object voucherHeader, IEnumerable<string> fileNames)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
                            {
                                { "CoyId", coyId },
                                { "VoucherNo", voucherNo },
                                { "VoucherHeader", voucherHeader },
                                { "Files", fileNames.ToList() }
                            };
            NavigationService.NavigateDialog("Ledger", "DocumentsAddEditView", context, parameters);
        }

        /// <summary>
        /// Entity purchase ledger opens through NavigateExisting with no payload.
        /// </summary>
        public void OpenEntityPurchaseLedger()
        {
            NavigationService.NavigateExisting("Ledger", "EntityPurchaseLedgerMainView");
        }

        /// <summary>
        /// Shares the "EntityLedgerStartMainView" target with
        /// TransactionEntityAccountLedgerNavigation, which adds a parameter; this call sends none.
        /// </summary>
        public void OpenEntityGenealLedger()
        {
            NavigationService.NavigateExisting("Ledger", "EntityLedgerStartMainView");
        }

        /// <summary>
        /// The key "accoutingCompanyDetails" is used with this exact spelling here and in the
        /// copy/edit and consolidated voucher action dialogs, so a reader must match it letter for
        /// letter; TransactionEditDialogueView sends its company details under
        /// Constants.AccountingCompanyDetails instead.
        /// </summary>
        public void GeneralLedgerReportView(INavigationContext navigationContext, AccCompanyDetail accoutingCompanyDetails, string title, string entityOrVesselName, bool isVessel)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "accoutingCompanyDetails", accoutingCompanyDetails },
                    { "title", title },
                    { "entityOrVesselName", entityOrVesselName },
                    { "isVessel", isVessel }
                };
            this.NavigationService.NavigateDialog("Ledger", "GeneralLedgerReportView", navigationContext, parameters);
        }

        /// <summary>
        /// No payload is sent; the view gets only the navigation context.
        /// </summary>
        public void NRSGeneralLedgerReportView(INavigationContext navigationContext)
        {
            this.NavigationService.NavigateDialog("Ledger", "NRSGeneralLedgerReportView", navigationContext);
        }

        /// <summary>
        /// Keys mix string literals with the CommonConstants alias for the invoicing constants. The
        /// collection initializer calls Add, so two keys resolving to the same string would throw
        /// ArgumentException here instead of overwriting. chhId is stored as "ChartHeaderId" and
        /// curId under CommonConstants.InvoiceCurrencyId, so the reader sees names different from
        /// these parameters.
        /// </summary>
        public void AddEditLedgerRecoveryDialogView(INavigationContext navigationContext, string selectedDetailLineId, object selectedVoucherLine, string chhId, string coyId, string curId, string customerCompany)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "SelectedDetailLineId", selectedDetailLineId }, { "ChartHeaderId", chhId }, { "CoyId", coyId }, { CommonConstants.SelectedVoucherLine, selectedVoucherLine }, { CommonConstants.InvoiceCurrencyId, curId }, { "CustomerCompany", customerCompany } };
            NavigationService.NavigateDialog("Ledger", "AddEditLedgerRecoveryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The first six entries use the same keys as AddEditLedgerRecoveryDialogView; this entity
        /// variant adds the company currency under CommonConstants.CoyCurrencyId and the boxed
        /// flags "NotValidForRR" and "IsInViewMode", giving nine entries in all.
        /// </summary>
        public void AddEditEntityLedgerRecoveryDialogView(INavigationContext navigationContext, string selectedDetailLineId, object selectedVoucherLine, string chhId, string coyId, string curId, string customerCompany, string coyCurr, bool notValidForRR, bool isInViewMode)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "SelectedDetailLineId", selectedDetailLineId }, { "ChartHeaderId", chhId }, { "CoyId", coyId }, { CommonConstants.SelectedVoucherLine, selectedVoucherLine }, { CommonConstants.InvoiceCurrencyId, curId }, { "CustomerCompany", customerCompany }, { CommonConstants.CoyCurrencyId, coyCurr }, { "NotValidForRR", notValidForRR }, { "IsInViewMode", isInViewMode } };
            NavigationService.NavigateDialog("Ledger", "AddEditEntityLedgerRecoveryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Both totals are nullable decimals; a missing total is stored as a null entry, not as
        /// zero, so "totalOriginalBalance" and "totalBaseBalance" may be null when read. Literal
        /// keys and Constants keys are mixed in one initializer.
        /// </summary>
        public void AuxAccountBalanceDialogView(INavigationContext navigationContext, AuxDetailRequest auxRequest, string coyAndCoyDisplayName, decimal? totalOriginalBalance, decimal? totalBaseBalance, string baseCurrency, string accountDescription, string accountType)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "coyAndCoyDisplayName", coyAndCoyDisplayName },
                    { Constants.AuxDetailRequest, auxRequest },
                    { "totalOriginalBalance", totalOriginalBalance },
                    { "totalBaseBalance", totalBaseBalance },
                    { "BaseCurrency", baseCurrency },
                    { Constants.AccountDescription, accountDescription },
                    { Constants.AccountType, accountType }
                };

            NavigationService.NavigateDialog("Ledger", "AuxAccountBalanceDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Builds the same seven-entry payload as AuxAccountBalanceDialogView and differs only in
        /// the target view name; a key change made in one is not carried over to the other.
        /// </summary>
        public void EntityAuxAccountBalanceDialogView(INavigationContext navigationContext, AuxDetailRequest auxRequest, string coyAndCoyDisplayName, decimal? totalOriginalBalance, decimal? totalBaseBalance, string baseCurrency, string accountDescription, string accountType)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "coyAndCoyDisplayName", coyAndCoyDisplayName },
                    { Constants.AuxDetailRequest, auxRequest },
                    { "totalOriginalBalance", totalOriginalBalance },
                    { "totalBaseBalance", totalBaseBalance },
                    { "BaseCurrency", baseCurrency },
                    { Constants.AccountDescription, accountDescription },
                    { Constants.AccountType, accountType }
                };

            NavigationService.NavigateDialog("Ledger", "EntityAuxAccountBalanceDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// This overload keys its entries with the literals "Files" and "AccountingCompanyType",
        /// while the overload below uses Constants.Files and Constants.AccountingCompanyType and
        /// adds Constants.callingView; both target "AddVoucherHeaderDocumentDialogView".
        /// </summary>
        public void AddVoucherHeaderDocumentView(INavigationContext navigationContext, object docList, AccountingCompanyType accountingCompanyType)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "Files", docList  }, { "AccountingCompanyType", accountingCompanyType }
                };

            NavigationService.NavigateDialog("Ledger", "AddVoucherHeaderDocumentDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// docList is stored as a plain object, so its concrete type is whatever the caller passed.
        /// </summary>
        public void AddVoucherHeaderDocumentView(INavigationContext navigationContext, object docList, AccountingCompanyType accountingCompanyType, object callingView)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { Constants.Files, docList  }, { Constants.AccountingCompanyType, accountingCompanyType }, { Constants.callingView, callingView }
                };

            NavigationService.NavigateDialog("Ledger", "AddVoucherHeaderDocumentDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The parameter goes untouched to NavigateExisting with no identifier argument.
        /// </summary>
        public void TransactionVesselAccountLedgerNavigation(object parameter)
        {
            NavigationService.NavigateExisting("Ledger", "LedgerStartMainView", parameter);
        }

        /// <summary>
        /// Entity counterpart of the call above, reaching "EntityLedgerStartMainView" the same way.
        /// </summary>
        public void TransactionEntityAccountLedgerNavigation(object parameter)
        {
            NavigationService.NavigateExisting("Ledger", "EntityLedgerStartMainView", parameter);
        }

        /// <summary>
        /// Sends the same three keys as ConsolidatedVoucherActionsDialogView; only the target view
        /// differs.
        /// </summary>
        public void CopyEditTransactionDialogView(INavigationContext context, AccCompanyDetail accoutingCompanyDetails, AccountingCompanyPreview accCompPreview, string title)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "accoutingCompanyDetails", accoutingCompanyDetails },
                    { "accCompPreview", accCompPreview },
                    { "title", title }
                };

            this.NavigationService.NavigateDialog("Ledger", "CopyEditTransactionDialogView", context, parameters);
        }

        /// <summary>
        /// saveExecutedAction is a parameterless System.Action stored as a delegate and not invoked
        /// here. The same Constants.saveExecutedAction key holds an Action&lt;string, string&gt; in
        /// NavigatePostToLedgerDialogView, so whoever reads it must cast to the delegate type its
        /// own caller supplied.
        /// </summary>
        public void TransactionEditDialogueView(INavigationContext context, GeneralLedgerTransactionDetail transaction, System.Action saveExecutedAction, bool canEdit, AccountingCompanyType coyType, bool isJournalType, object accountingCompanyDetails)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { Constants.transaction, transaction }, { Constants.saveExecutedAction, saveExecutedAction }, { Constants.canEdit, canEdit }, { Constants.coyType, coyType },
                { Constants.isJournalType, isJournalType }, { Constants.AccountingCompanyDetails, accountingCompanyDetails }
            };

            this.NavigationService.NavigateDialog("Ledger", "TransactionEditView", context, parameters);
        }

        /// <summary>
        /// The entity variant sends only the transaction id under Constants.GltId instead of a
        /// transaction object, and has no company type entry, giving five entries against six in
        /// TransactionEditDialogueView.
        /// </summary>
        public void EntityTransactionEditDialogView(INavigationContext context, string gltId, System.Action saveExecutedAction, bool canEdit, bool isJournalType, object accountingCompanyDetails)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { Constants.GltId, gltId }, { Constants.saveExecutedAction, saveExecutedAction }, { Constants.canEdit, canEdit }, { Constants.isJournalType, isJournalType }, { Constants.AccountingCompanyDetails, accountingCompanyDetails }
            };

            this.NavigationService.NavigateDialog("Ledger", "EntityTransactionEditDialogView", context, parameters);
        }

        /// <summary>
        /// The cutoff date is nullable and stored even when null; "IsReversal" is a literal key
        /// beside three Constants keys, and dateSavedAction takes a single DateTime.
        /// </summary>
        public void LedgerEntryEditDateView(INavigationContext NavigationContext, DateTime? accountingCompanyLedgerCutoffDate, System.Action<DateTime> dateSavedAction, object callingView, bool isReversal)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { Constants.accountingCompanyLedgerCutoffDate, accountingCompanyLedgerCutoffDate }, { Constants.dateSavedAction, dateSavedAction }, { Constants.callingView, callingView },
                {"IsReversal", isReversal }
            };
            NavigationService.NavigateDialog("Ledger", "LedgerEntryEditDateView", NavigationContext, parameters);
        }

        /// <summary>
        /// Adds to the caller's dictionary instead of building a new one, so the caller's object
        /// keeps the callback entry after this returns. Add throws ArgumentException if
        /// Constants.dateSavedAction is already present, for example when the same dictionary is
        /// passed here twice, and a null dictionary throws NullReferenceException before
        /// navigating.
        /// </summary>
        public void EntityLedgerEntryEditDateView(INavigationContext NavigationContext, Dictionary<string, object> parameters, System.Action<DateTime, string, object> dateSavedAction)
        {
            parameters.Add(Constants.dateSavedAction, dateSavedAction);
            NavigationService.NavigateDialog("Ledger", "EntityLedgerEntryEditDateDialogView", NavigationContext, parameters);
        }

        /// <summary>
        /// Packs the split items, company, voucher number and split header under four Constants
        /// keys.
        /// </summary>
        public void LedgerEntrySplitView(INavigationContext NavigationContext, object items, AccCompanyDetail accountingCompany, string voucherNumber, object splitHeader)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { { Constants.items, items }, { Constants.accountingCompany, accountingCompany }, { Constants.voucherNumber, voucherNumber }, { Constants.splitHeader, splitHeader } };
            NavigationService.NavigateDialog("Ledger", "LedgerEntrySplitView", NavigationContext, parameters);
        }

        /// <summary>
        /// Same four keys as LedgerEntrySplitView; only the view name differs.
        /// </summary>
        public void EntityLedgerEntrySplitView(INavigationContext NavigationContext, object items, AccCompanyDetail accountingCompany, string voucherNumber, object splitHeader)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { { Constants.items, items }, { Constants.accountingCompany, accountingCompany }, { Constants.voucherNumber, voucherNumber }, { Constants.splitHeader, splitHeader } };
            NavigationService.NavigateDialog("Ledger", "EntityLedgerEntrySplitView", NavigationContext, parameters);
        }

        /// <summary>
        /// The caller's dictionary is passed through unchanged; nothing is added.
        /// </summary>
        public void ViewSalesInvoiceDialogView(INavigationContext NavigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Ledger", "ViewSalesInvoiceDialogView", NavigationContext, parameters);
        }

        /// <summary>
        /// Uses Constants.Items, a different member from the Constants.items used by the split
        /// views, and stores the success callback as a parameterless delegate.
        /// </summary>
        public void LedgerEntryAlternativeRatesView(INavigationContext NavigationContext, object Items, object alternatives, System.Action alternateRateSuccessfulAction)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { { Constants.Items, Items }, { Constants.alternatives, alternatives }, { Constants.alternateRateSuccessfulAction, alternateRateSuccessfulAction } };
            NavigationService.NavigateDialog("Ledger", "LedgerEntryAlternativeRatesView", NavigationContext, parameters);
        }

        /// <summary>
        /// The view name comes from Constants.TransactionListDialogView rather than a literal; the
        /// entity variant below adds an account type entry and uses its own view constant.
        /// </summary>
        public void TransactionListDialogView(INavigationContext NavigationContext, object selectedAux, AuxDetailRequest auxDetailRequest, string accountDescription)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { { Constants.SelectedAux, selectedAux }, { Constants.AuxDetailRequest, auxDetailRequest }, { Constants.AccountDescription, accountDescription } };
            NavigationService.NavigateDialog("Ledger", Constants.TransactionListDialogView, NavigationContext, parameters);
        }

        public void EntityTransactionListDialogView(INavigationContext NavigationContext, object selectedAux, AuxDetailRequest auxDetailRequest, string accountDescription, string accountType)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { { Constants.SelectedAux, selectedAux }, { Constants.AuxDetailRequest, auxDetailRequest }, { Constants.AccountDescription, accountDescription }, { Constants.AccountType, accountType } };
            NavigationService.NavigateDialog("Ledger", Constants.EntityTransactionListDialogView, NavigationContext, parameters);
        }

        /// <summary>
        /// Both callbacks are stored as delegates: "ClosedAction" takes a string and two flags,
        /// "ExportAction" one flag. SaveInterCoDataEntry uses the same two key names with a
        /// different closed-action signature, so the key alone does not fix the delegate type.
        /// </summary>
        public void SaveDataEntry(INavigationContext navigationContext, object summary, System.Action<string, bool, bool> closedAction, System.Action<bool> exportAction)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "Summary", summary }, { "ClosedAction", closedAction }, { "ExportAction", exportAction } };
            NavigationService.NavigateDialog("Ledger", "SaveDataEntryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The parameter goes straight to NavigateExisting for the vessel sales ledger start view.
        /// </summary>
        public void OpenVesselSalesLedger(object parameter)
        {
            NavigationService.NavigateExisting("Ledger", "VesselSalesLedgerStartView", parameter);
        }

        /// <summary>
        /// The crew ledger flag, boxed as bool, is the only entry.
        /// </summary>
        public void NavigatePLAllOfficesExport(INavigationContext navigationContext, bool isCrewLedgerView)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "IsCrewLedgerView", isCrewLedgerView } };
            this.NavigationService.NavigateDialog("Ledger", "PLAllOfficesExportNavigationView", navigationContext, parameters);
        }

        /// <summary>
        /// Payload-free dialog, like the calculator dialog below.
        /// </summary>
        public void NavigateALAllOfficesExport(INavigationContext navigationContext)
        {
            this.NavigationService.NavigateDialog("Ledger", "AgentAllOfficesExportNavigationView", navigationContext);
        }

        public void NavigateToCalculatorDialog(INavigationContext navigationContext)
        {
            this.NavigationService.NavigateDialog("Ledger", "CalculatorDialogView", navigationContext);
        }

        /// <summary>
        /// This and the next three dialog methods forward the caller's request object as the
        /// payload without wrapping it, so its shape is set by the caller.
        /// </summary>
        public void SalesLedgerInvoicesListDailogView(INavigationContext NavigationContext, object request)
        {
            NavigationService.NavigateDialog("Ledger", "SalesLedgerInvoicesListDialogView", NavigationContext, request);
        }

        public void StatementGroupMaintainerDailogView(INavigationContext NavigationContext, object request)
        {
            NavigationService.NavigateDialog("Ledger", "StatementGroupMaintainerDialogView", NavigationContext, request);
        }

        public void AddEditStatementGroupDialogView(INavigationContext NavigationContext, object request)
        {
            NavigationService.NavigateDialog("Ledger", "AddEditStatementGroupDialogView", NavigationContext, request);
        }
        
        public void EntityPurchaseLedgerInvoicesListDialogView(INavigationContext NavigationContext, object request)
        {
            NavigationService.NavigateDialog("Ledger", "EntityPurchaseLedgerInvoicesListDialogView", NavigationContext, request);
        }

        /// <summary>
        /// Same target as OpenEntitySalesLedger, with a parameter forwarded to NavigateExisting.
        /// </summary>
        public void NavigateEntitySalesLedger(object parameter)
        {
            NavigationService.NavigateExisting("Ledger", "SalesLedgerMainView", parameter);
        }

        /// <summary>
        /// Request forwarded unchanged to the customer statement report dialog.
        /// </summary>
        public void CustomerStatementReportDialogView(INavigationContext NavigationContext, object request)
        {
            NavigationService.NavigateDialog("Ledger", "CustomerStatementReportDialogView", NavigationContext, request);
        }

        /// <summary>
        /// The test here is IsNullOrWhiteSpace: an identifier of "  " goes to NavigateNew, while
        /// CreateVesselAccountLedger would send the same value to NavigateExisting.
        /// </summary>
        public void CreateBankVoucher(object entity, string entityIdentifier)
        {
            if (string.IsNullOrWhiteSpace(entityIdentifier))
                this.NavigationService.NavigateNew("Ledger", "BankVoucherStartView", entity);
            else
                this.NavigationService.NavigateExisting("Ledger", "BankVoucherStartView", entity, entityIdentifier);
        }

        /// <summary>
        /// Only the module is fixed; the caller's view name is used as given, so NavigateDialog
        /// receives it without any check here.
        /// </summary>
        public void NavigateDialogByViewName(INavigationContext NavigationContext, object parameter, string viewName)
        {
            NavigationService.NavigateDialog("Ledger", viewName, NavigationContext, parameter);
        }

        /// <summary>
        /// The caller's dictionary is the payload as is; nothing is added or copied.
        /// </summary>
        public void NavigateGenerateEntityPrepamentDialog(INavigationContext NavigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Ledger", "GenerateEntPrepaymentVoucherDialogView", NavigationContext, parameter);
        }

        /// <summary>
        /// Parameter dictionary forwarded unchanged.
        /// </summary>
        public void VoyageCostCenterDialogView(INavigationContext navigationContext, Dictionary<string, object> param)
        {
            this.NavigationService.NavigateDialog("Ledger", "VoyageCostCenterDialogView", navigationContext, param);
        }

        /// <summary>
        /// The filter object itself is the payload, and the view name comes from Constants.
        /// </summary>
        public void VoyageTransListView(INavigationContext navigationContext, GLTransactionFilter filter)
        {
            this.NavigationService.NavigateDialog("Ledger", Constants.VoyageTransListView, navigationContext, filter);
        }

        /// <summary>
        /// View name from Constants; parameter forwarded unchanged, as in the next three methods.
        /// </summary>
        public void NavigateVesselAddPromiseDateDialog(INavigationContext NavigationContext, object parameter)
        {
            this.NavigationService.NavigateDialog("Ledger", Constants.AddVessPromisedPaymtDateDialogView, NavigationContext, parameter);
        }

        public void FundRequestJournalDialog(INavigationContext navigationContext, object parameter)
        {
            this.NavigationService.NavigateDialog("Ledger", Constants.FundRequestJournalDialogView, navigationContext, parameter);
        }

        public void NavigateCreateRecurringJournalsDialog(INavigationContext navigationContext, object parameter)
        {
            this.NavigationService.NavigateDialog("Ledger", Constants.CreateEntRecurringJournalsDialogView, navigationContext, parameter);
        }

        public void NavigateBankFileDetailDialogView(INavigationContext navigationContext, object parameter)
        {
            this.NavigationService.NavigateDialog("Ledger", Constants.BankFileDetailDialogView, navigationContext, parameter);
        }

        /// <summary>
        /// Builds a Dictionary&lt;string, string&gt;, unlike the object-valued dictionaries
        /// elsewhere, so a reader casting the payload to Dictionary&lt;string, object&gt; gets null
        /// from an as cast or an exception from a direct cast. accountNo is stored under
        /// "accountId", and each Add throws on a duplicate key.
        /// </summary>
        public void NavigateEntityGLTransactionModifyAllAuxDialog(INavigationContext navigationContext, string transactionId, string accountNo, string accIdDesc, string coyId)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(Constants.transactionId, transactionId);
            parameters.Add("accountId", accountNo);
            parameters.Add(Constants.AccountDescription, accIdDesc);
            parameters.Add("coyId", coyId);
            this.NavigationService.NavigateDialog("Ledger", Constants.EntityGLTransactionModifyAllAuxView, navigationContext, parameters);
        }

        /// <summary>
        /// The literal key "Bank File Reference" contains spaces and must be read exactly so;
        /// saveAction takes two strings.
        /// </summary>
        public void NavigatePostToLedgerDialogView(INavigationContext navigationContext, string bankFileRef, Action<string, string> saveAction)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("Bank File Reference", bankFileRef);
            parameters.Add(Constants.saveExecutedAction, saveAction);
            this.NavigationService.NavigateDialog("Ledger", Constants.PostToLedgerDialogView, navigationContext, parameters);

        }

        /// <summary>
        /// Request forwarded unchanged.
        /// </summary>
        public void ViewPaymentHistoryDialogView(INavigationContext NavigationContext, object request)
        {
            NavigationService.NavigateDialog("Ledger", "ViewPaymentHistoryDialogView", NavigationContext, request);
        }

        #region Consolidated
        /// <summary>
        /// Same three-key payload as CopyEditTransactionDialogView, including the
        /// "accoutingCompanyDetails" spelling.
        /// </summary>
        public void ConsolidatedVoucherActionsDialogView(INavigationContext context, AccCompanyDetail accoutingCompanyDetails, AccountingCompanyPreview accCompPreview, string title)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "accoutingCompanyDetails", accoutingCompanyDetails },
                    { "accCompPreview", accCompPreview },
                    { "title", title }
                };

            this.NavigationService.NavigateDialog("Ledger", "ConsolidatedVoucherActionsDialogView", context, parameters);
        }

        /// <summary>
        /// Parameter forwarded unchanged.
        /// </summary>
        public void ConsolidatedGLCoyListingDialogView(INavigationContext NavigationContext, object parameter)
        {
            this.NavigationService.NavigateDialog("Ledger", "ConsolidatedGLCoyListingDialogView", NavigationContext, parameter);
        }

        /// <summary>
        /// coyid goes to NavigateExisting for the consolidated voucher search start view.
        /// </summary>
        public void SearchVoucherConsoTransactionDetail(object coyid)
        {
            this.NavigationService.NavigateExisting("Ledger", "SearchVoucherConsolidatedStartView", coyid);
        }

        /// <summary>
        /// Request forwarded unchanged.
        /// </summary>
        public void VesPurchaseLedgerConsInvoiceListDialogView(INavigationContext NavigationContext, object request)
        {
            NavigationService.NavigateDialog("Ledger", "VesPurLedConsInvoiceListDialogView", NavigationContext, request);
        }

        /// <summary>
        /// Parameter forwarded unchanged.
        /// </summary>
        public void SalesLedgerConsolidatedInvListDailogView(INavigationContext NavigationContext, object parameter)
        {
            this.NavigationService.NavigateDialog("Ledger", "SalesLedgerConsolidatedInvListDialogView", NavigationContext, parameter);
        }

        /// <summary>
        /// IsNullOrEmpty split between a new and an existing intercompany journal entry view.
        /// </summary>
        public void CreateInterCompanyLedger(object entity, string entityIdentifier)
        {
            if (string.IsNullOrEmpty(entityIdentifier))
                NavigationService.NavigateNew("Ledger", "CreateInterCompanyJournalEntryView", entity);
            else
                NavigationService.NavigateExisting("Ledger", "CreateInterCompanyJournalEntryView", entity, entityIdentifier);
        }
        /// <summary>
        /// Caller's dictionary forwarded unchanged.
        /// </summary>
        public void PrepamentsConsolidatedDialogView(INavigationContext NavigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Ledger", "PrepaymentsConsolidatedDialogView", NavigationContext, parameter);
        }

        /// <summary>
        /// Parameter forwarded unchanged.
        /// </summary>
        public void ShowIntercoVouchersSummaryDailogView(INavigationContext NavigationContext, object parameter)
        {
            NavigationService.NavigateDialog("Ledger", "ShowIntercoVouchersSummaryView", NavigationContext, parameter);
        }
        /// <summary>
        /// Caller's dictionary forwarded unchanged.
        /// </summary>
        public void GenerateConsolidatedPrepamentDialog(INavigationContext NavigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("Ledger", "GenerateConsolidatedPrepaymentVoucherDailogView", NavigationContext, parameter);
        }

        /// <summary>
        /// voucherStatus is a nullable enum stored under "Status" and may be null;
        /// voucherDocumentCount is boxed as int. displayAlertAfterSave is stored under
        /// "ClosedAction", the key SaveDataEntry uses for a delegate of another signature.
        /// </summary>
        public void SaveInterCoDataEntry(INavigationContext navigationContext, IntercoGeneralLedgerVoucherRequest saveVoucherRequest, AccCompanyDetail accoutingCompanyDetails, int voucherDocumentCount, GLVoucherStatus? voucherStatus, Action<List<InterCoGLVoucherResponse>, bool> displayAlertAfterSave, Action<bool> exportAction)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "SaveInterCoRequest", saveVoucherRequest },
                    { Constants.AccountingCompanyDetails, accoutingCompanyDetails },
                    { "VoucherDocumentCount", voucherDocumentCount },
                    { "Status", voucherStatus },
                    { "ClosedAction", displayAlertAfterSave },
                    { "ExportAction", exportAction }
                };

            this.NavigationService.NavigateDialog("Ledger", "SaveInterCoDataEntryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Navigate to consolidated purchase ledger list.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public void OpenVesselPurchaseLedgerConsolidated(INavigationContext navigationContext)
        {
            this.NavigationService.NavigateExisting(
                "Ledger",
                "VesPurchaseLedgerConsolidatedStartView");
        }

        /// <summary>
        /// Navigate to consolidated vessel sales ledger list.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public void OpenVesselSalesLedgerConsolidated(INavigationContext navigationContext)
        {
            this.NavigationService.NavigateExisting(
                "Ledger",
                "VesselSalesLedgerConsolidatedStartView");
        }
        
        /// <summary>
        /// Navigate to vessel General ledger consolidated list.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public void OpenVesselGeneralLedgerConsolidated(INavigationContext navigationContext)
        {
            this.NavigationService.NavigateExisting(
                "Ledger",
                "VesLedgerConsolidatedStartMainView");
        }
        #endregion

        /// <summary>
        /// Request forwarded unchanged.
        /// </summary>
        public void CustomerStatementReportConsolidatedDialogView(INavigationContext NavigationContext, object request)
        {
            NavigationService.NavigateDialog("Ledger", "CustomerStatementReportConsolidatedDialogView", NavigationContext, request);
        }

        /// <summary>
        /// Caller's dictionary forwarded unchanged.
        /// </summary>
        public void ViewInvoiceConsolidatedDialogView(INavigationContext NavigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Ledger", "ViewInvoiceConsolidatedDialogView", NavigationContext, parameters);
        }

        /// <summary>
        /// No payload; only the context is passed.
        /// </summary>
        public void PLExportReportDialogView(INavigationContext navigationContext)
        {
            this.NavigationService.NavigateDialog("Ledger", "PLExportReportDialogView", navigationContext);
        }

        /// <summary>
        /// No payload; only the context is passed.
        /// </summary>
        public void SLExportReportDialogView(INavigationContext navigationContext)
        {
            this.NavigationService.NavigateDialog("Ledger", "SLExportReportDialogView", navigationContext);
        }

        /// <summary>
        /// Goes through NavigateNew with no payload, like OpenVesselPurchaseLedger.
        /// </summary>
        public void OpenVesselCrewLedger()
        {
            this.NavigationService.NavigateNew("Ledger", "VesselCrewLedgerMainView");
        }
    }
}
