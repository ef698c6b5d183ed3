/*
 * Loads the hazards of one work activity from the vessel core API and shows them as numbered rows.
 * The constructor that takes an ID stores it and starts a refresh. Refresh fetches the hazard
 * details, wraps each in a view model, numbers them from 1, and copies each active status into its
 * visibility flag. It then appends the rows and selects the first item. Each selection change
 * invokes the SelectedItemChanged delegate before the base handling runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel
{
    public class ManagementofChangeWorkActivityHazardCollectionViewModel : BaseEntityCollection<HazardsDetailViewModel>
    {
        /// <summary>
        /// Delegate the owner assigns; it is invoked on every selection change and set to null in
        /// Cleanup.
        /// </summary>
        public System.Action SelectedItemChanged;
        private string _workActivityId;
        public string WorkActivityId
        {
            set
            {
                this.Set(() => this.WorkActivityId, ref this._workActivityId, value);
            }
            get
            {
                return this._workActivityId;
            }
        } 
        public ManagementofChangeWorkActivityHazardCollectionViewModel(INavigationContext context)
            : base(context)
        {
           
        }

        public ManagementofChangeWorkActivityHazardCollectionViewModel(INavigationContext context, string workActivityId)
            : base(context) 
        {
            // With a blank ID, WorkActivityId stays unset and nothing is loaded.
            if (!string.IsNullOrWhiteSpace(workActivityId))
            {
                WorkActivityId = workActivityId;
                Refresh();
            }
           
        }

        protected override async Task Refresh(CancellationToken token)
        {
            var _hazardDetails = new List<HazardsDetail>();

            // Marks the view busy for the length of the API call.
            this.AddIsBusy();

            try
            {
                _hazardDetails = await this.VMService.DataService.VesselServiceCoreAPI.GetHazardsDetail(WorkActivityId, token);
             
            }
            catch (System.OperationCanceledException)
            {
                
            }
            finally
            {
                // Runs on success, cancellation or error, so each AddIsBusy is paired with one
                // RemoveIsBusy. A cancellation is swallowed; any other exception still propagates
                // after this block.
                this.RemoveIsBusy();
            }

            // A cancelled or empty load adds nothing and leaves the current selection unchanged.
            if (_hazardDetails != null && _hazardDetails.Any())
            {
                var hazardDetails = _hazardDetails.Select(x => new HazardsDetailViewModel(x, NavigationContext)).ToList();
                if (hazardDetails != null && hazardDetails.Any())
                {
                    HazardsDetailViewModel hazard;
                    // Serial numbers follow list order starting at 1, so three hazards get 1, 2
                    // and 3.
                    int _serialNumber = 1;
                    for (int hazardIndex = 0; hazardIndex < hazardDetails.Count; hazardIndex++)
                    {
                        hazard = hazardDetails[hazardIndex];

                        if (hazard != null)
                        {
                            hazard.SerialNumber = _serialNumber;
                            _serialNumber++;
                            // Whether a row is visible follows the hazard's active status as
                            // loaded.
                            hazard.IsHazardVisible = hazard.HazardActiveStatus;
                        }
                    }
                    // Rows are appended, not replacing existing items, so a second refresh adds
                    // duplicates after the earlier rows.
                    this.AddRange(hazardDetails);
                    // Selects the first item of the whole collection, which is an earlier row if
                    // the collection already held items.
                    this.SelectedItem = this.Items.FirstOrDefault();
                }
            }
        }
        
        protected override void OnSelectedItemChanged()
        {
            // The owner is notified before the base handling runs.
            if (this.SelectedItemChanged != null)
            {
                this.SelectedItemChanged();
            }

            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            if (this.SelectedItemChanged != null)
            {
                this.SelectedItemChanged = null;
            }

            base.Cleanup();
        }
    }
}
