/*
 * Shows a pick list of crew ranks for one rank category and hands the chosen entries back to the
 * caller. Refresh reads a title, a category, a callback and a list of identifiers already in use
 * from a parameter dictionary. It loads ranks only when the title is not blank. GetCrewRank
 * fetches the ranks from the accounts service and wraps each one as an entry in DataList. It then
 * fills SelectedList with the entries whose identifiers appear in the given list and flags them as
 * selected and existing. The select command passes SelectedList to the stored callback and closes
 * the view.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Seniority.CommonActions
{
    #region Custom Namespace
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.Budget.ViewModel.Start.Data;
    using EvraTo.Framework.Common.ViewModel;
    #endregion

    public class AddRankViewModel : BaseNavigationViewModel
    {
        #region Private Fields
        /// <summary>
        /// Callback taken from the "Action" key. Select calls it with the current SelectedList; if
        /// no callback was passed it stays null and is skipped.
        /// </summary>
        private Action<SpecialisedObservableCollection<BudgetDetailLookupExtension>> _getData;
        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _dataList;
        private bool _isVesselType;
        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _selectedList;
        /// <summary>
        /// Category identifier from the "RankCategory" key, passed unchanged to the crew rank
        /// query; it is null when the key is absent.
        /// </summary>
        private string _rankCategoryid = null;
        #endregion

        #region Public Properties

        public SpecialisedObservableCollection<BudgetDetailLookupExtension> DataList
        {
            get { return _dataList; }
            set { Set(() => DataList, ref _dataList, value); }
        }

        public bool IsVesselType
        {
            get
            {
                return _isVesselType;
            }

            set
            {
                Set(() => IsVesselType, ref _isVesselType, value);
            }
        }

        public SpecialisedObservableCollection<BudgetDetailLookupExtension> SelectedList
        {
            get { return _selectedList; }
            set { Set(() => SelectedList, ref _selectedList, value); }
        }

        #endregion

        #region Constructor
        public AddRankViewModel() : base("", "", null)
        {

        }
        #endregion

        #region Commands

        private RelayCommand _selectCommand;
        public RelayCommand SelectCommand
        {
            get { return _selectCommand ?? (_selectCommand = new RelayCommand(Select)); }
        }

        #endregion

        #region Commands Method

        /// <summary>
        /// The callback runs before Close, so the caller receives the selection while this view
        /// model still holds it.
        /// </summary>
        private void Select()
        {
            if (_getData != null)
                _getData(SelectedList);

            Close();
        }
        #endregion

        #region Private Methods
        private async Task GetCrewRank(List<string> vesselSubTypeOrRankList)
        {
            // The busy marker is removed in the finally block, so it is cleared even when the
            // request is cancelled or throws.
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            List<DataServices.Shared.Contracts.Common.Lookup> CrewRankList = null;
            // A cancelled request is swallowed and leaves CrewRankList null, so the view ends up
            // with an empty list.
            try
            {
                CrewRankList = await VMService.DataService.AccountsServiceCoreAPI.GetCrewRankByCategory(_rankCategoryid, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // DataList is reset to an empty collection first, so a cancelled, null or empty result
            // leaves no ranks from an earlier load on screen.
            DataList = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();

            if (CrewRankList != null && CrewRankList.Any())
            {
                DataList =
                new SpecialisedObservableCollection<BudgetDetailLookupExtension>(CrewRankList.Select(v =>
                    new BudgetDetailLookupExtension()
                    {
                        Entity = new DataServices.Shared.Contracts.Common.Lookup()
                        {
                            Identifier = v.Identifier,
                            Description = v.Description
                        }
                    }));

                SelectedList = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
                if (DataList != null && DataList.Any())
                {
                    if (vesselSubTypeOrRankList != null)
                    {
                        // An inner join of entry identifiers against the given strings keeps only
                        // ranks already in use. For example, ranks [A, B, C] with the list [B, C,
                        // X] give B and C, and a string repeated in the list adds its entry twice.
                        var queryVesselTypes = DataList.Join(vesselSubTypeOrRankList, vesGroup => vesGroup.Entity.Identifier, selectedVesGroup => selectedVesGroup, (vesGroup, selectedVesGroup) => vesGroup);
                        if (queryVesselTypes != null)
                        {
                            SelectedList.AddRange(queryVesselTypes);
                        }
                        if (SelectedList.Any())
                        {
                            SelectedList.ToList().ForEach(x => { x.IsSelected = true; x.IsExisting = true; });
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Of the dictionary keys, only Title is read unconditionally. If the list key holds
        /// anything other than List&lt;string&gt;, the as-cast yields null and no ranks are
        /// preselected.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            Dictionary<string, object> refreshParameter = parameter as Dictionary<string, object>;
            List<string> vesselSubTypeOrRankList = new List<string>();

            if (refreshParameter != null)
            {
                Title = refreshParameter["Title"] as string;

                object tempParameter;
                if (refreshParameter.TryGetValue("VesselSubTypeOrCrewRankList", out tempParameter))
                {
                    vesselSubTypeOrRankList = refreshParameter["VesselSubTypeOrCrewRankList"] as List<string>;
                }
                if (refreshParameter.TryGetValue("Action", out tempParameter))
                {
                    _getData = refreshParameter["Action"] as Action<SpecialisedObservableCollection<BudgetDetailLookupExtension>>;
                }
                if (refreshParameter.TryGetValue("RankCategory", out tempParameter))
                {
                    _rankCategoryid = refreshParameter["RankCategory"] as string;
                }
            }

            // Ranks load only when there is a non-blank title, so a refresh without one keeps the
            // earlier lists.
            if (!string.IsNullOrWhiteSpace(Title))
            {
                IsVesselType = false;
                await GetCrewRank(vesselSubTypeOrRankList);
            }
        }

        /// <summary>
        /// Releases the rank entries, the callback and the selection, and drops the command so that
        /// it is rebuilt on its next access. All of this happens before the base cleanup runs.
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
