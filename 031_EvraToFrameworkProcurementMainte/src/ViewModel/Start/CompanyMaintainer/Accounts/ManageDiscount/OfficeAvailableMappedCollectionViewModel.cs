/*
 * Splits a list of offices into those not assigned and those assigned. This instance holds the
 * offices not assigned, and MappedOffices, a nested instance of the same type, holds the assigned
 * ones. RefreshCollection fetches the offices from the purchasing data service and places each one
 * by the constructor's id list or the all-offices flag. AddCommand moves the selected offices from
 * this list into MappedOffices, and DeleteCommand moves them back. Each move marks the collection
 * dirty and calls back into the owner. While the all-offices flag is set, both commands are
 * disabled.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Accounts.ManageDiscount
{
    public class OfficeAvailableMappedCollectionViewModel : SpecialisedObservableCollection<CompanySearchResponseViewModel>
    {
        #region Properties

        public OfficeAvailableMappedCollectionViewModel MappedOffices
        {
            // Nested list of assigned offices; this instance itself holds the offices that are not
            // assigned.
            get { return _mappedOffices; }
            set { Set(() => MappedOffices, ref _mappedOffices, value); }
        }

        public RelayCommand DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete)); }
        }

        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(AddItems, CanAdd)); }
        }

        #endregion Properties

        #region Private Members

        private List<string> _mappedOfficesIds;
        /// <summary>
        /// While true, CanAdd and CanDelete both return false.
        /// </summary>
        private bool _isForAllOffices;
        private OfficeAvailableMappedCollectionViewModel _mappedOffices;
        private Action _raiseCommandChanges;

        private RelayCommand _deleteCommand;
        private RelayCommand _addCommand;

        #endregion Private Members
        #region Constructors

        public OfficeAvailableMappedCollectionViewModel(INavigationContext context, List<string> mappedOfficesIds,
                                                            bool isForAllOffices, Action raiseCommandChanges)
            : base(context)
        {
            _isForAllOffices = isForAllOffices;
            _mappedOfficesIds = mappedOfficesIds;
            _raiseCommandChanges = raiseCommandChanges;
        }
        #endregion Constructors 
        #region Public Methods

        public async Task RefreshCollection()
        {
            // Any earlier fetch's token is released before a new one is created for this one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<DataServices.Shared.Contracts.Common.CompanySearchResponse> availableOffices = null;

            try
            {
                availableOffices = await VMService.DataService.PurchasingDataserviceAPI.GetCreditDaysResponsibleOffices(token);
            }
            catch (OperationCanceledException)
            {
            }

            // The busy flag covers only the placing of offices, not the service call above.
            AddIsBusy();

            if (MappedOffices == null)
            {
                // Created with no ids and the flag false; this nested instance serves only as the
                // target list.
                MappedOffices = new OfficeAvailableMappedCollectionViewModel(NavigationContext, null, false, RaiseCommandChanges);
            }

            if (availableOffices != null && availableOffices.Any())
            {
                if (_isForAllOffices)
                {
                    // With the all-offices flag set, every office goes to the assigned list and
                    // the list of offices not assigned stays empty.
                    MappedOffices.AddRange(availableOffices.Select(y => new CompanySearchResponseViewModel(y, NavigationContext)));
                }
                else
                {
                    if (_mappedOfficesIds != null && _mappedOfficesIds.Any())
                    {
                        // For example, offices A, B and C with ids [B] put B in the assigned list,
                        // marked with SetStartMarkDirty, and A and C in this list.
                        MappedOffices.AddRange(availableOffices.Where(x => _mappedOfficesIds.Any(z => z == x.CompanyId)).Select(y => new CompanySearchResponseViewModel(y, NavigationContext)));

                        MappedOffices.ToList().ForEach(x => x.SetStartMarkDirty());
                    }

                    // Offices not assigned are those whose CompanyId is not already in
                    // MappedOffices; with no ids, every office lands here.
                    AddRange(availableOffices.Where(x => !MappedOffices.Any(z => z.CompanyId == x.CompanyId)).Select(y => new CompanySearchResponseViewModel(y, NavigationContext)));
                }
            }

            RemoveIsBusy();

            // Selection changes in either list re-evaluate both commands.
            OnSelectedItemsChanged = RaiseCommandChanges;
            MappedOffices.OnSelectedItemsChanged = RaiseCommandChanges;
        }

        /// <summary>
        /// Changes only the flag and command state; no offices move between the lists.
        /// </summary>
        public void SetIsForAllOffices(bool flag)
        {
            _isForAllOffices = flag;
            RaiseCommandChanges();
        }

        #endregion Public Methods

        #region Private Methods

        private bool CanAdd()
        {
            return Items != null && Items.Any() && SelectedItems != null && SelectedItems.Any() && !_isForAllOffices;
        }

        private bool CanDelete()
        {
            return MappedOffices != null && MappedOffices.Any() && MappedOffices.SelectedItems != null && MappedOffices.SelectedItems.Any() && !_isForAllOffices;
        }

        private void Delete()
        {
            if (CanDelete())
            {
                // The selected offices are added back to this list first and removed from
                // MappedOffices afterwards, while MappedOffices.SelectedItems still lists them.
                AddRange(MappedOffices.SelectedItems);
                AddIsDirty();
                MappedOffices.RemoveRange(MappedOffices.SelectedItems);
                _raiseCommandChanges?.Invoke();
            }
        }

        private void AddItems()
        {
            if (CanAdd())
            {
                MappedOffices.AddRange(SelectedItems);
                AddIsDirty();
                RemoveRange(SelectedItems);

                // Moving the last office not assigned sets the all-offices flag; for example,
                // moving A when only A remains leaves Items empty, so the flag turns true and both
                // commands become disabled.
                _isForAllOffices = !Items.Any();

                _raiseCommandChanges?.Invoke();
            }
        }

        private void RaiseCommandChanges()
        {
            if (DeleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }

            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion Private Methods
        #region Cleanup

        public override void Cleanup()
        {
            _addCommand = null;
            _deleteCommand = null;
            _raiseCommandChanges = null;

            if (_mappedOffices != null)
            {
                _mappedOffices.Cleanup();
                _mappedOffices = null;
            }

            if (_mappedOfficesIds != null)
            {
                // This is the list instance the caller passed to the constructor, so clearing it
                // here also empties it for the caller.
                _mappedOfficesIds.Clear();
                _mappedOfficesIds = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
