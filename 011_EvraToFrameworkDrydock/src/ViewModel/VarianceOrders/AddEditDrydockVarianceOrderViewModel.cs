/*
 * Adds or edits a drydock variance order. RefreshAsync reads the navigation parameter, loads the
 * assigned-to and currency lookups in parallel, then loads or creates the variance detail and
 * prepares its attachment collection. Each change on the detail re-queries the save command, and
 * running that command validates and saves the detail. When the detail reports a successful save
 * through SaveExecuted, attachments are uploaded if there are any and both ids are set, a true
 * message goes out on the parent id token, and the view closes. Cleanup releases the detail and
 * the assigned-to list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Drydock;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.Drydock;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Drydock.ViewModel.VarianceOrders
{
    public class AddEditDrydockVarianceOrderViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The four ids below are copied from the navigation parameter in ExtractParameters; an
        /// empty or whitespace variance id means add mode.
        /// </summary>
        private string _dryDockId;
        private string _dryDockVarianceId;
        private string _parentId;
        private string _vesselId;
        /// <summary>
        /// Replaced on every refresh, and its PropertyChanged and SaveExecuted events are hooked
        /// right after it is assigned.
        /// </summary>
        private DrydockVarianceDetailViewModel _varianceDetail;
        private List<DrydockAttributeLookup> _assignedToList;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _currencies;
        private DocumentDetailCollectionViewModel _varianceAttachments;
        private RelayCommand _saveCommand;

        #endregion

        #region Properties

        public DrydockVarianceDetailViewModel VarianceDetail
        {
            get { return _varianceDetail; }
            set { Set(() => VarianceDetail, ref _varianceDetail, value); }
        }

        public List<DrydockAttributeLookup> AssignedToList
        {
            get { return _assignedToList; }
            set { Set(() => AssignedToList, ref _assignedToList, value); }
        }

        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> Currencies
        {
            get { return _currencies; }
            set { Set(() => Currencies, ref _currencies, value); }
        }

        public DocumentDetailCollectionViewModel VarianceAttachments
        {
            get { return _varianceAttachments; }
            set { Set(() => VarianceAttachments, ref _varianceAttachments, value); }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first read, so RaiseCommandChanges always has a command to re-query
                // through CanSaveVarianceOrder.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveVarianceOrder, CanSaveVarianceOrder));
            }
        }

        #endregion

        #region Ctor/Initialisation

        /// <summary>
        /// The title starts as "Add Variance Order" and RefreshAsync switches it to edit mode when
        /// a variance id arrives.
        /// </summary>
        public AddEditDrydockVarianceOrderViewModel() : base("Add Variance Order", "Add Variance Order",
            (BaseIconViewModel)null)
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Steps are awaited in order because the detail and the attachment collection both use the
        /// ids set by ExtractParameters.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            if (!string.IsNullOrWhiteSpace(_dryDockVarianceId))
            {
                Title = "Edit Variance Order";
            }
            await GetDropdownValues();
            await GetDrydockVarianceDetail();
            InitialiseVarianceAttachments();
        }

        /// <summary>
        /// Raises relay command CanExecuteChanged handler
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Makes the view re-check CanSaveVarianceOrder, for example after each property change
            // on the detail.
            if (SaveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods

        private void ExtractParameters(object parameter)
        {
            // A parameter of any other type, or null, leaves the ids from the previous refresh
            // unchanged.
            if (parameter is DrydockNavigationParameter parameters)
            {
                _dryDockId = parameters.DrydockId;
                _dryDockVarianceId = parameters.VarianceOrderId;
                _parentId = parameters.ParentId;
                _vesselId = parameters.VesselId;
            }
        }

        /// <summary>
        /// Gets all dropdown values needed to populate dropdown grid columns
        /// </summary>
        private async Task GetDropdownValues()
        {
            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is cleared even
            // if a lookup throws.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                // Both lookups share one token. Each one swallows its own cancellation, so WhenAll
                // still completes and the affected property keeps its previous value. Other
                // exceptions propagate after the finally block.
                await Task.WhenAll(GetDryDockAttributes(cancelToken),
                    GetCurrencies(cancelToken));
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetDryDockAttributes(CancellationToken token)
        {
            // Stays null if the call is cancelled, which skips the assignment below.
            List<DrydockAttributeLookup> dryDockAttributes = null;

            List<DrydockAttributeLookupCode> lookupCodes = new List<DrydockAttributeLookupCode>
            {
                DrydockAttributeLookupCode.AssignedTo
            };

            try
            {
                dryDockAttributes = await VMService.DataService.DrydockServiceAPI.GetDrydockAttributes(lookupCodes, token);
            }
            catch (OperationCanceledException) { }

            // Only rows whose LookupCode matches AssignedTo are kept. For example, if three rows
            // come back and two match, AssignedToList holds those two. If none match, the list is
            // left as it was rather than cleared.
            if (dryDockAttributes != null && dryDockAttributes.Any())
            {
                if (dryDockAttributes.Any(x =>
                        x.LookupCode == EnumsHelper.GetKeyValue(DrydockAttributeLookupCode.AssignedTo)))
                {
                    AssignedToList = dryDockAttributes
                        .Where(x => x.LookupCode == EnumsHelper.GetKeyValue(DrydockAttributeLookupCode.AssignedTo))
                        .ToList();
                }
            }
        }

        private async Task GetCurrencies(CancellationToken token)
        {
            try
            {
                // On cancellation Currencies is not assigned and keeps its earlier value.
                Currencies = await VMService.DataService.AccountsServiceCoreAPI
                    .GetCurrenciesForLookup(token);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Gets a full dry dock veriance detail record async
        /// </summary>
        private async Task GetDrydockVarianceDetail()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // Stays null in add mode, on cancellation, or when the service returns nothing, and
            // each of these cases leads to a blank detail below.
            DrydockVarianceDetail varianceDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_dryDockVarianceId))
                {
                    varianceDetail = await VMService.DataService.DrydockServiceAPI.
                        GetDrydockVarianceDetailById(_dryDockVarianceId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (varianceDetail != null)
            {
                // An existing record is wrapped for editing.
                VarianceDetail = new DrydockVarianceDetailViewModel(varianceDetail, NavigationContext);
            }
            else
            {
                // A blank detail is tied to the current drydock and vessel ids. A cancelled fetch
                // in edit mode also lands here.
                VarianceDetail = new DrydockVarianceDetailViewModel(NavigationContext, false)
                {
                    VdiId = _dryDockId,
                    VesId = _vesselId
                };
                VarianceDetail.SetStartMarkDirty();
            }
            // Property changes drive the save command's enabled state, and SaveExecuted drives the
            // attachment upload and closing.
            VarianceDetail.PropertyChanged += VarianceDetail_PropertyChanged;
            VarianceDetail.SaveExecuted += VarianceDetail_SaveExecuted;
        }

        /// <summary>
        /// PropertyChanged event handler
        /// </summary>
        private void VarianceDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Execute Changes
            RaiseCommandChanges();
        }

        private void VarianceDetail_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            // Only a true result continues. A false or null result leaves the view open so the
            // user can retry.
            if (eventArgs != null && eventArgs.Data)
            {
                // The task is discarded, so the handler returns at once while the upload and close
                // run on.
                Task _ = SaveVarianceAttachments();
            }
        }

        /// <summary>
        /// Initialise the Variance attachment collection
        /// </summary>
        private void InitialiseVarianceAttachments()
        {
            // Created once. Later refreshes reuse the same collection and only update its ids
            // below.
            if (VarianceAttachments == null)
            {
                VarianceAttachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    DocumentSubModule = SubModule.DryDock,
                    Category = DocumentCategory.DryDockVarianceOrder,
                    SearchTag = DocumentTypeSearchTag.VarianceOrders,
                    EtxId = "GLAS00000087"
                });
            }

            // The ids are copied on every refresh. In add mode SourceId is the empty or null
            // variance id.
            if (VarianceAttachments != null && VarianceAttachments.Parameters != null)
            {
                VarianceAttachments.Parameters.VesselId = _vesselId;
                VarianceAttachments.Parameters.SourceId = _dryDockVarianceId;
            }

            // Reloads the collection using the ids just set.
            VarianceAttachments.Refresh();
        }

        /// <summary>
        /// Tests if all necessary criteria have been satisfied in order to populate the Save command
        /// </summary>
        private bool CanSaveVarianceOrder()
        {
            // Save stays disabled until a detail exists and reports unsaved changes.
            return VarianceDetail != null && VarianceDetail.IsDirty;
        }

        private void SaveVarianceOrder()
        {
            // If validation fails, nothing is saved and the command simply returns.
            if (VarianceDetail != null && VarianceDetail.Validate())
            {
                // The save runs unawaited. The close happens later, through SaveExecuted.
                Task _ = SaveVarianceOrderAsync();
            }
        }

        /// <summary>
        /// Save Variance Order async
        /// </summary>
        private async Task SaveVarianceOrderAsync()
        {
            AddIsBusy();
            try
            {
                // RemoveIsBusy runs in finally, so the busy state is cleared even if Save throws.
                await VarianceDetail.Save();
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SaveVarianceAttachments()
        {
            // The upload needs attachments and both ids. _dryDockVarianceId is only set from the
            // navigation parameter, so when that value was empty the upload is skipped.
            if (VarianceAttachments != null && VarianceAttachments.Any() && !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_dryDockVarianceId))
            {
                AddIsBusy();
                try
                {
                    await VarianceAttachments.UploadAttachments(vesselId: _vesselId, sourceId: _dryDockVarianceId,
                        category: DocumentCategory.DryDockVarianceOrder);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Recipients registered for bool messages under the parent id token are notified. This
            // happens even when the upload was skipped or cancelled.
            Messenger.Default.Send(true, _parentId);

            // Closes the view regardless of the upload outcome.
            CloseAfterSave();
        }

        #endregion

        #region ICleanup

        /// <summary>
        /// Resources owned here are released first, then base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            // Variance Detail
            if (_varianceDetail != null)
            {
                _varianceDetail.Cleanup();
                _varianceDetail = null;
            }
            if (_assignedToList != null)
            {
                // The list is cleared before being dropped, so any other holder of the same
                // instance also sees it empty.
                _assignedToList.Clear();
                _assignedToList = null;
            }

            // Command
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
