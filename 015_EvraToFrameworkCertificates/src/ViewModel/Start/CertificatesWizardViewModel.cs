/*
 * Runs a three-step wizard that adds a certificate, with optional child certificates, to a vessel,
 * and then saves it. Refresh reads the vessel, its type and an optional parent from the navigation
 * parameters. It starts loading the vessel header and rebuilds the steps. The steps fill one
 * shared collection of certificate items. Finish turns that collection into a single parent entity
 * that carries its children, saves it, uploads each item's attachments under the returned
 * certificate log, and closes the wizard. On close, a successful save sends a message keyed by the
 * list's ID.
 */
using GalaSoft.MvvmLight.Messaging;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Certificates.ViewModel.Start.AddCertificates;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;

namespace EvraTo.Framework.Certificates.ViewModel.Start
{
    /// <summary>
    /// Wizard view model whose steps share one certificate collection and whose Finish saves
    /// everything in one request.
    /// </summary>
    public class CertificatesWizardViewModel : WizardViewModel
    {
        #region Private Variables        

        /// <summary>
        /// Parent chosen in the selection step, passed in through its ParentChanged callback;
        /// Finish loads this existing certificate when it is marked for save.
        /// </summary>
        private VesselCertificateDetailViewModel _selectedParentForChild;
        /// <summary>
        /// Set only when the save returns a response; the Closed handler checks it before notifying
        /// the list.
        /// </summary>
        private bool _saveSuccessfull;

        private CertificateSummaryItemViewModel _parameter;
        private string _vesselId;
        private string _vesselTypeId;
        private string _parentId;
        private string _parentVesselCertificateId;
        /// <summary>
        /// The one collection handed to all three steps; it is rebuilt each time CreateItems runs.
        /// </summary>
        private SpecialisedObservableCollection<CertificateViewModel> _sharedObject;
        /// <summary>
        /// Entity sent to the save call, holding the parent and its children in Vescertificate1.
        /// </summary>
        private VescertificateDetails _parentEntity;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        #endregion

        #region Properties 
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            // Set raises the property change for the view.
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        #endregion

        #region Constructor

        public CertificatesWizardViewModel()
            : base("Add Certificate", "Add Certificate", new ResourceIcon("CertificatesGeometry"))
        {
            if (IsInDesignMode)
            {
                // In design mode the wizard navigates with a design context, so the designer has
                // steps to show.
                NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
            }
        }

        #endregion

        #region Override Methods
        protected override void Refresh(object parameter)
        {
            // The vessel, its type, the list's parameter and the list's ID, as the add certificate
            // navigation sends them; the steps are built again for the vessel. Add child
            // certificate sends the selected parent in place of the vessel: the vessel is the
            // parent's (else the list's), its type the list's, and the selection step takes that
            // parent as the parent for save.
            var parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                // The dictionary indexer throws if a key is missing, so the navigation must supply
                // "Parameter", "ParentId" and, without "CurrentParent", "VesselId" and
                // "VesseltypeId".
                _parameter = parameters["Parameter"] as CertificateSummaryItemViewModel;
                if (parameters.ContainsKey("CurrentParent"))
                {
                    var currentParent = parameters["CurrentParent"] as CertificatePreviewViewModel;
                    // When the current parent is not a preview item, the vessel falls back to
                    // _parameter, which must then be non-null.
                    _vesselId = currentParent != null ? currentParent.VesselId : _parameter.VesselId;
                    _vesselTypeId = _parameter.VesseltypeId;
                    _parentVesselCertificateId = currentParent != null ? currentParent.VesselCertificateId : null;
                }
                else
                {
                    _vesselId = parameters["VesselId"] as string;
                    _vesselTypeId = parameters["VesseltypeId"] as string;
                }
                _parentId = parameters["ParentId"] as string;
                // Subscribed on every refresh with parameters; Cleanup removes it.
                Closed += CertificatesWizardViewModel_Closed;
                // The header load is not awaited, but it creates VesselHeaderDetail and sets its
                // VesselId before its first await, so the steps built next receive that instance
                // while its details are still loading.
                Task task = GetVesselHeaderDetail(_vesselId);
                Initialise();
            }
        }

        /// <summary>
        /// Reuses the header view model if one exists, points it at the vessel and keeps the busy
        /// indicator raised while RefreshDetail runs.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private void CertificatesWizardViewModel_Closed(object sender, EventArgs eventArgs)
        {
            if (_saveSuccessfull)
            {
                // Sends an empty string with the list's ID as the MvvmLight token, so only
                // recipients registered with that token receive it.
                Messenger.Default.Send(string.Empty, _parentId);
            }
        }

        protected override IEnumerable<WizardStepViewModel> CreateItems(INavigationContext navigationContext)
        {
            // The steps write to this collection and Finish and SaveCertificate read it. The
            // parent item is the one with IsParent set, and every other item becomes a child.
            _sharedObject = new SpecialisedObservableCollection<CertificateViewModel>(NavigationContext);

            return new List<WizardStepViewModel>
            {
                new SelectCertificateViewModel(NavigationContext, RaiseCommandChanges,_vesselId,_vesselTypeId,ID,_sharedObject,VesselHeaderDetail)
                {
                    // The selection step reports its chosen parent through this callback, and
                    // _parentVesselCertificateId passes on the parent that came from navigation.
                    ParentChanged= SetParentForChild,
                    ParentVesselCertificateId = _parentVesselCertificateId
                },
                new AddCertificateDetailViewModel(NavigationContext, RaiseCommandChanges,_sharedObject,VesselHeaderDetail),                               
                new AddCertificatesSummaryViewModel(NavigationContext, RaiseCommandChanges,_sharedObject,VesselHeaderDetail)
            };
        }

        protected override void Initialise()
        {
            base.Initialise();
            // Raised so the view picks up the rebuilt steps; the first step is selected, or null
            // if there are none.
            RaisePropertyChanged(() => Steps);
            CurrentStep = Steps.FirstOrDefault();
        }

        /// <summary>
        /// Does nothing when no steps were created. Otherwise it builds _parentEntity in three
        /// stages: it loads the selected existing parent, falls back to the IsParent item, and
        /// appends the non-parent items as children before saving.
        /// </summary>
        protected override async Task Finish()
        {
            if (_sharedObject != null)
            {                
                AddIsBusy();
                try
                {
                    if (_selectedParentForChild != null && _selectedParentForChild.IsParentForSave)
                    {
                        // The previous token is released before a new one is created for this
                        // load.
                        ReleaseCurrentCancelationToken();
                        CancellationToken token = CreateCurrentCancelationToken();
                        _parentEntity = await VMService.DataService.SSCertificateManagerAPI.GetVesselCertificateForEdit(_selectedParentForChild.VesselCertificateId, token);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A loaded parent with a non-blank ScrId is kept as loaded, and the IsParent
                // item's fields are not applied to it. Otherwise the parent is built from that
                // item, if one exists.
                if (_parentEntity == null || string.IsNullOrWhiteSpace(_parentEntity.ScrId))
                {
                    var parentItem = _sharedObject.FirstOrDefault(x => x.IsParent);

                    if (_parentEntity == null)
                        _parentEntity = new VescertificateDetails();

                    if (parentItem != null)
                    {
                        _parentEntity.ScrCertificate = parentItem.CertificateName;
                        _parentEntity.ScrCertNo = parentItem.CertificateNumber;
                        _parentEntity.CrtId = parentItem.CertificateId;
                        _parentEntity.VesId = _vesselId;
                        _parentEntity.ScrIssuedById = parentItem.IssuedById;
                        _parentEntity.ScrIssuedWhereId = parentItem.LocationId;
                        _parentEntity.ScrIssueDate = parentItem.DateFrom;
                        _parentEntity.ScrIssuedBy = parentItem.IssuedBy;
                        // A DateTo that holds midnight becomes 23:59:59 of the same day, one day
                        // forward minus one second, so the certificate counts as valid for all of
                        // its last day. A null DateTo stays null.
                        _parentEntity.ScrExpiryDate = parentItem.DateTo == null ? parentItem.DateTo : parentItem.DateTo.Value.AddDays(1).AddSeconds(-1);
                        _parentEntity.ScrSection1 = parentItem.Section1;
                        _parentEntity.ScrSection2 = parentItem.Section2;
                        _parentEntity.ScrSection3 = parentItem.Section3;
                        _parentEntity.ScrValidity = parentItem.Validity;
                        _parentEntity.ScrCertificateAnnotation = parentItem.Annotation;
                        _parentEntity.ScrWindowAfterExpiry = parentItem.CertificateWindowAfterExpiry;
                        _parentEntity.ScrWindowBeforeExpiry = parentItem.CertificateWindowBeforeExpiry;
                        _parentEntity.ScrNotes = parentItem.Notes != null ? parentItem.Notes.Trim() : parentItem.Notes;
                        // The code joins the non-empty sections with dots.
                        _parentEntity.ScrCode = SetVesselCertificateCode(parentItem);
                        _parentEntity.ScrType = parentItem.CertifcateType;
                        _parentEntity.ScrIsActive = !parentItem.IsInActive;
                        // A newly built parent starts with an empty child list that the loop below
                        // fills.
                        _parentEntity.Vescertificate1 = new List<VescertificateDetails>();
                    }
                }

                if (_parentEntity != null && _parentEntity.Vescertificate1 != null && _parentEntity.Vescertificate1.Any())
                {
                    // Children already on a loaded parent that have a blank ScrId are dropped.
                    // Only children that carry an ID stay before the shared items are appended.
                    _parentEntity.Vescertificate1.RemoveAll(x => string.IsNullOrWhiteSpace(x.ScrId));
                }

                foreach (var childItem in _sharedObject.Where(x => !x.IsParent))
                {
                    // A loaded parent can arrive with a null child list, so one is created before
                    // the first Add.
                    if (_parentEntity.Vescertificate1 == null)
                        _parentEntity.Vescertificate1 = new List<VescertificateDetails>();

                    if (childItem != null)
                    {
                        _parentEntity.Vescertificate1.Add(new VescertificateDetails()
                        {
                            ScrCertificate = childItem.CertificateName,
                            ScrCertNo = childItem.CertificateNumber,
                            CrtId = childItem.CertificateId,
                            ScrCertificateAnnotation = childItem.Annotation,
                            VesId = _vesselId,
                            ScrIssuedById = childItem.IssuedById,
                            ScrIssuedWhereId = childItem.LocationId,
                            ScrIssueDate = childItem.DateFrom,
                            ScrExpiryDate = childItem.DateTo == null ? childItem.DateTo : childItem.DateTo.Value.AddDays(1).AddSeconds(-1),
                            ScrSection1 = childItem.Section1,
                            ScrSection2 = childItem.Section2,
                            ScrSection3 = childItem.Section3,
                            ScrValidity = childItem.Validity,
                            ScrWindowAfterExpiry = childItem.CertificateWindowAfterExpiry,
                            ScrWindowBeforeExpiry = childItem.CertificateWindowBeforeExpiry,
                            ScrNotes = childItem.Notes != null ? childItem.Notes.Trim() : childItem.Notes,
                            ScrCode = SetVesselCertificateCode(childItem),
                            ScrCertExtendedNo = _parentEntity.ScrCertExtendedNo,
                            ScrIssuedBy = childItem.IssuedBy,
                            ScrType = childItem.CertifcateType,
                            ScrIsActive = !childItem.IsInActive
                        });
                    }
                }
                // Reached even if the parent was built from no item at all, in which case the
                // request holds an otherwise empty parent with only children.
                await SaveCertificate();
            }
        }

        /// <summary>
        /// Clears the dirty flags on the wizard, the shared collection, the parent navigation
        /// context and this context, so nothing is left marked as changed once the wizard closes.
        /// </summary>
        public override void PrepareCancel()
        {
            ClearAllIsDirty();
            if (_sharedObject != null)
            {
                _sharedObject.ClearIsDirty();
            }

            if (NavigationContext != null)
            {
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }

                NavigationContext.ClearIsDirty();
            }
        }
        #endregion

        #region Events Subscribe
        /// <summary>
        /// Callback the selection step invokes; Finish reads the stored value.
        /// </summary>
        private void SetParentForChild(VesselCertificateDetailViewModel selectedParentForChild)
        {
            _selectedParentForChild = selectedParentForChild;
        }
        #endregion

        #region Custom Methods
        private async Task SaveCertificate()
        {
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<VescertificateDetails> certificateEntity = null;
            // The vessel is set again here, because a parent loaded in Finish keeps its own VesId
            // otherwise.
            _parentEntity.VesId = _vesselId;

            ReleaseCurrentCancelationToken();
            // Each server call gets a fresh token after the previous one is released.
            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();

            VescertRequest request = new VescertRequest()
            {
                VescertificateDetail = _parentEntity,
                RefetchAfterSave = true
            };
            try
            {
                certificateEntity = await VMService.DataService.SSCertificateManagerAPI.SaveVesselCertificate(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (certificateEntity != null)
            {
                // Any response, even one without a Result, counts as success for the Closed
                // handler and leads to the alert and close below.
                _saveSuccessfull = true;
                if (certificateEntity.Result != null)
                {
                    var vesselCertificate = certificateEntity.Result;
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    AddIsBusy();
                    try
                    {
                        // Each shared item is matched to the saved certificate by CertificateId,
                        // first against the returned parent and then against its children. The
                        // item's attachments are uploaded under the first log of that certificate.
                        foreach (var certificate in _sharedObject)
                        {
                            string vesselCertificateLogId = null;
                            if (vesselCertificate.CrtId == certificate.CertificateId)
                            {
                                // Matching uses CrtId alone, so if the parent and a child share a
                                // certificate ID, the child's attachments go to the parent's log.
                                vesselCertificateLogId = vesselCertificate.VesselCertificateLogs.FirstOrDefault().SlgId;
                            }
                            else if (vesselCertificate.Vescertificate1 != null && vesselCertificate.Vescertificate1.Any(x => x.CrtId == certificate.CertificateId))
                            {
                                // When several children share a CrtId, all of them resolve to the
                                // first match.
                                var vesselCertLog = vesselCertificate.Vescertificate1.FirstOrDefault(x => x.CrtId == certificate.CertificateId);
                                if (vesselCertLog != null)
                                    vesselCertificateLogId = vesselCertLog.VesselCertificateLogs.FirstOrDefault().SlgId;
                            }

                            // Items with no matching certificate or log ID get no upload.
                            if (!string.IsNullOrWhiteSpace(vesselCertificateLogId))
                            {
                                await certificate.Items.UploadAttachments(_vesselId, vesselCertificateLogId, DocumentCategory.CertificatesPage, null);
                            }
                            vesselCertificateLogId = null;
                        }
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                if (certificateEntity != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Certificate added successfully.");
                    // Dirty flags are cleared before Close, so the closing wizard holds no pending
                    // changes.
                    PrepareCancel();
                    Close();
                }
            }
        }

        /// <summary>
        /// Builds the dotted code from the sections that are non-blank after Convert.ToString,
        /// which turns null into an empty string, skipping the blank ones. For example, Section1 =
        /// 5, a blank Section2 and Section3 = 2 give "5.2". A blank Section1 with Section2 = 3 and
        /// Section3 = 1 gives "3.1". All three blank gives "".
        /// </summary>
        private string SetVesselCertificateCode(CertificateViewModel certificateDetail)
        {
            string scrCode = "";
            if (!string.IsNullOrWhiteSpace(Convert.ToString(certificateDetail.Section1)))
            {
                scrCode = certificateDetail.Section1.ToString();
                if (!string.IsNullOrWhiteSpace(Convert.ToString(certificateDetail.Section2)))
                {
                    scrCode = scrCode + "." + certificateDetail.Section2.ToString();
                }
                if (!string.IsNullOrWhiteSpace(Convert.ToString(certificateDetail.Section3)))
                {
                    scrCode = scrCode + "." + certificateDetail.Section3.ToString();
                }
            }
            else if (!string.IsNullOrWhiteSpace(Convert.ToString(certificateDetail.Section2)))
            {
                scrCode = certificateDetail.Section2.ToString();
                if (!string.IsNullOrWhiteSpace(Convert.ToString(certificateDetail.Section3)))
                {
                    scrCode = scrCode + "." + certificateDetail.Section3.ToString();
                }
            }
            else if (!string.IsNullOrWhiteSpace(Convert.ToString(certificateDetail.Section3)))
            {
                scrCode = certificateDetail.Section3.ToString();

            }
            return scrCode;
        }

        #endregion
        #region cleanup
        public override void Cleanup()
        {
            // Removes the handler added in Refresh, so a cleaned-up wizard no longer notifies the
            // list.
            Closed -= CertificatesWizardViewModel_Closed;

            if (_sharedObject != null)
            {
                // The shared collection is reset and cleaned up before the reference is dropped,
                // because the steps hold the same instance.
                _sharedObject.Reset();
                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            if (_selectedParentForChild != null)
            {
                _selectedParentForChild.Cleanup();
                _selectedParentForChild = null;
            }

            if (_parentEntity != null)
            {
                _parentEntity = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            // The base cleanup runs last, after this class's own objects are released.
            base.Cleanup();
        }
        #endregion
    }
}
