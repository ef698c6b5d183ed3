/*
 * Provides the contract view model's helpers for opening the signature-email dialog, building a
 * document-name prefix and totalling the starting wage, and its teardown. The helpers read shared
 * state: the contract tab, crew and vessel details, and the wage detail list. The dialog helper
 * passes contract, crew and template data to the crew module's navigation service. Cleanup
 * releases child view models and lists, detaches event handlers and messenger registrations, and
 * calls the base class's Cleanup last.
 */
#region Imports
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewContractViewModel : BaseNavigationViewModel
    {

        #region Functions

        /// <summary>
        /// Does nothing unless the contract tab holds details with a non-blank ContractId. The
        /// recipient name is "LastName FirstName"; if CrewDetail is null, each null part
        /// concatenates as empty, leaving a single space.
        /// </summary>
        private void OpenSendSignatureEmailDialog()
        {
            if (_contractTab != null && _contractTab.ContractDetails != null && !string.IsNullOrWhiteSpace(_contractTab.ContractDetails.ContractId))
            {
                // Null when no pay basis type is selected; it is passed on unchanged, so the
                // dialog must accept a missing pay basis id.
                var contractPayBasisId = _contractTab?.SelectedPayBasisContractType?.PBSId;

                VMService.ModuleNavigationService.Crew.CrewingNavigateSendSignatureEmailView(NavigationContext, CrewDetail?.LastName + " " + CrewDetail?.FirstName, CrewDetail?.CrewEmailId, _contractTab.ContractDetails.SigningManagerEmail, _contractTab.ContractDetails.ContractId,
                    this._templateId, _document, _crewId, this._serviceId, contractPayBasisId);
            }
        }

        /// <summary>
        /// Sets the prefix only when a template is selected and crew and vessel details are loaded;
        /// otherwise it resets to null. Last and first name are joined with no separator, so last
        /// "Last", first "First", vessel "Ship" and template "Std" give "LastFirst_Ship_Std_".
        /// </summary>
        private void GetContractTemplateNamePrefix()
        {
            if (_contractTab != null && _contractTab.SelectedContractTemplate != null && CrewDetail != null && VesselDetail != null)
            {
                _contractTemplateNamePrefix = _crewDetail.LastName + CrewDetail.FirstName + "_" + VesselDetail.VesselName + "_" + _contractTab.SelectedContractTemplate.TemplateName + "_";
            }
            else
            {
                _contractTemplateNamePrefix = null;
            }

        }

        /// <summary>
        /// Totals only the wage detail with the earliest EffectiveFrom. Returns zero when there are
        /// no wage details or that entry has no pay items.
        /// </summary>
        private decimal GetWageTotal()
        {
            decimal crewBasicWageTotal = new decimal();
            // This check ensures the earliest entry exists and has pay items, because the next
            // line dereferences FirstOrDefault() without a null-conditional operator.
            if (_crewContractWageDetails != null && _crewContractWageDetails.OrderBy(x => x.EffectiveFrom).FirstOrDefault()?.PayElementsAndContribution != null && _crewContractWageDetails.OrderBy(x => x.EffectiveFrom).FirstOrDefault()?.PayElementsAndContribution.Any() == true)
            {
                // Keeps only items whose IsDeduction is explicitly false; items with a null flag
                // are excluded along with deductions.
                List<PayRollPayScaleItemDetail> crewWageData = _crewContractWageDetails.OrderBy(x => x.EffectiveFrom).FirstOrDefault().PayElementsAndContribution.Where(x => x.IsDeduction.HasValue && (!x.IsDeduction.Value)).ToList();
                if (crewWageData != null)
                {
                    if (crewWageData.Any())
                    {
                        for (int i = 0; i < crewWageData.Count; i++)
                        {
                            // Counts only items whose IsNotIncludeInPayScaleTotal is explicitly
                            // false, so a null flag also excludes the item. For example,
                            // non-deduction items of 1000 (flag false) and 50 (flag true), plus a
                            // 200 deduction, total 1000.
                            if (crewWageData[i].IsNotIncludeInPayScaleTotal.HasValue && !crewWageData[i].IsNotIncludeInPayScaleTotal.Value)
                            {
                                crewBasicWageTotal += Convert.ToDecimal(crewWageData[i].PayItemValue);
                            }
                        }
                    }
                }
            }

            return crewBasicWageTotal;
        }

        /// <summary>
        /// Each child view model gets its own Cleanup call before its reference is dropped, so it
        /// can release its own subscriptions. Fields that are only nulled hold data and need no
        /// teardown of their own.
        /// </summary>
        public override void Cleanup()
        {

            if (BudgetedCrewWageDetails != null)
            {
                BudgetedCrewWageDetails.Cleanup();
                BudgetedCrewWageDetails = null;
            }

            if (_crewActions != null)
            {
                _crewActions.Cleanup();
                _crewActions = null;
            }

            if (_contractActions != null)
            {
                _contractActions.Cleanup();
                _contractActions = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_contractDetails != null)
            {
                _contractDetails.Cleanup();
                _contractDetails = null;
            }

            if (_contractTab != null)
            {
                _contractTab.Cleanup();
                _contractTab = null;
            }

            if (_wageTab != null)
            {
                _wageTab.Cleanup();
                _wageTab = null;
            }

            if (_wageTabSplit != null)
            {
                _wageTabSplit.Cleanup();
                _wageTabSplit = null;
            }

            if (_contractFilipinoInfoSheetTab != null)
            {
                _contractFilipinoInfoSheetTab.Cleanup();
                _contractFilipinoInfoSheetTab = null;
            }

            if (_contractPreviewTab != null)
            {
                _contractPreviewTab.Cleanup();
                _contractPreviewTab = null;
            }

            if (_contractLogsTab != null)
            {
                _contractLogsTab.Cleanup();
                _contractLogsTab = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            // Removes this instance's handler from the navigation context's IsDirtyChanged event,
            // so the context no longer calls back into a torn-down view model.
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }

            if (_contractProgressStatusList != null)
            {
                // Clear empties the list for any other holder of the same instance before this
                // field lets go of it.
                _contractProgressStatusList.Clear();
                _contractProgressStatusList = null;
            }

            if (_contractSaveResult != null)
            {
                _contractSaveResult = null;
            }


            if (_vesselDetail != null)
            {
                _vesselDetail = null;
            }

            if (_crewDetail != null)
            {
                _crewDetail = null;
            }

            if (_contractDetailsToSave != null)
            {
                _contractDetailsToSave = null;
            }

            if (_document != null)
            {
                _document = null;
            }

            if (_crewContractWageDetails != null)
            {
                _crewContractWageDetails = null;
            }

            if (_poeaTab != null)
            {
                _poeaTab.Cleanup();
                _poeaTab = null;
            }
            if (_pOEAContractNationalityList != null)
            {
                _pOEAContractNationalityList.Clear();
                _pOEAContractNationalityList = null;
            }


            if (BudgetedCrewWageDetails != null)
            {
                BudgetedCrewWageDetails.Cleanup();
                BudgetedCrewWageDetails = null;
            }

            // Dropping the command references releases the delegates bound to this instance once
            // teardown finishes.
            _saveCommand = null;
            _cancelCommand = null;
            _changeServiceCommand = null;
            _printContractPDFCommand = null;
            _reviseContractCommand = null;
            _correctionOfContractCommand = null;
            _signContractCommand = null;
            _navigateToVesselCommand = null;
            _printContractWordCommand = null;
            _addContactCommand = null;
            _scheduleContactCommand = null;
            _addToStandardWorkingListCommand = null;
            _createCvCommand = null;
            _requestESignatureCommand = null;
            _currentContractParameters = null;
            _uploadContractCommand = null;
            _downloadContractCommand = null;
            _addNotificationCommand = null;
            #region Unregister

            // MvvmLight Messenger removes a registration only when the message type, the recipient
            // and the handler match. Without these calls, messages could still reach this view
            // model after cleanup.
            Messenger.Default.Unregister<SelectionMessage<CrewSearchResultViewModel>>(this, SelectedItemChanged);
            Messenger.Default.Unregister<SelectionMessage<CrewContractPreviewTabViewModel>>(this, PreviewTabSelected);
            Messenger.Default.Unregister<SelectionMessage<CrewContractSignatureDetail>>(this, UpdateContractAfterSignatureSent);
            Messenger.Default.Unregister<EntityChangedMessage<ContractWageDetail>>(this, WageTabRefreshed);
            Messenger.Default.Unregister<EntityChangedMessage<CrewContractDetails>>(this, ContractTabRefreshed);
            // These overloads remove only registrations made with the given token, so the token
            // string must match the one used when registering.
            Messenger.Default.Unregister<Dictionary<string, object>>(this, "ContractStartDateChangedToken", OnContractStartDateChanged);
            Messenger.Default.Unregister<Dictionary<string, object>>(this, "ContractEndDateChangedToken", OnContractEndDateChanged);
            Messenger.Default.Unregister<Dictionary<string, object>>(this, "ContractEndDateChangedToken", OnContractPayBasisTypeChanged);

            if (base.NavigationContext != null)
            {
                // Uses base.NavigationContext to detach the busy-state handler explicitly from the
                // base class's context.
                base.NavigationContext.IsBusyChanged -= OnIsBusyChanged;
            }



            #endregion

            // Runs after this class has released its own members and handlers, so the base class's
            // teardown comes last.
            base.Cleanup();
        }
        #endregion
    }
}
