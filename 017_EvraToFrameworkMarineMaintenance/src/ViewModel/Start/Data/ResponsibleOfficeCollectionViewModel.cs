/*
 * Holds the maker responsible offices loaded from the maintainer data service and splits them into
 * two child collections, available and selected, that the user moves offices between. The outer
 * instance is built with the company ids already chosen. Refresh flags each loaded office as
 * available when its id is not in that list. SetResponsibleOffices then fills AvailableOffices and
 * SelectedOffices from those flags. The children report selection changes back through a callback,
 * so the outer Add and Remove commands re-check whether they can run.
 */
using System.Collections;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using System;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ResponsibleOfficeCollectionViewModel : BaseEntityCollection<CompanySearchResponseViewModel>
    {
        #region Properties

        /// <summary>
        /// In a child collection this holds the owner's RaiseCommandChanges, passed in through the
        /// second constructor.
        /// </summary>
        public Action OnSelectionChange;
        public Action OnRefreshComplete;

        /// <summary>
        /// Company ids already chosen; Refresh checks each loaded office's CompanyId against this
        /// list.
        /// </summary>
        private List<string> _selectedList;
        public List<string> SelectedList
        {
            get { return _selectedList; }
            set { Set(() => SelectedList, ref _selectedList, value); }
        }

        private ResponsibleOfficeCollectionViewModel _availableOffices;
        public ResponsibleOfficeCollectionViewModel AvailableOffices
        {
            get { return _availableOffices; }
            set { Set(() => AvailableOffices, ref _availableOffices, value); }
        }

        private ResponsibleOfficeCollectionViewModel _selectedOffices;
        public ResponsibleOfficeCollectionViewModel SelectedOffices
        {
            get { return _selectedOffices; }
            set { Set(() => SelectedOffices, ref _selectedOffices, value); }
        }

        private RelayCommand _addCommand;
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(AddOffices, CanAddOffices));

        private RelayCommand _removeCommand;
        public RelayCommand RemoveCommand => _removeCommand ?? (_removeCommand = new RelayCommand(RemoveOffices, CanRemoveOffices));

        #endregion Properties

        #region Constructor

        public ResponsibleOfficeCollectionViewModel(INavigationContext navigationContext, List<string> selectedList)
            : base(navigationContext)
        {
            _selectedList = selectedList;
            // Both children get this instance's RaiseCommandChanges, so a selection in either list
            // updates this instance's Add and Remove commands.
            AvailableOffices = new ResponsibleOfficeCollectionViewModel(NavigationContext, RaiseCommandChanges);
            SelectedOffices = new ResponsibleOfficeCollectionViewModel(NavigationContext, RaiseCommandChanges);
        }

        /// <summary>
        /// Child constructor: it stores only the callback and builds no nested lists, so a child's
        /// own AvailableOffices and SelectedOffices stay null.
        /// </summary>
        public ResponsibleOfficeCollectionViewModel(INavigationContext navigationContext, Action RaiseChanges)
        {
            OnSelectionChange = RaiseChanges;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// A cancelled load leaves result null, so nothing is added, but OnRefreshComplete still
        /// fires. With a selected list of [A] and a service result of A and B, A gets IsAvailable
        /// false and B gets true. When _selectedList is null, every office gets false.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            List<DataServices.Shared.Contracts.Common.CompanySearchResponse> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.MaintainerService.GetMakerResponsibleOffices(token);
            }
            catch (OperationCanceledException)
            {
                //cancel do nothing.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                AddRange(result.Select(x => new CompanySearchResponseViewModel(x, NavigationContext)
                {
                    IsAvailable = _selectedList != null && !_selectedList.Any(y => y == x.CompanyId)
                }));
            }

            if (OnRefreshComplete != null)
            {
                OnRefreshComplete();
            }
        }

        /// <summary>
        /// Rebuilds both child lists from Items, so Items must already be loaded by Refresh. The
        /// children are cleaned up and cleared first so that repeated calls do not duplicate
        /// offices.
        /// </summary>
        public void SetResponsibleOffices()
        {
            if (AvailableOffices.Any())
            {
                AvailableOffices.CleanupItems();
                AvailableOffices.Clear();
            }

            if (SelectedOffices.Any())
            {
                SelectedOffices.CleanupItems();
                SelectedOffices.Clear();
            }

            if (this != null && this.Any(x => x.IsAvailable))
            {
                AvailableOffices.AddRange(Items.Where(x => x.IsAvailable));
            }

            if (this != null && this.Any(x => !x.IsAvailable))
            {
                SelectedOffices.AddRange(Items.Where(x => !x.IsAvailable));
            }
        }

        protected override void OnSelectedItemChanged()
        {
        }

        /// <summary>
        /// Also invokes OnSelectionChange, which in a child is the owner's RaiseCommandChanges.
        /// </summary>
        protected override void OnSelectedItemsChanged(IEnumerable items)
        {
            RaiseCommandChanges();

            if (OnSelectionChange != null)
            {
                OnSelectionChange();
            }
        }

        #endregion Methods

        #region Commands

        /// <summary>
        /// Makes the UI re-query CanAddOffices and CanRemoveOffices. The getters build the commands
        /// on first use, so these null checks always pass.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }

            if (RemoveCommand != null)
            {
                RemoveCommand.RaiseCanExecuteChanged();
            }
        }

        #region Add

        /// <summary>
        /// True only while at least one available office is selected. It is false on a child, whose
        /// AvailableOffices is null.
        /// </summary>
        private bool CanAddOffices()
        {
            return AvailableOffices != null && AvailableOffices.Any(x => x.IsSelected);
        }

        private void AddOffices()
        {
            // Selection is cleared before the move; otherwise the offices would arrive selected in
            // SelectedOffices and Remove would stay enabled.
            var selectedOffices = AvailableOffices.Where(x => x.IsSelected).ToList();
            selectedOffices.ForEach(x => x.IsSelected = false);

            SelectedOffices.AddRange(selectedOffices);
            AvailableOffices.RemoveRange(selectedOffices);
            RaiseCommandChanges();
        }

        #endregion Add
        #region Remove

        /// <summary>
        /// Mirror of AddOffices: it moves selected offices back to AvailableOffices and clears
        /// their selection first.
        /// </summary>
        private void RemoveOffices()
        {
            var selectedOffices = SelectedOffices.Where(x => x.IsSelected).ToList();
            selectedOffices.ForEach(x => x.IsSelected = false);

            AvailableOffices.AddRange(selectedOffices);
            SelectedOffices.RemoveRange(selectedOffices);
            RaiseCommandChanges();
        }

        private bool CanRemoveOffices()
        {
            return SelectedOffices != null && SelectedOffices.Any(x => x.IsSelected);
        }

        #endregion Remove

        #endregion Commands

        #region Cleanup

        /// <summary>
        /// The children are cleaned up and released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (AvailableOffices != null)
            {
                AvailableOffices.Cleanup();
                AvailableOffices = null;
            }

            if (SelectedOffices != null)
            {
                SelectedOffices.Cleanup();
                SelectedOffices = null;
            }

            base.Cleanup();
        }
    }

    #endregion Cleanup
}
