/*
 * Loads the office reviews of one risk assessment and wraps each in an item view model numbered
 * from 1. It subscribes to each item's delete event, then restores the previous selection or falls
 * back to the first item. Add and Edit navigate to the add/edit office review screen only when
 * both VesselId and RiskAssessmentId are set. Delete is left to the item, and its DeleteExecuted
 * event triggers a reload. Cleanup unsubscribes every handler that Refresh attached.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System.Threading;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.Data
{
    public class RiskAssessmentOfficeReviewCollectionViewModel : BaseEntityCollection<RiskAssessmentOfficeReviewViewModel>
    {
        #region Private properties

        /// <summary>
        /// Remembers the RaaId of the last selected review so that a reload can select it again.
        /// OnSelectedItemChanged updates it only with a non-blank id.
        /// </summary>
        private string _officeReviewId;
        private string _vesselId;
        private string _riskAssessmentId;

        #endregion Private properties

        #region Public Property

        // To store navigation parameters

        public string VesselId
        {
            get => _vesselId;
            set => Set(() => VesselId, ref _vesselId, value);
        }

        public string RiskAssessmentId
        {
            get => _riskAssessmentId;
            set => Set(() => RiskAssessmentId, ref _riskAssessmentId, value);
        }
        #endregion Public Property

        #region Constructor

        public RiskAssessmentOfficeReviewCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        public RiskAssessmentOfficeReviewCollectionViewModel() : base(NavigationContext.DesignContext())
        {
        }

        #endregion Constructor

        // Refresh the data from service
        protected override async Task Refresh(CancellationToken token)
        {
            // Stays null when the call is cancelled, so the block after the try adds nothing.
            List<RiskAssessmentOfficeReview> officeReviewList = null;
            AddIsBusy();

            // Load data
            try
            {
                // Only cancellation is swallowed. Any other exception propagates after the finally
                // block has cleared the busy state.
                officeReviewList = await VMService.DataService.VesselServiceCoreAPI.GetRAOfficeReview(RiskAssessmentId, token);
            }
            catch (System.OperationCanceledException)
            {
                //Cancellation-Not required actions.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (officeReviewList != null && officeReviewList.Any())
            {
                // Pre-increment in the projection numbers the items from 1, so three reviews get
                // 1, 2 and 3.
                int serialNumber = 0;

                AddRange(officeReviewList.Select(x => new RiskAssessmentOfficeReviewViewModel(x, NavigationContext) { SerialNumber = ++serialNumber }).ToList());

                // Wire delete of items

                this.ToList().ForEach(x => x.DeleteExecuted += RiskAssessment_DeleteExecuted);

                // Try and select the previously selected item otherwise select the first
                SelectedItem = this.FirstOrDefault(x => x.RaaId == _officeReviewId);
                // No match happens on a first load or when the remembered review is gone, for
                // example after it was deleted.
                if (SelectedItem == null)
                {
                    SelectedItem = this.FirstOrDefault();
                }
            }
            // Runs even when nothing was loaded, so the state of the Edit and Delete commands
            // still updates.
            RaiseCommandChanges();
        }

        protected override void OnSelectedItemChanged()
        {
            // Store the ID of the selected wrapper
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.RaaId))
            {
                _officeReviewId = SelectedItem.RaaId;
            }
        }

        /// <summary>
        /// Reloads only when the event reports true; a false result or null arguments leave the
        /// list as it is.
        /// </summary>
        private void RiskAssessment_DeleteExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
                Refresh();
        }

        #region Add/Edit/Delete Commands

        protected override bool CanAdd()
        {
            return true;
        }

        protected override void ExecuteAdd()
        {
            // Without both ids Add does nothing. The null entity asks the screen for a new review,
            // where Edit passes the item's entity.
            if (!string.IsNullOrWhiteSpace(VesselId) && !string.IsNullOrWhiteSpace(RiskAssessmentId))
                VMService.ModuleNavigationService.RiskManager.NavigationRiskManagerAddEditOfficeReview(NavigationContext, null, VesselId, RiskAssessmentId);
        }

        protected override bool CanEdit()
        {
            return SelectedItem != null;
        }

        protected override void ExecuteEdit(RiskAssessmentOfficeReviewViewModel item)
        {
            if (item != null && item.Entity != null && !string.IsNullOrWhiteSpace(VesselId) && !string.IsNullOrWhiteSpace(RiskAssessmentId))
            {
                VMService.ModuleNavigationService.RiskManager.NavigationRiskManagerAddEditOfficeReview(NavigationContext, item.Entity, VesselId, RiskAssessmentId);
            }
        }

        protected override bool CanDelete()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// The list is reloaded through the item's DeleteExecuted event, not here.
        /// </summary>
        protected override async Task ExecuteDelete(RiskAssessmentOfficeReviewViewModel item)
        {
            AddIsBusy();
            await item.Delete();
            RemoveIsBusy();
        }

        #endregion Add/Edit/Delete Commands

        protected override List<MenuItem> InitialiseContextMenu()
        {
            return base.InitialiseContextMenu();
        }

        /// <summary>
        /// Detaches the delete handler from every current item before the base cleanup, so removed
        /// lists no longer react to item deletes.
        /// </summary>
        public override void Cleanup()
        {
            // Cleanup any events
            foreach (var item in Items)
            {
                item.DeleteExecuted -= RiskAssessment_DeleteExecuted;
            }
            base.Cleanup();
        }
    }
}
