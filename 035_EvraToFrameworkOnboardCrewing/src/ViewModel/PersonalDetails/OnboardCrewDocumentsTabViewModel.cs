/*
 * Shows a crew member's documents in a tab with validity filters and a grouping toggle, and allows
 * adding and editing documents only when a per-vessel attribute is set. The constructor registers
 * for the "RefreshDocuments" message, starts an asynchronous lookup of the vessel's
 * crew-certificate attribute and turns all three status filters on. Refresh(parameter) creates a
 * new OnboardCrewDocumentsTabCollectionViewModel for the crew and document id and subscribes to
 * its ExternalChanges event, which makes the edit command re-check. The filter setters push the
 * three flags into the collection whenever a flag actually changes. The add and edit commands
 * navigate to the add-document view, the edit one in edit mode with the selected document's id.
 */
#region Namespace
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
#endregion Namespace

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class OnboardCrewDocumentsTabViewModel : TabItemViewModel<OnboardCrewingStartParameter>
    {
         #region Fields
        private string _crewId;
        private string _vesselId;
        /// <summary>
        /// Result of the vessel attribute lookup. It stays false until that lookup completes with a
        /// true value, so add and edit stay disabled meanwhile and for a blank vessel id.
        /// </summary>
        private bool _isCrewCertificateAccessible = false;
        private OnboardCrewDocumentsTabCollectionViewModel _documentsTabData;
        private bool _isValidSelected;
        private bool _isExpiringSelected;
        private bool _isExpiredSelected;
        private bool _isViewByGroupSelected;

        private RelayCommand<bool> _viewByGroupUpdatedCommand;
        private RelayCommand _addDocumentCommand;
        private RelayCommand _editDocumentCommand;
        #endregion Fields

        #region Properties

        #region DocumentsTabData
        public OnboardCrewDocumentsTabCollectionViewModel DocumentsTabData
        {
            get { return _documentsTabData; }
            set { Set(() => DocumentsTabData, ref _documentsTabData, value); }
        }
        #endregion DocumentsTabData

        #region IsValidSelected
        public bool IsValidSelected
        {
            get { return _isValidSelected; }
            set
            {
                // Set returns true only when the value changed, so assigning the current value
                // does not rerun the filter.
                if (Set(() => IsValidSelected, ref _isValidSelected, value))
                {
                    GetFilterData();
                }
            }
        }
        #endregion IsValidSelected

        #region IsExpiringSelected
        public bool IsExpiringSelected
        {
            get { return _isExpiringSelected; }
            set
            {
                if (Set(() => IsExpiringSelected, ref _isExpiringSelected, value))
                {
                    GetFilterData();
                }

            }
        }
        #endregion IsExpiringSelected

        #region IsExpiredSelected
        public bool IsExpiredSelected
        {
            get { return _isExpiredSelected; }
            set
            {
                if (Set(() => IsExpiredSelected, ref _isExpiredSelected, value))
                {
                    GetFilterData();
                }
            }
        }
        #endregion _isExpiredSelected

        #region IsViewByGroupSelected
        public bool IsViewByGroupSelected
        {
            get { return _isViewByGroupSelected; }
            set
            {
                if (Set(() => IsViewByGroupSelected, ref _isViewByGroupSelected, value))
                {
                    GetFilterData();
                }
            }
        }
        #endregion IsViewByGroupSelected

        #region ViewByGroupUpdatedCommand
        /// <summary>
        /// The command argument is the new grouping state and goes straight to the collection. The
        /// IsViewByGroupSelected setter is a separate path that only reruns the status filters.
        /// </summary>
        public RelayCommand<bool> ViewByGroupUpdatedCommand => _viewByGroupUpdatedCommand ?? (_viewByGroupUpdatedCommand = new RelayCommand<bool>(ViewByGroupUpdated));
        #endregion ViewByGroupUpdatedCommand

        #region AddDocumentCommand
        public RelayCommand AddDocumentCommand => _addDocumentCommand ?? (_addDocumentCommand = new RelayCommand(GetAddDocumentView, CanAddDocument));
        #endregion AddDocumentCommand

        #region EditDocumentCommand
        public RelayCommand EditDocumentCommand => _editDocumentCommand ??
                        (_editDocumentCommand = new RelayCommand(EditDocument, CanEditDocument));
        #endregion EditDocumentCommand
        #endregion Properties

        #region Constructor

        /// <summary>
        /// Construction does not wait for the attribute lookup; the add and edit commands are
        /// re-evaluated when it finishes.
        /// </summary>
        public OnboardCrewDocumentsTabViewModel(INavigationContext context, string vesselId)
            : base(context, "DOCUMENTS")
        {
            Messenger.Default.Register<bool>(this, "RefreshDocuments", RefreshPage);
            _vesselId = vesselId;
            var accessibility = GetAccessibilityDetails(GetCurrentCancellationToken());
            // This runs before any Refresh, so DocumentsTabData is still null and GetFilterData
            // does nothing here; the flags simply start as true.
            Initialise();
        }

        public OnboardCrewDocumentsTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "DOCUMENTS")
        {
            if (IsInDesignMode)
            {
                // The designer path only sets the filter flags; it creates no data collection.
                Initialise();
            }
        }
        #endregion Constructor

        #region Methods

        #region Initialise
        public override void Initialise()
        {
            IsValidSelected = true;
            IsExpiringSelected = true;
            IsExpiredSelected = true;
        }
        #endregion Initialise

        #region Refresh
        public override void Refresh(OnboardCrewingStartParameter parameter)
        {
            // The cast is to the parameter's declared type, so in effect it only screens out null.
            var certificatePageParameter = parameter as OnboardCrewingStartParameter;
            if (certificatePageParameter != null)
            {
                _crewId = certificatePageParameter.CrewId;
                // Every Refresh with a non-null parameter replaces the collection with a new one
                // and passes the DocumentId through to it.
                DocumentsTabData = new OnboardCrewDocumentsTabCollectionViewModel(NavigationContext, certificatePageParameter.CrewId, certificatePageParameter.DocumentId);
                DocumentsTabData.ExternalChanges += RaiseCommandChanges;
                DocumentsTabData.Refresh();
            }
            
            base.Refresh(parameter);
        }

        private async Task GetAccessibilityDetails(CancellationToken cancelToken)
        {
            // Resetting first means a cancelled, empty or unmatched lookup leaves add and edit
            // disabled.
            _isCrewCertificateAccessible = false;
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                List<VesselSpecificAttribute> result = null;

                List<VesselSpecificAttributeType> request = new List<VesselSpecificAttributeType>();
                request.Add(VesselSpecificAttributeType.IsCrewCertificateMaintained);
                // The busy indicator is released in finally, so it is cleared on cancellation and
                // before any other exception propagates.
                AddIsBusy();
                try
                {
                    // Cancellation is swallowed and leaves result null, so access stays false.
                    result = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new Common.Model.VesselDetails.GetVesselSpecificAttributesRequest()
                    {
                        VesselId = _vesselId,
                        AttributeType = request

                    }, cancelToken);

                
                }             
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Any())
                {
                    // Entries are matched by the lookup code taken from the same enum value that
                    // was requested. Access becomes true only if the matching entry has non-null
                    // detail and its boolean value is set.
                    if (result.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.IsCrewCertificateMaintained)))
                    {
                        VesselSpecificAttribute manageCrewCertificate = result.Where(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.IsCrewCertificateMaintained)).FirstOrDefault();
                        _isCrewCertificateAccessible = (manageCrewCertificate != null && manageCrewCertificate.AttributeDetail != null && manageCrewCertificate.AttributeDetail.AttributeBoolValue);
                        // The null checks are needed because the commands are built lazily; a
                        // command not yet built evaluates CanExecute fresh when first created.
                        _addDocumentCommand?.RaiseCanExecuteChanged();
                        _editDocumentCommand?.RaiseCanExecuteChanged();
                    }
                }
            }
        }
        #endregion Refresh

        private void RaiseCommandChanges()
        {
            // Only the edit command depends on the selected document, so only it is re-evaluated
            // when the collection reports changes.
            if (EditDocumentCommand != null)
            {
                EditDocumentCommand.RaiseCanExecuteChanged();
            }
        }
        private bool CanEditDocument()
        {
            // Editing needs vessel access, a selected document and an ApprovedBy that contains
            // "Onboard" as a case-sensitive substring. For example, "Approved Onboard" passes,
            // while "onboard" or an empty value fails.
            return _isCrewCertificateAccessible && DocumentsTabData != null && DocumentsTabData.SelectedItem != null && !string.IsNullOrWhiteSpace(DocumentsTabData.SelectedItem.ApprovedBy) && DocumentsTabData.SelectedItem.ApprovedBy.Contains("Onboard");
        }
        private bool CanAddDocument()
        {
            return _isCrewCertificateAccessible;
        }

        private void EditDocument()
        {
            // The same condition is checked again, so an outdated enabled state cannot lead to
            // navigation.
            if (CanEditDocument())
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAddDocument(NavigationContext, new OnboardCrewingStartParameter()
                {
                    CrewId = _crewId,
                    VesselId = _vesselId,
                    IsInEditMode =true,
                    DocumentId = DocumentsTabData.SelectedItem.CrdId
                });
            }
        }

        /// <summary>
        /// The payload is ignored. If no Refresh has run yet, a collection is built from _crewId,
        /// which may still be null, and a null document id.
        /// </summary>
        private void RefreshPage(bool result)
        {
            if (DocumentsTabData == null)
            {
                DocumentsTabData = new OnboardCrewDocumentsTabCollectionViewModel(NavigationContext, _crewId, null);
            }
            DocumentsTabData.Refresh();
        }
        #region GetFilterData
        private void GetFilterData()
        {
            if (DocumentsTabData != null)
            {
                DocumentsTabData.GetFilterData(IsValidSelected, IsExpiringSelected, IsExpiredSelected);
            }
        }
        #endregion GetFilterData

        #region ViewByGroupUpdated
        /// <summary>
        /// Grouping is handed to the collection, using the toggle state supplied as the command
        /// argument.
        /// </summary>
        private void ViewByGroupUpdated(bool viewByGroupValue)
        {
            DocumentsTabData.ViewByGroupUpdated(viewByGroupValue);
        }
        #endregion ViewByGroupUpdated

        #region GetAddDocumentView
        /// <summary>
        /// The add navigation carries only the crew and vessel ids. Edit mode and the document id
        /// keep their defaults, unlike in EditDocument.
        /// </summary>
        private void GetAddDocumentView()
        {
            var parameter = new OnboardCrewingStartParameter()
            {
                CrewId = _crewId,
                VesselId = _vesselId
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAddDocument(NavigationContext, parameter);
        }
        #endregion GetAddDocumentView

        #endregion Methods

        public override void Cleanup()
        {
            // The token and handler match the constructor's registration.
            Messenger.Default.Unregister<bool>(this, "RefreshDocuments", RefreshPage);
            if (_documentsTabData != null)
            {
                // The handler is detached before Cleanup, so the released collection keeps no
                // reference back to this tab.
                _documentsTabData.ExternalChanges -= RaiseCommandChanges;
                _documentsTabData.Cleanup();
                _documentsTabData = null;
            }
            if (_viewByGroupUpdatedCommand != null)
            {
                _viewByGroupUpdatedCommand = null;
            }
            // The commands are dropped, so a later access would rebuild them and re-read the
            // current access flag.
            _editDocumentCommand = null;
            _addDocumentCommand = null;
            base.Cleanup();
        }
    }
}
