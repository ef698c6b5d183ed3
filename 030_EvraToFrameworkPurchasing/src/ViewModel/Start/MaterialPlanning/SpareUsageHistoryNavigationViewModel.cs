/*
 * Shows the stock-movement history of one spare part, along with the part's identifying details,
 * on a navigation page. RefreshAsync reads the part details from a dictionary parameter, updates
 * the read-only header properties and then loads the history rows through the vessel PMS data
 * service. Each load builds a fresh collection of row view models and assigns it to UsageHistory.
 * In design mode the constructor fills in fixed sample values instead, and Cleanup releases the
 * collection before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MaterialPlanning
{
    public class SpareUsageHistoryNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// These header fields have getters only, so every writer must call RaisePropertyChanged
        /// itself for bindings to update.
        /// </summary>
        private string _partName;
        private string _makersReferenceNo;
        private string _plateSheetNo;
        private string _drawingPosition;
        private SpecialisedObservableCollection<SpareUsageHistoryDetailViewModel> _usageHistory;

        public string PartName
        {
            get { return _partName; }
        }

        public string MakersReferenceNo
        {
            get { return _makersReferenceNo; }
        }

        public string PlateSheetNo
        {
            get { return _plateSheetNo; }
        }

        public string DrawingPosition
        {
            get { return _drawingPosition; }
        }

        public SpecialisedObservableCollection<SpareUsageHistoryDetailViewModel> UsageHistory
        {
            get { return _usageHistory; }
            // Set raises the change notification, which lets the view rebind when a load swaps in
            // a whole new collection.
            set { Set(() => UsageHistory, ref _usageHistory, value); }
        }

        /// <summary>
        /// Outside design mode nothing is loaded here, and UsageHistory stays null until
        /// RefreshAsync runs.
        /// </summary>
        public SpareUsageHistoryNavigationViewModel() : base("Usage History", "Usage History", null)
        {
            if(IsInDesignMode)
            {
                _partName = "*Bleed Plug";
                _makersReferenceNo = "23536 Hydraulic Nut";
                _plateSheetNo = null;
                _drawingPosition = "N31112 / 50";
                RaisePropertyChanged(() => PartName);
                RaisePropertyChanged(() => MakersReferenceNo);
                RaisePropertyChanged(() => PlateSheetNo);
                RaisePropertyChanged(() => DrawingPosition);

                // The design-time context lets the designer render sample rows without a live
                // navigation context.
                UsageHistory = new SpecialisedObservableCollection<SpareUsageHistoryDetailViewModel>(NavigationContext.DesignContext());
                UsageHistory.Add(new SpareUsageHistoryDetailViewModel(new SpareUsageHistoryDetail()
                {
                    Type = "In",
                    Location = "",
                    Condition = "",
                    QuantityAdjusted = 1,
                    AdjustedBy = "JSMITH",
                    AdjustedOn = DateTime.Now.Date,
                    Comments = "Part Received in Order No : 01490"
                }, NavigationContext.DesignContext()));

                UsageHistory.Add(new SpareUsageHistoryDetailViewModel(new SpareUsageHistoryDetail()
                {
                    Type = "Out",
                    Location = "Engine Store",
                    Condition = "New",
                    QuantityAdjusted = 1,
                    AdjustedBy = "JSMITH",
                    AdjustedOn = DateTime.Now.Date,
                    Comments = ""
                }, NavigationContext.DesignContext()));
            }
        }

        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            // This guarantees a non-null, bindable collection even when the parameter turns out
            // not to be a dictionary.
            if (UsageHistory == null)
                UsageHistory = new SpecialisedObservableCollection<SpareUsageHistoryDetailViewModel>(this.NavigationContext);

            // Any other parameter type leaves the headers and history unchanged. A missing key
            // yields null, but a key present with a null value yields an empty string, because
            // Convert.ToString returns string.Empty for a null object.
            var spareDetails = parameter as Dictionary<string, object>;
            if (spareDetails != null)
            {
                string vesselInventoryId = spareDetails.ContainsKey("VesselInventoryId") ? Convert.ToString(spareDetails["VesselInventoryId"]) : null;
                _partName = spareDetails.ContainsKey("PartName") ? Convert.ToString(spareDetails["PartName"]) : null;
                _makersReferenceNo = spareDetails.ContainsKey("MakerReferenceNumber") ? Convert.ToString(spareDetails["MakerReferenceNumber"]) : null;
                _plateSheetNo = spareDetails.ContainsKey("PlateSheetNumber") ? Convert.ToString(spareDetails["PlateSheetNumber"]) : null;
                _drawingPosition = spareDetails.ContainsKey("DrawingPosition") ? Convert.ToString(spareDetails["DrawingPosition"]) : null;
                RaisePropertyChanged(() => PartName);
                RaisePropertyChanged(() => MakersReferenceNo);
                RaisePropertyChanged(() => PlateSheetNo);
                RaisePropertyChanged(() => DrawingPosition);

                // The headers are raised before this await, so they show while the history is
                // still loading.
                await GetSpareUsageHistory(vesselInventoryId);
            }
        }

        private async System.Threading.Tasks.Task GetSpareUsageHistory(string vesselInventoryId)
        {
            List<SpareUsageHistoryDetail> usageEntity = null;

            // A null, empty or whitespace id skips the service call entirely and ends with an
            // empty history.
            if (!string.IsNullOrWhiteSpace(vesselInventoryId))
            {
                // The current cancellation token is replaced with a fresh one, and that new token
                // is what the service call receives.
                this.ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken token = this.CreateCurrentCancelationToken();

                // The busy count is paired with RemoveIsBusy in finally, so it drops on success,
                // on cancellation and on any other exception. Exceptions other than cancellation
                // still propagate to the caller.
                this.AddIsBusy();
                try
                {
                    // If the call is cancelled, the exception is swallowed and usageEntity stays
                    // null, which falls through to an empty collection.
                    usageEntity = await this.VMService.DataService.VesselPMSService.GetSpareUsageHistory(vesselInventoryId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            // A new collection is assigned on every call, even when the result is null or empty,
            // so rows from the previous part never remain.
            if (usageEntity != null && usageEntity.Any())
                UsageHistory = new SpecialisedObservableCollection<SpareUsageHistoryDetailViewModel>(base.NavigationContext, usageEntity.Select(usage => new SpareUsageHistoryDetailViewModel(usage, base.NavigationContext)));
            else
                UsageHistory = new SpecialisedObservableCollection<SpareUsageHistoryDetailViewModel>(base.NavigationContext);
        }

        public override void Cleanup()
        {
            // The backing field is cleaned directly and set to null, skipping the property setter,
            // so no change notification is raised during cleanup.
            if (_usageHistory != null)
            {
                _usageHistory.Cleanup();
                _usageHistory = null;
            }
            base.Cleanup();
        }
    }
}
