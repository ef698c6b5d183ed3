/*
 * Lets the user pick nationalities from a list fetched from the crewing data service, pre-ticking
 * those whose identifiers the caller passed in, and hands the chosen items back through a
 * callback. Refresh reads Title, ExistingDataList and Action from a dictionary parameter and then
 * awaits GetNationalities, which rebuilds DataList. OnDataChange copies ticked items into
 * SelectedList, and SelectedList's CollectionChanged handler re-ticks matching DataList entries
 * whose checkbox is disabled. SelectCommand passes SelectedList to the stored callback and closes
 * the view, and Cleanup drops the collections, the callback and the command.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using System.Linq;

using System.Collections.Specialized;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.TravelAirfare
{
    internal class AddNationalityViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set from the "Action" entry in Refresh; stays null when that entry is missing or of
        /// another delegate type, in which case Select only closes the view.
        /// </summary>
        private Action<SpecialisedObservableCollection<BudgetDetailLookupExtension>> _getData;
        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _dataList;

        private bool _isVesselType;

        /// <summary>
        /// Created lazily by OnDataChange, which attaches the CollectionChanged handler at creation
        /// time, so the handler is attached once per instance.
        /// </summary>
        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _selectedList;

        private RelayCommand _selectCommand;

        public SpecialisedObservableCollection<BudgetDetailLookupExtension> DataList
        {
            get { return _dataList; }
            set
            {
                Set(() => DataList, ref _dataList, value);
            }
        }

        public bool IsVesselType
        {
            get { return _isVesselType; }
            set
            {
                Set(() => IsVesselType, ref _isVesselType, value);
            }
        }

        public SpecialisedObservableCollection<BudgetDetailLookupExtension> SelectedList
        {
            get { return _selectedList; }
            set
            {
                Set(() => SelectedList, ref _selectedList, value);
            }
        }
        public AddNationalityViewModel() : base("", "")
        {
        }

        public RelayCommand SelectCommand
        {
            get
            {
                return _selectCommand
                    ?? (_selectCommand = new RelayCommand(Select));
            }
        }

        /// <summary>
        /// The callback receives the live SelectedList instance, not a copy, and Close runs whether
        /// or not a callback exists.
        /// </summary>
        private void Select()
        {
            if (_getData != null)
            {
                _getData(SelectedList);
            }
            Close();
        }
        /// <summary>
        /// The previous cancellation token is released before a new one is created for this fetch,
        /// and the busy count is always decremented in finally. A cancelled fetch is swallowed and
        /// leaves nationalitiesList null.
        /// </summary>
        private async Task GetNationalities(List<string> NationalitiesList)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            List<DataServices.Shared.Contracts.Common.Lookup> nationalitiesList = null;
            try
            {
                nationalitiesList = await base.VMService.DataService.CrewingDataserviceAPI.GetNationality(base.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // DataList is reset to an empty collection first, so an empty or cancelled fetch still
            // replaces any older list; OnDataChange runs only when items were returned.
            DataList = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
            if (nationalitiesList != null && nationalitiesList.Any())
            {
                // IsSelected and IsCheckBoxEnabled use the same test: both are true only when the
                // identifier is in the passed list. For example, passed {"A","C"} and fetched A,
                // B, C gives A and C ticked and enabled, B neither; a null list ticks nothing.
                // ApplyVesselTypesChanged is wired to OnDataChange.
                DataList = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(nationalitiesList.Select(v => new BudgetDetailLookupExtension
                {
                    Entity = new DataServices.Shared.Contracts.Common.Lookup
                    {
                        Identifier = v.Identifier,
                        Description = v.Description,
                    },
                    ApplyVesselTypesChanged = OnDataChange,
                    IsSelected = NationalitiesList != null && NationalitiesList.Any(x => v.Identifier.Equals(x)),
                    IsCheckBoxEnabled = NationalitiesList != null && NationalitiesList.Any(x => v.Identifier.Equals(x))
                }));
                OnDataChange();
            }
        }
        private void OnDataChange()
        {
            if (SelectedList == null)
            {
                SelectedList = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
                SelectedList.CollectionChanged += SelectedList_CollectionChanged;
            }
            // Picks DataList items that are ticked but whose identifier is not yet in
            // SelectedList, so repeated calls add no duplicates. Example: A and C ticked,
            // SelectedList already holds A, so only C is added and SelectedItemCount becomes 1,
            // the count of this call's additions rather than SelectedList's size.
            List<BudgetDetailLookupExtension> selectedPreselectedVesselTypeList = DataList.Where(x => !SelectedList.Select(y => y.Entity.Identifier).ToList().Contains(x.Entity.Identifier) && x.IsSelected).ToList();
            if (selectedPreselectedVesselTypeList != null && selectedPreselectedVesselTypeList.Any())
            {
                DataList.SelectedItemCount = selectedPreselectedVesselTypeList.Count();
                SelectedList.AddRange(selectedPreselectedVesselTypeList);
            }
        }
        /// <summary>
        /// Runs only when DataList has items. Every item in SelectedList whose IsCheckBoxEnabled is
        /// false has its DataList counterpart, matched by identifier, set to IsSelected true.
        /// </summary>
        private void SelectedList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (DataList != null && DataList.Any() && sender != null)
            {
                var NonCheckBoxEnabled = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
                if (sender is SpecialisedObservableCollection<BudgetDetailLookupExtension>)
                {
                    NonCheckBoxEnabled.AddRange((sender as SpecialisedObservableCollection<BudgetDetailLookupExtension>).ToList().Where(x => !x.IsCheckBoxEnabled).ToList());
                    if (NonCheckBoxEnabled != null && NonCheckBoxEnabled.Any())
                    {
                        DataList.Where(x => NonCheckBoxEnabled.Select(y => y.Entity.Identifier).Contains(x.Entity.Identifier)).ToList().ForEach(x => x.IsSelected = true);
                    }
                }
            }
        }

        /// <summary>
        /// Title gets "Add Nationality" only when a dictionary is passed; a "Title" entry that is
        /// not a string sets it to null. An "ExistingDataList" entry that is not a
        /// List&lt;string&gt; yields null, which GetNationalities treats as no preselection. The
        /// fetch is skipped when Title is null or blank.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            var refreshParameter = parameter as Dictionary<string, object>;
            List<string> NationalitiesList = new List<string>();
            if (refreshParameter != null)
            {
                Title = "Add Nationality";
                object tempParameter;
                if (refreshParameter.TryGetValue("Title", out tempParameter))
                {
                    Title = refreshParameter["Title"] as string;
                }
                if (refreshParameter.TryGetValue("ExistingDataList", out tempParameter))
                {
                    NationalitiesList = refreshParameter["ExistingDataList"] as List<string>;
                }
                if (refreshParameter.TryGetValue("Action", out tempParameter))
                {
                    _getData = refreshParameter["Action"] as Action<SpecialisedObservableCollection<BudgetDetailLookupExtension>>;
                }
            }
            if (!string.IsNullOrWhiteSpace(Title))
            {
                await GetNationalities(NationalitiesList);
            }
        }
        /// <summary>
        /// _dataList.Cleanup runs before Clear, and the fields are nulled before base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_dataList != null)
            {
                _dataList.Cleanup();
                _dataList.Clear();
                _dataList = null;
            }
            if (_getData != null)
            {
                _getData = null;
            }
            if (_selectedList != null)
            {
                _selectedList.Clear();
                _selectedList = null;
            }
            _selectCommand = null;
            base.Cleanup();
        }
    }
}
