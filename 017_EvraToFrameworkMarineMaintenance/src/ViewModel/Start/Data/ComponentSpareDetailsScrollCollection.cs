/*
 * Pages the generic spares mapped to one component into a scrollable list and offers unmap and
 * usage-history actions on the selected row. The base collection calls GetItems with a paged
 * request, and each returned record is wrapped in a GenericSpareSearchResponseViewModel. A
 * selection change broadcasts a SelectionMessage tagged with the navigation context ID, then
 * re-evaluates both commands and the details toggle. Unmapping only flags the selected row
 * IsDeleted after a Yes confirmation. SparesCount counts the rows not so flagged and changes only
 * when UpdateSparesCount runs. Cleanup releases the details view and drops the cached commands
 * before the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ComponentSpareDetailsScrollCollection : BaseScrollCollection<GenericSpareSearchResponseViewModel>
    {
        #region Properties & Commands

        #region Private members

        /// <summary>
        /// Component whose mapped spares are loaded; when it is null or whitespace, GetItems makes
        /// no service call and returns an empty result.
        /// </summary>
        private string _componentId;
        private bool _isInViewMode;
        private List<MenuItem> _contextMenu;
        private bool _isDetailsToggleEnabled;
        private int _sparesCount;
        private GenericSparesDetailsViewModel _spareDetailsView;
        private RelayCommand _unmapSpareCommand;
        private RelayCommand _spareUsageHistoryCommand;

        #endregion Private members

        #region Public Properties
        /// <summary>
        /// Setting a different value re-evaluates the commands and the details toggle; Set returns
        /// false for an unchanged value, so nothing is raised then.
        /// </summary>
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set
            {
                if (Set(() => IsInViewMode, ref _isInViewMode, value))
                    RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Each read builds a fresh menu list, but its commands come from the lazily cached
        /// properties, so every list shares the same two command instances.
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu = InitialiseContextMenu(); }
        }

        /// <summary>
        /// True only while a row is selected and not flagged deleted; recomputed in
        /// RaiseCommandChanges.
        /// </summary>
        public bool IsDetailsToggleEnabled
        {
            get { return _isDetailsToggleEnabled; }
            set { Set(() => IsDetailsToggleEnabled, ref _isDetailsToggleEnabled, value); }
        }

        /// <summary>
        /// Number of loaded rows not flagged deleted; only UpdateSparesCount writes it, so it stays
        /// at zero until that is called.
        /// </summary>
        public int SparesCount
        {
            get { return _sparesCount; }
            set
            {
                Set(() => SparesCount, ref _sparesCount, value);
            }
        }

        public GenericSparesDetailsViewModel SpareDetailsView
        {
            get { return _spareDetailsView; }
            set { Set(() => SpareDetailsView, ref _spareDetailsView, value); }
        }

        /// <summary>
        /// Creates the details view and stores the id; rows are fetched later through GetItems.
        /// </summary>
        public ComponentSpareDetailsScrollCollection(INavigationContext context, string componentId) : base(context, false)
        {
            SpareDetailsView = new GenericSparesDetailsViewModel(NavigationContext, false, null);
            _componentId = componentId;
        }

        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// Parameterless constructor on a design-time context; in design mode it adds one sample
        /// row so the view has data to render.
        /// </summary>
        public ComponentSpareDetailsScrollCollection() : base(NavigationContext.DesignContext(), false)
        {
            if (IsInDesignMode)
            {
                Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse()
                {
                    VesselInventoryName = "Part Name1",
                    DrawingPosition = "54763892",
                    IsCertificateRequired = true,
                    IsConsumable = true,
                    IsCritical = true,
                    IsDangerousGoods = true,
                    IsOperationalCritical = true,
                    IsTechnicalCritical = true,
                    MakerReferenceNumber = "GSTB2462",
                    MappedComponentsCount = 5,
                    MeasurementUnit = "PCS",
                    MinimumStock = 5,
                    NumberFitted = 7,
                    OperationalMinimumStock = 8,
                    RecommendedROB = 7,
                    TechnicalMinimumStock = 80
                }, NavigationContext.DesignContext()));
            }
        }

        #endregion Constructors

        #region Commands
        /// <summary>
        /// Created on first read and kept until Cleanup; CanUnmapSpare needs only a selection, so
        /// it is enabled even for a row already flagged deleted.
        /// </summary>
        public RelayCommand UnmapSpareCommand
        {
            get { return _unmapSpareCommand ?? (_unmapSpareCommand = new RelayCommand(UnmapSpare, CanUnmapSpare)); }
        }

        public RelayCommand SpareUsageHistoryCommand
        {
            get { return _spareUsageHistoryCommand ?? (_spareUsageHistoryCommand = new RelayCommand(NavigateUsageHistory, CanNavigateUsageHistory)); }
        }
        #endregion

        #endregion

        #region BaseScrollCollection Implementation

        /// <summary>
        /// Wraps each spare in a view model and copies the paging figures into the ScrollResult. A
        /// cancelled request leaves result null, so an empty result comes back; other exceptions
        /// still propagate after the finally block clears the busy state.
        /// </summary>
        protected override async Task<ScrollResult<List<GenericSpareSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<GenericSpareSearchResponse>> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_componentId))
                {
                     result = await VMService.DataService.PMSLibraryService.GetMappedGenericSparesForComponent(_componentId, request, token);
                }
               
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null response and a null Result list both fall through to EmptyResult.
            if (result?.Result != null)
            {
                var data = result.Result.Select(x => new GenericSpareSearchResponseViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<GenericSpareSearchResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<GenericSpareSearchResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Sends the new selection, which may be null, together with this context's ID so receivers
        /// can tell which context it came from.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            Messenger.Default.Send(new SelectionMessage<GenericSpareSearchResponseViewModel>(this.SelectedItem, this.NavigationContext?.ID));
            RaiseCommandChanges();
        }
        #endregion BaseScrollCollection Implementation

        #region Command Implementation

        #region Private Commands

        #region Menu Commands

        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> _menuItems = new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "Unmap Spare",
                    Command = UnmapSpareCommand,
                    Icon = new ResourceIcon("UnMapGeometry"),
                },
                new MenuItem
                {
                    Label = "Usage History",
                    Command = SpareUsageHistoryCommand,
                    Icon = new ResourceIcon("ViewGeometry")
                }
            };

            return _menuItems;
        }
        /// <summary>
        /// Example: selecting a row flagged deleted disables usage history and the details toggle
        /// but leaves unmap enabled, because CanUnmapSpare checks only for a selection.
        /// </summary>
        private void RaiseCommandChanges()
        {
            UnmapSpareCommand?.RaiseCanExecuteChanged();
            SpareUsageHistoryCommand?.RaiseCanExecuteChanged();
            IsDetailsToggleEnabled = SelectedItem != null && !SelectedItem.IsDeleted;
        }

        #endregion Menu Commands

        #region Unmap Command

        private bool CanUnmapSpare()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Unmapping is offered only when the spare maps to more than one component; otherwise a
        /// warning is shown and nothing changes.
        /// </summary>
        private void UnmapSpare()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.HasMultipleMappedComponents)
                {
                    ShowUnmapSpareConfirmDialog();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Selected Spare cannot be unmapped as it is mapped to only one " +
                        "component and will become a lone spare.");
                }

            }
        }

        private void ShowUnmapSpareConfirmDialog()
        {
            DialogParameters param = new DialogParameters
            {
                Content = "Are you sure you want to unmap the spare?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = value => 
                {
                    // Closed receives the dialog result; only an exact boolean true from Yes runs
                    // the unmap, while No or a dismissed dialog does nothing.
                    if (Equals(value, true))
                    {
                        // The busy marker brackets ExecuteUnmapSpare, which runs synchronously
                        // inside the callback.
                        AddIsBusy();
                        ExecuteUnmapSpare();
                        RemoveIsBusy();
                    }
                }
            };
            VMService.DialogService.Confirm(param);
        }

        /// <summary>
        /// Only flags the row in memory, so it stays in Items; the command and count refreshes
        /// afterwards make the flag visible.
        /// </summary>
        private void ExecuteUnmapSpare()
        {
            if (SelectedItem != null)
            {
                SelectedItem.IsDeleted = true;
            }

            RaiseCommandChanges();
            UpdateSparesCount();
        }
        #endregion Unmap Command

        #region Usage History Command

        private bool CanNavigateUsageHistory()
        {
            return null != SelectedItem && false == SelectedItem.IsDeleted;
        }

        public void UpdateSparesCount()
        {
            // Example: with 6 loaded rows of which 2 are flagged deleted, SparesCount becomes 4; a
            // null or empty Items gives 0.
            SparesCount = Items != null && Items.Any() ? Items.Count(item => !item.IsDeleted) : 0;
        }

        private void NavigateUsageHistory()
        {
            if (null != SelectedItem)
            {
                // The spare's id is passed under the VesselInventoryId key, alongside the whole
                // row as SelectedSpare.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "VesselInventoryId", SelectedItem.SpareId },
                    { "SelectedSpare", SelectedItem }
                };

                VMService.ModuleNavigationService.PlannedMaintenance.NavigateUsageHistory(NavigationContext, parameters);
            }
        }
        #endregion Usage History Command

        #endregion Private Commands

        #region ICleanable Implementation
        /// <summary>
        /// Cleans up and nulls the details view and drops both cached commands, so a later read of
        /// a command property would build a new one; base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (SpareDetailsView != null)
            {
                SpareDetailsView.Cleanup();
                SpareDetailsView = null;
            }

            if (_unmapSpareCommand != null)
            {
                _unmapSpareCommand = null;
            }

            if (_spareUsageHistoryCommand != null)
            {
                _spareUsageHistoryCommand = null;
            }

            base.Cleanup();
        }
        #endregion ICleanable Implementation

        #endregion Command Implementation
    }
}
