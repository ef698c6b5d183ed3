/*
 * Drives the change-details step of a management-of-change wizard, offering two multi-select
 * lists, affected areas and approvals required, filled from one lookup request. The constructor
 * stores the vessel header and starts loading without waiting, so both lists stay null until the
 * request returns with data. Once the lists are loaded, items whose identifier matches a TextValue
 * in the shared record's attribute details are preselected. Each list's SelectedItemCount is then
 * set from those selections. Cleanup tears down the header and both lists before the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Approve
{
    public class MocChangeDetailsWizardStepViewModel : WizardStepViewModel<ManagementOfChangeDetailViewModel>
    {
        #region Public Properties
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _approvalRequiredList;
        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> ApprovalRequiredList
        {
            get { return _approvalRequiredList; }
            set { Set(() => ApprovalRequiredList, ref _approvalRequiredList, value); }
        }

        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _affectedAreaList;
        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> AffectedAreaList
        {
            get { return _affectedAreaList; }
            set { Set(() => AffectedAreaList, ref _affectedAreaList, value); }
        }
        #endregion

        #region Constructor
        public MocChangeDetailsWizardStepViewModel(INavigationContext navigationContext,
                                                  VesselHeaderDetailViewModel vesselHeaderDetail,
                                                  ManagementOfChangeDetailViewModel sharedData,
                                                  Action raiseCommandChanges)
                                                  : base(navigationContext, "Change Details", raiseCommandChanges, sharedData, 1)
        {
            VesselHeaderDetail = vesselHeaderDetail;
            // The discard starts the load and returns at once, so the constructor finishes before
            // any lookup data arrives.
            _ = GetLookups();
        }
        #endregion


        #region Private Methods
        private async Task GetLookups()
        {
            // The busy count is raised before the request and lowered in the finally block
            // whatever the outcome. A new cancellation token is created for this call after the
            // current one is released.
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            // Both lookup types are fetched in one call and are split apart below by their lookup
            // code.
            List<MOCAttributeLookupType> lookupCodes = new List<MOCAttributeLookupType>
            {
                MOCAttributeLookupType.AFFECTED_AREA,
                MOCAttributeLookupType.APPROVAL_REQUIRED
            };

            List<MOCAttributeLookup> result = null;
            try
            {
                result = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }

            // On cancellation the result stays null, and an empty result is treated the same way;
            // in both cases the lists are not created or changed.
            if (result != null && result.Any())
            {
                
                // New lists are assigned rather than added to, so each successful load starts from
                // empty collections.
                AffectedAreaList = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(this.NavigationContext);
                ApprovalRequiredList = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(this.NavigationContext);

                // Each matching row becomes a dropdown item whose Lookup takes the name as
                // Description and MoaId as Identifier. Rows with any other lookup code are left
                // out of this list.
                result.Where(item => item.MoaLookupCode == MOCAttributeLookupType.AFFECTED_AREA.GetKeyValue())
                      .ToList()
                      .ForEach(item => AffectedAreaList.Add(new MultiSelectDropdownItemViewModel<Lookup>()
                      {
                          Entity = new Lookup()
                          {
                              Description = item.MoaName,
                              Identifier = item.MoaId,
                              LongDescription = item.MoaDescription,
                              LookupCode = item.MoaLookupCode
                          }
                      }));

                result.Where(item => item.MoaLookupCode == MOCAttributeLookupType.APPROVAL_REQUIRED.GetKeyValue())
                      .ToList()
                      .ForEach(item => ApprovalRequiredList.Add(new MultiSelectDropdownItemViewModel<Lookup>()
                      {
                          Entity = new Lookup()
                          {
                              Description = item.MoaName,
                              Identifier = item.MoaId,
                              LongDescription = item.MoaDescription,
                              LookupCode = item.MoaLookupCode
                          }
                      }));

                // Preselection needs the shared record with at least one attribute detail;
                // otherwise every item starts unselected.
                if (this.SharedData != null && this.SharedData.Entity != null && this.SharedData.Entity.AttributeDetail != null && this.SharedData.Entity.AttributeDetail.Any())
                {
                    // Each attribute's TextValue is tested against both lists, so one value can
                    // select an item in each. For example, a TextValue equal to one affected
                    // area's MoaId marks just that area as selected, while an unmatched value
                    // selects nothing.
                    this.SharedData.Entity.AttributeDetail.ForEach(x =>
                    {
                        if (AffectedAreaList != null && AffectedAreaList.Any(area => area.Entity.Identifier == x.TextValue))
                        {
                            AffectedAreaList.Where(area => area.Entity.Identifier == x.TextValue).ToList().ForEach(selectedArea => { selectedArea.IsSelected = true; });
                        }
                        if (ApprovalRequiredList != null && ApprovalRequiredList.Any(area => area.Entity.Identifier == x.TextValue))
                        {
                            ApprovalRequiredList.Where(area => area.Entity.Identifier == x.TextValue).ToList().ForEach(selectedArea => { selectedArea.IsSelected = true; });
                        }
                    });
                }

                // Counts are set only after preselection. With three affected areas of which two
                // matched, AffectedAreaList.SelectedItemCount becomes 2.
                SetSelectedAffectedAreaCount();
                SetSelectedApprovalRequiredCount();
            }
        }

        /// <summary>
        /// Set Selected Affected Area Count
        /// </summary>
        private void SetSelectedAffectedAreaCount()
        {
            // Does nothing while the list has not been loaded.
            if (this._affectedAreaList != null)
            {
                this.AffectedAreaList.SelectedItemCount = this.AffectedAreaList.Where(x => x.IsSelected).Count();
            }
        }

        /// <summary>
        /// Set Selected Approval Required Count
        /// </summary>
        private void SetSelectedApprovalRequiredCount()
        {
            if (this._approvalRequiredList != null)
            {
                this.ApprovalRequiredList.SelectedItemCount = this.ApprovalRequiredList.Where(x => x.IsSelected).Count();
            }
        }
        #endregion

        #region override
        /// <summary>
        /// The header handed in through the constructor is cleaned up here along with both lists,
        /// all before base.Cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (this._vesselHeaderDetail != null)
            {
                this._vesselHeaderDetail.Cleanup();
                this._vesselHeaderDetail = null;
            }

            if (ApprovalRequiredList != null)
            {
                ApprovalRequiredList.Cleanup();
                ApprovalRequiredList = null;
            }

            if (AffectedAreaList != null)
            {
                AffectedAreaList.Cleanup();
                AffectedAreaList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
