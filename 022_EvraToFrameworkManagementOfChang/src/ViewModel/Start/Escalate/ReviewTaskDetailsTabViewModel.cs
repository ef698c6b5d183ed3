/*
 * Fills the task details tab of an escalation review with two lists. TaskDetails holds the tasks
 * already attached to the escalation, and AllTaskCollection holds the MOC's full task breakdown,
 * with the attached tasks marked as selected. Refresh receives the shared escalation detail, fills
 * TaskDetails from its TasksList straight away, and then starts an asynchronous load of the
 * breakdown without awaiting it. The vessel id, vessel name and MOC id captured in the constructor
 * drive both the vessel stamping and the breakdown request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate
{
    /// <summary>
    /// ViewModel for the Escalate support Task Tab
    /// </summary>
    public class ReviewTaskDetailsTabViewModel : TabItemViewModel<MOCTaskEscalationViewModel>
    {
        #region "Member Variables"

        /// <summary>
        /// These three fields come from the shared object and vessel name given to the constructor.
        /// Later Refresh calls do not update them.
        /// </summary>
        private string _vesselId;

        private string _vesselName;

        private string _mocId;

        /// <summary>
        /// Set to true by the constructor. Nothing else in this class changes it.
        /// </summary>
        private bool _showReview;

        private MOCTaskEscalationViewModel _sharedObject;

        /// <summary>
        /// Tasks attached to the escalation, rebuilt from SharedObject.TasksList on each Refresh.
        /// </summary>
        private TaskDetailsCollection _taskDetails;

        /// <summary>
        /// The full breakdown from the service, refilled by GetTaskBreakDownList with selection
        /// flags set.
        /// </summary>
        private TaskDetailsCollection _allTaskCollection;

        #endregion

        #region "Bindings"

        /// <summary>
        /// Gets or sets the show review
        /// </summary>
        public bool ShowReview
        {
            get
            {
                return this._showReview;
            }

            set
            {
                this.Set(() => this.ShowReview, ref this._showReview, value);
            }
        }

        /// <summary>
        /// gets and sets the MOC escalation details
        /// </summary>
        public MOCTaskEscalationViewModel SharedObject
        {
            get => this._sharedObject;
            set => this.Set(() => this.SharedObject, ref this._sharedObject, value);
        }

        /// <summary>
        /// Gets or sets the task details
        /// </summary>
        public TaskDetailsCollection TaskDetails
        {
            get
            {
                return this._taskDetails;
            }
            set
            {
                this.Set(() => this.TaskDetails, ref this._taskDetails, value);
            }
        }

        /// <summary>
        /// gets and sets the task breakdown collection
        /// </summary>
        public TaskDetailsCollection AllTaskCollection
        {
            get
            {
                return this._allTaskCollection;
            }
            set
            {
                this.Set(() => this.AllTaskCollection, ref this._allTaskCollection, value);
            }
        }
        #endregion

        /// <summary>
        /// initialises a new instance of the <see cref="ReviewTaskDetailsTabViewModel"/> class
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="sharedObject"></param>
        /// <param name="vesselName"></param>
        public ReviewTaskDetailsTabViewModel(INavigationContext navigationContext, MOCTaskEscalationViewModel sharedObject, string vesselName)
          : base(navigationContext, "TASK DETAILS", true, false)
        {
            ShowReview = true;
            // Both collections start with the same vessel and MOC ids taken from the shared
            // object.
            this.TaskDetails = new TaskDetailsCollection(base.NavigationContext, sharedObject.VesId, vesselName, sharedObject.ModId, false);
            this.AllTaskCollection = new TaskDetailsCollection(base.NavigationContext, sharedObject.VesId, vesselName, sharedObject.ModId, false);

            if (sharedObject != null)
            {
                this._vesselId = sharedObject.VesId;
                this._vesselName = vesselName;
                this._mocId = sharedObject.ModId;
                // The shared object is also kept as the tab's Parameter.
                Parameter = sharedObject;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReviewTaskDetailsTabViewModel" /> class
        /// Designer constructor
        /// </summary>
        public ReviewTaskDetailsTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "TASK DETAILS", true, false)
        {
            if (this.IsInDesignMode)
            {
                // Code runs in Blend --> create design time data.
            }
        }

        /// <summary>
        /// Sets the shared object and refreshes the task tab
        /// </summary>
        /// <param name="parameter">The Parameter</param>
        public override void Refresh(MOCTaskEscalationViewModel parameter)
        {
            // GetTaskBreakDownList later reads VesId and TasksList from this object.
            this.SharedObject = parameter;
            if (this.SharedObject != null && this.SharedObject.TasksList != null && this.SharedObject.TasksList != null)
            {
                // Each attached task is stamped with the vessel id and name captured at
                // construction before it is added.
                this.SharedObject.TasksList.ForEach(child => child.SetVesselId(this._vesselId, this._vesselName));
                // Items are replaced, so refreshing again does not add the selected tasks twice.
                this.TaskDetails.Clear();
                this.TaskDetails.AddRange(new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(this.NavigationContext, this.SharedObject.TasksList));
            }

            // Not awaited, so Refresh returns before the breakdown arrives, and AllTaskCollection
            // fills in later.
            Task run = this.GetTaskBreakDownList();
        }

        /// <summary>
        /// To Get MOC Task Breakdown List
        /// </summary>
        private async Task GetTaskBreakDownList()
        {
            this.AddIsBusy();
            List<MOCTaskBreakDownDetail> result = null;

            try
            {
                // With a blank MOC id, no request is made, result stays null, and
                // AllTaskCollection keeps its previous contents.
                if (!string.IsNullOrWhiteSpace(this._mocId))
                {
                    result = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTaskBreakdownList(this._mocId, this.GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null or empty result, including after cancellation, leaves AllTaskCollection
            // unchanged.
            if (result != null && result.Any() && this.TaskDetails != null)
            {
                // convert into viewmodel list
                var taskList = result.Select(x => new MOCTaskBreakDownDetailViewModel(x, this.NavigationContext, false) { VesId = this.SharedObject.VesId });

                this.AllTaskCollection.Clear();
                foreach (var item in taskList)
                {
                    // Selection matches on MtdId. For example, if the attached tasks have MtdIds A
                    // and C and the breakdown returns A, B and C, then A and C are marked selected
                    // and B is not.
                    item.IsTaskSelected = (this.SharedObject != null && this.SharedObject.TasksList != null && this.SharedObject.TasksList.Any(x => x.MtdId == item.MtdId));
                    this.AllTaskCollection.Add(item);
                }

                // Assign the vessel to all tasks
                this.AllTaskCollection.ToList().ForEach(child => child.SetVesselId(this.SharedObject.VesId, this._vesselName));
            }
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Cleans up the shared escalation detail and TaskDetails and drops their references
            // before base cleanup.
            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }
            if (this.TaskDetails != null)
            {
                this.TaskDetails.Cleanup();
                this.TaskDetails = null;
            }
            base.Cleanup();
        }
    }
}
