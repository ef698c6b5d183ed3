/*
 * Keeps the list of rank rows attached to an alert, along with a pair of yes/no flags about
 * required ranks and a count of the listed ranks. Adding and editing both open the shared
 * link-rank dialog in multi-select mode with the current rank ids preselected. The dialog returns
 * its choices through the AddRanks callback, which appends only ranks not already listed. Removal
 * deletes the single selected row. Each change that alters the list marks the entity dirty,
 * recounts the rows and calls the owner's OnItemAdded delegate, and command availability is
 * refreshed on selection and flag changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance.AlertMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Crew;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AlertMaintainer
{
    public class ApplicableRanksCollectionViewModel : BaseEntityCollection<AlertAcknowledgementRankResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Owner hook called after ranks are added or removed and when either flag is set; Cleanup
        /// sets it to null.
        /// </summary>
        public Action OnItemAdded;

        private bool _isRequiredRankYes;
        private bool _isRequiredRankNo;
        private int _applicableRanksCount;

        private RelayCommand _addRankCommand;
        private RelayCommand _editRankCommand;
        private RelayCommand _removeRankCommand;

        #endregion

        #region Properties
        /// <summary>
        /// Dirty marking in this callback happens only while OnItemAdded has a subscriber, but
        /// command states are refreshed in every case.
        /// </summary>
        public bool IsRequiredRankYes { get => _isRequiredRankYes; set => SetProperty(ref _isRequiredRankYes, value, () =>
        {
            if (OnItemAdded != null)
            {
                OnItemAdded();
                AddIsDirty();
            }

            RaiseCommandChanges();
        }); }
        public bool IsRequiredRankNo { get => _isRequiredRankNo; set => SetProperty(ref _isRequiredRankNo, value, () =>
        {
            if (OnItemAdded != null)
            {
                OnItemAdded();
                AddIsDirty();
            }

            RaiseCommandChanges();
        }); }
        public int ApplicableRanksCount { get => _applicableRanksCount; set => SetProperty(ref _applicableRanksCount, value); }

        /// <summary>
        /// Commands are built on first read, so RaiseCommandChanges checks the backing fields
        /// rather than these properties.
        /// </summary>
        public RelayCommand AddRankCommand => _addRankCommand ?? (_addRankCommand = new RelayCommand(AddRank, CanAddRank));
        public RelayCommand EditRankCommand => _editRankCommand ?? (_editRankCommand = new RelayCommand(EditRank, CanEditRank));
        public RelayCommand RemoveRankCommand => _removeRankCommand ?? (_removeRankCommand = new RelayCommand(RemoveRank, CanRemoveRank));

        #endregion

        public ApplicableRanksCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Checking the fields avoids creating a command just to tell bindings its state changed.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_removeRankCommand != null)
            {
                RemoveRankCommand.RaiseCanExecuteChanged();
            }

            if (_editRankCommand != null)
            {
                EditRankCommand.RaiseCanExecuteChanged();
            }

            if (_addRankCommand != null)
            {
                AddRankCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #region Remove Rank
        private bool CanRemoveRank()
        {
            return Items != null && SelectedItem != null;
        }

        private void RaiseOnItemAdded()
        {
            if (OnItemAdded != null)
            {
                OnItemAdded();
            }
        }

        /// <summary>
        /// The guard repeats CanRemoveRank, so a direct call with nothing selected does nothing.
        /// </summary>
        private void RemoveRank()
        {
            if (Items != null && SelectedItem != null)
            {
                Remove(SelectedItem);

                AddIsDirty();
                RaiseOnItemAdded();
                UpdateRanksCount();
            }
        }

        public void UpdateRanksCount()
        {
            // Three rows give 3, and a null or empty list gives 0.
            ApplicableRanksCount = Items != null && Items.Any() ? Items.Count : 0;
        }
        #endregion

        #region Edit Rank

        private bool CanEditRank()
        {
            return Items != null && SelectedItem != null;
        }
        
        /// <summary>
        /// Opens the same dialog as AddRank with the same parameters, so the returned ranks also
        /// pass through AddRanks.
        /// </summary>
        private void EditRank()
        {
            var parameters = new CommonViewNavigationParameter();
            parameters.IsSingleSelect = false;

            if (Items != null && Items.Any())
            {
                // With an empty list, SelectedIds stays unset rather than becoming an empty list.
                parameters.SelectedIds = Items.Select(x => x.RnkId).ToList();
            }

            parameters.SelectedRankToLink = new Action<IEnumerable<SearchCrewRankResponse>>(AddRanks);
            VMService.ModuleNavigationService.Common.NavigateToLinkRankDialogView(NavigationContext, parameters);

        }

        #endregion
        
        #region Add Rank

        private bool CanAddRank()
        {
            return true;
        }

        private void AddRank()
        {
            var parameters = new CommonViewNavigationParameter();
            parameters.IsSingleSelect = false;
            
            if (Items != null && Items.Any())
            {
                parameters.SelectedIds = Items.Select(x => x.RnkId).ToList();
            }

            parameters.SelectedRankToLink = new Action<IEnumerable<SearchCrewRankResponse>>(AddRanks);
            VMService.ModuleNavigationService.Common.NavigateToLinkRankDialogView(NavigationContext, parameters);
        }

        /// <summary>
        /// Returned ranks are matched to rows by RankId against RnkId. For example, with rows 1 and
        /// 2 and a dialog result of 2 and 3, only 3 is added. Nothing is added while Items is null.
        /// </summary>
        private void AddRanks(IEnumerable<SearchCrewRankResponse> ranks)
        {
            if (ranks != null && ranks.Any())
            {
                foreach (var rank in ranks)
                {
                    if (rank != null)
                    {
                        if (Items != null && !Items.Any(x => x.RnkId == rank.RankId))
                        {
                            var rankViewModel = new AlertAcknowledgementRankResponseViewModel(new AlertAcknowledgementRankResponse {
                                Rank = rank.RankDescription,
                                RnkId = rank.RankId,
                                Category = rank.RankCategory,
                                DepId = rank.DepartmentId,
                                Department = rank.RankDepartment
                            }, NavigationContext, true);

                            // Lets a row's own selection toggle refresh this collection's command
                            // states.
                            rankViewModel.SelectionChanged = new Action(OnSelectionChanged);
                            Add(rankViewModel);
                        }
                    }
                }

                // The entity is marked dirty only when the dialog returned at least one rank, but
                // the count and the owner hook run even for an empty result.
                AddIsDirty();
            }

            UpdateRanksCount();
            RaiseOnItemAdded();
        }
        #endregion
        private void OnSelectionChanged()
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Drops the owner hook and the cached commands before base cleanup, so this view model
        /// stops pointing back at its owner and its handlers.
        /// </summary>
        public override void Cleanup()
        {
            if (OnItemAdded != null)
            {
                OnItemAdded = null;
            }

            _addRankCommand = null;
            _editRankCommand = null;
            _removeRankCommand = null;
            base.Cleanup();
        }
    }
}
