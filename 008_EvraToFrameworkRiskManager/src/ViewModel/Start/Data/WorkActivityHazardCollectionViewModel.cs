/*
 * Loads the hazards of one work activity and wraps each in a HazardsDetailViewModel. It numbers
 * them from 1, shows only the active ones and selects the first. Each selection change is
 * forwarded to the SelectedItemChanged callback before base handling. The constructor that takes
 * an id starts loading at once, and Cleanup drops the callback.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using EvraTo.Framework.Common.Events;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.Data
{
    public class WorkActivityHazardCollectionViewModel : BaseEntityCollection<HazardsDetailViewModel>
    {
        #region Private properties

        private string _workActivityId;

        #endregion Private properties

        #region Public Property

        /// <summary>
        /// Public delegate field that the owner assigns. OnSelectedItemChanged calls it with no
        /// arguments, and Cleanup sets it back to null.
        /// </summary>
        public System.Action SelectedItemChanged;

        // To store navigation parameters
        public string WorkActivityId
        {
            get => _workActivityId;
            set => Set(() => WorkActivityId, ref _workActivityId, value);
        }
        #endregion Public Property

        #region Constructor
        public WorkActivityHazardCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// A blank id leaves WorkActivityId unset and loads nothing. The load is not awaited, so
        /// the constructor returns before any data arrives.
        /// </summary>
        public WorkActivityHazardCollectionViewModel(INavigationContext context, string workActivityId) : base(context)
        {
            if (!string.IsNullOrWhiteSpace(workActivityId))
            {
                WorkActivityId = workActivityId;
                Refresh();
            }
        }
        #endregion Constructor

        // Refresh the data from service
        protected override async Task Refresh(CancellationToken token)
        {
            // Stays null when the call is cancelled, so no items are added.
            List<HazardsDetail> _hazardDetails = null;
            AddIsBusy();

            // Load data
            try
            {
                _hazardDetails = await VMService.DataService.VesselServiceCoreAPI.GetHazardsDetail(WorkActivityId, token);
            }
            catch (System.OperationCanceledException)
            {
                //Cancellation-Not required actions.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_hazardDetails != null && _hazardDetails.Any())
            {
                var hazardDetails =
                   (from x in _hazardDetails select new HazardsDetailViewModel(x, NavigationContext)).ToList();

                if (hazardDetails != null && hazardDetails.Any())
                {
                    // Post-increment starts numbering at 1, so three hazards get 1, 2 and 3.
                    int _serialNumber = 1;
                    foreach (var hazard in hazardDetails)
                    {
                        if (hazard != null)
                        {
                            hazard.SerialNumber = _serialNumber;
                            _serialNumber++;
                            // Hazards whose HazardActiveStatus is false are loaded but hidden.
                            hazard.IsHazardVisible = hazard.HazardActiveStatus;
                        }
                    }
                    AddRange(hazardDetails);
                    // Always picks the first hazard; unlike the office review list, the earlier
                    // selection is not restored.
                    SelectedItem = this.Items.FirstOrDefault();
                }
            }
        }

        protected override void OnSelectedItemChanged()
        {
            // The null-conditional call lets the collection run without an owner callback.
            SelectedItemChanged?.Invoke();
            base.OnSelectedItemChanged();
        }

        #region Cleanup

        /// <summary>
        /// Clears the callback so the owner is no longer called and no longer referenced.
        /// </summary>
        public override void Cleanup()
        {
            if(SelectedItemChanged != null)
            {
                SelectedItemChanged = null;
            }
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
