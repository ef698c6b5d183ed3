/*
 * Drives an add/edit screen for a ship-to-ship transfer detail. RefreshAsync reads a
 * VoyageListParameter, loads the vessel header and the STS activity-type lookup, then builds a
 * working STSDetail either from the shared object's entity (edit) or as a new record (add). It
 * attaches a document collection, copies any attachments from the shared object, and subscribes to
 * collection, property and activity-type events that keep derived fields and the Save command
 * state current. Save validates, wraps the entity in a new view model that shares the same
 * attachment collection, sends it through Messenger to the _parentId token, and closes the screen.
 */
#region reference

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
#endregion

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port
{
    public class AddEditSTSVesselDetailViewModel : BaseNavigationViewModel
    {
        #region variable

        /// <summary>
        /// Object passed in by the caller; in edit mode its entity seeds STSDetail, and in either
        /// mode its attachments are copied across.
        /// </summary>
        private PosPortSTSVesselDetailViewModel _stsParam;
        private VoyageListParameter _parameter;
        /// <summary>
        /// Messenger token used by Save, so only the recipient registered under this id receives
        /// the saved detail.
        /// </summary>
        private string _parentId;
        private List<Lookup> _activityTypes;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private PosPortSTSVesselDetailViewModel _stsDetail;
        private RelayCommand _saveCommand;
        #endregion

        #region Properties       
        public List<Lookup> ActivityTypes
        {
            get => _activityTypes;
            set => Set(() => ActivityTypes, ref _activityTypes, value);
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public PosPortSTSVesselDetailViewModel STSDetail
        {
            get => _stsDetail;
            set => Set(() => STSDetail, ref _stsDetail, value);
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created once on first access; CanSave is re-queried each time
                // RaiseCommandChanges runs.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion


        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public AddEditSTSVesselDetailViewModel() : base("Add Ship to Ship Transfer (STS) Details", "Add Ship to Ship Transfer (STS) Details", null)
        {

        }

        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter or one of another type leaves the screen untouched: no title
            // change, no loading, and STSDetail keeps its previous value.
            _parameter = parameter as VoyageListParameter;
            if (_parameter != null)
            {
                Title = Description = _parameter.IsEditMode ? "Edit Ship to Ship Transfer (STS) Details" : "Add Ship to Ship Transfer (STS) Details";
                _parentId = _parameter.ParentId;
                // The header must load before the add branch, because a new record takes its VesId
                // from VesselHeaderDetail.VesselId. Activity types also load before the events are
                // wired, so OnActivityChange has a list to search.
                await GetVesselHeaderDetail(_parameter.VesselId);
                await GetActivityTypes();

                _stsParam = _parameter.SharedObject as PosPortSTSVesselDetailViewModel;
                // Edit mode without a shared object falls through to the add branch and produces a
                // new record with a fresh identifier.
                if (_stsParam != null && _parameter.IsEditMode)
                {
                    STSDetail = new PosPortSTSVesselDetailViewModel(_stsParam.Entity, NavigationContext, false);
                }
                else
                {
                    //add
                    STSDetail = new PosPortSTSVesselDetailViewModel(NavigationContext, false);
                    STSDetail.VesId = VesselHeaderDetail.VesselId;
                    STSDetail.UniqueIdentifier = Guid.NewGuid();
                    STSDetail.PsdIsDeleted = false;
                   
                }


                #region Attachment
                // SourceId comes from PsdId, so the collection is tied to the same record the
                // detail represents.
                STSDetail.Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new Framework.Common.ModuleNavigation.Common.AttachmentParameters
                {
                    SourceId = STSDetail.PsdId,
                    VesselId = STSDetail.VesId,
                    DocumentSubModule = SubModule.DOCUMENTDETAILS,
                    Category = DocumentCategory.VOYAGECAPTAINDECLARATION,
                    EtxId = "GLAS00000204"
                });
                // This also runs in add mode whenever a shared object was passed. Each attachment
                // is rewrapped in a new view model around the same entity.
                if (_stsParam != null && _stsParam.Attachments != null && _stsParam.Attachments.Any())
                {
                    STSDetail.Attachments.AddRange(_stsParam.Attachments.Select(x => new DocumentDetailViewModel(x.Entity, NavigationContext)));
                }
                // The handlers are subscribed after the copy above, so loading existing
                // attachments does not recompute AttachmentCount or HasAttachment at this point.
                STSDetail.Attachments.OnDocumentCollectionChanged += OnCollectionChange;
                STSDetail.PropertyChanged += OnSTSPropertyChange;
                STSDetail.OnActivityTypeChanged += OnActivityChange;
                #endregion

                // Validation and the dirty starting point are set only after every field and
                // handler is in place.
                STSDetail.CreateValidations();
                STSDetail.SetStartMarkDirty();
            }
        }

        private void OnActivityChange()
        {
            // Looks up the description for the chosen identifier; a blank or whitespace identifier
            // clears ActivityName instead.
            STSDetail.ActivityName = !string.IsNullOrWhiteSpace(STSDetail.PlkIdActivityType) ? ActivityTypes.FirstOrDefault(x => x.Identifier == STSDetail.PlkIdActivityType).Description : null;
        }

        private void OnCollectionChange()
        {
            // Counts only attachments not marked deleted. For example, three attachments with one
            // deleted give AttachmentCount 2 and HasAttachment true.
            STSDetail.AttachmentCount = STSDetail.Attachments != null ? STSDetail.Attachments.Count(z => !z.IsDeleted) : 0;
            STSDetail.HasAttachment = STSDetail.AttachmentCount > 0;
            RaiseCommandChanges();
        }

        private void OnSTSPropertyChange(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the detail re-evaluates whether Save is enabled.
            RaiseCommandChanges();

        }

        /// <summary>
        /// Raise commands
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #region Service Method

        /// <summary>
        /// Gets the Activity Types
        /// </summary>        
        private async Task GetActivityTypes()
        {
            AddIsBusy();
            try
            {
                // Requests only the STS activity-type lookup code. On cancellation the exception
                // is swallowed, so ActivityTypes keeps its previous value, which is null on the
                // first load.
                ActivityTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.STSACTIVITYTYPE }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region Command Method

        /// <summary>
        /// Save 
        /// </summary>
        private void Save()
        {
            if (STSDetail != null && STSDetail.Validate())
            {
                // A fresh view model over the same entity is sent. The attachment collection is
                // assigned rather than copied, so the receiver works with the collection edited on
                // this screen.
                var saveEntity = new PosPortSTSVesselDetailViewModel(STSDetail.Entity, NavigationContext, false);
                //Set by ref
                saveEntity.Attachments = STSDetail.Attachments;

                Messenger.Default.Send(saveEntity, _parentId);
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Can save
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Save is enabled only while the navigation context reports changes; a null context
            // disables it.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        #endregion

        #endregion

        #region Service Method
        #region private Method
        /// <summary>
        /// Gets the Vessel Header Detail
        /// </summary>
        /// <param name="vesselId"></param>
        /// <returns></returns>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is reused across refreshes; only its VesselId changes before
            // it reloads.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        #endregion
        #endregion

        #region Cleanup

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (STSDetail != null)
            {
                // STSDetail is cleaned up and released first, and the lookup list is emptied
                // before its reference is dropped.
                STSDetail.Cleanup();
                STSDetail = null;
            }
            if (ActivityTypes != null)
            {
                ActivityTypes.Clear();
                ActivityTypes = null;
            }
            base.Cleanup();
        }

    }
    #endregion
}
