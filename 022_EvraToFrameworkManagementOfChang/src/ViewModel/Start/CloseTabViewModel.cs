/*
 * Drives the closure tab of a change record: it loads type options and close-checklist questions
 * in parallel, exposes copy options, next review date, remarks and lessons learned for binding,
 * and validates them. Refresh starts loading without waiting, so validation rules and the base
 * refresh run while data is still arriving. Picking a type decides whether the review date is
 * enabled, and a type that is not periodic clears the date and the copy switch, which in turn
 * clears the three copy sub-flags. Edits to remarks, lessons learned and any checklist item are
 * reported through the PropertyChange callback given at construction.
 */
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight;

    using Microsoft.Practices.Unity;

    using EvraTo.Contracts.Custom.ManagementOfChange;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

    /// <summary>
    /// CloseTabViewModel
    /// </summary>
    public class CloseTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// PropertyChange.
        /// </summary>
        public Action PropertyChange;
        private ManagementOfChangeDetailResponseViewModel _refreshParameter;

        /// <summary>
        /// Master copy switch. When it turns false, the three IsCopy flags below are reset, and
        /// choosing a type that is not periodic forces it to false.
        /// </summary>
        private bool _shouldCopyMOC;
        /// <summary>
        /// ShouldCopyMOC
        /// </summary>
        public bool ShouldCopyMOC
        {
            get => _shouldCopyMOC;
            set
            {
                // Set returns true only when the value really changes, so OnShouldCopyMocChanged
                // does not run again when false is assigned over false.
                if (Set(() => ShouldCopyMOC, ref _shouldCopyMOC, value))
                    OnShouldCopyMocChanged();
            }
        }

        private bool _isCopyMOC;
        /// <summary>
        /// IsCopyMoc
        /// </summary>
        public bool IsCopyMOC
        {
            get => _isCopyMOC;
            set => Set(() => IsCopyMOC, ref _isCopyMOC, value);
        }

        private bool _isCopyOtherDetails;
        /// <summary>
        /// IsCopyOtherDetails.
        /// </summary>
        public bool IsCopyOtherDetails
        {
            get => _isCopyOtherDetails;
            set => Set(() => IsCopyOtherDetails, ref _isCopyOtherDetails, value);

        }

        private bool _isCopyTask;
        /// <summary>
        /// IsCopyTask.
        /// </summary>
        public bool IsCopyTask
        {
            get => _isCopyTask;
            set => Set(() => IsCopyTask, ref _isCopyTask, value);
        }

        private bool _isNextReviewDateEnabled;
        /// <summary>
        /// IsNextReviewDateEnabled.
        /// </summary>
        public bool IsNextReviewDateEnabled
        {
            get => _isNextReviewDateEnabled;
            set => Set(() => IsNextReviewDateEnabled, ref _isNextReviewDateEnabled, value);
        }

        private DateTime? _nextReviewDate;
        /// <summary>
        /// NextReviewDate.
        /// </summary>
        public DateTime? NextReviewDate
        {
            get => _nextReviewDate;
            set
            {
                if(Set(() => NextReviewDate,ref _nextReviewDate,value))
                    OnNextReviewDateChanged();
            }
        }

        private List<Lookup> _typeList;
        /// <summary>
        /// TypeList.
        /// </summary>
        public List<Lookup> TypeList
        {
            get => _typeList;
            set => Set(() => TypeList, ref _typeList, value);

        }

        /// <summary>
        /// Set by the user or by GetLookups, which matches MoaIdType against the Description of
        /// each loaded type.
        /// </summary>
        private Lookup _selectedType;
        /// <summary>
        /// SelectedType.
        /// </summary>
        public Lookup SelectedType
        {
            get => _selectedType;
            set
            {
                // A changed type re-evaluates whether the review date is enabled and may reset the
                // date and the copy options.
                if (Set(() => SelectedType, ref _selectedType, value))
                    OnSelectedTypeChanged();
            }
        }

        private SpecialisedObservableCollection<CloseCheckListEntityWrapper> _checkList;
        /// <summary>
        /// CheckList.
        /// </summary>
        public SpecialisedObservableCollection<CloseCheckListEntityWrapper> CheckList
        {
            get => _checkList;
            set => Set(() => CheckList, ref _checkList, value);
        }


        private string _remarks;
        /// <summary>
        /// Remarks.
        /// </summary>
        public string Remarks
        {
            get => _remarks;
            set
            {
                // The owner is notified only on a real change, because Set returns false when the
                // text is unchanged.
                if(Set(() => Remarks,ref _remarks,value))
                    PropertyChange?.Invoke();
            }
        }

        private string _lessonsLearned;
        /// <summary>
        /// LessonsLearned.
        /// </summary>
        public string LessonsLearned
        {
            get => _lessonsLearned;
            set
            {
                if(Set(() => LessonsLearned,ref _lessonsLearned,value))
                    PropertyChange?.Invoke();
            }
        }

        private string _moaIdType;
        /// <summary>
        /// MoaIdType
        ///</summary>
        public string MoaIdType
        {
            get => _moaIdType;
            set => Set(() => MoaIdType, ref _moaIdType, value);
        }

        private bool _isPostponeWorkOrderViaMoc;
        /// <summary>
        /// IsPostponeWorkOrderViaMoc
        ///</summary>
        public bool IsPostponeWorkOrderViaMoc
        {
            get => _isPostponeWorkOrderViaMoc;
            set => Set(() => IsPostponeWorkOrderViaMoc, ref _isPostponeWorkOrderViaMoc, value);
        }

        private SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> _associatedJobsToReschedule;
        /// <summary>
        /// AssociatedJobsToReschedule
        /// </summary>
        public SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel>
            AssociatedJobsToReschedule {
            get => _associatedJobsToReschedule;
            set => Set(() => AssociatedJobsToReschedule,ref _associatedJobsToReschedule,value);
        }

        /// <summary>
        /// Closetab.
        /// </summary>
        public CloseTabViewModel()
        {
        }

        /// <summary>
        /// Closetab.
        /// </summary>
        public CloseTabViewModel(INavigationContext navigationContext, Action propertyChange)
            : base(navigationContext, "CLOSURE", true, false)
        {
            // The callback may be null, and the parameterless constructor leaves it null, so every
            // invocation uses the null-conditional operator.
            PropertyChange = propertyChange;
        }

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(object parameter)
        {
            // The task is discarded, so Refresh returns before the lookups complete. TypeList,
            // SelectedType and CheckList are filled in later when the awaits resume.
            _ = GetData();
            // Rules are registered on every refresh before the base refresh runs.
            CreateValidation();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Validate
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            var result = true;
            // A checklist item other than ChangeProcessFollowed needs remarks when it is unticked.
            // Example: QuestionId "X", IsChecked false and Remarks "  " shows the warning and
            // fails. Loaded items start ticked, so only the user unticking one can trigger this.
            if (CheckList != null && CheckList.Any(x => x.QuestionId != "ChangeProcessFollowed" && x.IsChecked == false && string.IsNullOrWhiteSpace(x.Remarks)))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Mandatory fields cannot be blank.");
                result = false;
            }
            // base.Validate() is evaluated first, so the base rules still run even when the
            // checklist check has already failed.
            return base.Validate() && result;
        }

        /// <summary>
        /// SetNextDateEnability.
        /// </summary>
        private void SetNextDateEnability()
        {
            // Enabled only when a type is selected and its Identifier equals the key of
            // MOCType.PERIODIC. A null selection disables the date.
            IsNextReviewDateEnabled = _selectedType != null && _selectedType.Identifier == EnumsHelper.GetKeyValue(MOCType.PERIODIC);
        }

        /// <summary>
        /// OnNextReviewDateChanged.
        /// </summary>
        private void OnNextReviewDateChanged()
        {
        }

        /// <summary>
        /// GetLookups.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetLookups(CancellationToken token)
        {
            // Paired with RemoveIsBusy in the finally block, so the busy state is released whether
            // the call succeeds, is cancelled or throws.
            AddIsBusy();
            var lookupCodes = new List<MOCAttributeLookupType>
                                  {
                                      MOCAttributeLookupType.Close, MOCAttributeLookupType.Type,
                                      MOCAttributeLookupType.Change
                                  };

            List<MOCAttributeLookup> result = null;
            // Cancellation is swallowed and leaves result null. Any other exception leaves the
            // method after the finally block runs.
            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A new empty list is assigned before filtering, so a null or cancelled result leaves
            // no type options.
            TypeList = new List<Lookup>();
            //Type
            var typeList = GetLookupByAttributeLookupType(result, MOCAttributeLookupType.Type);
            // Only TEMPORARY and PERIODIC types are offered. The helper returns null rather than
            // an empty list when nothing matches, hence the null check.
            if (typeList != null && typeList.Any(t => t.Identifier == EnumsHelper.GetKeyValue(MOCType.TEMPORARY) || t.Identifier == EnumsHelper.GetKeyValue(MOCType.PERIODIC)))
            {
                TypeList.AddRange(typeList.Where(t => t.Identifier == EnumsHelper.GetKeyValue(MOCType.TEMPORARY) || t.Identifier == EnumsHelper.GetKeyValue(MOCType.PERIODIC)).ToList());
                // Matching is on Description (the lookup's MoaName), not on Identifier. With no
                // match SelectedType becomes null, which triggers the change handler only if a
                // type was selected before.
                if(!string.IsNullOrWhiteSpace(MoaIdType))
                    SelectedType = TypeList.FirstOrDefault(x =>MoaIdType == x.Description);
            }
            
        }

        /// <summary>
        /// GetLookupByAttributeLookupType
        /// </summary>
        /// <param name="source"></param>
        /// <param name="lookupType"></param>
        /// <returns></returns>
        private List<Lookup> GetLookupByAttributeLookupType(List<MOCAttributeLookup> source, MOCAttributeLookupType lookupType)
        {
            // Filters rows whose MoaLookupCode equals the key of lookupType and maps MoaName,
            // MoaId, MoaDescription and MoaLookupCode to Description, Identifier, LongDescription
            // and LookupCode. It returns null when source is null or has no such rows.
            return source?.Any(r => r.MoaLookupCode == EnumsHelper.GetKeyValue(lookupType)) == true
                ? source.Where(r => r.MoaLookupCode == EnumsHelper.GetKeyValue(lookupType)).Select(r => new Lookup() { Description = r.MoaName, Identifier = r.MoaId, LongDescription = r.MoaDescription, LookupCode = r.MoaLookupCode }).ToList()
                : null;
        }

        /// <summary>
        /// OnSelectedTypeChanged.
        /// </summary>
        private void OnSelectedTypeChanged()
        {
            // The field read below holds the value just computed by SetNextDateEnability.
            SetNextDateEnability();
            if (!_isNextReviewDateEnabled)
            {
                // Clearing the switch cascades through OnShouldCopyMocChanged and resets all three
                // copy sub-flags.
                ShouldCopyMOC = false;
                NextReviewDate = null;
            }

        }

        /// <summary>
        /// CreateValidation.
        /// </summary>
        private void CreateValidation()
        {
            // Each rule returns an empty string when valid and an error message otherwise.
            AddPropertyValidation(() => Remarks, () => !string.IsNullOrWhiteSpace(Remarks) ? string.Empty : "Remarks cannot be blank.");
            // The date is required only while it is enabled, which means only for a periodic type.
            AddPropertyValidation(() => NextReviewDate, () => IsNextReviewDateEnabled && !NextReviewDate.HasValue ? "Next review date cannot be blank." : string.Empty);
        }

        /// <summary>
        /// ClearDirty.
        /// </summary>
        public void ClearDirty()
        {
            if (CheckList != null)
            {
                // Each item's dirty state is cleared, then the collection's own state, then this
                // tab's state through the base call.
                CheckList.ToList().ForEach(x => x.ClearIsDirty());
                CheckList.ClearIsDirty();
            }

            base.ClearIsDirty();
        }

        /// <summary>
        /// GetData.
        /// </summary>
        /// <returns></returns>
        private async Task GetData()
        {
            // Any earlier token is released before a new one is created, and both lookups of this
            // load share the new token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The checklist and lookup requests run concurrently. Each one manages its own busy
            // state and swallows its own cancellation.
            await Task.WhenAll(
                    SetCheckListAsync(token),
                    GetLookups(token));
        }


        /// <summary>
        /// SetCheckListAsync.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetCheckListAsync(CancellationToken token)
        {
            List<MOCAttributeLookup> response = null;
            var lookupCodes = new List<MOCAttributeLookupType>
                                  {
                                      MOCAttributeLookupType.CloseCheckList
                                  };
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null, cancelled or empty response leaves CheckList untouched, so it stays null on
            // the first load or keeps the previous items.
            if (response != null && response.Any())
            {
                CheckList = new SpecialisedObservableCollection<CloseCheckListEntityWrapper>(NavigationContext);
                // Intermediate view models mark every question ticked and take its text from
                // MoaDescription. Remarks is not set here, so the copy below carries whatever the
                // detail view model defaults to.
                var checkList = new SpecialisedObservableCollection<MocCheckListDetailViewModel>(
                    response.Select(obj => new MocCheckListDetailViewModel(
                        new MocCheckListDetail() { MoaId = obj.MoaId, IsChecked = true, QuestionText = obj.MoaDescription }, NavigationContext)));

                if (checkList != null && checkList.Any())
                {
                    foreach (MocCheckListDetailViewModel question in checkList)
                    {
                        CloseCheckListEntityWrapper checkDetail = new CloseCheckListEntityWrapper(NavigationContext);
                        checkDetail.MoaId = question.MoaId;
                        // QuestionId is found by matching MoaId against the descriptions of
                        // CloseCheckListIdEnum. Validate compares this value with
                        // "ChangeProcessFollowed".
                        checkDetail.QuestionId = EnumsHelper.GetEnumItemFromDescription(typeof(ViewModel.Data.Enumeration.CloseCheckListIdEnum), checkDetail.MoaId);
                        checkDetail.QuestionText = question.QuestionText;
                        checkDetail.Remarks = question.Remarks;
                        checkDetail.IsChecked = question.IsChecked;
                        CheckList.Add(checkDetail);
                    }
                }
                // Subscribing every item forwards any edit, whether tick or remarks, to the owner
                // through OnPropertyChanged.
                CheckList.ToList().ForEach(obj => obj.PropertyChanged += OnPropertyChanged);
            }
        }

        /// <summary>
        /// OnPropertyChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs arg)
        {
            // Any property change on any checklist item is reported, whatever its name.
            Raise();
        }

        /// <summary>
        /// Raise.
        /// </summary>
        private void Raise()
        {
            PropertyChange?.Invoke();
        }

        /// <summary>
        /// OnShouldCopyMocChanged.
        /// </summary>
        private void OnShouldCopyMocChanged()
        {
            // Only turning the switch off resets the sub-flags. Turning it on leaves them as they
            // were.
            if (!ShouldCopyMOC)
            {
                IsCopyMOC = false;
                IsCopyOtherDetails = false;
                IsCopyTask = false;
            }
        }

        /// <summary>
        /// Clean up.
        /// </summary>
        public override void Cleanup()
        {
            // Each collection is cleaned up and its field nulled, so a repeated Cleanup skips it.
            // The base cleanup runs last.
            if (_associatedJobsToReschedule != null)
            {
                _associatedJobsToReschedule.Cleanup();
                _associatedJobsToReschedule = null;
            }

            if (_checkList != null)
            {
                _checkList.Cleanup();
                _checkList = null;
            }

            base.Cleanup();
        }
    }
}
