/*
 * Shows the attachments of the selected vessel's certificates and opens the export view for the
 * ones the user picks. Refresh records the vessel id and sets IsAllSelected. That setter builds a
 * request from the vessel id and the flag, then loads a new attachment collection, which is handed
 * RaiseCommandChanges as a callback. The export command is enabled only with permission, a
 * selected vessel and at least one selected attachment. OpenExportDialog passes the selection and
 * the vessel id to the export view model under the keys its RefreshAsync reads.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Attachments
{
    /// <summary>
    /// View model for certificates attachment tab.
    /// </summary>
    public class CertificatesAttachmentsTabViewModel : TabItemViewModel<CertificateSummaryItemViewModel>
    {
        private bool _isVesselSelected;
        private string _vesselId;
        private CertificateAttachmentCollectionViewModel _certificateAttachmentList;
        private CertificateAttachmentListRequest _request;
        /// <summary>
        /// Starts true, matching the value that Refresh assigns for each selected vessel.
        /// </summary>
        private bool _isAllSelected = true;
        private bool _isLatestSelected;
        private RelayCommand _attachmentExportCommand;

        /// <summary>
        /// Is vessel selected.
        /// </summary>
        public bool IsVesselSelected
        {
            get
            {
                return _isVesselSelected;
            }
            set
            {
                Set(() => IsVesselSelected, ref _isVesselSelected, value);
            }
        }

        /// <summary>
        /// Certificate attachment list.
        /// </summary>
        public CertificateAttachmentCollectionViewModel CertificateAttachmentList
        {
            get
            {
                return _certificateAttachmentList;
            }
            set
            {
                Set(() => CertificateAttachmentList, ref _certificateAttachmentList, value);
            }
        }

        /// <summary>
        /// Is all certificate selected.
        /// </summary>
        public bool IsAllSelected
        {
            get
            {
                return _isAllSelected;
            }
            set
            {
                Set(() => IsAllSelected, ref _isAllSelected, value);
                // Reloads on every assignment, even when the value is unchanged, so setting it to
                // true again fetches the list anew.
                GetCertificateAttachmentList(IsAllSelected);
            }
        }

        /// <summary>
        /// Is latest certificate selected.
        /// </summary>
        public bool IsLatestSelected
        {
            get
            {
                return _isLatestSelected;
            }
            set
            {
                // Only stores the flag; unlike IsAllSelected, it does not reload the list.
                Set(() => IsLatestSelected, ref _isLatestSelected, value);
            }
        }

        /// <summary>
        /// Attachment export command.
        /// </summary>
        public RelayCommand AttachmentExportCommand
        {
            get
            {
                // Each read builds a new command and stores it in the field, so
                // RaiseCommandChanges notifies the instance from the latest read.
                return _attachmentExportCommand = new RelayCommand(OpenExportDialog, CanOpenExportDialog);
            }
        }


        /// <summary>
        /// Certificate attachment tab view model.
        /// </summary>
        /// <param name="navigationContext"></param>
        public CertificatesAttachmentsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "ATTACHMENTS", false)
        { }

        /// <summary>
        /// Refresh view model.
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(CertificateSummaryItemViewModel parameter)
        {
            // A null parameter or a blank vessel id only disables the command; the previous vessel
            // id and list stay in place.
            IsVesselSelected = parameter != null && !string.IsNullOrWhiteSpace(parameter.VesselId);
            if (IsVesselSelected)
            {
                _vesselId = parameter.VesselId;
                // The assignment always triggers a reload for the new vessel through the setter,
                // even when the flag was already true.
                IsAllSelected = true;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Open export dialog.
        /// </summary>
        private void OpenExportDialog()
        {
            if (CertificateAttachmentList.SelectedItems != null)
            {
                // The keys must match those read by the export view model's RefreshAsync.
                // SelectedItems must be an ObservableCollection of attachment responses, or the
                // cast there fails.
                var dictionary = new Dictionary<string, object>
                {
                    {"SelectedList",  CertificateAttachmentList.SelectedItems},
                    {"VesselId",_request.VesselId}
                };
                VMService.ModuleNavigationService.Certificates.NavigateToExportAttachment(NavigationContext,
                    dictionary);
            }
        }

        /// <summary>
        /// Can open export dialog.
        /// </summary>
        /// <returns></returns>
        private bool CanOpenExportDialog()
        {
            // The checks short-circuit, so CertificateAttachmentList is touched only after
            // IsVesselSelected is true, and by then Refresh has built the list.
            return VMService.ModuleService.GetSecurityKey("Certificates", "0D173F89-03A5-4B22-80C9-188065BA1B7C").Permission && Parameter != null && IsVesselSelected && CertificateAttachmentList.SelectedItems != null && CertificateAttachmentList.SelectedItems.Any();
        }

        /// <summary>
        /// Get certificate attachment list.
        /// </summary>
        /// <param name="allCertificate"></param>
        private void GetCertificateAttachmentList(bool allCertificate)
        {
            // _request is rebuilt before the collection is created, because the collection
            // receives it and OpenExportDialog later reads its VesselId.
            GetRequestParameter(allCertificate);
            CertificateAttachmentList = new CertificateAttachmentCollectionViewModel(NavigationContext, _request, RaiseCommandChanges);
            CertificateAttachmentList.Refresh();
        }

        /// <summary>
        /// Get filter request parameters.
        /// </summary>
        /// <param name="allCertificate"></param>
        private void GetRequestParameter(bool allCertificate)
        {
            _request = new CertificateAttachmentListRequest { VesselId = _vesselId, AllCertificate = allCertificate };
        }

        /// <summary>
        /// Raise command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_attachmentExportCommand != null)
            {
                _attachmentExportCommand.RaiseCanExecuteChanged();
            }
        }


        /// <summary>
        /// The attachment collection is cleaned before it is dropped; the request and the selection
        /// flags keep their values.
        /// </summary>
        public override void Cleanup()
        {
            if(CertificateAttachmentList != null)
            {
                _certificateAttachmentList.Cleanup();
                CertificateAttachmentList = null;
            }

            if(_attachmentExportCommand != null)
            {
                _attachmentExportCommand = null;
            }
            if(_vesselId != null)
            {
                _vesselId = null;
            }
        }
    }
}
