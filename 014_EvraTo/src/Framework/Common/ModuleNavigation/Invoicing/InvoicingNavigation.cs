/*
 * Turns each invoicing screen or dialog request into one call on the shared navigation service,
 * and every call names the invoicing module as its target. Methods that open a standing view call
 * NavigateExisting with a view name and at most one payload. Dialog methods call NavigateDialog
 * and also pass on the caller's INavigationContext. Most methods pack their arguments into a new
 * Dictionary<string, object>, keyed by Constants fields or by literal strings, and the receiving
 * view reads the values back by those same keys. The other methods pass a caller-built object
 * through unchanged. The class holds no state besides the navigation service given to the base
 * class, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Analysis;

namespace EvraTo.Framework.Common.ModuleNavigation.Invoicing
{
    /// <summary>
    /// The class declares no fields. Every method reaches NavigationService, which is not declared
    /// here and so comes from BaseModuleNavigationService.
    /// </summary>
    public class InvoicingNavigation : BaseModuleNavigationService, IInvoicingNavigation
    {
        #region Constructor

        /// <summary>
        /// The service goes straight to the base constructor and nothing else is set up, so an
        /// instance can navigate as soon as it is built.
        /// </summary>
        public InvoicingNavigation(INavigationService navigationService) : base(navigationService) { }
        #endregion

        #region IInvoicingNavigation Members

        /// <summary>
        /// Uses the two-argument NavigateExisting form, so the search view receives no data from
        /// this call.
        /// </summary>
        public void InvoicingNavigateInvoiceSearch()
        {
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.InvoiceSearchView);
        }

        public void NavigateSeafarerSuspenseJournal()
        {
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.SeafarerSuspenseJournalStartView);
        }

        /// <summary>
        /// The company id string is the whole payload, not wrapped in a dictionary, so the
        /// comparator view receives a bare string rather than a keyed map.
        /// </summary>
        public void NavigateInvoiceComparator(string coyId)
        {
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.InvoiceCamparatorView, coyId);
        }
        /// <summary>
        /// Builds the base invoice-management payload of five entries. Unlike the two overloads
        /// below, it sends no tree selection and no awaiting-approval type, so the view gets no
        /// entry under those keys.
        /// </summary>
        public void InvoicingNavigateInvoiceManagement(object parameter, string selectedVoucher, List<InvoiceApprovalStatus> invoiceStatus, bool showAgedInvoices, bool showAllDepartments)
        {
            // A collection initializer calls Add for each entry. If two of these Constants fields
            // held the same text, it would throw ArgumentException before any navigation took
            // place.
            var invoiceManagement = new Dictionary<string, object>
            {
                { Constants.VesselDetails, parameter },
                { Constants.Invoice, selectedVoucher },
                { Constants.InvoiceApprovalStatus, invoiceStatus },
                { Constants.ShowAgedInvoices, showAgedInvoices },
                { Constants.ShowAllDepartments, showAllDepartments }
            };
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.VesselInvoiceManagementView, invoiceManagement);
        }
        /// <summary>
        /// Sends the same five entries as the simpler overload, plus the tree selection and the
        /// awaiting-approval invoice type, seven in all. The type is boxed as its enum value, and
        /// treeSelection is stored as whatever object the caller gave.
        /// </summary>
        public void InvoicingNavigateInvoiceManagement(object parameter, string selectedVoucher, List<InvoiceApprovalStatus> invoiceStatus, bool showAgedInvoices, bool showAllDepartments,object treeSelection, AwaitingApprovalInvoiceTypeEnum awaitingApprovalInvoiceType)
        {
            var invoiceManagement = new Dictionary<string, object>
            {
                { Constants.VesselDetails, parameter },
                { Constants.Invoice, selectedVoucher },
                { Constants.InvoiceApprovalStatus, invoiceStatus },
                { Constants.ShowAgedInvoices, showAgedInvoices },
                { Constants.ShowAllDepartments, showAllDepartments },
                { Constants.TreeSelection,treeSelection },
                {Constants.AwaitingInvoiceApprovalType,awaitingApprovalInvoiceType }
            };
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.VesselInvoiceManagementView, invoiceManagement);
        }

        /// <summary>
        /// Middle overload: the five base entries plus the awaiting-approval type, but no
        /// TreeSelection key. All three overloads target the same view, so that view receives five,
        /// six or seven entries depending on which overload ran.
        /// </summary>
        public void InvoicingNavigateInvoiceManagement(object parameter, string selectedVoucher, List<InvoiceApprovalStatus> invoiceStatus, bool showAgedInvoices, bool showAllDepartments, AwaitingApprovalInvoiceTypeEnum awaitingApprovalInvoiceType)
        {
            var invoiceManagement = new Dictionary<string, object>
            {
                { Constants.VesselDetails, parameter },
                { Constants.Invoice, selectedVoucher },
                { Constants.InvoiceApprovalStatus, invoiceStatus },
                { Constants.ShowAgedInvoices, showAgedInvoices },
                { Constants.ShowAllDepartments, showAllDepartments },
                { Constants.AwaitingInvoiceApprovalType,awaitingApprovalInvoiceType }
            };
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.VesselInvoiceManagementView, invoiceManagement);
        }

        /// <summary>
        /// Passes the caller's object unchanged as the payload. Its shape is set entirely by the
        /// caller, not here.
        /// </summary>
        public void InvoicingNavigateEntityInvoiceManagement(object parameter)
        {
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.EntityInvoiceManagementMainView, parameter);
        }

        #region Invoice Approval Aged Invoices

        /// <summary>
        /// The invoice list is the whole dialog payload, with no dictionary around it, so the
        /// change-routing view receives a List&lt;InvoiceForApproval&gt; directly.
        /// </summary>
        public void InvoicingNavigateChangeRouting(INavigationContext navigationContext, List<InvoiceForApproval> invoiceList)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.ChangeRoutingDialogView, navigationContext, invoiceList);
        }

        /// <summary>
        /// Entity counterpart of the method above. It follows the same pattern but takes a list of
        /// entity cost approval results and targets a separate dialog view.
        /// </summary>
        public void EntityInvoicingNavigateChangeRouting(INavigationContext navigationContext, List<EntityCostApprovalDetailsResult> invoiceList)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EntityChangeRoutingDialogView, navigationContext, invoiceList);
        }

        /// <summary>
        /// Packs six entries, with the refresh callback under Constants.Action. Elsewhere in this
        /// class that key holds other delegate types (Action&lt;object&gt;, Action&lt;string&gt;,
        /// Action&lt;List&lt;...&gt;&gt;), so what it holds depends on which dialog is being
        /// opened.
        /// </summary>
        public void InvoicingNavigateDisputeInvoice(INavigationContext navigationContext, InvoiceForApproval selectedInvoice, bool isDisputeResolved, string vesselName, string invoiceTitle, bool isEntity, Action refreshInvoiceList)
        {
            var objects = new Dictionary<string, object>
            {
                { Constants.SelectedInvoiceDetail, selectedInvoice },

                { Constants.IsDisputeResolved, isDisputeResolved },

                { Constants.VesselName, vesselName },

                { Constants.InvoiceTitle, invoiceTitle },

                { Constants.IsEntity, isEntity},
                      
                { Constants.Action, refreshInvoiceList }

            };

            // Both the vessel and the entity case reach this one view and carry the isEntity flag
            // in the payload. The separate EntityDisputeNonPOInvoiceDialogView method further down
            // takes an EntityCostApprovalDetailsResult instead of an InvoiceForApproval and
            // targets its own view.
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.DisputeNonPOInvoiceView,
                                                                            navigationContext, objects);
        }

        /// <summary>
        /// Builds a nine-entry payload for editing an existing non-PO invoice. The approval status
        /// goes in as the enum value itself, unlike the allocate-account methods, which send it as
        /// a numeric string.
        /// </summary>
        public void InvoicingNavigateEditInvoice(INavigationContext navigationContext, string accountingCompanyId, string voucherNumber, string invoiceNumber, InvoiceApprovalStatus groupApprovalStatus, bool isCopyToCreditNote, bool isCalledForEntitynvoiceManagement, bool IsInvoiceCreatedInInvoiceApproval, string ettId,bool normalToMultiTypeChange)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.CoyId, accountingCompanyId },
                { Constants.VoucherNumber, voucherNumber },
                { Constants.InvoiceNumber, invoiceNumber },
                { Constants.InvoiceApprovalStatus, groupApprovalStatus },
                { Constants.IsCopyToCreditNote, isCopyToCreditNote },
                { Constants.IsInvoiceCreatedInInvoiceApproval, IsInvoiceCreatedInInvoiceApproval },
                { Constants.IsCalledForEntitynvoiceManagement, isCalledForEntitynvoiceManagement },
                { Constants.EttId, ettId },
                { Constants.NormalToMultiInvTypeChangeNonPO, normalToMultiTypeChange}
            };
            // InvoicingNavigateRegisterInvoice and InvoicingNavigateCreateInvoice also open this
            // view, each with a differently shaped payload. Key changes here must stay in step
            // with what that view reads for every one of those callers.
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EditNonPOInvoiceDialogView, navigationContext, controls);
        }

        /// <summary>
        /// Entity version with six of the edit entries. It has no EttId, no entity-management flag
        /// and no multi-type change flag, and it opens the entity add/edit dialog instead.
        /// </summary>
        public void EntityInvoicingNavigateEditInvoice(INavigationContext navigationContext, string accountingCompanyId, string voucherNumber, string invoiceNumber, InvoiceApprovalStatus groupApprovalStatus, bool isCopyToCreditNote, bool IsInvoiceCreatedInInvoiceApproval)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.CoyId, accountingCompanyId },
                { Constants.VoucherNumber, voucherNumber },
                { Constants.InvoiceNumber, invoiceNumber },
                { Constants.InvoiceApprovalStatus, groupApprovalStatus },
                { Constants.IsCopyToCreditNote, isCopyToCreditNote },
                { Constants.IsInvoiceCreatedInInvoiceApproval, IsInvoiceCreatedInInvoiceApproval },
                
            };
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EntityAddEditNonPOInvoiceDialogView, navigationContext, controls);
        }

        /// <summary>
        /// Starts with the title, the entity-management flag and the multi-invoice flag, then
        /// copies four values out of the optional parameter when one is given.
        /// </summary>
        public void InvoicingNavigateRegisterInvoice(INavigationContext navigationContext, string title, bool isCalledForEntitynvoiceManagement, object parameter, bool isMultiInvoiceNonPo)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.Title,  title},
                { Constants.IsCalledForEntitynvoiceManagement, isCalledForEntitynvoiceManagement },
                { Constants.IsMultiInvoiceNonPo, isMultiInvoiceNonPo }
            };
            // With a null parameter the dialog gets only the three base entries. A non-null
            // parameter must be a Dictionary<string, object> holding all four keys. Any other type
            // makes the as-cast yield null, so the indexer throws NullReferenceException, and a
            // missing key throws KeyNotFoundException.
            if (parameter != null)
            {
                // Each value is read and stored under the same key, so a caller's entry under
                // CoyId reaches the dialog under CoyId. Add throws ArgumentException only if one
                // of these keys were already among the three base entries.
                controls.Add(Constants.CoyId, (parameter as Dictionary<string, object>)[Constants.CoyId]);
                controls.Add(Constants.VesselId, (parameter as Dictionary<string, object>)[Constants.VesselId]);
                controls.Add(Constants.Description, (parameter as Dictionary<string, object>)[Constants.Description]);
                controls.Add(Constants.IsNavigatedWithAccountingCompanyId, (parameter as Dictionary<string, object>)[Constants.IsNavigatedWithAccountingCompanyId]);
            }

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EditNonPOInvoiceDialogView,
                                                                               navigationContext, controls);
        }

        /// <summary>
        /// Entity register flow. It follows the same optional-parameter rule as
        /// InvoicingNavigateRegisterInvoice but copies only CoyId and Description, so the caller's
        /// dictionary does not need VesselId or IsNavigatedWithAccountingCompanyId here.
        /// </summary>
        public void EntityInvoicingNavigateRegisterInvoice(INavigationContext navigationContext, string title, object parameter)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.Title,  title},
             };
            // A null parameter leaves the title as the only entry, and a non-null one must be a
            // Dictionary<string, object> containing both keys, as above.
            if (parameter != null)
            {
                controls.Add(Constants.CoyId, (parameter as Dictionary<string, object>)[Constants.CoyId]);
                controls.Add(Constants.Description, (parameter as Dictionary<string, object>)[Constants.Description]);
            }

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EntityAddEditNonPOInvoiceDialogView,
                                                                               navigationContext, controls);
        }

        /// <summary>
        /// Passes the caller's object through as the dialog payload without adding any keys.
        /// </summary>
        public void NavigateAddEditCommitmentsDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.AddEditCommitmentsDialogView, navigationContext, parameter);
        }

        /// <summary>
        /// The approval parameters arrive already built and go through unchanged. Compare
        /// EntityInvoicingApproveInvoice below, which assembles its own dictionary.
        /// </summary>
        public void InvoicingApproveInvoice(INavigationContext navigationContext, object approveInvoiceParameters)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.ApproveInvoiceDialogView,
                                                                            navigationContext, approveInvoiceParameters);
        }

        /// <summary>
        /// The status enum and the two per-user limit ints are boxed into object entries, so the
        /// dialog has to unbox them as InvoiceStatus and int to read them.
        /// </summary>
        public void EntityInvoicingApproveInvoice(INavigationContext navigationContext, InvoiceStatus status, object listOfInvoices, int usersMaxLimitForAuthInvoice, int usersMaxLimitForAuthCreditNote)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.Status, status },

                { Constants.Invoices, listOfInvoices },
                { Constants.usersMaxLimitForAuthInvoice, usersMaxLimitForAuthInvoice},
                { Constants.usersMaxLimitForAuthCreditNote, usersMaxLimitForAuthCreditNote},


            };

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EntityApproveInvoiceDialogView,
                                                                            navigationContext, controls);
        } 
        #endregion

        #region Invoice Comparator Actions
        /// <summary>
        /// The same AddCommentView serves both authorising and disputing, and in this payload the
        /// two cases differ only in the IsAuthorised flag. The comparator detail and the refresh
        /// callback ride along with it.
        /// </summary>
        public void InvoicingAuthoriseDisputeInvoice(INavigationContext navigationContext, InvoiceComparatorDetail selectedInvoiceDetail, bool isAuthorised, Action refreshComparatorList)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.SelectedInvoiceDetail, selectedInvoiceDetail },

                { Constants.IsAuthorised, isAuthorised },

                { Constants.Action, refreshComparatorList }

            };

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.AddCommentView,
                                                                            navigationContext, controls);
        }

        /// <summary>
        /// The purchase order stage is boxed as its enum value alongside the invoice id and a plain
        /// Action refresh callback.
        /// </summary>
        public void InvoicingProcessInvoice(INavigationContext navigationContext, string invoiceId, PurchaseOrderStage stage, Action refreshComparatorList)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.InvoiceId, invoiceId },

                { Constants.OrderStage, stage },

                { Constants.Action, refreshComparatorList }

            };

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.ProcessInvoiceView,
                                                                            navigationContext, controls);
        }

        /// <summary>
        /// Single-entry dictionary holding just the invoice id. The view still receives a
        /// dictionary, not the bare string that NavigateInvoiceComparator sends.
        /// </summary>
        public void EntityInvoicingViewInvoiceOrderDetail(INavigationContext navigationContext, string invoiceId)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.InvoiceId, invoiceId },

            };

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EntityInvoiceOrderDialogView,
                                                                            navigationContext, controls);
        }

        #endregion

        #region Report Invoice

        /// <summary>
        /// Passes null explicitly as the payload, so the report dialog receives no data from this
        /// call.
        /// </summary>
        public void NavigateInvoiceComparatorReport(INavigationContext navigationContext)
        {

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.InvoiceComparatorReportView, navigationContext, null);

        }

        /// <summary>
        /// Makes the same null-payload call as the comparator report, but targets the exception
        /// report view.
        /// </summary>
        public void NavigateExceptionInvoiceReport(INavigationContext navigationContext)
        {

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.ExceptionInvoiceReportView, navigationContext, null);

        }

        #endregion

        #region Allocate Account

        /// <summary>
        /// The approval status is sent as its numeric value in string form, so an enum member whose
        /// underlying value is 3 arrives as the string "3", not as an InvoiceApprovalStatus.
        /// coyType is stored unchanged under VesselEntity, six entries in all.
        /// </summary>
        public void NavigateAllocateAccount(INavigationContext navigationContext, string accountingCompanyId, string voucherNumber, string invoiceNumber, InvoiceApprovalStatus groupApprovalStatus, object coyType, AwaitingApprovalInvoiceTypeEnum invoiceSourceType)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.CoyId, accountingCompanyId },
                { Constants.VoucherNumber, voucherNumber },
                { Constants.InvoiceNumber, invoiceNumber },
                { Constants.InvoiceApprovalStatus, ((int)groupApprovalStatus).ToString() },
                {Constants.VesselEntity,coyType },
                { Constants.InvoiceSourceType, invoiceSourceType }
            };
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.AllocateAccountView, navigationContext, controls);
        }
        /// <summary>
        /// Entity variant with the same entries minus VesselEntity, five in all. It converts the
        /// approval status from int to string in the same way, so both allocate-account views
        /// receive the status as text.
        /// </summary>
        public void EntityAllocateAccountDialogView(INavigationContext navigationContext, string accountingCompanyId, string voucherNumber, string invoiceNumber, InvoiceApprovalStatus groupApprovalStatus, AwaitingApprovalInvoiceTypeEnum invoiceSourceType)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.CoyId, accountingCompanyId },
                { Constants.VoucherNumber, voucherNumber },
                { Constants.InvoiceNumber, invoiceNumber },
                { Constants.InvoiceApprovalStatus, ((int)groupApprovalStatus).ToString() },

                { Constants.InvoiceSourceType, invoiceSourceType }
            };
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EntityAllocateAccountDialogView, navigationContext, controls);
        }

        /// <summary>
        /// Sends only the comparator detail and the refresh callback. Unlike the authorise/dispute
        /// call, this payload carries no flag.
        /// </summary>
        public void InvoicingDeleteInvoice(INavigationContext navigationContext, InvoiceComparatorDetail selectedInvoiceDetail, Action refreshComparatorList)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.SelectedInvoiceDetail, selectedInvoiceDetail },

                { Constants.Action, refreshComparatorList }

            };

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.DeleteInvoiceView,
                                                                            navigationContext, controls);
        }


        #endregion

        #region Recovery Lines 
        /// <summary>
        /// Eight-entry payload for the recovery-lines dialog. amount is a decimal?, so a null
        /// amount is boxed to a plain null, and the Amount key is present with a null value.
        /// </summary>
        public void AddEditRecoveryLinesDialogView(INavigationContext navigationContext, string selectedDetailLineId, object recoveryLines, string chhId, string coyId, string curId, string description, decimal? amount, string customerCompany)
        {
            var controls = new Dictionary<string, object>
            {
                {Constants.SelectedDetailLineId, selectedDetailLineId },
                {Constants.ChartHeaderId, chhId },
                {Constants.CoyId, coyId },
                {Constants.RecoveryLines, recoveryLines },
                {Constants.InvoiceCurrencyId, curId},
                { Constants.Description,description},
                {Constants.Amount, amount },
                {Constants.CustomerCompany, customerCompany},
            };
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.AddEditRecoveryLinesDialogView, navigationContext, controls);
        }

        /// <summary>
        /// The entity version adds the company currency id, a deletion callback typed
        /// Action&lt;object&gt; under Constants.Action, the has-recovery-lines flag, the crew
        /// account-type lookup list and the edited line's details, thirteen entries in all.
        /// </summary>
        public void EntityAddEditRecoveryLinesDialogView(INavigationContext navigationContext, string selectedDetailLineId, object recoveryLines, string chhId, string coyId, string curId, string coyCurrId, string description, decimal? amount, string customerCompany, Action<object> deletedRecovery, bool hasRecoveryLines, List<FNAttributeLookupCodeDetails> crewSpecificAccountType, InvoiceDetailEditEntityResponse lineDetails)
        {
            var controls = new Dictionary<string, object>
            {
                {Constants.SelectedDetailLineId, selectedDetailLineId },
                {Constants.ChartHeaderId, chhId },
                {Constants.CoyId, coyId },
                {Constants.RecoveryLines, recoveryLines },
                {Constants.InvoiceCurrencyId, curId},
                {Constants.CoyCurrencyId, coyCurrId},
                { Constants.Description,description},
                {Constants.Amount, amount },
                {Constants.CustomerCompany, customerCompany},
                {Constants.Action, deletedRecovery },
                {Constants.HasRecoveryLines, hasRecoveryLines },
                {Constants.CrewSpecificAccountType, crewSpecificAccountType },
                {Constants.LineDetails, lineDetails },
            };
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EntityAddEditRecoveryLinesDialogView, navigationContext, controls);
        }

        /// <summary>
        /// Recharge dialog payload of four entries: the recharge company code and type, the
        /// allow-recharge flag and the customer company.
        /// </summary>
        public void EntityAddEditRechargeLinesDialogView(INavigationContext navigationContext, string rechargeCompanyCode, string rechargeCompanyType, bool allowRecharge, string customerCompany)
        {
            var controls = new Dictionary<string, object>
            {
                {Constants.RechargeCompanyCode, rechargeCompanyCode },
                {Constants.RechargeCompanyType, rechargeCompanyType },
                {Constants.AllowRecharge, allowRecharge },
                {Constants.CustomerCompany, customerCompany},
            };
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EntityAddEditRechargeLinesDialogView, navigationContext, controls);
        }

        #endregion

        /// <summary>
        /// The freight flag goes under the Constants field isFreightOrder, spelled with a
        /// lower-case initial. The refresh callback here is a plain Action.
        /// </summary>
        public void NavigateToEditComparatorInvoice(INavigationContext navigationContext, string InvoiceId, bool isFreightOrder, Action refreshComparatorList)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.InvoiceId, InvoiceId },

                { Constants.isFreightOrder, isFreightOrder },

                { Constants.Action, refreshComparatorList }

            };

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EditComparatorView,
                                                                            navigationContext, controls);
        }

        /// <summary>
        /// The caller's dictionary is forwarded as is, so its keys are whatever the caller chose
        /// and nothing is added here.
        /// </summary>
        public void NavigateToAgentAdvances(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.AddEditAgentsAdvancesOrInvoiceDialogView,
                                                                        navigationContext, parameter);
        }

        /// <summary>
        /// The selection callback goes under ActionForAddingAgents rather than Action. The caller's
        /// lookup request object goes under InvoiceLookupRequest, and the already selected advances
        /// go under SelectedAdvances.
        /// </summary>
        public void AgentAdvancesLookupView(INavigationContext navigationContext, string currencyId, Action<object> selectionAction, object parameter, object selectedAdvances)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.CurrencyId, currencyId },
                { Constants.ActionForAddingAgents, selectionAction},
                { Constants.InvoiceLookupRequest, parameter },
                { Constants.SelectedAdvances, selectedAdvances}
            };
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.AgentAdvancesLookupView, navigationContext, controls);
        }

        /// <summary>
        /// This call and the similar ones below open standing views through the two-argument
        /// NavigateExisting, with no payload.
        /// </summary>
        public void NavigateInvoiceComparatorAnalysisView()
        {
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.InvoiceComparatorAnalysisView);
        }

        public void NavigateDisputedIncoicesView()
        {
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.DisputedInvoicesView);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the sales AR dialog without adding keys.
        /// </summary>
        public void NavigateToAddEditSalesARDialogView(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.AddEditSalesARDialogView, navigationContext, parameter);
        }

        public void NavigatePurchasingInvoiceAnalysisView()
        {
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.PurchasingInvoiceAnalysisView);
        }
        /// <summary>
        /// Forwards the caller-built dictionary unchanged to the crew invoice dialog.
        /// </summary>
        public void NavigateToEditCrewInvoiceDialogView(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.AddEditCrewInvoiceDialogView,
                                                                    navigationContext, parameter);
        }

        /// <summary>
        /// Targets the same view as the InvoicingNavigateInvoiceManagement overloads, but five of
        /// the keys are string literals rather than Constants fields. They match the overloads'
        /// keys only if those fields hold the same text. The extra comparator flag uses a Constants
        /// field.
        /// </summary>
        public void NavigateToInvoiceManagement(object parameter, string selectedVoucher, List<InvoiceApprovalStatus> invoiceStatus, bool showAgedInvoices, bool showAllDepartments, bool isCompratorInvoice)
        {
            var invoiceManagement = new Dictionary<string, object>
            {
                { "VesselDetails", parameter },
                { "Invoice", selectedVoucher },
                { "InvoiceApprovalStatus", invoiceStatus },
                { "ShowAgedInvoices", showAgedInvoices },
                { "ShowAllDepartments", showAllDepartments },
                { Constants.IsComparatorInvoice, isCompratorInvoice }
            };
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.VesselInvoiceManagementView, invoiceManagement);
        }

        /// <summary>
        /// Passes the caller's object unchanged as the dialog payload.
        /// </summary>
        public void ReplaceAccountCodesDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.ReplaceAccountCodesDialogView, navigationContext, parameter);
        }

        /// <summary>
        /// Despite the ViewModel suffix in its name, this method calls NavigateDialog with a view
        /// constant and the caller's object, like the method above.
        /// </summary>
        public void EntityReplaceAccountCodesDialogViewModel(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EntityReplaceAccountCodesDialogView, navigationContext, parameter);
        }

        /// <summary>
        /// Uses the three-argument NavigateDialog form, which supplies no payload argument at all,
        /// rather than passing null as the report methods above do.
        /// </summary>
        public void NavigateToPendingInvoicesReportView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.PendingInvoicesReportNavigationView,
                                                                        navigationContext);
        }

        /// <summary>
        /// Five entries. The entity company name takes the place of the vessel name, there is no
        /// IsEntity flag, and the refresh callback is a plain Action.
        /// </summary>
        public void EntityDisputeNonPOInvoiceDialogView(INavigationContext navigationContext, EntityCostApprovalDetailsResult selectedInvoice
            , bool isDisputeResolved, string entityCompanyName,  string invoiceTitle , Action refreshInvoiceList )
        {
            var objects = new Dictionary<string, object>
            {
                { Constants.SelectedInvoiceDetail, selectedInvoice },
                { Constants.IsDisputeResolved, isDisputeResolved },
                { Constants.EntityCompanyName, entityCompanyName },
                { Constants.InvoiceTitle, invoiceTitle },
                { Constants.Action, refreshInvoiceList }
            };
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EntityDisputeNonPOInvoiceDialogView,
                                                                            navigationContext, objects);
        }

        /// <summary>
        /// The callback is an Action&lt;string&gt;, so it takes a string argument. The company id
        /// goes under AccountingCompanyId rather than the CoyId key used by most other methods
        /// here.
        /// </summary>
        public void NavigateToEditEntityComparatorInvoice(INavigationContext navigationContext, string InvoiceId, string accountingCompanyId, Action<string> refreshComparatorList)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.InvoiceId, InvoiceId },
                { Constants.Action, refreshComparatorList},
                { Constants.AccountingCompanyId, accountingCompanyId },

            };

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EditEntityComparatorInvoiceView,
                                                                            navigationContext, controls);
        }

        /// <summary>
        /// Forwards the caller's dictionary unchanged. The process and delete methods below follow
        /// the same pattern with their own views.
        /// </summary>
        public void NavigateEntityAuthoriseDisputeComparator(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.AuthoriseDisputeEntityInvoiceView,
                                                                           navigationContext, parameter);
        }

        public void NavigateEntityProcessComparator(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.ProcessEntityComparatorInvoiceView,
                                                                          navigationContext, parameter);
        }
        public void NavigateEntityDeleteComparator(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.DeleteEntityComparatorInvoiceView,
                                                                          navigationContext, parameter);
        }

        public void NavigateEntityInvoiceSearchView()
        {
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.EntityInvoiceSearchListView);
        }

        /// <summary>
        /// The parameter object becomes the payload of the cost approval overview start view as is.
        /// </summary>
        public void NavigateEntityCostApprovalOverview(object parameter)
        {
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.EntityCostApprovalOverviewStartView,parameter);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the non-PO document dialog without change.
        /// </summary>
        public void NavigateEntityAddNonPoDocument(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.NonPOInvoiceDocDialogView,
                                                                      navigationContext, parameter);
        }

        /// <summary>
        /// The refresh callback goes under ActionToBePerformed, not the Constants.Action key most
        /// dialogs here use, so the unmatched-invoice view has to read it under that key.
        /// </summary>
        public void NavigateEntityEditUnmatchedInvoiceView(INavigationContext context, string invoiceId, Action<string> refresh)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.InvoiceId, invoiceId },
                { Constants.ActionToBePerformed, refresh },
            };
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EditEntityUnmatchedInvoiceView,
                                                                               context, controls);
        }

        /// <summary>
        /// Passes the caller's object straight through as the payload.
        /// </summary>
        public void EntityUnmatchedViewOrderDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EntityUnmatchedViewOrderDialogView, navigationContext, parameter);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the OCR validation info dialog without change.
        /// </summary>
        public void NavigateOcrDocValidationInfoDialogView(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.OcrDocValidationInfoDialogView,
                                                                        navigationContext, parameter);
        }

        #region OpEx Invoice
        /// <summary>
        /// Two-entry payload: the status enum, and the selected invoice object under the Invoices
        /// key. EntityInvoicingApproveInvoice uses the same key for its list of invoices.
        /// </summary>
        public void InvoicingApproveInvoiceForNonPO(INavigationContext navigationContext, InvoiceStatus status, object selectedInvoice)
        {
            var controls = new Dictionary<string, object>
            {
                { Constants.Status, status },

                { Constants.Invoices, selectedInvoice },

            };

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.ApproveInvoiceForNonPOOpexDialogView,
                                                                            navigationContext, controls);
        }

        #endregion
        #region Seafarer Recovery

        public void NavigateSeafarerRecoveries()
        {
            NavigationService.NavigateExisting(Constants.InvoicingModule, Constants.SeafarerRecoveriesStartView);
        }

        /// <summary>
        /// Both keys are literal strings, so the summary dialog must read SaveRecoveryErrors and
        /// OnSaveSummaryDialogCloseAction by exactly this text. The error map, a
        /// Dictionary&lt;string, string&gt;, is stored whole as one entry.
        /// </summary>
        public void NavigateSaveSeafarerRecoverySummary(INavigationContext navigationContext, Dictionary<string, string> saveRecoveryErrors,Action onSaveSummaryDialogClose)
        {
            var parameters = new Dictionary<string, object>
            {

                { "SaveRecoveryErrors", saveRecoveryErrors },
                {"OnSaveSummaryDialogCloseAction",onSaveSummaryDialogClose },
            };
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.SaveSeafarerRecoverySummaryDialogView, navigationContext, parameters);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the audit logs dialog unchanged.
        /// </summary>
        public void NavigateSeafarerRecoveryAuditLogsDialog(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.SeafarerRecoveryAuditLogsDialogView,
                                                                      navigationContext, parameter);
        }
        /// <summary>
        /// The recovery list is a list of string pairs, passed whole under RecoveryList together
        /// with the company id and the voucher number.
        /// </summary>
        public void NavigateSeafarerRecoveryLinkInvoiceDetailDialog(INavigationContext navigationContext, string coyId, string voucherNumber, List<Tuple<string, string>> recoveryList)
        {
            var parameters = new Dictionary<string, object>
            {
                { Constants.CoyId, coyId},
                { Constants.VoucherNumber, voucherNumber},
                { Constants.RecoveryList, recoveryList},
            };
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.SeafarerRecoveryInvoiceLinkDialogView,
                                                                     navigationContext, parameters);
        }

        /// <summary>
        /// Four entries. The callback under Constants.Action accepts a list of the same element
        /// type as seafarerRecoveryConsumeLines, and the selection flag is boxed as a bool.
        /// </summary>
        public void NavigateSeafarerRecoveriesDialog(INavigationContext navigationContext, InvoiceDetailEditEntityResponse lineDeatils, List<Model.Finance.SeafarerRecoveryDetailsForConsumeResponse> seafarerRecoveryConsumeLines, Action<List<Model.Finance.SeafarerRecoveryDetailsForConsumeResponse>> onSeafarerRecoveryConsumed, bool isSeafarerRecoverySelected)
        {
            var parameters = new Dictionary<string, object>
            {
                { Constants.LineDetails, lineDeatils },

                { Constants.SeafarerRecoveryConsumeLines, seafarerRecoveryConsumeLines },

                { Constants.Action, onSeafarerRecoveryConsumed },

                { Constants.IsSeafarerRecoverySelected, isSeafarerRecoverySelected }
            };

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.SeafarerRecoveriesDialogView, navigationContext, parameters);
        }
        /// <summary>
        /// All six keys are literal strings. The currency description goes under CurrencyName, and
        /// the Action&lt;string&gt; named oahId goes under ActionId. transactionMonth is a
        /// DateTime?, so a null month becomes a null entry under TransactionMonth.
        /// </summary>
        public void NavigateReviewSubmittedVcaDialog(INavigationContext navigationContext, string accountHeaderId, string vesselId, string currencyDesc, DateTime? transactionMonth, string period, Action<string> oahId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "AccountHeaderId",accountHeaderId},
                { "VesselId",  vesselId },
                { "TransactionMonth", transactionMonth},
                { "CurrencyName",  currencyDesc },
                { "ActionId", oahId },
                { "Period", period }
            };
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.ReviewSubmittedVcaDialogView, navigationContext, parameters);
        }
        /// <summary>
        /// Uses the literal keys Entity and InvoiceStatusDesc, and stores the parameter object
        /// unchanged under Entity.
        /// </summary>
        public void NavigateSeafarerRecoveryDuplicatesDialog(INavigationContext navigationContext, object parameter, string invoiceStatusDesc)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Entity", parameter },
                { "InvoiceStatusDesc", invoiceStatusDesc },
            };
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.SeafarerRecoveryDuplicatesDialogView, navigationContext, parameters);
        }
        #endregion Seafarer Recovery

        #region Invoice Creation
        /// <summary>
        /// A third route into the non-PO invoice dialog. The caller's parameters go through
        /// untouched, unlike the dictionaries built by InvoicingNavigateEditInvoice and
        /// InvoicingNavigateRegisterInvoice for the same view.
        /// </summary>
        public void InvoicingNavigateCreateInvoice(INavigationContext navigationContext, object createInvoiceParameters)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.EditNonPOInvoiceDialogView,
                                                                               navigationContext, createInvoiceParameters);
        }
        #endregion
        
        /// <summary>
        /// Forwards the caller's dictionary to the cash account log details view unchanged.
        /// </summary>
        public void NavigateCashAccountApprovedLogDetailsDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.CashAccountApprovedLogDetailsView,
                                                                        navigationContext, parameters);
        }

        /// <summary>
        /// Builds the payload with explicit Add calls rather than an initializer, and a repeated
        /// key would throw ArgumentException in the same way. The refresh delegate goes under
        /// RefreshAction, not Action.
        /// </summary>
        public void NavigateSeafarerRecoveryEditCompanyDialog(INavigationContext navigationContext, object parameter, Action refreshList,bool isVesselAuxAvailable)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add(Constants.SeafarerRecovery, parameter);
            parameters.Add(Constants.RefreshAction, refreshList);
            parameters.Add(Constants.IsVesselAuxAvailable, isVesselAuxAvailable);

            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.SeafarerRecoveryEditCompanyDialogView, navigationContext, parameters);
        }
        /// <summary>
        /// Same as the company dialog without the vessel aux flag, so the payload has two entries.
        /// </summary>
        public void NavigateSeafarerRecoveryEditPcnDialog(INavigationContext navigationContext, object parameter, Action refreshList)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add(Constants.SeafarerRecovery, parameter);
            parameters.Add(Constants.RefreshAction, refreshList);
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.SeafarerRecoveryEditPcnDialogView, navigationContext, parameters);
        }
        /// <summary>
        /// Three entries: the selected items, the chosen copy item and the refresh callback under
        /// RefreshAction.
        /// </summary>
        public void NavigateSeafarerRecoveryApplyCopyDialog(INavigationContext navigationContext, object selectedItems, object selectedCopyItem, Action refreshList)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add(Constants.SelectedItemsForCopy, selectedItems);
            parameters.Add(Constants.SelectedCopyItem, selectedCopyItem);
            parameters.Add(Constants.RefreshAction, refreshList);
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.SeafarerRecoveryApplyCopyDialogView, navigationContext, parameters);
        }
        /// <summary>
        /// Single entry holding the selected invoices under SelectedInvoices. The object is stored
        /// as given, with no type check.
        /// </summary>
        public void NavigateMultiAllocateAccount(INavigationContext navigationContext, object selectedInvoices)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add(Constants.SelectedInvoices, selectedInvoices);
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.MultiAllocateAccountView, navigationContext, parameters);
        }

        /// <summary>
        /// Forwards the caller's dictionary to the copy cash accounts dialog unchanged.
        /// </summary>
        public void NavigateCopyVesselCashAccountsDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule, Constants.CopyVesselCashAccountsDialogView,
                                                                        navigationContext, parameters);
        }

        /// <summary>
        /// The caller's object is forwarded unchanged as the payload of the cash account code
        /// validation dialog.
        /// </summary>
        public void VesselCashAccountCodeValidationDialogView(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog(Constants.InvoicingModule,Constants.VesselCashAccountCodeValidationDialog,navigationContext, parameters);
        }
        #endregion
    }
}
