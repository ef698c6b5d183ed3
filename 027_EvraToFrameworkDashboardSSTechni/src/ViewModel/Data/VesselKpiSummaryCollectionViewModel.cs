/*
 * Holds the editable list of vessel KPI summaries and keeps command state in step with edits.
 * RefreshItems fetches today's summaries, derives each vessel's selection flags from its exclusion
 * flags, replaces the items with new wrappers and subscribes to their property changes. Every
 * refresh and any item property change goes through RaiseCommandChanges, which calls the
 * RaiseCommandChanged callback and then the base. Validate checks every item, and Cleanup drops
 * the callback before the base cleanup.
 */
namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data
{
    using EvraTo.DataServices.Shared.Contracts.Common;
    using System;
    using System.Linq;
    using System.Threading;
    using System.Collections.Generic;
    using System.Data;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;

    using Microsoft.Practices.ServiceLocation;
    
    
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using Telerik.Windows.Data;
    using Microsoft.Practices.Unity;
    
    public class VesselKpiSummaryCollectionViewModel : BaseEditableCollection<VesselKpiSummaryDetailsViewModel>
    {
        /// <summary>
        /// Optional callback run on each command refresh, before the base handling. It is a public
        /// field, so any holder can replace or clear it, and Cleanup sets it to null.
        /// </summary>
        public Action RaiseCommandChanged;
        #region Constructor
        public VesselKpiSummaryCollectionViewModel(INavigationContext context)
            : base(context)
        {
            
        }
        /// <summary>
        /// Design-time constructor that uses the design navigation context.
        /// </summary>
        public VesselKpiSummaryCollectionViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
        }
        #endregion
        /// <summary>
        /// A cancelled fetch is swallowed and leaves result as the empty list, so the else branch
        /// clears the current items. Other exceptions propagate after RemoveIsBusy runs.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            var result = new List<VesselKpiSummaryDetails>();
        
            AddIsBusy();
            try
            {
                // Always requests the list for DateTime.Today, the local date at the time of the
                // call.
                result = await this.VMService.DataService.SSTechnicalManagerDashboardService.GetVesselKpiList(DateTime.Today, token);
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
                // Flags are derived on the raw entities before wrapping, so each new view model is
                // built from values that are already set.
                result.ForEach(x => SetVesselLevelSelection(x));
                if (Items != null && Items.Any())
                {
                    Items.Clear();
                }
                this.AddRange(result.Select(x => new VesselKpiSummaryDetailsViewModel(x, NavigationContext)));
                // Old items are cleared first, so every current item gets one handler.
                this.Items.ToList().ForEach(x => x.PropertyChanged += Item_PropertyChanged);
            }
            else
            {
                // A null or empty result clears the list rather than keeping stale rows.
                if (Items != null && Items.Any())
                {
                    Items.Clear();
                }
            }
            // Runs on both branches, so commands see the new item set.
            RaiseCommandChanges();
        }
        protected override bool ValidateItem(VesselKpiSummaryDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            return base.ValidateItem(item, oldValues);
        }
        
        protected override void RaiseCommandChanges()
        {
            if (RaiseCommandChanged != null)
            {
                RaiseCommandChanged();
            }
            base.RaiseCommandChanges();
        }
        
        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs evnt)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Every indicator is the inverse of its exclusion flag, with null counting as not
        /// excluded. If all exclusion flags are null, every indicator is true and IsVesselSelected
        /// is true. If all are true, every indicator is false and IsVesselSelected is false. A
        /// single exclusion flag that is false or null is enough to select the vessel.
        /// </summary>
        private void SetVesselLevelSelection(VesselKpiSummaryDetails entity)
        {
            entity.IsSeriousIncidents = !entity.IsSeriousIncidentsExcluded.GetValueOrDefault();
            entity.IsPscDetentions = !entity.IsPscDetentionsExcluded.GetValueOrDefault();
            entity.IsPscDeficiencies = !entity.IsPscDeficienciesExcluded.GetValueOrDefault();
            entity.IsLtif = !entity.IsLtifExcluded.GetValueOrDefault();
            entity.IsOffHire = !entity.IsOffHireExcluded.GetValueOrDefault();
            entity.IsRightship = !entity.IsRightshipExcluded.GetValueOrDefault();
            entity.IsOmvFindings = !entity.IsOmvFindingsExcluded.GetValueOrDefault();
            entity.IsOpex = !entity.IsOpexExcluded.GetValueOrDefault();
            entity.IsOverdueInspection = !entity.IsOverdueInspectionExcluded.GetValueOrDefault();
            entity.IsExperienceMatrix = !entity.IsExperienceMatrixExcluded.GetValueOrDefault();
            entity.IsOfficerRetention = !entity.IsOfficerRetentionExcluded.GetValueOrDefault();
            entity.IsCriticalPms = !entity.IsCriticalPmsExcluded.GetValueOrDefault();
            entity.IsFuelEfficiency = !entity.IsFuelEfficiencyExcluded.GetValueOrDefault();
            entity.IsOilSpill = !entity.IsOilSpillExcluded.GetValueOrDefault();
            entity.IsVesselSelected =
                entity.IsSeriousIncidents.GetValueOrDefault() ||
                entity.IsPscDetentions.GetValueOrDefault() ||
                entity.IsPscDeficiencies.GetValueOrDefault() ||
                entity.IsLtif.GetValueOrDefault() ||
                entity.IsOffHire.GetValueOrDefault() ||
                entity.IsRightship.GetValueOrDefault() ||
                entity.IsOmvFindings.GetValueOrDefault() ||
                entity.IsOpex.GetValueOrDefault() ||
                entity.IsOverdueInspection.GetValueOrDefault() ||
                entity.IsExperienceMatrix.GetValueOrDefault() ||
                entity.IsOfficerRetention.GetValueOrDefault() ||
                entity.IsCriticalPms.GetValueOrDefault() ||
                entity.IsFuelEfficiency.GetValueOrDefault() ||
                entity.IsOilSpill.GetValueOrDefault();
        }

        public bool Validate()
        {
            var isValid = true;

            if (Items != null && Items.Any())
            {
                // x.Validate() comes first, so every item is validated even after an earlier
                // failure; with no items the result is true.
                Items.ToList().ForEach(x => isValid = x.Validate() && isValid);
            }
            return isValid;
        }

        /// <summary>
        /// Releases the callback so this collection no longer holds its owner's delegate, then runs
        /// the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (RaiseCommandChanged != null)
            {
                RaiseCommandChanged = null;
            }
            base.Cleanup();
        }
    }
}
