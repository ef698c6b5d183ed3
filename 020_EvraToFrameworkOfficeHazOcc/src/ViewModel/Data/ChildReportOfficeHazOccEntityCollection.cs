/*
 * Holds the child hazard-occurrence reports linked to one incident, and grows the list in two
 * ways. Linking opens a dialog that receives the identifiers already listed and hands its
 * selection back through LinkChildHazocc. Adding first looks up one vessel permission attribute
 * and opens the add dialog with ParentId set to ID. A HazOccReportViewModel then received under
 * messenger token ID picks the dialog for that report type. A string received under ID +
 * "RefreshAfterClose" fetches that single report and appends it. Deletes, links and fetches all
 * end by invoking OnChildReportlinkedOrAdded, and Cleanup drops both messenger registrations.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.LinkHazocc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ModuleNavigation.HazOcs;

using static EvraTo.Framework.Common.ModuleNavigation.HazOcs.HazOcsNavigation;
namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{

    public class ChildReportOfficeHazOccEntityCollection : BaseEntityCollection<HazoccLinkResponseViewModel>
    {
        #region variables

        /// <summary>
        /// Invoked after every delete, link or fetch, even when nothing was added or removed.
        /// Cleanup sets it to null.
        /// </summary>
        public Action OnChildReportlinkedOrAdded;

        #endregion
        #region Variables
        private string _vesselId;
        /// <summary>
        /// Copied from SharedObject in AddHazOccReport and passed to the add dialogs.
        /// </summary>
        private string _vesselName;
        /// <summary>
        /// Set on each GetVesselAccessList run and false unless the vessel returns the
        /// share-report-edit permission attribute with a true bool value.
        /// </summary>
        private bool _hasAccessToMedicalManager;
        /// <summary>
        /// Stays null unless the constructor argument is an IncidentLightViewModel, and then CanAdd
        /// and CanLinkHazocc both return false.
        /// </summary>
        private IncidentLightViewModel _sharedObject;
        #endregion Variables

        #region Binding
        public IncidentLightViewModel SharedObject
        {
            get
            {
                return _sharedObject;
            }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }


        #endregion Binding

        #region Variables
        private RelayCommand _linkHazoccCommand;
        #endregion Variables

        #region Commands
        public RelayCommand LinkHazoccCommand
        {
            get
            {
                // Created lazily on first read. RaiseCommandChanges tests the field, so it never
                // creates the command just to refresh it.
                return _linkHazoccCommand = _linkHazoccCommand ?? new RelayCommand(NavigateLinkHazocc, CanLinkHazocc);
            }
        }
        #endregion Commands


        #region Constructor
        public ChildReportOfficeHazOccEntityCollection(INavigationContext navigationContext, object sharedObject) : base(navigationContext)
        {
            // Both tokens derive from this collection's ID, so each instance receives only the
            // messages addressed to it. Cleanup must unregister with the same tokens.
            Messenger.Default.Register<HazOccReportViewModel>(this, ID, AddHazOccReport);
            Messenger.Default.Register<string>(this, ID + "RefreshAfterClose", AddChildHazocc);

            if (sharedObject is IncidentLightViewModel)
            {
                _sharedObject = sharedObject as IncidentLightViewModel;
            }
        }
        #endregion Constructor

        #region Design Constructor
        public ChildReportOfficeHazOccEntityCollection() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

        #region Methods

        protected override void RaiseCommandChanges()
        {
            if (_linkHazoccCommand != null)
            {
                LinkHazoccCommand.RaiseCanExecuteChanged();

            }

            base.RaiseCommandChanges();
        }

        protected override bool CanAdd()
        {
            // Same rule as CanLinkHazocc: a shared object with a non-blank VesselId whose selected
            // vessel is in management.
            return _sharedObject != null && !string.IsNullOrWhiteSpace(_sharedObject.VesselId) && _sharedObject.IsSelectedVesselInManagement;
        }

        protected override void ExecuteAdd()
        {
            // Runs without awaiting; the add dialog opens only after the attribute lookup finishes
            // or is cancelled.
            _ = GetVesselAccessList();
        }

        protected override Task ExecuteDelete(HazoccLinkResponseViewModel item)
        {
            if (item != null)
            {
                this.Remove(item);
            }
            // Raised even when item is null and nothing was removed.
            RaiseChildReportLinkedOrAdded();

            // Returns an already completed task; deletion here is purely in memory.
            return Task.FromResult(default(HazoccLinkResponseViewModel));
        }

        private bool CanLinkHazocc()
        {
            return _sharedObject != null && !string.IsNullOrWhiteSpace(_sharedObject.VesselId) && _sharedObject.IsSelectedVesselInManagement;
        }

        private void NavigateLinkHazocc()
        {
            // LinkHazoccIds is null rather than an empty list when the collection is empty. With
            // rows "A" and "B" it becomes ["A", "B"].
            var param = new LinkHazoccParameter()
            {
                ParentId = ID,
                LinkHazoccIds = Items != null && Items.Any() ? Items.Select(x => x.Identifier).ToList() : null,
                Request = new LinkHazzocRequest { VesselId = _sharedObject?.VesselId},
                IsFinalSave = false,
                SelectedHazoccsToLink = LinkChildHazocc,
            };

            VMService.ModuleNavigationService.Common.NavigateLinkHazoccDialogView(NavigationContext, param);
        }

        private void AddChildHazocc(string hazoccId)
        {
            // Started without awaiting, so the messenger handler returns at once.
            _ = GetHazoccDetail(hazoccId);
        }

        private async Task GetHazoccDetail(string hazoccId)
        {
            this.AddIsBusy();
            // Releases the base-class current token before making a new one. GetVesselAccessList
            // uses the same current token.
            this.ReleaseCurrentCancelationToken();

            CancellationToken cancelToken = this.CreateCurrentCancelationToken();


            var searchrequest = new HazoccLinkRequest()
            {
                VesselId = _sharedObject?.VesselId,
                IncidentReportId = hazoccId,
            };

            PagedResponse<List<HazoccLinkResponse>> response = null;
            // PageSize 1, because the request names a single IncidentReportId.
            var pageRequest = new PagedRequest { PageSize = 1 };

            try
            {
                response = await VMService.DataService.VesselHazoccService.GetHazOccLinkPaged(new CorePagedRequest<HazoccLinkRequest>(pageRequest, searchrequest), cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Result != null && response.Result.Any())
            {
                // Wraps each returned row in a new view model with the flag false.
                this.AddRange(response.Result.Select(x => new HazoccLinkResponseViewModel(x, NavigationContext, false)));

            }

            // Fires whether or not a row was found.
            RaiseChildReportLinkedOrAdded();
        }

        private void LinkChildHazocc(IEnumerable<HazoccLinkResponseViewModel> selectedChildHazoccReports)
        {
            if (selectedChildHazoccReports != null && selectedChildHazoccReports.Any())
            {
                this.AddRange(selectedChildHazoccReports);
            }

            RaiseChildReportLinkedOrAdded();
        }

        private void RaiseChildReportLinkedOrAdded()
        {
            if (OnChildReportlinkedOrAdded != null)
            {
                OnChildReportlinkedOrAdded();
            }
        }

        /// <summary>
        /// Public entry point for re-evaluating both commands when the selected vessel changes.
        /// </summary>
        public void RaiseSelectedVesselChanged()
        {
            RaiseCommandChanges();
        }

        private async Task GetVesselAccessList()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            // Re-read here so a vessel changed since construction is used.
            _vesselId = _sharedObject?.VesselId;

            var permissionList = new List<VesselSpecificAttributeType> { VesselSpecificAttributeType.CshipPermissionHazardOccurrenceProceduresShareReportEdit };
            List<VesselSpecificAttribute> attributeList = null;

            try
            {
                // A blank vessel id skips the call, leaving attributeList null and access false.
                if (!String.IsNullOrWhiteSpace(_vesselId))
                {
                    attributeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest() { VesselId = _vesselId, AttributeType = permissionList }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Looks for the share-report-edit attribute by its lookup code, then takes its
            // AttributeBoolValue. A missing attribute or a null AttributeDetail both give false.
            if (attributeList != null && attributeList.Any(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue<VesselSpecificAttributeType>(VesselSpecificAttributeType.CshipPermissionHazardOccurrenceProceduresShareReportEdit)))
            {
                var medicalManager = attributeList.FirstOrDefault(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue<VesselSpecificAttributeType>(VesselSpecificAttributeType.CshipPermissionHazardOccurrenceProceduresShareReportEdit));
                _hasAccessToMedicalManager = medicalManager != null && medicalManager.AttributeDetail != null ? medicalManager.AttributeDetail.AttributeBoolValue : false;
            }
            else
            {
                _hasAccessToMedicalManager = false;
            }

            var parameter = new HazOcsParameter
            {
                ParentId = ID,
                HasAccessToMedicalManager = _hasAccessToMedicalManager

            };

            // Opened even when the lookup was cancelled or skipped, in which case access is false.
            VMService.ModuleNavigationService.HazOcs.NavigateAddHazOccDialog(NavigationContext, parameter);
        }

        private void AddHazOccReport(HazOccReportViewModel selectedReportType)
        {
            _vesselId = SharedObject?.VesselId;
            _vesselName = SharedObject?.VesselName;

            // Shared by most branches below. SAFE_COND and ILLNESS instead pass ID and _vesselId
            // directly.
            var param = new HazOcsParameter()
            {
                VesselId = _vesselId,
                VesselName = _vesselName,
                ParentId = this.ID,
                CanLinkChildHazoccReports = false,
            };

            // Compares the received Identifier against each report type's key value in turn. An
            // identifier matching none of the eight opens no dialog.
            if (selectedReportType.Identifier == EnumsHelper.GetKeyValue<HazOccReportType>(HazOccReportType.ACCIDENT_REPORT))
            {
                VMService.ModuleNavigationService.HazOcs.NavigateAddAccidentReportDialog(NavigationContext, param);
            }
            else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue<HazOccReportType>(HazOccReportType.INCIDENT_REPORT))
            {
                VMService.ModuleNavigationService.HazOcs.NavigateAddIncidentReportDialog(NavigationContext, param);
            }
            else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue<HazOccReportType>(HazOccReportType.NEAR_MISS))
            {
                VMService.ModuleNavigationService.HazOcs.NavigateAddNearMissDialog(NavigationContext, param);
            }
            else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue<HazOccReportType>(HazOccReportType.SAFE_ACT))
            {
                // Only the safe-act dialog also receives the selected report's ReportTypeId.
                param.ReportId = selectedReportType.ReportTypeId;
                VMService.ModuleNavigationService.HazOcs.NavigateAddSafeActDialog(NavigationContext, param);
            }
            else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue<HazOccReportType>(HazOccReportType.SAFE_COND))
            {
                VMService.ModuleNavigationService.HazOcs.NavigateAddSafeConditionDialog(NavigationContext, ID, _vesselId);
            }
            else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue<HazOccReportType>(HazOccReportType.UNSAF_ACT))
            {
                VMService.ModuleNavigationService.HazOcs.NavigateAddUnsafeActDialog(NavigationContext, param);
            }
            else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue<HazOccReportType>(HazOccReportType.UNSAF_COND))
            {
                VMService.ModuleNavigationService.HazOcs.NavigateAddUnsafeConditionDialog(NavigationContext, param);

            }
            else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue<HazOccReportType>(HazOccReportType.ILLNESS))
            {
                VMService.ModuleNavigationService.HazOcs.NavigateAddIllnessDialog(NavigationContext, ID, _vesselId);
            }
        }
        #endregion

        #region CleanUp

        public override void Cleanup()
        {
            // The token and handler must match the constructor's registrations exactly, or the
            // messenger keeps this instance reachable.
            Messenger.Default.Unregister<HazOccReportViewModel>(this, ID, AddHazOccReport);
            Messenger.Default.Unregister<string>(this, ID + "RefreshAfterClose", AddChildHazocc);
            OnChildReportlinkedOrAdded = null;
            base.Cleanup();
        }
        #endregion
    }
}
