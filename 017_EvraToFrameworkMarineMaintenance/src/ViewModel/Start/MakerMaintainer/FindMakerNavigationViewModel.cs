/*
 * Drives a search dialog for makers that hands its result back to the opener through the MVVM
 * Light Messenger. RefreshAsync takes the opener's token as a string and builds a fresh
 * MakerDetailScrollCollectionViewModel. It hooks the collection's search and selection events to
 * re-evaluate the Add and Edit commands, then loads country lookups under a new cancellation
 * token. Edit sends the selected maker's CmpId, and AddMaker sends the collection's MakerName
 * text; both use the same token and then close. At design time the constructor fills two sample
 * rows instead.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class FindMakerNavigationViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Starts false and is set true only by RaiseAddCommand after a search; nothing here resets
        /// it.
        /// </summary>
        private bool _canAdd;
        /// <summary>
        /// Token for Messenger.Send, so only the recipient registered under the opener's id gets
        /// the chosen maker.
        /// </summary>
        private string _parentId;

        private MakerDetailScrollCollectionViewModel _makerDetailsList;
        public MakerDetailScrollCollectionViewModel MakerDetailsList
        {
            get { return _makerDetailsList; }
            set { Set(() => MakerDetailsList, ref _makerDetailsList, value); }
        }

        private List<Lookup> _countryList;
        public List<Lookup> CountryList
        {
            get { return _countryList; }
            set { Set(() => CountryList, ref _countryList, value); }
        }

        #region Commands

        private RelayCommand _addMakerCommand;

        public RelayCommand AddMakerCommand
        {
            get
            {
                // Created on first access; its enabled state comes from _canAdd.
                return _addMakerCommand ?? (_addMakerCommand = new RelayCommand(AddMaker, CanAddMaker));
            }
        }

        private RelayCommand _editCommand;

        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));
            }
        }

        #endregion Commands

        #endregion Properties

        #region Constructor

        public FindMakerNavigationViewModel() : base("Find Maker", "Find Maker")
        {
            if (IsInDesignMode)
            {
                MakerDetailsList = new MakerDetailScrollCollectionViewModel(NavigationContext.DesignContext());
                MakerDetailsList.Add(new MakerMaintainerDetailViewModel(new EvraTo.Contracts.Custom.MakerMaintainer.MakerMaintainerDetail()
                {
                    CmpId = "221000018",
                    MakerName = "CASSEN & PLATH",
                    CntId = "AAB",
                    CountryName = "Madeira",
                    Telephone = "35191",
                    Mobile = "",
                    Email = "",
                    UsageCount = 10,
                    MappedModelCount = 10,
                    MappedDesignerCount = 20,
                    MappedSupplierCount = 30
                }, NavigationContext.DesignContext()));
                MakerDetailsList.Add(new MakerMaintainerDetailViewModel(new EvraTo.Contracts.Custom.MakerMaintainer.MakerMaintainerDetail()
                {
                    CmpId = "A_AR0000177",
                    MakerName = "ALSTOM UK",
                    CntId = "AAC",
                    CountryName = "Canary Islands",
                    Telephone = "35191",
                    Mobile = "",
                    Email = "",
                    UsageCount = 10,
                    MappedModelCount = 10,
                    MappedDesignerCount = 20,
                    MappedSupplierCount = 30
                }, NavigationContext.DesignContext()));
            }
        }

        #endregion Constructor

        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not a string yields a null token.
            _parentId = parameter as string;
            // Each refresh replaces the collection, and the command handlers are attached to the
            // new instance.
            MakerDetailsList = new MakerDetailScrollCollectionViewModel(NavigationContext);
            MakerDetailsList.OnSearch += RaiseAddCommand;
            MakerDetailsList.OnSelectionChanged += RaiseEditCommand;
            ReleaseCurrentCancelationToken();
            // This token goes to the country load, so a cancelled load ends as
            // OperationCanceledException inside GetCountries.
            CancellationToken cancellationToken = CreateCurrentCancelationToken();
            await GetCountries(cancellationToken);
        }

        #region Command Methods

        private bool CanEdit()
        {
            // Edit needs a non-empty list and a selected row; a selection left over from an empty
            // list does not enable it.
            return MakerDetailsList != null && MakerDetailsList.Any() && MakerDetailsList.SelectedItem != null;
        }

        private void Edit()
        {
            // The CmpId of the selected row goes only to recipients registered with _parentId, and
            // the dialog closes right after.
            Messenger.Default.Send<string>(MakerDetailsList.SelectedItem.CmpId, _parentId);
            Close();
        }

        /// <summary>
        /// Called on collection selection changes so the view re-queries CanEdit.
        /// </summary>
        private void RaiseEditCommand()
        {
            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
        }

        private void RaiseAddCommand()
        {
            // Any search enables Add, whatever it returned, and the flag stays set for the rest of
            // the dialog's life.
            _canAdd = true;
            if (_addMakerCommand != null)
            {
                _addMakerCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanAddMaker()
        {
            return _canAdd;
        }

        private void AddMaker()
        {
            // Sends the collection's MakerName text, or null if the collection is gone, under the
            // opener's token.
            Messenger.Default.Send<string>(_makerDetailsList?.MakerName, _parentId);
            Close();
        }
        #endregion
        #region Other Methods

        private async Task GetCountries(CancellationToken token)
        {
            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state clears on
            // success, on cancellation, or when another exception propagates.
            AddIsBusy();
            try
            {
                // Empty strings and false are passed through to the shared API unchanged.
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing as its a task cancellation
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        void MakerListRefresh()
        {
            RemoveIsBusy();
        }

        #endregion
        #region Cleanup
        public override void Cleanup()
        {
            if (_makerDetailsList != null)
            {
                // Handlers are detached before the collection is cleaned, so later events from it
                // no longer reach this dialog.
                MakerDetailsList.OnSearch -= RaiseAddCommand;
                MakerDetailsList.OnSelectedItemsChanged -= RaiseEditCommand;
                _makerDetailsList.Cleanup();
                _makerDetailsList = null;
            }

            if (_countryList != null)
            {
                // The country list is emptied before the reference is dropped.
                _countryList.Clear();
                _countryList = null;
            }

            if (_addMakerCommand != null)
            {
                _addMakerCommand = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
