/*
 * Manages the editable list of tugs for one port stay, together with a single PortEventViewModel
 * holding the tug event dates. A new stay (blank psfId) gets an empty event and one blank tug from
 * the constructor, while an existing stay is filled by RefreshItems from the vessel service. The
 * collection keeps TugCount in step with adds, deletes and cancels. It forwards any property
 * change on the event or on a tug through the TugChanged callback so the owning screen can react.
 * Cleanup detaches those handlers.
 */
using GalaSoft.MvvmLight.Threading;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// PortTugCollection ViewModel.
    /// </summary>
    public class PortTugCollectionViewModel : BaseEditableCollection<PortTugDetailViewModel>
    {
        #region Public properties

        /// <summary>
        /// Count of Tug
        /// </summary>
        public int TugCount
        {
            get { return _tugCount; }
            set
            {
                Set(() => TugCount, ref _tugCount, value);
            }
        }

        /// <summary>
        /// Event for Tug Changed
        /// </summary>
        public Action TugChanged;

        /// <summary>
        /// Event for Selected item Changed
        /// </summary>
        public Action SelectedItemChanged;

        /// <summary>
        /// Tug Event
        /// </summary>
        public PortEventViewModel TugEvent
        {
            get
            {
                return _tugEvent;
            }
            set
            {
                Set(() => TugEvent, ref _tugEvent, value);
            }
        }
        #endregion

        #region Private properties
        private string _vesselId, _posId, _ppfId, _psfId;
        private DateTime? _lastUpdatedEventDate;
        private DateTime? _faopOrMaxEventDate;
        private string _faopValidationMessage;
        private DateTime _fromDate;
        private bool _canEditView;
        private bool _isBoundMandatory;
        private int _tugCount;
        private PortEventViewModel _tugEvent;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PortTugCollectionViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="posId">The pos identifier.</param>
        /// <param name="ppfId">The PPF identifier.</param>
        /// <param name="psfId">The PSF identifier.</param>
        /// <param name="psfSecurity">The PSF security level.</param>
        /// <param name="fromDate">The fromDate.</param>
        public PortTugCollectionViewModel(INavigationContext context, string vesselId, string posId, string ppfId, string psfId, string psfSecurity, bool isBoundMandatory, DateTime fromDate,
            DateTime? lastUpdatedEventDate, DateTime? faopOrMaxDate, string faopValidationMessage, bool canEditView)
            : base(context)
        {
            _vesselId = vesselId; _posId = posId; _ppfId = ppfId; _psfId = psfId; _fromDate = fromDate;
            _lastUpdatedEventDate = lastUpdatedEventDate;
            _faopOrMaxEventDate = faopOrMaxDate;
            _faopValidationMessage = faopValidationMessage;
            _canEditView = canEditView;
            _isBoundMandatory = isBoundMandatory;

            // Only a new stay with no psfId gets the seeded event and blank tug; otherwise the
            // collection stays empty until RefreshItems loads data.
            if (string.IsNullOrWhiteSpace(psfId))
            {
                TugEvent = new PortEventViewModel(NavigationContext, false)
                {
                    VesId = vesselId,
                    PpfId = ppfId,
                    PosId = posId,
                    PsfFrom = fromDate,
                    LastUpdatedEventDate = _lastUpdatedEventDate,
                    FaopOrMaxDate = _faopOrMaxEventDate,
                    FaopValidationMessage = _faopValidationMessage,
                    IsInBoundMandatory = isBoundMandatory,
                    PsfSecurity = psfSecurity
                };
                // The two calls must follow the initializer: SetStartMarkDirty and the two-date
                // validations then apply to the values already set. The handler is attached last,
                // so none of the initial assignments raises TugChanged.
                TugEvent.SetStartMarkDirty();
                TugEvent.AddTwoDateValidations();
                TugEvent.PropertyChanged += TugEvent_PropertyChanged;
                // The blank tug gives the user a row to fill straight away, and it gets the same
                // date limits as the event.
                PortTugDetailViewModel EmptyItem = new PortTugDetailViewModel(NavigationContext, false)
                {
                    FromDate = fromDate,
                    LastUpdatedEventDate = _lastUpdatedEventDate,
                    FaopOrMaxEventDate = _faopOrMaxEventDate,
                    FaopValidationMessage = _faopValidationMessage
                };
                EmptyItem.SetStartMarkDirty();
                EmptyItem.PropertyChanged += TugPropertyChanged;
                Add(EmptyItem);
                // Counts the seeded tug, so a new stay starts with TugCount 1.
                TugCount += 1;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PortTugCollectionViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public PortTugCollectionViewModel(INavigationContext context)
            : base(context)
        {
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Refresh the item collection.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            Task<PortTugEventDetail> tugEventDetailsTask = null;
            AddIsBusy();
            // A finished task wrapping an empty header, so the WhenAll below waits only on the tug
            // fetch.
            Task<PortCallHeaderDetail> headerDetailsTask = Task.FromResult<PortCallHeaderDetail>(new PortCallHeaderDetail());
            try
            {
                tugEventDetailsTask = VMService.DataService.VesselServiceCoreAPI.GetPortTugEventDetail(_psfId, token);

                // If cancelled, the exception is swallowed and the method returns without reading
                // Result on the cancelled task.
                await Task.WhenAll(headerDetailsTask, tugEventDetailsTask);
            }
            catch (OperationCanceledException)
            {
                // Leaves the event and items as they were; the finally block still clears the busy
                // flag.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // Each null check guards one level, so a missing response, event or tug list leaves
            // TugEvent or the items unchanged instead of throwing.
            if (tugEventDetailsTask != null && tugEventDetailsTask.Result != null && tugEventDetailsTask.Result.PortEventDetail != null)
            {
                TugEvent = new PortEventViewModel(tugEventDetailsTask.Result.PortEventDetail, NavigationContext, false)
                {
                    IsInBoundMandatory = _isBoundMandatory,
                    LastUpdatedEventDate = _lastUpdatedEventDate,
                    FaopOrMaxDate = _faopOrMaxEventDate,
                    FaopValidationMessage = _faopValidationMessage
                };
                TugEvent.SetStartMarkDirty();
                TugEvent.AddTwoDateValidations();
                TugEvent.PropertyChanged += TugEvent_PropertyChanged;
            }

            if (tugEventDetailsTask != null && tugEventDetailsTask.Result != null
                && tugEventDetailsTask.Result.TugDetail != null && tugEventDetailsTask.Result.TugDetail.Any())
            {

                // Fetched tugs are appended to any items already present; only
                // LastUpdatedEventDate is copied from the collection's state.
                AddRange(tugEventDetailsTask.Result.TugDetail.Select(obj => new PortTugDetailViewModel(obj, NavigationContext, false)
                {
                    LastUpdatedEventDate = _lastUpdatedEventDate
                }));
            }

            if (Items != null && Items.Any())
            {
                // Every item, including any that were already present, is marked clean and gets
                // the change handler here, so edits after loading raise TugChanged.
                Items.ToList().ForEach(obj =>
                    {
                        obj.SetStartMarkDirty();
                        obj.PropertyChanged += TugPropertyChanged;
                    });

                // The first tug is selected, and the count is reset to the number of loaded items,
                // replacing any running total.
                SelectedItem = Items.FirstOrDefault();
                TugCount = ItemsCount;
            }
        }

        /// <summary>
        /// Executed when the selected item has changed
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            // The owner's callback runs before the base class handles the change.
            SelectedItemChanged?.Invoke();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Create new
        /// </summary>
        /// <returns>Returns the created item.</returns>
        public override object Create()
        {
            // Counted here because the base class adds the returned item. A new tug has no TugId,
            // so deleting it removes it from the list.
            TugCount += 1;
            var tugDetails = new PortTugDetailViewModel(NavigationContext, false) { FromDate = _fromDate };
            tugDetails.SetStartMarkDirty();
            tugDetails.PropertyChanged += TugPropertyChanged;
            return tugDetails;
        }

        /// <summary>
        /// Updates the item.
        /// </summary>
        /// <param name="item">The item.</param>
        protected override void UpdateItem(PortTugDetailViewModel item)
        {
            // An edited tug is reported both to the owner and to command state, so buttons such as
            // delete refresh.
            TugChanged?.Invoke();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Deletes the specified item.
        /// </summary>
        protected override void ExecuteDelete()
        {
            // A tug with a TugId is only flagged deleted and kept in the list, while a tug without
            // one is flagged and removed outright.
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.TugId))
            {
                SelectedItem.IsDeleted = true;
            }
            else
            {
                SelectedItem.IsDeleted = true;
                Items.Remove(SelectedItem);
            }

            // Both branches lower the count by one, so flagged tugs stop counting even though they
            // remain in Items.
            TugCount -= 1;
            RaiseCommandChanges();
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Cancels the action.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="oldValues">The old values.</param>
        protected override void Cancel(PortTugDetailViewModel item, IDictionary<string, object> oldValues)
        {
            if (Items != null && Items.Any())
            {
                // Recomputed from items not flagged deleted. For example, three items with one
                // flagged gives TugCount 2, which undoes any drift from a cancelled add or edit.
                TugCount = Items.Count(x => x.IsDeleted != true);
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Validates the item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="oldValues">The old values.</param>
        /// <returns>True/ False</returns>
        protected override bool ValidateItem(PortTugDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // A deleted tug never passes validation, whatever its field values.
            return item != null && item.IsDeleted != true && item.Validate();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Raise command changed event
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
        }

        protected override bool CanDelete()
        {
            // At least two live tugs must remain before one can go, so the last tug can never be
            // deleted. For example, with items A live and B flagged, the live count is 1 and
            // delete is disabled.
            return (Items?.Count(obj => obj.IsDeleted != true) ?? 0) > 1 && SelectedItem != null && SelectedItem.IsDeleted != true;
        }

        /// <summary>
        /// On Tug event changed
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="eventOccurred">PropertyChangedEventArgs</param>
        private void TugEvent_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            // Any property change on the event, including the validation-driven ones, reaches the
            // owner as one callback with no details.
            TugChanged?.Invoke();
        }

        /// <summary>
        /// On Tug event item changed
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="eventOccurred">PropertyChangedEventArgs</param>
        private void TugPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            // Each tug change is passed on the same way as an event change, so the owner cannot
            // tell which one changed.
            TugChanged?.Invoke();
        }
        #endregion

        public override void Cleanup()
        {
            if (TugChanged != null)
                TugChanged = null;
            // Handlers are detached from all items, including ones flagged deleted, so the items
            // no longer call back into this collection.
            if (Items != null && Items.Any())
                Items.ToList().ForEach(x => x.PropertyChanged -= TugPropertyChanged);
            if (TugEvent != null)
            {
                // The event is cleaned up and released before the base cleanup runs.
                TugEvent.PropertyChanged -= TugEvent_PropertyChanged;
                TugEvent.Cleanup();
                TugEvent = null;
            }
            base.Cleanup();
        }
    }
}
