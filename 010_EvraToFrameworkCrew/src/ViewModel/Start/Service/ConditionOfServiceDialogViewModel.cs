/*
 * Dialog showing a condition of service's description and type, plus its payroll contract detail
 * lines. RefreshAsync reads three string entries from a dictionary parameter, resets the list and
 * replaces the cancellation token. When an id is given, it fetches the detail lines and wraps each
 * one in a PayrollContractDetailsViewModel. In design mode the constructor fills in sample values.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts;
using Microsoft.Practices.Prism.Composition;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class ConditionOfServiceDialogViewModel : BaseNavigationViewModel
    {
        private string _conditionOfServiceDescription;
        public string ConditionOfServiceDescription
        {
            get
            { return _conditionOfServiceDescription; }
            set
            { Set(() => ConditionOfServiceDescription, ref _conditionOfServiceDescription, value); }
        }

        private string _conditionOfServiceType;
        public string ConditionOfServiceType
        {
            get
            { return _conditionOfServiceType; }
            set
            { Set(() => ConditionOfServiceType, ref _conditionOfServiceType, value); }
        }

        private SpecialisedObservableCollection<PayrollContractDetailsViewModel> _conditionofServiceList;
        public SpecialisedObservableCollection<PayrollContractDetailsViewModel> ConditionofServiceList
        {
            get
            { return _conditionofServiceList; }
            set
            { Set(() => ConditionofServiceList, ref _conditionofServiceList, value); }
        }

        /// <summary>
        /// The design-mode block only fills in sample text and two sample rows.
        /// </summary>
        public ConditionOfServiceDialogViewModel() : base("Condition Of Service", "Condition Of Service", null)
        {
            if (IsInDesignMode)
            {
                ConditionOfServiceDescription = "COS Part I";
                ConditionOfServiceType = "COS Part I";
                ConditionofServiceList = new SpecialisedObservableCollection<PayrollContractDetailsViewModel>()
                {
                    new PayrollContractDetailsViewModel(NavigationContext)
                    {
                        DateIssued =  DateTime.Today,
                        ContractItemName = "COS Part I",
                        ContractLineValue = "Latvian ITF-IBF TCC LSUMF"
                    },
                    new PayrollContractDetailsViewModel(NavigationContext)
                    {
                        DateIssued =  DateTime.Today,
                        ContractItemName = "COS Part I",
                        ContractLineValue = "Latvian ITF-IBF TCC LSUMF"
                    }
                };
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // All three keys must be present, because the dictionary indexer throws
                // KeyNotFoundException for a missing one. A value that is not a string becomes
                // null through the as cast.
                Dictionary<string, dynamic> parameters = parameter as Dictionary<string, dynamic>;
                ConditionOfServiceDescription = parameters["ConditionOfServiceDescription"] as string;
                ConditionOfServiceType = parameters["ConditionOfServiceType"] as string;
                string conditionOfServiceId = parameters["ConditionOfServiceId"] as string;

                // The list is replaced before the id is checked, so a blank id still clears
                // earlier rows.
                ConditionofServiceList = new SpecialisedObservableCollection<PayrollContractDetailsViewModel>();
                
                // The previous token is released before a new one is created, so each refresh
                // fetches under its own token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                List<PayrollContractDetails> data = null;
                if (!string.IsNullOrWhiteSpace(conditionOfServiceId))
                {
                    // The busy state is set on the list itself rather than on the dialog.
                    ConditionofServiceList.AddIsBusy();
                    try
                    {
                        data = await VMService.DataService.CrewingDataserviceAPI.GetPayrollContractDetails(conditionOfServiceId, token);
                    }
                    catch (OperationCanceledException)
                    { }
                    ConditionofServiceList.RemoveIsBusy();
                }

                // After cancellation, an empty result or a blank id, data stays null or empty and
                // the list stays empty.
                if (data != null && data.Any())
                {
                    ConditionofServiceList.AddRange(data.Select(x => new PayrollContractDetailsViewModel(x, NavigationContext, false)));
                }
            }
        }

        /// <summary>
        /// Cleans up the detail list and nulls its backing field before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_conditionofServiceList != null)
            {
                _conditionofServiceList.Cleanup();
                _conditionofServiceList = null;
            }
            base.Cleanup();
        }
    }
}
