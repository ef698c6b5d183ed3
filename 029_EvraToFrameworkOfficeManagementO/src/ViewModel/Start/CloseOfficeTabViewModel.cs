/*
 * Builds the closure tab of an office management-of-change record. Refresh starts a background
 * load without awaiting it; the load fetches the closure checklist questions and the type lookups
 * at the same time, while validation rules are registered and the base refresh runs straight away.
 * Edits to Remarks or to any checklist item are reported through the PropertyChange callback
 * supplied by the owner. The selected type decides whether a next review date is allowed, and
 * leaving that type resets ShouldCopyMOC, which in turn clears the three copy flags. Validate adds
 * a checklist rule to the base rule checks.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using static EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Enumeration;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class CloseOfficeTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Callback from the owner, called when Remarks changes or any checklist item raises
        /// PropertyChanged.
        /// </summary>
        public Action PropertyChange;
        private bool _shouldCopyMOC;
        private bool _isCopyMOC;
        private bool _isCopyOtherDetails;
        private bool _isCopyTask;
        private bool _isNextReviewDateEnabled;
        private DateTime? _nextReviewDate;
        private List<Lookup> _typeList;
        private Lookup _selectedType;
        private SpecialisedObservableCollection<CloseCheckListEntityWrapper> _checkList;
        private string _remarks;
        public bool ShouldCopyMOC
        {
            get
            {
                return _shouldCopyMOC;
            }
            set
            {
                // Set returns true only on a real change, so the copy flags are reset only when
                // the value actually flips.
                if (Set(() => ShouldCopyMOC, ref _shouldCopyMOC, value))
                {
                    OnShouldCopyMocChanged();
                }
            }
        }

        public bool IsCopyMOC
        {
            get
            {
                return _isCopyMOC;
            }
            set
            {
                Set(() => IsCopyMOC, ref _isCopyMOC, value);
            }
        }

        public bool IsCopyOtherDetails
        {
            get
            {
                return _isCopyOtherDetails;
            }
            set
            {
                Set(() => IsCopyOtherDetails, ref _isCopyOtherDetails, value);
            }
        }

        public bool IsCopyTask
        {
            get
            {
                return _isCopyTask;
            }
            set
            {
                Set(() => IsCopyTask, ref _isCopyTask, value);
            }
        }


        /// <summary>
        /// True only while the selected type is ChangeToOperationalProcedure; it also decides
        /// whether the NextReviewDate rule in CreateValidation applies.
        /// </summary>
        public bool IsNextReviewDateEnabled
        {
            get { return _isNextReviewDateEnabled; }
            set { Set(() => IsNextReviewDateEnabled, ref _isNextReviewDateEnabled, value); }
        }

        public DateTime? NextReviewDate
        {
            get
            {
                return _nextReviewDate;
            }
            set
            {
                if (Set(() => NextReviewDate, ref _nextReviewDate, value))
                    OnNextReviewDateChanged();
            }
        }

        public List<Lookup> TypeList
        { get => _typeList; set => Set(() => TypeList, ref _typeList, value); }

        public Lookup SelectedType
        {
            get
            {
                return _selectedType;
            }
            set
            {
                // A new type recomputes IsNextReviewDateEnabled; when that becomes false,
                // ShouldCopyMOC and NextReviewDate are reset.
                if (Set(() => SelectedType, ref _selectedType, value))
                    OnSelectedTypeChanged();
            }
        }

        public SpecialisedObservableCollection<CloseCheckListEntityWrapper> CheckList { get => _checkList; set => Set(() => CheckList, ref _checkList, value); }

        public string Remarks
        {
            get => _remarks;
            set
            {
                if (Set(() => Remarks, ref _remarks, value))
                {
                    // Invoked only when the text actually changes.
                    PropertyChange();
                }
            }
        }

        #region Constructor

        public CloseOfficeTabViewModel()
        {
        }

        public CloseOfficeTabViewModel(INavigationContext navigationContext, Action propertyChange)
          : base(navigationContext, "CLOSURE", true, false)
        {
            PropertyChange = propertyChange;
        }

        #endregion Constructor

        #region Overrides

        public override void Refresh(object parameter)
        {
            // The task is not awaited, so the validation setup and the base refresh run before
            // CheckList and TypeList are filled.
            var task = GetData();

            CreateValidation();
            base.Refresh(parameter);
        }

        public override bool Validate()
        {
            var isValid = true;

            // Each item other than ChangeProcessFollowed must be checked or carry remarks; for
            // example, an unchecked item with blank remarks shows the warning. base.Validate still
            // runs in every case, because it is evaluated before isValid in the return.
            if (CheckList != null && CheckList.Any(x => x.QuestionId != "ChangeProcessFollowed" && x.IsChecked == false && string.IsNullOrWhiteSpace(x.Remarks)))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Mandatory fields cannot be blank.");
                isValid = false;
            }

            return base.Validate() && isValid;
        }
        #endregion Overrides

        private void SetNextDateEnability()
        {
            IsNextReviewDateEnabled = _selectedType != null && _selectedType.Identifier == EnumsHelper.GetKeyValue(OfficeMOCType.ChangeToOperationalProcedure);
        }
        private void OnNextReviewDateChanged()
        { }

        #region Private Methods

        /// <summary>
        /// Requests the COM, OTY and Priority lookups in one call, but keeps only OTY entries whose
        /// identifier is the Closure key, so TypeList offers just the closure type. The finally
        /// block balances the busy count even when the call is cancelled.
        /// </summary>
        private async Task GetLookups(CancellationToken token)
        {
            AddIsBusy();

            var lookupCodes = new List<MOCAttributeLookupType>
            {
                MOCAttributeLookupType.COM,
                MOCAttributeLookupType.OTY,
                MOCAttributeLookupType.Priority
            };

            List<OfficeMOCAttributeLookup> result = null;
            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Replaced even after a cancellation: result is then null, and TypeList ends up an
            // empty list rather than null.
            TypeList = new List<Lookup>();

            var typeList = GetLookupByAttributeLookupType(result, MOCAttributeLookupType.OTY);
            if (typeList != null && typeList.Any(t => t.Identifier == EnumsHelper.GetKeyValue(OfficeMOCType.Closure)))
            {
                TypeList.AddRange(typeList.Where(t => t.Identifier == EnumsHelper.GetKeyValue(OfficeMOCType.Closure)).ToList());
            }
        }

        /// <summary>
        /// Maps the rows whose MoaLookupCode equals the key of lookupType into Lookup items; it
        /// returns null, not an empty list, when source is null or has no match.
        /// </summary>
        private List<Lookup> GetLookupByAttributeLookupType(List<OfficeMOCAttributeLookup> source, MOCAttributeLookupType lookupType)
        {
            if (source != null && source.Any(r => r.MoaLookupCode == EnumsHelper.GetKeyValue(lookupType)))
            {
                return source.Where(r => r.MoaLookupCode == EnumsHelper.GetKeyValue(lookupType)).Select(r => new Lookup
                {
                    Description = r.MoaName,
                    Identifier = r.MoaId,
                    LongDescription = r.MoaDescription,
                    LookupCode = r.MoaLookupCode,
                }).ToList();
            }
            return null;
        }       
      
        private void OnSelectedTypeChanged()
        {
            SetNextDateEnability();
            if (!_isNextReviewDateEnabled)
            {
                ShouldCopyMOC = false;
                NextReviewDate = null;
            }
        }

        private void CreateValidation()
        {           
            // A rule returns an empty string for valid input and a message otherwise; the next
            // review date is only required while it is enabled.
            AddPropertyValidation(() => Remarks,
                () => (!string.IsNullOrWhiteSpace(Remarks)) ? string.Empty : "Remarks cannot be blank.");
            AddPropertyValidation(() => NextReviewDate,
              () => (!IsNextReviewDateEnabled || NextReviewDate.HasValue) ? string.Empty : "Next review date cannot be blank.");
        }
        public void ClearDirty()
        {
            if (CheckList != null)
            {
                // Dirty flags are cleared on each item first, then on the collection, then on the
                // tab itself in the base call.
                CheckList.ToList().ForEach(x => x.ClearIsDirty());
                CheckList.ClearIsDirty();
            }

            base.ClearIsDirty();
        }

        private async Task GetData()
        {
            ReleaseCurrentCancelationToken();
            // Each refresh gets a fresh token, which both loads below share.
            var token = CreateCurrentCancelationToken();

            // Both loads run at the same time, and each keeps its own busy count.
            await Task.WhenAll(new[]
            {
                 SetCheckListAsync(token),
                GetLookups(token)
            });
        }

        /// <summary>
        /// Turns the CTY lookup rows into checklist entries, each checked by default. If the
        /// response is null or empty, for example after a cancellation, CheckList is left as it
        /// was.
        /// </summary>
        private async Task SetCheckListAsync(CancellationToken token)
        {
            List<OfficeMOCAttributeLookup> response = null;
            var lookupCodes = new List<MOCAttributeLookupType>
            {
                MOCAttributeLookupType.CTY
            };
            AddIsBusy();
            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                CheckList = new SpecialisedObservableCollection<CloseCheckListEntityWrapper>(base.NavigationContext);

                // Each row first becomes a detail view model, and the wrapper below copies its
                // values.
                var checkList = new SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.OfficeMocCheckListDetailViewModel>(response.Select(obj => new Framework.Common.Module.ViewModelBase.OfficeMocCheckListDetailViewModel(
                                 new OfficeMocCheckListDetail
                                 {
                                     MoaId = obj.MoaId,
                                     IsChecked = true,
                                     QuestionText = obj.MoaDescription
                                 }, base.NavigationContext
                                )));

                if (checkList != null && checkList.Any())
                {
                    foreach (var question in checkList)
                    {
                        CloseCheckListEntityWrapper checkDetail = new CloseCheckListEntityWrapper(base.NavigationContext);
                        checkDetail.MoaId = question.MoaId;
                        // QuestionId comes from matching MoaId against the descriptions of
                        // OfficeCloseCheckListIdEnum; Validate relies on it to skip
                        // ChangeProcessFollowed.
                        checkDetail.QuestionId = EnumsHelper.GetEnumItemFromDescription(typeof(OfficeCloseCheckListIdEnum), checkDetail.MoaId);
                        checkDetail.QuestionText = question.QuestionText;
                        checkDetail.Remarks = question.Remarks;
                        checkDetail.IsChecked = question.IsChecked;
                        CheckList.Add(checkDetail);
                    }
                }

                // Handlers are attached only after every item is added, so filling the list does
                // not notify the owner.
                CheckList.ToList().ForEach(obj => obj.PropertyChanged += OnPropertyChanged);
            }
        }

        
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs arg)
        {
            Raise();
        }
        private void Raise()
        {
            // The null check lets the tab work without a callback, as with the parameterless
            // constructor.
            if (PropertyChange != null)
            {
                PropertyChange();
            }
        }
        #endregion Private Methods

        private void OnShouldCopyMocChanged()
        {
            // Only switching off clears the flags; switching on leaves them as they were.
            if (!ShouldCopyMOC)
            {
                IsCopyMOC = false;
                IsCopyOtherDetails = false;
                IsCopyTask = false;
            }
        }
    }
}
