/*
 * Backs a contract tab that shows a crew member's next of kin, allotments, payment cards and
 * contract-flagged attributes, and lets the user order fixed allotments by deduction priority.
 * Refresh reads the crew id and signed flag from a dictionary parameter, then starts GetAllData,
 * which loads three lists in parallel under one cancellation token, and rebuilds the payment card
 * collection. Each loader creates its collection on first use, clears it, shows a busy marker
 * during the service call and fills it afterwards, ignoring cancellation. Toggling a fixed
 * allotment renumbers deduction priorities through IsFixedUnChecked, and GetContractToSave maps
 * the edited rows into a save object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Banking;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class CrewContractFilipinoInfoSheetTabViewModel : TabItemViewModel
    {
        private CrewPreviewViewModel _crewPersonalDetails = null;

        private SpecialisedObservableCollection<CrewNextOfKinDetailsResponseViewModel> _nextOfKinList = null;
        private AllotmentsEditableCollectionViewModel _allotment = null;
        private CrewPaymentCardsCollectionViewModel _crewPaymentCardsCollection = null;
        private SpecialisedObservableCollection<CrewAttributeValueDetailViewModel> _attributeList = null;
        /// <summary>
        /// After a load this holds the number of fixed allotments that have a priority; after a
        /// toggle it holds the number of fixed allotments, with or without a priority.
        /// </summary>
        private int _maxDeductionPriority;
        private bool _isContractSigned;
        private bool _isAllotmentDetailsVisible;
        private RelayCommand<object> _isFixedUnCheckedCommand;
        private RelayCommand _refreshAllotmentCommand;
        private RelayCommand _showAllotmentDetailsCommand;
        public CrewPreviewViewModel CrewPersonalDetails
        {
            get => _crewPersonalDetails;
            set => Set(() => CrewPersonalDetails, ref _crewPersonalDetails, value);
        }
        public SpecialisedObservableCollection<CrewNextOfKinDetailsResponseViewModel> NextOfKinList
        {
            get => _nextOfKinList;
            set => Set(() => NextOfKinList, ref _nextOfKinList, value);
        }

        public AllotmentsEditableCollectionViewModel Allotment
        {
            get => _allotment;
            set => Set(() => Allotment, ref _allotment, value);
        }
        public CrewPaymentCardsCollectionViewModel CrewPaymentCardsCollection
        {
            get => _crewPaymentCardsCollection;
            set => Set(() => CrewPaymentCardsCollection, ref _crewPaymentCardsCollection, value);
        }
        public SpecialisedObservableCollection<CrewAttributeValueDetailViewModel> AttributeList
        {
            get => _attributeList;
            set => Set(() => AttributeList, ref _attributeList, value);
        }
        public int MaxDeductionPriority
        {
            get => _maxDeductionPriority;
            set => Set(() => MaxDeductionPriority, ref _maxDeductionPriority, value);
        }
        public bool IsContractSigned
        {
            get => _isContractSigned;
            set => Set(() => IsContractSigned, ref _isContractSigned, value);
        }
        public bool IsAllotmentDetailsVisible
        {
            get => _isAllotmentDetailsVisible;
            set => Set(() => IsAllotmentDetailsVisible, ref _isAllotmentDetailsVisible, value);
        }
        /// <summary>
        /// Commands are created on first access and cached; Cleanup nulls the fields, so a later
        /// access builds new instances.
        /// </summary>
        public RelayCommand<object> IsFixedIceUnCheckedCommand => _isFixedUnCheckedCommand ?? (_isFixedUnCheckedCommand = new RelayCommand<object>(IsFixedUnChecked));
        public RelayCommand RefreshAllotmentCommand => _refreshAllotmentCommand ?? (_refreshAllotmentCommand = new RelayCommand(RefreshAllotmentdetails));
        public RelayCommand ShowAllotmentDetailsCommand => _showAllotmentDetailsCommand ?? (_showAllotmentDetailsCommand = new RelayCommand(ShowAllotmentDetails));

        /// <summary>
        /// The string passed to the base constructor is the tab's header text.
        /// </summary>
        public CrewContractFilipinoInfoSheetTabViewModel(INavigationContext context) : base(context, "ALLOTMENTS, NOK & OTHER")
        {

        }
        /// <summary>
        /// Design-time constructor: only in design mode does it set a sample crew id and run
        /// Refresh with the base Parameter.
        /// </summary>
        public CrewContractFilipinoInfoSheetTabViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "ALLOTMENTS, NOK & OTHER")
        {
            if (IsInDesignMode)
            {
                _crewId = "CHEN00002800";
                Refresh(Parameter);
            }
        }

        /// <summary>
        /// Kept between refreshes, so a Refresh with a null parameter reloads the crew loaded last
        /// time.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Incremented by every GetAllotmentList call so a slower, older call can tell that a newer
        /// one has started and drop its result.
        /// </summary>
        private int _allotmentLoadVersion;
        public override void Refresh(object parameter)
        {
            // Each refresh shows the allotment details again, whatever the user toggled before.
            IsAllotmentDetailsVisible = true;
            // The parameter must be a dictionary holding "CrewId" and a boxed bool under
            // "IsContractSigned"; the bool is unboxed directly, so a missing key or a non-bool
            // value throws.
            var allotmentDetails = (Dictionary<string, object>)parameter;
            if (parameter != null)
            {
                _crewId = allotmentDetails["CrewId"] as string;
                IsContractSigned = (bool)allotmentDetails["IsContractSigned"];
            }
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                // The load is started but not awaited, so Refresh returns while the lists are
                // still loading.
                var task = GetAllData();
                // The payment card collection is replaced, not reused, on every refresh that has a
                // crew id.
                CrewPaymentCardsCollection = new CrewPaymentCardsCollectionViewModel(NavigationContext, _crewId, null);
                CrewPaymentCardsCollection.Refresh();
            }
            base.Refresh(parameter);
        }

        private void ShowAllotmentDetails()
        {
            IsAllotmentDetailsVisible = !IsAllotmentDetailsVisible;
        }
        private void RefreshAllotmentdetails()
        {
            // Unsaved edits on any allotment row trigger a confirmation; the dialog calls
            // OnRefreshConfirmation with the user's answer.
            if (Allotment != null && Allotment.Any(x => x.IsDirty))
            {
                VMService.DialogService.Confirm("Changes made will be lost are you sure you want to continue?", OnRefreshConfirmation);
                return;
            }
            OnRefreshConfirmation(true);
        }

        private void OnRefreshConfirmation(bool? shouldRefresh)
        {
            // Only an explicit true reloads; false or null (dialog dismissed) leaves the rows and
            // their edits in place.
            if (shouldRefresh == true)
            {
                // Reuses the token GetAllData created, so a later GetAllData that releases it can
                // cancel this reload too.
                var task = GetAllotmentList(GetCurrentCancellationToken());
            }
            if (shouldRefresh == true && CrewPaymentCardsCollection != null)
            {
                CrewPaymentCardsCollection.Refresh();
            }
        }
        private async Task GetAllData()
        {
            // The previous token is released before a new one is made, so loads still running for
            // an earlier refresh can be cancelled rather than race this one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // A cancellation in any of the three loaders surfaces here and is swallowed,
                // leaving the lists as far as they got.
                await Task.WhenAll(GetNextOfKinList(token),
                    GetAllotmentList(token),
                    GetAttributeList(token));
            }
            catch (OperationCanceledException)
            {

            }

        }
        private async Task GetNextOfKinList(CancellationToken token)
        {
            List<CrewNextOfKinDetailsResponse> data = null;

            #region GetData
            if (NextOfKinList == null)
            {
                NextOfKinList = new SpecialisedObservableCollection<CrewNextOfKinDetailsResponseViewModel>(NavigationContext);
            }
            // The list is cleared before the call, so it stays empty if the service returns
            // nothing or the call is cancelled.
            NextOfKinList.Clear();

            NextOfKinList.AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextOfKinByCrewId(token, _crewId);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                // In finally so the busy marker goes away even when the call is cancelled or
                // throws.
                NextOfKinList.RemoveIsBusy();
            }
            #endregion
            if (data != null && data.Any())
            {
                NextOfKinList.AddRange(data.Select(x => new CrewNextOfKinDetailsResponseViewModel(x, NavigationContext, false, true)));
                // Called on each row right after it is added from server data.
                NextOfKinList.ToList().ForEach(x => x.SetStartMarkDirty());
            }
        }
        private async Task GetAllotmentList(CancellationToken token)
        {
            List<CrewAllotmentPreview> data = null;
            // Example: two quick refreshes take versions 1 and 2; when call 1 returns, the counter
            // is 2, so call 1 adds nothing and call 2 fills the list.
            var loadVersion = ++_allotmentLoadVersion;
            #region GetData
            if (Allotment == null)
            {
                Allotment = new AllotmentsEditableCollectionViewModel(NavigationContext);
            }
            Allotment.Clear();

            Allotment.AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetAllotmentDetailsByCrewIdV2(new CrewAllotmentPreviewRequest { CrewId = _crewId, IsSLTAllotment = false }, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                Allotment.RemoveIsBusy();
            }
            #endregion
            // Checked after the await, since a newer call may have cleared the shared collection
            // in the meantime.
            if (loadVersion != _allotmentLoadVersion)
            {
                return;
            }
            if (data != null && data.Any())
            {
                Allotment.AddRange(data.Select(x => new CrewAllotmentPreviewViewModel(x, NavigationContext, false)));
                Allotment.ToList().ForEach(x =>
                {
                    // Any property change on a row re-evaluates whether IsFixedIceUnCheckedCommand
                    // can execute.
                    x.PropertyChanged += RaiseCommandChanged;
                    x.SetStartMarkDirty();
                    // All rows start allowed; the block below can withdraw this for non-fixed
                    // rows.
                    x.IsMaxDeductionPriority = true;
                });
                MaxDeductionPriority = Allotment.ItemsUnFiltered.ToList().Where(x => x.IsFixedAllotment && x.DeductionPriority.HasValue).Count();
                if (!IsContractSigned)
                {
                    // Only for an unsigned contract: once a fixed allotment holds priority 10,
                    // every non-fixed row gets IsMaxDeductionPriority false.
                    if (Allotment.ItemsUnFiltered.ToList().Where(x => x.IsFixedAllotment && x.DeductionPriority == 10).Any())
                    {
                        Allotment.ItemsUnFiltered.ToList().Where(x => !x.IsFixedAllotment).ToList().ForEach(x => x.IsMaxDeductionPriority = false);
                    }
                }
            }
        }

        private void RaiseCommandChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (IsFixedIceUnCheckedCommand != null)
            {
                IsFixedIceUnCheckedCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Called with the allotment row whose fixed flag changed; anything that is not a
        /// CrewAllotmentPreviewViewModel, or an empty list, leaves everything unchanged.
        /// </summary>
        private void IsFixedUnChecked(object obj)
        {
            CrewAllotmentPreviewViewModel alltmentDetail = obj as CrewAllotmentPreviewViewModel;
            int? maxDeductionPriority = 0;
            if (Allotment != null && Allotment.Any() && alltmentDetail != null)
            {
                maxDeductionPriority = Allotment.ItemsUnFiltered.ToList().Where(x => x.IsFixedAllotment && x.DeductionPriority != null).Count();
                // A newly fixed row with no priority is appended after the others, e.g. fixed rows
                // at 1, 2 and 3 give it 4.
                if (alltmentDetail.IsFixedAllotment && alltmentDetail.DeductionPriority == null)
                {
                    alltmentDetail.DeductionPriority = maxDeductionPriority + 1;
                }
                else
                {
                    int priority = 1;
                    // OrderBy puts null priorities first; fixed rows that have a priority get
                    // consecutive numbers from 1 and every other row gets null. Example: fixed
                    // rows at 1, 3 and 4 plus an unchecked row still at 2 yield a count of 3, then
                    // 1 stays 1, the unchecked row becomes null, 3 becomes 2 and 4 becomes 3.
                    foreach (var item in Allotment.ItemsUnFiltered.OrderBy(x => x.DeductionPriority))
                    {
                        if (item.IsFixedAllotment && item.DeductionPriority != null && priority <= maxDeductionPriority)
                        {
                            item.DeductionPriority = priority;
                            priority++;
                        }
                        else
                        {
                            item.DeductionPriority = null;
                        }
                    }

                }
                MaxDeductionPriority = Allotment.ItemsUnFiltered.ToList().Where(x => x.IsFixedAllotment).Count();
                // Unlike the load path, this runs whether or not the contract is signed, and when
                // no fixed row has priority 10 it sets IsMaxDeductionPriority true again on every
                // row.
                if (Allotment.ItemsUnFiltered.ToList().Where(x => x.IsFixedAllotment && x.DeductionPriority == 10).Any())
                {
                    Allotment.ItemsUnFiltered.ToList().Where(x => !x.IsFixedAllotment).ToList().ForEach(x => x.IsMaxDeductionPriority = false);
                }
                else
                {
                    Allotment.ItemsUnFiltered.ToList().ForEach(x => x.IsMaxDeductionPriority = true);
                }
                // Each row is validated again, since its priority or fixed state may have changed.
                Allotment.ItemsUnFiltered.ToList().ForEach(x => x.Validate());

            }

        }
        private async Task GetAttributeList(CancellationToken token)
        {
            List<CrewAttributeValueDetail> data = null;
            #region GetData
            if (AttributeList == null)
            {
                AttributeList = new SpecialisedObservableCollection<CrewAttributeValueDetailViewModel>(NavigationContext);
            }
            AttributeList.Clear();

            AttributeList.AddIsBusy();
            try
            {
                // Asks only for attributes flagged to show in a contract; AttributeIds is left
                // null.
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewAttributeValueDetails(new GetCrewAttributeRequest { CrewId = _crewId, IsShowInContract = true, AttributeIds = null }, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                AttributeList.RemoveIsBusy();
            }
            #endregion
            if (data != null && data.Any())
            {
                AttributeList.AddRange(data.Select(x => new CrewAttributeValueDetailViewModel(x, NavigationContext, false)));
            }
        }

        /// <summary>
        /// Builds the save object from the current rows; a list that is null or empty leaves its
        /// property on the new object unset.
        /// </summary>
        public CrewContractDetailMain GetContractToSave()
        {
            CrewContractDetailMain quickContract = new CrewContractDetailMain();
            if (NextOfKinList != null && NextOfKinList.Any())
            {
                // Null beneficiary or dependant flags are saved as false.
                quickContract.NextOfKinDetails = NextOfKinList.Select(x => new CrewNextOfKinPreview() { IsBeneficiary = x.NokBeneficiary == null ? false : x.NokBeneficiary.Value, IsDependant = x.NokDependant == null ? false : x.NokDependant.Value, NextOfKinId = x.NokId }).ToList();
            }
            if (Allotment != null && Allotment.Any())
            {
                // Enumerates Allotment itself, while the priority code above works on
                // ItemsUnFiltered.
                quickContract.AllotmentDetails = Allotment.Select(x => new CrewAllotmentDetails() { IsFixedAllotment = x.IsFixedAllotment, DeductionPriority = x.DeductionPriority, AllotmentId = x.AllotmentId, IsSalaryAccount = x.IsSalaryAccount }).ToList();
            }
            return quickContract;
        }
        /// <summary>
        /// Each child view model is cleaned up and its field nulled through the backing fields, so
        /// no property-changed events are raised.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewPersonalDetails != null)
            {
                _crewPersonalDetails.Cleanup();
                _crewPersonalDetails = null;
            }
            if (_nextOfKinList != null)
            {
                _nextOfKinList.Cleanup();
                _nextOfKinList = null;
            }
            if (_allotment != null)
            {
                _allotment.Cleanup();
                _allotment = null;
            }
            if (_crewPaymentCardsCollection != null)
            {
                _crewPaymentCardsCollection.Cleanup();
                _crewPaymentCardsCollection = null;
            }
            if (_attributeList != null)
            {
                _attributeList.Cleanup();
                _attributeList = null;
            }
            // The cached commands are dropped so a reused instance builds them again.
            _showAllotmentDetailsCommand = null;
            _isFixedUnCheckedCommand = null;
            _refreshAllotmentCommand = null;
            base.Cleanup();
        }
    }
}
