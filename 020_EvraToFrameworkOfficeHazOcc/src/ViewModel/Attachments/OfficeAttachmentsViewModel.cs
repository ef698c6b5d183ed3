/*
 * Drives the attachments tab of an office HazOcc report. Each Refresh stores the report, narrows
 * HasPermissions, works out IsReadOnlyMode, builds the document collection on first use and then
 * reloads it. The collection is given three callbacks from this class that rule on add, edit and
 * delete. Those callbacks depend on the vessel-in-management flag passed to the constructor.
 * Cleanup releases the documents and the stored report before the base cleanup runs.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Attachments
{
    /// <summary>
    /// The Viewmodel of Office Attachments
    /// </summary>
    public class OfficeAttachmentsViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        /// <summary>
        /// Report last passed to Refresh. It supplies the source and vessel ids of the document
        /// collection and is cleaned up with this view model.
        /// </summary>
        private OfficeHazOccPreviewResponseViewModel _parameter;
        private bool _isReadOnlyMode;
        private DocumentDetailCollectionViewModel _documents;
        private bool _hasPermissions;

        public bool IsReadOnlyMode { get => _isReadOnlyMode; set => Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }
        public DocumentDetailCollectionViewModel Documents { get => _documents; set => Set(() => Documents, ref _documents, value); }
        public bool HasPermissions { get => _hasPermissions; set => Set(() => HasPermissions, ref _hasPermissions, value); }

        /// <summary>
        /// Defaults to true. The runtime constructor always overwrites it, while the design-time
        /// constructor leaves it true.
        /// </summary>
        private bool _isVesselInManagement  = true;
        public OfficeAttachmentsViewModel(INavigationContext context, bool isVesselInManagement)
            : base(context, "ATTACHMENTS", false, false)
        {
            _isVesselInManagement = isVesselInManagement;
            // The security key is read once here. After that, SetPermissions can only keep or
            // lower this value.
            HasPermissions = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
        }

        public OfficeAttachmentsViewModel()
            : base(NavigationContext.DesignContext(), "ATTACHMENTS", false)
        {
            if (IsInDesignMode)
            {

            }
        }

        /// <summary>
        /// Refreshes the Attachments viewmodel
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            _parameter = parameter;
            // Permissions are narrowed even when parameter is null, because SetPermissions works
            // from the base Parameter property rather than the argument.
            SetPermissions();
            if (_parameter != null)
            {
                // Read-only when the report is closed and not a safe observation, or when the
                // security key denies permission. A closed report with IsSafeObs false is
                // read-only; a closed report with IsSafeObs true, for a user who holds the key,
                // stays editable.
                IsReadOnlyMode = (_parameter.StatusId == EnumsHelper.GetKeyValue(HazOccReportStatus.Closed) && !_parameter.IncidentCommon.IsSafeObs) || !VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
                // Only the first call creates the collection. Later refreshes keep it, with its
                // original SourceId and VesselId, and only reload it below.
                InitialiseDocuments();
                if (Documents != null)
                {
                    Documents.Refresh();
                }
            }
        }

        /// <summary>
        /// Sets the Permission to Allow User to add/edit/delete
        /// </summary>
        private void SetPermissions()
        {
            if (Parameter != null && Parameter.IncidentCommon != null)
            {
                // The new value is ANDed with the current one, so once HasPermissions turns false
                // it stays false for this instance.
                HasPermissions = (!Parameter.IncidentCommon.IsClosed && HasPermissions);
            }
        }

        /// <summary>
        /// Initializing Documents viewmodel
        /// </summary>
        private void InitialiseDocuments()
        {
            if (Documents == null && _parameter != null)
            {
                // The three Raise methods are passed as CanAddFunc, CanEditFunc and CanDeleteFunc,
                // so the rules below govern those actions on the attachments.
                Documents = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    SourceId = _parameter.Identifier,
                    VesselId = _parameter.VesselId,
                    DocumentSubModule = SubModule.OfficeHazOcc,
                    Category = DocumentCategory.OfficeHAZOCC,
                    IsFinalSave = true,
                    IsInlineEditing = false,
                    IsAuditLog = true,
                    CanAddFunc = RaiseAddAttachmentCommand,
                    CanEditFunc = RaiseEditAttachmentCommand,
                    CanDeleteFunc = RaiseDeleteAttachmentCommand,
                    EtxId = "GLAS00000188"
                });
            }
        }

        /// <summary>
        /// Checks if the user is able to add
        /// </summary>
        /// <param name="selectedItem"></param>
        /// <returns></returns>
        private bool RaiseAddAttachmentCommand(object selectedItem)
        {
            // If the vessel is in management
            if(_isVesselInManagement == true)
            {
                // Add needs no selection, only an existing collection.
                return Documents != null;
            }
            // Vessels not in management get no add, edit or delete, whatever HasPermissions says.
            return false;
        }

        /// <summary>
        /// Checks if the user is able to edit
        /// </summary>
        /// <param name="selectedItem"></param>
        /// <returns></returns>
        private bool RaiseEditAttachmentCommand(object selectedItem)
        {
            // If the vessel is in management
            if(_isVesselInManagement == true)
            {
                // Edit also needs a selected item, so a null selection disables it.
                return Documents != null && selectedItem != null;
            }
            return false;
        }

        /// <summary>
        /// Checks if the user is able to delete
        /// </summary>
        /// <param name="selectedItem"></param>
        /// <returns></returns>
        private bool RaiseDeleteAttachmentCommand(object selectedItem)
        {
            // If the vessel is in management
            if(_isVesselInManagement == true)
            {
                // Delete follows the same rule as edit: collection present and an item selected.
                return Documents != null && selectedItem != null;
            }
            return false;
        }

        /// <summary>
        /// Releases the documents first, then the stored report, each set to null so a repeated
        /// Cleanup skips them, and finally the base class.
        /// </summary>
        public override void Cleanup()
        {
            if (Documents != null)
            {
                Documents.Cleanup();
                Documents = null;
            }
            if (_parameter != null)
            {
                _parameter.Cleanup();
                _parameter = null;
            }
            base.Cleanup();
        }
    }
}
