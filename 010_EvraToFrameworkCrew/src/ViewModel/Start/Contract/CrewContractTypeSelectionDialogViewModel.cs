/*
 * A dialog for choosing a pay-basis contract type before the contract start view opens. Refresh
 * stores the crew, service and vessel ids, then loads the pay-basis list once, orders it with the
 * globally configured default type first, and preselects the Fixed type. The navigate command is
 * enabled only while the selected type has a PBSId. A TUPE choice opens the contract view with
 * only the crew id and a true flag. Any other choice also passes the vessel, service and chosen
 * PBSId, and the dialog then closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class CrewContractTypeSelectionDialogViewModel : BaseNavigationViewModel
    {
        private string _crewId;
        private string _serviceId;
        private string _vesselId;

        private RelayCommand _navigateContractViewCommand;

        public CrewContractTypeSelectionDialogViewModel() : base("Add Contract", "Add Contract")
        {
            ShowTransparentBackground = true;
        }

        #region Public Commands

        public RelayCommand NavigateContractViewCommand => _navigateContractViewCommand ?? (_navigateContractViewCommand = new RelayCommand(NavigateContractView, CanNavigateContractView));

        #endregion Public Commands

        #region Properties
        private List<PayBasisContractType> _payBasisContractTypeList;
        public List<PayBasisContractType> PayBasisContractTypeList
        {
            get { return _payBasisContractTypeList; }
            set
            {
                Set(() => PayBasisContractTypeList, ref _payBasisContractTypeList, value);
            }
        }
        private PayBasisContractType _selectedPayBasisContractType;
        public PayBasisContractType SelectedPayBasisContractType
        {
            get { return _selectedPayBasisContractType; }
            set
            {
                if (Set(() => SelectedPayBasisContractType, ref _selectedPayBasisContractType, value))
                {
                    NavigateContractViewCommand?.RaiseCanExecuteChanged();
                }
            }
        }



        #endregion Properties

        #region Public Methods
        protected override async void Refresh(object parameter)
        {
            var parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                // A missing key or a value that is not a string gives null, so each refresh with
                // parameters resets all three ids.
                _crewId = parameters.ContainsKey("CrewId") && parameters["CrewId"] is string ? parameters["CrewId"] as string : null;
                _serviceId = parameters.ContainsKey("ServiceId") && parameters["ServiceId"] is string ? parameters["ServiceId"] as string : null;
                _vesselId = parameters.ContainsKey("VesselId") && parameters["VesselId"] is string ? parameters["VesselId"] as string : null;
            }
            // Uses the current token instead of creating one, so this load shares cancellation
            // with whatever else already uses it.
            await PayBasisContractType(GetCurrentCancellationToken());
        }
        private bool CanNavigateContractView()
        {
            return SelectedPayBasisContractType != null && !string.IsNullOrWhiteSpace(SelectedPayBasisContractType.PBSId);
        }
        private void NavigateContractView()
        {
            // The TUPE case is found by comparing PBSId with the cached key of the TUPE
            // enumeration value.
            if (SelectedPayBasisContractType != null && SelectedPayBasisContractType.PBSId == PayBasisContractTypes.TUPE.GetCachedKey())
            {
                // Vessel and service ids are not passed on this path, only the crew id and the
                // true flag.
                VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(_crewId, null, null, null, null, true);
            }
            else
            {
                // Passes the chosen PBSId so the contract view opens for that pay basis.
                VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(_crewId, _vesselId, _serviceId, null, null, false, null, SelectedPayBasisContractType.PBSId);
            }

            Close();
        }

        #endregion Public Methods

        #region Helper Methods
        public async Task PayBasisContractType(CancellationToken token)
        {
            var _defaultContractTypeId = VMService.ModuleService.GlobalSettings.CrewDefaultContractType.ToString();
            // The list is fetched only once per instance; later refreshes reuse it until Cleanup
            // clears it.
            if (PayBasisContractTypeList != null && PayBasisContractTypeList.Any())
            {
                return;
            }

            AddIsBusy();

            List<PayBasisContractType> _payBasisList = null;

            try
            {
                // On cancellation this stays null and the list below is not set.
                _payBasisList = await VMService.DataService.CrewingDataserviceAPI.GetPRLPayBasisList(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (_payBasisList != null && _payBasisList.Any())
            {
                // Ordering by "PBSId differs from default" puts false first, and OrderBy keeps the
                // original order among ties; with ids A, B, C and default B the list becomes B, A,
                // C. Without a default the list is sorted by description.
                PayBasisContractTypeList = !string.IsNullOrWhiteSpace(_defaultContractTypeId) ? _payBasisList.OrderBy(x => x.PBSId != _defaultContractTypeId).ToList() : _payBasisList.OrderBy(x => x.PBSDescription).ToList();
                // The preselected item is the Fixed type even when another type is the default; if
                // Fixed is absent, nothing is selected and the command stays disabled.
                SelectedPayBasisContractType = PayBasisContractTypeList.FirstOrDefault(x => x.PBSId == PayBasisContractTypes.Fixed.GetCachedKey());
            }
        }
        #endregion Helper Methods

        #region Cleanup

        public override void Cleanup()
        {
            // Clearing the list lets the next refresh fetch it again.
            if (_payBasisContractTypeList != null)
            {
                _payBasisContractTypeList.Clear();
                _payBasisContractTypeList = null;
            }
            if (_selectedPayBasisContractType != null)
            {
                _selectedPayBasisContractType = null;
            }
        }

        #endregion Cleanup
    }
}
