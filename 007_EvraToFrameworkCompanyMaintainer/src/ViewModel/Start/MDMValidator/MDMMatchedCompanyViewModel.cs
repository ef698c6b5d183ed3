/*
 * Shows the companies matched to a vetting request. Refresh reads a company name and a vetting
 * request id from a dictionary parameter, sets the title, and loads the matching companies from
 * the maintainer data service into CompanyList while the busy indicator is shown.
 * NavigateCompanyCommand then opens the selected company by its id. Initialise creates the list
 * that Refresh and NavigateCompany rely on, and Cleanup releases it along with the cached command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.CompanyMaintainer;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.CompanyMaintainer.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator
{
    public class MDMMatchedCompanyViewModel : BaseNavigationViewModel
    {
        SpecialisedObservableCollection<MDMMatchingCompanyDetail> _companyList;
        public SpecialisedObservableCollection<MDMMatchingCompanyDetail> CompanyList
        {
            get { return _companyList; }
            set
            {
                // Set raises a property change only when the reference differs, so bound views
                // follow the new collection from Initialise or the null from Cleanup.
                Set(() => CompanyList, ref _companyList, value);
            }
        }
        public MDMMatchedCompanyViewModel():base("Matched Companies","Matched Companies")
        {

        }
        RelayCommand _navigateCompanyCommand;

        public RelayCommand NavigateCompanyCommand
        {
            // The command is created lazily on first read and cached until Cleanup clears the
            // field.
            get { return _navigateCompanyCommand ?? (_navigateCompanyCommand = new RelayCommand(NavigateCompany)); }
        }

        void NavigateCompany()
        {
            // Nothing happens when no row is selected; only the selected row's CompanyId is passed
            // to navigation.
            if (CompanyList.SelectedItem != null)
            {
                VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationNavItem(CompanyList.SelectedItem.CompanyId);
            }
        }
        protected override void Initialise()
        {
            CompanyList = new SpecialisedObservableCollection<MDMMatchingCompanyDetail>();
            base.Initialise();

        }
        protected override async void Refresh(object parameter)
        {
            // The list is cleared before the parameter check, so a null parameter leaves it empty
            // and skips base.Refresh.
            CompanyList.Clear();
            if (parameter != null)
            {
                Dictionary<string, object> input = (parameter as Dictionary<string, object>);
                if(input != null)
                {
                    // The value is cast to string, so "X" yields "Matched Companies - X"; without
                    // the key the plain title is kept.
                    Title = input.ContainsKey("MDMCompanyName") ? "Matched Companies" + " - " + (string)input["MDMCompanyName"] : "Matched Companies";
                    // Without a VettingRequestId key, the service is queried with an empty string.
                    string vrId = input.ContainsKey("VettingRequestId") ? (string)input["VettingRequestId"] : string.Empty;
                    AddIsBusy();
                    try
                    {
                        // Cancellation is swallowed by the catch below and leaves the list empty;
                        // other exception types are not caught here.
                        var companyList = await VMService.DataService.ShipsureMaintainerService.GetMatchingCompanyList(vrId);
                        if (companyList != null && companyList.Any())
                        {
                            CompanyList.AddRange(companyList);
                        }

                    }

                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // Running in finally keeps this removal paired with AddIsBusy on every
                        // exit path of the try.
                        RemoveIsBusy();
                    }
                }
                // Runs for any non-null parameter, even one that is not a dictionary.
                base.Refresh(parameter);
            }
        }
        public override void Cleanup()
        {
            if (CompanyList != null)
            {
                CompanyList.Cleanup();
                CompanyList = null;
            }
            // Clearing the field means a later read of NavigateCompanyCommand would build a fresh
            // command.
            _navigateCompanyCommand = null;
            base.Cleanup();
        }
    }
}
