/*
 * Loads the certificates available for a vessel and vessel type, lets the user pick one, and on
 * Next writes that certificate and its chosen children into the collection shared with the other
 * wizard steps. Loading starts the first time the step is selected (OnSelected, then
 * GetCertificates), and starts again only after a load that produced no result. Each loaded item
 * reports selection through OnSelectionChanged, which keeps the choice single and re-evaluates
 * CanGoNext. GoNext takes the first qualifying item, resets the shared collection when a different
 * certificate is chosen, and reconciles its child entries; Cleanup releases the callback, shared
 * collection and header.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.AddCertificates
{
    public class SelectCertificateViewModel : WizardStepViewModel
    {

        /// <summary>
        /// Set by GoNext and read again by later GoNext calls; Cleanup disposes it.
        /// </summary>
        private VesselCertificateDetailViewModel _selectedCertificate;
        private string _vesselId;
        private string _vesselTypeId;
        private string _parentId;
        private string _certificateDetailTitle;
        private bool _isNoteVisible;
        /// <summary>
        /// The same collection instance is handed to the base constructor, so entries GoNext adds
        /// or removes are what the following steps work with.
        /// </summary>
        private SpecialisedObservableCollection<CertificateViewModel> _sharedObject;
        private SpecialisedObservableCollection<VesselCertificateDetailViewModel> _certificates;
        private VesselCertificateDetailViewModel _selectedParentForChild;
        /// <summary>
        /// Gates loading in OnSelected. It is cleared before the request starts and set back only
        /// when the service yields null, so revisiting the step does not AddRange the same
        /// certificates twice.
        /// </summary>
        private bool _isInitialLoad = true;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        #region Parent Properties
        public string CertificateDetailTitle
        {
            get => _certificateDetailTitle;
            set => Set(() => CertificateDetailTitle, ref _certificateDetailTitle, value);
        }
        public bool IsNoteVisible
        {
            get => _isNoteVisible;
            set => Set(() => IsNoteVisible, ref _isNoteVisible, value);
        }
        #endregion
        public SpecialisedObservableCollection<CertificateViewModel> SharedObject
        {
            get => _sharedObject;
            set => Set(() => SharedObject, ref _sharedObject, value);
        }

        public SpecialisedObservableCollection<VesselCertificateDetailViewModel> Certificates
        {
            get => _certificates;
            set => Set(() => Certificates, ref _certificates, value);
        }

        /// <summary>
        /// ParentChanged fires only when Set reports a real change, so assigning the same instance
        /// again, as GoNext may do, sends no notification.
        /// </summary>
        public VesselCertificateDetailViewModel SelectedParentForChild
        {
            get => _selectedParentForChild;
            set
            {
                if (Set(() => SelectedParentForChild, ref _selectedParentForChild, value))
                    if (ParentChanged != null)
                        ParentChanged(SelectedParentForChild);
            }
        }

        /// <summary>
        /// Invoked with the new value from the SelectedParentForChild setter; Cleanup sets it to
        /// null.
        /// </summary>
        public Action<VesselCertificateDetailViewModel> ParentChanged;

        /// <summary>
        /// The vessel certificate whose children are added (add child certificate); once the
        /// certificates are loaded, it is the parent for save.
        /// </summary>
        public string ParentVesselCertificateId { get; set; }
        
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        /// <summary>
        /// Only stores the ids and shared state; nothing is fetched until the step is selected.
        /// </summary>
        public SelectCertificateViewModel(INavigationContext context, Action raiseCommandChangesAction, string vesselId,string vesselTypeId, string parentId, SpecialisedObservableCollection<CertificateViewModel> sharedObject, VesselHeaderDetailViewModel vesselHeaderDetail)
           : base(context, "Select Certificates", raiseCommandChangesAction, sharedObject, 1)
        {
            _parentId = parentId;
            _vesselId = vesselId;
            _vesselTypeId = vesselTypeId;
            SharedObject = sharedObject;
            VesselHeaderDetail = vesselHeaderDetail;
        }

        /// <summary>
        /// Sample data is built only in design mode; at runtime Certificates stays null here until
        /// OnSelected creates it.
        /// </summary>
        public SelectCertificateViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null, null, null, 1)
        {
            if (IsInDesignMode)
            {
                var context = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                HookContext(context);
                Certificates = new SpecialisedObservableCollection<VesselCertificateDetailViewModel>();
                Certificates.Add(new VesselCertificateDetailViewModel(new VesselCertificateDetail() { Section1 = 1, Section2 = 2, Section3 = 3, CertificateName = "Certificate of Registry", Reference = "Art. 91", Impact = "Stop Sailing", CertifcateType = "Renewal", CertificateValidity = 60, IssueDate = new DateTime(2018, 10, 11), ExpiryDate = new DateTime(2019, 06, 01), ChildCertificates = new List<VesselCertificateDetail>() { new VesselCertificateDetail() { Section1 = 1, Section2 = 2, Section3 = 3, CertificateName = "Certificate of Registry", Reference = "Art. 91", Impact = "Stop Sailing", CertifcateType = "Renewal", CertificateValidity = 60, IssueDate = new DateTime(2018, 10, 11), ExpiryDate = new DateTime(2019, 06, 01) } } }, this.NavigationContext));
            }
        }

        /// <summary>
        /// The flag is cleared before the load begins, so selecting the step again while the
        /// request is still pending starts no second load.
        /// </summary>
        protected override void OnSelected()
        {
            if (_isInitialLoad)
            {
                if (Certificates == null)
                {
                    Certificates = new SpecialisedObservableCollection<VesselCertificateDetailViewModel>();
                }
                _isInitialLoad = false;
                // The returned task is not awaited, so OnSelected returns while the request is
                // still running.
                GetCertificates();
            }
        }

        /// <summary>
        /// Does nothing when either id is blank; _isInitialLoad then stays false, so later visits
        /// do not try again.
        /// </summary>
        private async Task GetCertificates()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_vesselTypeId))
            {
                var request = new VesselCertificateRequest();
                request.VesselId = _vesselId;
                request.EditMode = false;
                request.VesselTypeId = _vesselTypeId;
                // A cancelled request is swallowed and leaves result null, which re-enables
                // loading on the next visit.
                CancellationToken token = GetCurrentCancellationToken();
                List<VesselCertificateDetail> result = null;
                // Paired with RemoveIsBusy in finally, so the busy count drops whether the call
                // returns, is cancelled or throws.
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetAvailableCertificates(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A failed load (the service answers null) allows the next visit to this step to
                // load again.
                if (result == null)
                {
                    _isInitialLoad = true;
                }

                if (result != null && result.Any())
                {

                    // Orders by the three sections, then ExtendedNumber, before wrapping each
                    // item; with numeric sections, (1,2,3) comes before (1,10,0) because 2 is less
                    // than 10. Every wrapper gets OnSelectionChanged so selection stays exclusive.
                    Certificates.AddRange(result.OrderBy(y => y.Section1).ThenBy(y => y.Section2).ThenBy(y => y.Section3).ThenBy(y => y.ExtendedNumber).Select(x => new VesselCertificateDetailViewModel(x, NavigationContext)
                    {
                        SelectionChanged = OnSelectionChanged
                    }));
                    int count = 0;
                    // Numbers the whole collection from 1 in its current order, so three items get
                    // "1", "2" and "3".
                    Certificates.ToList().ForEach(x => x.SortNumber = (count = count + 1).ToString() ?? "");
                    // When adding children to an existing vessel certificate, the matching item is
                    // flagged as parent for save. That flag alone satisfies CanGoNext, so the
                    // commands are refreshed.
                    if (!string.IsNullOrWhiteSpace(ParentVesselCertificateId))
                    {
                        Certificates.Where(x => x.VesselCertificateId == ParentVesselCertificateId).ToList().ForEach(x => x.IsParentForSave = true);
                        RaiseCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Unselects every item whose CertificateId differs from the one just raised, which leaves
        /// at most one certificate chosen. It then refreshes command state so Next reflects the new
        /// choice.
        /// </summary>
        private void OnSelectionChanged(string certificateId)
        {
            if (Certificates != null && Certificates.Any())
            {
                Certificates.Where(x => x.CertificateId != certificateId).ToList().ForEach(y => y.UnSelect());
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Next is allowed when some item is a parent for save, or when a selected item has no
        /// VesselCertificateId. GoNext uses the same test to pick its item.
        /// </summary>
        public override bool CanGoNext()
        {
            return Certificates != null && Certificates.Any(x => x.IsParentForSave || (x.IsSelected && string.IsNullOrWhiteSpace(x.VesselCertificateId)));
        }

        /// <summary>
        /// Takes the first qualifying item in list order. isFirst is true when the shared
        /// collection has no entry with that CertificateId; in that case dirty state is cleared and
        /// SharedObject.Cleanup runs before anything is added.
        /// </summary>
        public override void GoNext()
        {
            Boolean isFirst = false;
            if (SharedObject != null)
            {
                if (Certificates.Any(x => (x.IsSelected && string.IsNullOrWhiteSpace(x.VesselCertificateId)) || x.IsParentForSave))
                {
                    _selectedCertificate = Certificates.Where(x => (x.IsSelected && string.IsNullOrWhiteSpace(x.VesselCertificateId)) || x.IsParentForSave).FirstOrDefault();
                    if (isFirst = !SharedObject.Any(x => x.CertificateId == _selectedCertificate.CertificateId))
                    {
                        ClearStepIsDirty();
                        SharedObject.ClearIsDirty();
                        SharedObject.Cleanup();
                    }

                }
                else
                {
                    _selectedCertificate = null;
                }

                // Assigned even when nothing qualifies, so listeners can receive null.
                SelectedParentForChild = _selectedCertificate;
                // Add parent certificate
                if (_selectedCertificate != null)
                {
                    // A parent entry is added only for a newly chosen certificate that is not a
                    // parent for save. For an existing vessel certificate, only its children are
                    // added.
                    if (isFirst && !_selectedCertificate.IsParentForSave)
                    {
                        SharedObject.Add(new CertificateViewModel(NavigationContext, _selectedCertificate.Entity) { IsParent = true });
                    }

                    // Add child certificate
                    if (_selectedCertificate.ChildCertificates != null)
                    {
                        // Only children that are selected and have no VesselCertificateId are
                        // taken into account.
                        var selectedChildCertificates = _selectedCertificate.ChildCertificates.Where(x => x.IsSelected && string.IsNullOrWhiteSpace(x.VesselCertificateId)).ToList();
                        if (selectedChildCertificates != null && selectedChildCertificates.Any())
                        {
                            // check any child are without parent and then remove only child without parent
                            if (SharedObject.Any(x => !x.IsParent))
                            {
                                // Reconciles the existing child entries against the selection.
                                // With shared children {A,B} and selected {B,C}, A is removed
                                // here, C is added below, and B is kept along with its state.
                                var certIdsToRemove = SharedObject.Where(x => !x.IsParent).Where(x => !selectedChildCertificates.Select(y => y.CertificateId).ToList().Contains(x.CertificateId)).Select(x => x.CertificateId).ToList();
                                if (certIdsToRemove != null && certIdsToRemove.Any())
                                {
                                    foreach (string certId in certIdsToRemove)
                                    {
                                        SharedObject.Remove(SharedObject.FirstOrDefault(x => x.CertificateId == certId));
                                    }
                                }
                                var addCertIds = selectedChildCertificates.Where(x => !SharedObject.Select(y => y.CertificateId).ToList().Contains(x.CertificateId)).Select(x => x.CertificateId).ToList();
                                if (addCertIds != null && addCertIds.Any())
                                {
                                    SharedObject.AddRange(selectedChildCertificates.Where(x => addCertIds.Contains(x.CertificateId)).Select(x => new CertificateViewModel(NavigationContext, x.Entity)));
                                }


                            }
                            else
                            {
                                // No child entries exist yet, so every selected child is added.
                                SharedObject.AddRange(selectedChildCertificates.Select(x => new CertificateViewModel(NavigationContext, x.Entity)));
                            }
                        }
                        else
                        {
                            // Remove child certificates only
                            if (SharedObject.Any(x => !x.IsParent))
                            {
                                // No children are selected, so every non-parent entry is removed
                                // and parent entries are kept.
                                var certIdsToRemove = SharedObject.Where(x => !x.IsParent).Select(x => x.CertificateId).ToList();
                                foreach (string certId in certIdsToRemove)
                                {
                                    SharedObject.Remove(SharedObject.FirstOrDefault(x => x.CertificateId == certId));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the flags on every loaded item and shared entry before the base step clears its
        /// own.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (Certificates != null)
            {
                Certificates.ToList().ForEach(x => x.ClearIsDirty());
            }
            if (SharedObject != null)
            {
                SharedObject.ToList().ForEach(x => x.ClearIsDirty());
            }
            base.ClearStepIsDirty();
        }

        public override void Cleanup()
        {
            // Dropped first so that no listener is notified while the remaining state is torn
            // down.
            if (ParentChanged != null)
            {
                ParentChanged = null;
            }
            if (_selectedCertificate != null)
            {
                _selectedCertificate.Cleanup();
                _selectedCertificate = null;
            }
            if (SharedObject != null)
            {
                // The shared collection is reset, cleaned up and released; the step no longer
                // touches it afterwards.
                SharedObject.Reset();
                SharedObject.Cleanup();
                SharedObject = null;
            }
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            base.Cleanup();
        }

    }
}
