/*
 * Drives a search dialog for spare parts: the user fills up to four criteria, searches either
 * inventory or generic spares, and then either loads a selected result or passes the entered
 * criteria to the parent as a new spare. The parent's id arrives through Refresh and prefixes the
 * Messenger tokens that carry the result back, so the parent must register on the same prefixed
 * tokens. Each criterion setter re-evaluates which commands are available. The results collection
 * calls back into RaiseCommandChanges when its selection changes. Loading and adding new both
 * close the dialog through CloseAfterSave when CanClose allows it.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Documents.Model;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddSpare
{
    public class FindGenericSparesDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Stays false until the first search, keeping AddNewCommand disabled so a new spare can
        /// only be started after a search was tried.
        /// </summary>
        private bool _hasSearchedOnce;
        /// <summary>
        /// Set from the navigation parameter in Refresh; while it is null the tokens are just
        /// "NewSpareToken" and "LoadSpareToken".
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Defaults to true, so a search with the flag untouched asks for SpareSource.Inventory.
        /// </summary>
        private bool _isInventorySearch = true;

        #region Command Name

        private string _partName;
        private string _makersReferenceNumber;
        private string _drawingPosition;
        private string _plateSheetNumber;

        #endregion

        #region Collection Name

        /// <summary>
        /// Created in the constructor; replaced in design mode and set to null in Cleanup.
        /// </summary>
        private GenericFindSparesScrollCollection _sparesList;

        #endregion

        #region Command

        private RelayCommand _searchCommand;
        private RelayCommand _addNewCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _loadCommand;

        #endregion

        #region Default Constructor

        public FindGenericSparesDialogViewModel() : base("Find Spare", "Find Spare", null)
        {
            // The collection is created before validation and design data so that its selection
            // callback is wired from the start.
            InitialiseSparesList();
            AddPropertyValidation(() => PartName, () =>
            {
                // A blank name passes so that a search by other criteria stays possible; otherwise
                // the trimmed length counts, so " abc " (3) fails while "abcd" passes.
                if (string.IsNullOrWhiteSpace(PartName) || PartName.Trim().Length >= 4)
                {
                    return null;
                }

                return "Part Name must have minimum 4 characters for search.";
            });

            // Design-time sample values; the collection assigned here has no navigation context or
            // selection callback.
            if (IsInDesignMode)
            {
                PartName = "Cylinder Units";
                MakersReferenceNumber = "AHKS789";
                PlateSheetNumber = "UYUIO09";
                DrawingPosition = "FRESGHJ878";
                SparesList = new GenericFindSparesScrollCollection();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each criterion setter calls RaiseCommandChanges only when Set reports a change, so
        /// SearchCommand enables as soon as any criterion is non-blank.
        /// </summary>
        public string PartName
        {
            get => _partName;

            set
            {
                if (Set(() => PartName, ref _partName, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public string MakersReferenceNumber
        {
            get => _makersReferenceNumber;

            set
            {
                if (Set(() => MakersReferenceNumber, ref _makersReferenceNumber, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public string DrawingPosition
        {
            get => _drawingPosition;

            set
            {
                if (Set(() => DrawingPosition, ref _drawingPosition, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public string PlateSheetNumber
        {
            get => _plateSheetNumber;

            set
            {
                if (Set(() => PlateSheetNumber, ref _plateSheetNumber, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Read at search time: true maps to SpareSource.Inventory and false to
        /// SpareSource.Generic.
        /// </summary>
        public bool IsInventorySearch
        {
            get => _isInventorySearch;

            set
            {
                if (Set(() => IsInventorySearch, ref _isInventorySearch, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        #endregion

        #region Collection Properties

        public GenericFindSparesScrollCollection SparesList
        {
            get => _sparesList;

            set { Set(() => SparesList, ref _sparesList, value); }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Commands are created lazily on first read; RaiseCommandChanges skips any that have not
        /// been created yet.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand =
                    new RelayCommand(SearchSpares, CanSearch));
            }
        }

        public RelayCommand AddNewCommand
        {
            get
            {
                return _addNewCommand ?? (_addNewCommand =
                           new RelayCommand(LoadNewSpare, CanLoadNewSpare));
            }
        }

        /// <summary>
        /// Has no CanExecute, so it is never disabled and RaiseCommandChanges leaves it out.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand =
                    new RelayCommand(ClearSearch));
            }
        }
        
        public RelayCommand LoadCommand
        {
            get
            {
                return _loadCommand ?? (_loadCommand =
                           new RelayCommand(LoadSpare, CanLoadSpare));
            }
        }

        #endregion

        #region Event Subscribers
        /// <summary>
        /// Re-queries CanExecute of the three guarded commands; also passed to the results
        /// collection as OnSparesSelected so a selection change enables LoadCommand.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _searchCommand?.RaiseCanExecuteChanged();
            _addNewCommand?.RaiseCanExecuteChanged();
            _loadCommand?.RaiseCanExecuteChanged();
        }

        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
        }

        #endregion

        #region Private Methods
        
        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with a ParentId entry; any other parameter
        /// type is ignored and leaves _parentId unchanged, and a dictionary without that key makes
        /// the indexer throw KeyNotFoundException.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    _parentId = Convert.ToString(param["ParentId"]);
                }
            }
        }

        /// <summary>
        /// Wraps the current criteria in a response view model so the parent receives them as a new
        /// spare, with the part name carried as VesselInventoryName.
        /// </summary>
        private void LoadNewSpare()
        {
            var tokenViewModel = new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse
            {
                VesselInventoryName = this.PartName,
                MakerReferenceNumber = this.MakersReferenceNumber,
                PlateSheetNumber = this.PlateSheetNumber,
                DrawingPosition = this.DrawingPosition
            },
                                                                           NavigationContext);
            // The token is the parent id plus a fixed suffix, e.g. parent "42" gives
            // "42NewSpareToken", so only a recipient registered for that parent receives it.
            Messenger.Default.Send(tokenViewModel, _parentId + "NewSpareToken");
            // The message has already been sent whether or not the dialog is then allowed to
            // close.
            if (CanClose())
            {
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Clears the four criteria but not IsInventorySearch, the results or the searched-once
        /// flag; each setter re-evaluates the commands, so SearchCommand disables again.
        /// </summary>
        private void ClearSearch()
        {
            PartName = null;
            MakersReferenceNumber = null;
            PlateSheetNumber = null;
            DrawingPosition = null;
        }

        /// <summary>
        /// Enables search when any one of the four criteria is non-blank; SearchSpares then applies
        /// the stricter part-name or maker-reference rule.
        /// </summary>
        private bool CanSearch()
        {
            return !string.IsNullOrWhiteSpace(PartName) ||
                   !string.IsNullOrWhiteSpace(MakersReferenceNumber) ||
                   !string.IsNullOrWhiteSpace(DrawingPosition) ||
                   !string.IsNullOrWhiteSpace(PlateSheetNumber);
        }

        private bool CanLoadNewSpare()
        {
            return _hasSearchedOnce;
        }

        /// <summary>
        /// Requires a selected result; the collection's selection callback keeps this current.
        /// </summary>
        private bool CanLoadSpare()
        {
            return SparesList != null && SparesList.SelectedItem != null;
        }
        
        /// <summary>
        /// Creates the collection only if none exists, with RaiseCommandChanges as its selection
        /// callback.
        /// </summary>
        private void InitialiseSparesList()
        {
            if (_sparesList == null)
            {
                SparesList = new GenericFindSparesScrollCollection(NavigationContext)
                {
                    OnSparesSelected = RaiseCommandChanges
                };
            }
        }

        private void SearchSpares()
        {
            // Stops when the part-name rule fails, e.g. for a three-character name.
            if (!Validate())
            {
                return;
            }

            // Needs a part name or maker reference: with only drawing position or plate sheet
            // filled, CanSearch enables the button but this alert is shown and nothing is
            // searched.
            if (string.IsNullOrWhiteSpace(MakersReferenceNumber) && string.IsNullOrWhiteSpace(PartName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error,
                    "Please enter either Part Name or Maker Reference Number.");
                return;
            }

            if (SparesList != null)
            {
                // The request is handed to the collection before Refresh so that the reload uses
                // the new criteria.
                SparesList.RefreshSparesDetails(new GenericSpareSearchRequest
                {
                    DrawingPosition = DrawingPosition,
                    MakerReferenceNumber = MakersReferenceNumber,
                    PartName = _partName,
                    PlateSheetNumber = _plateSheetNumber,
                    SpareSource = _isInventorySearch ? SpareSource.Inventory : SpareSource.Generic
                });
                SparesList.Refresh();
            }

            // Set even when no collection exists; the following RaiseCommandChanges then enables
            // AddNewCommand.
            _hasSearchedOnce = true;
            RaiseCommandChanges();
        }

        private void LoadSpare()
        {
            // A selected item with a non-blank SpareId is an existing spare and goes to the parent
            // on its LoadSpareToken channel.
            if (SparesList.SelectedItem != null &&
                !string.IsNullOrWhiteSpace(SparesList.SelectedItem.SpareId))
            {
                Messenger.Default.Send(SparesList.SelectedItem, _parentId + "LoadSpareToken");
            }
            else
            {
                // An item with no spare id is sent as a new spare on the parent-specific
                // "NewSpareToken".
                Messenger.Default.Send(SparesList.SelectedItem, _parentId + "NewSpareToken");
            }

            if (CanClose())
            {
                CloseAfterSave();
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Drops the command references and tears down the results collection in order (items,
        /// contents, then the collection itself) before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_searchCommand != null)
            {
                _searchCommand = null;
            }

            if (_addNewCommand != null)
            {
                _addNewCommand = null;
            }

            if (_clearCommand != null)
            {
                _clearCommand = null;
            }

            if (_loadCommand != null)
            {
                _loadCommand = null;
            }

            if (SparesList != null)
            {
                SparesList.CleanupItems();
                SparesList.Clear();
                SparesList.Cleanup();
                SparesList = null;
            }
            
            base.Cleanup();
        }

        #endregion
    }
}
