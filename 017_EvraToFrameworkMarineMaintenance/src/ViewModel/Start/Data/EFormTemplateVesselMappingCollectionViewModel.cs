/*
 * Holds the vessel rows for one e-form template as an observable, selectable list, and keeps a
 * select-all flag and a selected count in step with the rows. RefreshVesselDetailsAsync loads the
 * mappings from the maintainer service only while IsInitialLoad is set. It then passes them to
 * InitCollection, which wraps each mapping in a row view model, subscribes to its selection
 * changes and adds it. After loading, the ids supplied by VesselIdRequested handlers are marked
 * selected and OnVesselListRefreshComplete is invoked. Later row changes recompute IsSelectAll and
 * SelectedVesselsCount and are re-raised as IsSelectedChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    #region "Class EFormTemplateVesselMappingCollectionViewModel"

    public class EFormTemplateVesselMappingCollectionViewModel : SpecialisedObservableCollection<EFormTemplateVesselMappingViewModel>
    {
        #region "Private Variables"

        /// <summary>
        /// Only ever true or false when set internally; a null passed to the IsSelectAll setter
        /// deselects every row, because GetValueOrDefault turns it into false.
        /// </summary>
        private bool? _isSelectAll = false;
        /// <summary>
        /// Invoked once at the end of OnRefreshListComplete and cleared in Cleanup.
        /// </summary>
        public Action OnVesselListRefreshComplete;
        /// <summary>
        /// Passed to the data service with every page request to choose which mappings are
        /// returned.
        /// </summary>
        private bool _fetchOnlySelected;
        #endregion

        #region "Constructor"

        /// <summary>
        /// Listens to its own PropertyChanged so that IsBusy changes can be re-raised as
        /// IsBusyChanged.
        /// </summary>
        public EFormTemplateVesselMappingCollectionViewModel(INavigationContext context, bool fetchOnlySelected = false)
            : base(context)
        {
            this.PropertyChanged += OnPropertyChanged;
            _fetchOnlySelected = fetchOnlySelected;
        }

        /// <summary>
        /// Design-time constructor; its design-mode branch does nothing.
        /// </summary>
        public EFormTemplateVesselMappingCollectionViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region "Methods"

        private void OnRefreshListComplete()
        {
            // Read once into a local because every read of SelectedVesselIds raises
            // VesselIdRequested and builds a new list; with no handlers the list is empty and
            // nothing gets selected.
            var tempVesselIds = SelectedVesselIds;

            // Only rows whose VesselId is in the list are marked; the other rows keep their
            // current selection state.
            this.ToList().ForEach((vessel) => { if (tempVesselIds.Contains(vessel.VesselId)) vessel.SetIsSelectedInternally(true); });
            // The aggregates are recomputed after the marking, so they reflect the preselected
            // rows.
            UpdateIsSelectAllInternally();
            UpdateSelectedVesselsCount();

            OnVesselListRefreshComplete?.Invoke();
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only IsBusy changes are forwarded; all other property names are ignored.
            if (e != null && !string.IsNullOrWhiteSpace(e.PropertyName) && Equals(e.PropertyName, nameof(this.IsBusy)))
            {
                RaiseIsBusyChanged();
            }
        }

        /// <summary>
        /// Raises the is busy changed.
        /// </summary>
        private void RaiseIsBusyChanged()
        {
            IsBusyChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler IsBusyChanged;

        /// <summary>
        /// Called when [is selected changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateIsSelectAllInternally();
            RaiseIsSelectedChanged();
            UpdateSelectedVesselsCount();
        }

        /// <summary>
        /// Updates the is select all internally.
        /// </summary>
        private void UpdateIsSelectAllInternally()
        {
            // Written to the field instead of through the setter, so rows are not rewritten and
            // nothing is marked dirty. With three rows and two selected it is false; with all
            // three it is true; an empty list gives false. A null IsSelected counts as unselected.
            _isSelectAll = this.Count > 0 ? this.ToList().All((vessel) => vessel.IsSelected.GetValueOrDefault(false)) : false;
            RaisePropertyChanged(() => IsSelectAll);
        }

        public string XmlRequest { get; set; }

        /// <summary>
        /// Updates the selected vessels count.
        /// </summary>
        private void UpdateSelectedVesselsCount()
        {
            // A row whose IsSelected is null is not counted.
            SelectedVesselsCount = this.Count((vessel) => vessel.IsSelected.GetValueOrDefault());
        }
        /// <summary>
        /// Raises the is selected changed.
        /// </summary>
        private void RaiseIsSelectedChanged()
        {
            IsSelectedChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Inits the collection.
        /// </summary>
        /// <param name="result">The result.</param>
        public void InitCollection(List<EFormTemplateVesselMapping> result)
        {
            // Each row shares this collection's NavigationContext.
            var collection = result.Select(x => new EFormTemplateVesselMappingViewModel(x, NavigationContext)).ToList();
            // Subscribed before AddRange, so every added row reports its selection changes to
            // OnIsSelectedChanged.
            collection.ForEach((vessel) => vessel.IsSelectedChanged += OnIsSelectedChanged);

            AddRange(collection);

            // Clearing this makes later RefreshVesselDetailsAsync calls do nothing. InitCollection
            // itself does not remove existing rows.
            IsInitialLoad = false;
            OnRefreshListComplete();
        }
        /// <summary>
        /// Refreshes the vessel details asynchronous.
        /// </summary>
        /// <returns></returns>
        public async Task RefreshVesselDetailsAsync()
        {
            // EFormTemplateId must be set before this call, because it is sent with each request.
            if (IsInitialLoad)
            {
                List<EFormTemplateVesselMapping> result = new List<EFormTemplateVesselMapping>();

                var cancellationToken = GetCurrentCancellationToken();

                AddIsBusy();

                try
                {
                    // The lambda forwards each page request, together with the template id, the
                    // fetch flag and the cancellation token, to GetEformVesselMappingDetails; 1000
                    // is the first argument of the paging helper.
                    result = await SharedFunctions.GetTotalItemsByPagedServiceAsync<EFormTemplateVesselMapping>(1000, pageRequest =>
                        VMService.DataService.MaintainerService.GetEformVesselMappingDetails(EFormTemplateId, _fetchOnlySelected,
                            pageRequest, cancellationToken));
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // The busy count is removed even when the call throws or is cancelled.
                    RemoveIsBusy();
                }

                // If the load was cancelled or returned no rows, InitCollection is skipped.
                // IsInitialLoad then stays true, so a later call loads again, and
                // OnVesselListRefreshComplete is not invoked.
                if (result != null && result.Any())
                {
                    InitCollection(result);
                }
            }
        }

        public void SetIsCheckable(bool canCheck)
        {
            Items.ToList().ForEach(x =>
            {
                // Disabling checking also unselects rows that are selected or undetermined (null);
                // enabling it leaves every selection as it is.
                if ((!x.IsSelected.HasValue || x.IsSelected == true) && !canCheck) {
                    x.SetIsSelectedInternally(false);
                }
                x.IsCheckble = canCheck;
            });
            UpdateIsSelectAllInternally();
        }

        public event EventHandler IsSelectedChanged;

        private int _selectedVesselsCount;

        /// <summary>
        /// Gets or sets the selected vessels count.
        /// </summary>
        /// <value>
        /// The selected vessels count.
        /// </value>
        public int SelectedVesselsCount
        {
            get
            {
                return _selectedVesselsCount;
            }
            set
            {
                Set(() => SelectedVesselsCount, ref _selectedVesselsCount, value);
            }
        }
        /// <summary>
        /// Each read raises VesselIdRequested with a fresh empty list that the handlers fill, then
        /// returns it.
        /// </summary>
        List<string> SelectedVesselIds
        {
            get
            {
                List<string> result = new List<string>();

                VesselIdRequested?.Invoke(this, result);

                return result;
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is select all.
        /// </summary>
        /// <value><c>true</c> if this instance is select all; otherwise, <c>false</c>.</value>
        public bool? IsSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // value does not mark the list dirty or touch the rows.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    AddIsDirty();
                    // Every row in View receives the new state; a null value unselects them.
                    foreach (EFormTemplateVesselMappingViewModel vessel in View)
                    {
                        vessel.SetIsSelectedInternally(value.GetValueOrDefault());
                    }
                    RaiseIsSelectedChanged();
                    UpdateSelectedVesselsCount();
                }
            }
        }
        #region Singleton Fields

        private string _eformTemplateId;

        /// <summary>
        /// Sent to the service as the template key for the mapping request.
        /// </summary>
        public string EFormTemplateId
        {
            get
            {
                return _eformTemplateId;
            }
            set
            {
                Set(() => EFormTemplateId, ref _eformTemplateId, value);
            }
        }

        #endregion

        public event EventHandler<List<string>> VesselIdRequested;

        /// <summary>
        /// Removes every handler from the three outward events and drops the callback before the
        /// base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            XmlRequest = null;
            OnVesselListRefreshComplete = null;

            if (IsBusyChanged != null)
            {
                foreach (EventHandler handler in IsBusyChanged.GetInvocationList())
                {
                    IsBusyChanged -= handler;
                }
                IsBusyChanged = null;
            }

            if (IsSelectedChanged != null)
            {
                foreach (EventHandler handler in IsSelectedChanged.GetInvocationList())
                {
                    IsSelectedChanged -= handler;
                }
                IsSelectedChanged = null;
            }

            if (VesselIdRequested != null)
            {
                foreach (EventHandler<List<string>> handler in VesselIdRequested.GetInvocationList())
                {
                    VesselIdRequested -= handler;
                }
                VesselIdRequested = null;
            }

            base.Cleanup();
        }
    }

    #endregion
}
