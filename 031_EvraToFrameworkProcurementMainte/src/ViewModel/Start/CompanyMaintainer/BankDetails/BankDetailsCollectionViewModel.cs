/*
 * Lists a company's bank details and sends add, edit and view to one shared add/edit view, told
 * apart by a "View" flag and a "CompanyBankDetailId" that is null for a new record. Refresh loads
 * the company's records once _companyId is set and keeps only those not marked deleted. Deleting
 * is a soft delete confirmed in a dialog: the entity's IsDeleted is set and the record is
 * upserted, and on success a "RefreshCompanyMaintainer" message is broadcast rather than the list
 * being reloaded here. ViewCommand is built lazily, and whether it can run depends on
 * SelectedItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.BankDetails;
using MessageType = EvraTo.Framework.Common.Model.MessageType;
using Services = EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.BankDetails;

    public class BankDetailsCollectionViewModel : BaseEntityCollection<CompanyBankDetailViewModel>
    {
        private string _companyId;
        /// <summary>
        /// Setting the id does not reload the list; Refresh reads _companyId the next time it runs
        /// and returns early while it is blank.
        /// </summary>
        public string CompanyId { get => _companyId; set => Set(() => CompanyId, ref _companyId, value); }
        private RelayCommand _viewCommand;

        /// <summary>
        /// Built on first read; RaiseCommandChanges and Cleanup check or clear the field, so
        /// neither creates the command as a side effect.
        /// </summary>
        public RelayCommand ViewCommand => _viewCommand ?? (_viewCommand = new RelayCommand(ViewBankDetails, CanViewBankDetails));


        public BankDetailsCollectionViewModel(INavigationContext context) : base(context)
        {
        }
        public BankDetailsCollectionViewModel() : base(Services.Default.NavigationContext.DesignContext())
        {
        }

        protected override void ExecuteAdd()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("View", false);
            // A null id marks a new record for the shared add/edit view; ExecuteEdit and
            // ViewBankDetails pass the selected row's id instead.
            parameters.Add("CompanyBankDetailId", null);
            parameters.Add("CompanyId", CompanyId);
            VMService.ModuleNavigationService.ProcurementMaintenance.CompanyMaintainerNavigateAddEditBankDetailsView(NavigationContext, parameters);
        }

        protected override void ExecuteEdit(CompanyBankDetailViewModel item)
        {
            Dictionary<string, object> parameter = new Dictionary<string, object>();
            parameter.Add("View", false);
            // The id comes from SelectedItem rather than from the item argument.
            parameter.Add("CompanyBankDetailId", SelectedItem.CompanyBankDetailId);
            parameter.Add("CompanyId", CompanyId);
            VMService.ModuleNavigationService.ProcurementMaintenance.CompanyMaintainerNavigateAddEditBankDetailsView(NavigationContext, parameter);
        }

        protected override async Task ExecuteDelete(CompanyBankDetailViewModel item)
        {
            DialogParameters dialogParameters = new DialogParameters
            {
                Content = "Are you sure you want to delete the selected Bank Details?",
                CancelButtonContent="No",
                OkButtonContent="Yes",
                Closed = async (value) =>
                {
                    // Only a result equal to false stops here, before the busy count rises, so
                    // declining leaves the entity untouched.
                    if (Equals(value, false)) return;
                    AddIsBusy();

                    bool success = false;
                    try
                    {
                        CompanyBankDetail companyBankDetail = SelectedItem.Entity;
                        // The record is not removed; it is marked deleted and sent through the
                        // same upsert used for saving, and Refresh later filters it out.
                        companyBankDetail.IsDeleted = true; 

                        var token = new CancellationToken();
                        

                            UpsertCompanyBankDetailsRequest request = new UpsertCompanyBankDetailsRequest
                            {
                                CompanyBankDetail = SelectedItem.Entity,
                                RefetchAfterSave = true
                            };

                        UpdateResponse<CompanyBankDetail> response = await VMService.DataService.PurchasingDataserviceAPI.UpsertCompanyBankDetails(request, token);
                        // An exception from the call skips this line, so success stays false and
                        // the failure alert below is shown.
                        success = response.OperationSuccess;
                    }
                    catch (Exception e)
                    {
                    }                    
                    // Placed after a catch that takes every Exception, so the busy count added
                    // above drops on both outcomes.
                    RemoveIsBusy();

                    if (success)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, string.Format("{0} deleted successfully", "Company Bank Detail"));
                        // The list is not reloaded directly; the change is broadcast for listeners
                        // on the RefreshCompanyMaintainer token.
                        RefreshDetails();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} delete failed", "Company Bank Detail"));
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParameters);

        }

        private void RefreshDetails()
        {
            // The message carries the company id and the navigation context's ID, or an empty
            // string when there is no context.
            Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
        }


        private void ChildCloseAction(object param)
        {
            Refresh();
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // With no company there is nothing to load; this return comes before AddIsBusy, so no
            // busy count is left behind.
            if (string.IsNullOrWhiteSpace(_companyId)) return;
            AddIsBusy();

            try
            {

                List<CompanyBankDetail> companyBankDetails = await VMService.DataService.PurchasingDataserviceAPI.GetBankDetailsByCompanyId(_companyId, token);

                if (companyBankDetails != null && companyBankDetails.Any())
                {
                    // Rows whose IsDeleted is null or false are kept: a record with IsDeleted =
                    // true, such as one soft-deleted by ExecuteDelete, is dropped, while one with
                    // no value set is shown.
                    AddRange(companyBankDetails.Where(x => !x.IsDeleted.HasValue || !x.IsDeleted.Value).Select(x => new CompanyBankDetailViewModel(x, this.NavigationContext, new CompanyBankDetailGroupData(x.BankDetail))).ToList());
                }

            }
            catch (OperationCanceledException)
            {
                
            }
            catch (Exception)
            {
                // Not passed on: the base Refresh rethrows it and then skips its own RemoveIsBusy.
            }
            finally
            {
                // Reached after a cancellation or any other error too, so the busy count always
                // drops back.
                RemoveIsBusy();
            }

        }

        protected override void RaiseCommandChanges()
        {
            // Checks the field so that raising changes never creates the command through the lazy
            // getter.
            if(_viewCommand != null) { 
                ViewCommand.RaiseCanExecuteChanged();
            } 
            base.RaiseCommandChanges();
        }

        private void ViewBankDetails()
        {

            Dictionary<string, object> parameter = new Dictionary<string, object>();
            parameter.Add("View", true);
            parameter.Add("CompanyBankDetailId", SelectedItem.CompanyBankDetailId);
            parameter.Add("CompanyId", CompanyId);
            VMService.ModuleNavigationService.ProcurementMaintenance.CompanyMaintainerNavigateAddEditBankDetailsView(NavigationContext, parameter);

        }
        private bool CanViewBankDetails()
        {
            // View needs a selected row because ViewBankDetails reads its CompanyBankDetailId.
            return SelectedItem != null;
        }
        public override void Cleanup()
        {
            // Dropping the command means a later ViewCommand read builds a new one.
            _viewCommand = null; 
            base.Cleanup();
        }
    }
