/*
 * Loads the closure approval details of a change request and exposes them to a dialog as a closure
 * remark plus a checklist. Refresh stores the incoming detail response and starts
 * GetClosureDetails without awaiting it. That method marks the view model busy, swaps in a new
 * cancellation token, fetches the closure data by the entity's ModId, and on success builds new
 * ClosureDetail and CheckList objects. In design mode the constructor fills the same properties
 * with sample data instead. Cleanup releases both before the base cleanup runs.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Implementation
{
    public class CloseDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Detail response from the last non-null Refresh; GetClosureDetails reads its Entity.ModId
        /// and ClosedRemark, and the as cast leaves it null if the parameter is of another type.
        /// </summary>
        private ManagementOfChangeDetailResponseViewModel _refreshParameter;
        private MocClosureDetailsViewModel _closureDetail;
        private SpecialisedObservableCollection<MocCheckListDetailViewModel> _checkList;

        #endregion Fields

        #region Properties

        public MocClosureDetailsViewModel ClosureDetail
        {
            get { return _closureDetail; }
            set { Set(() => ClosureDetail, ref _closureDetail, value); }
        }

        public SpecialisedObservableCollection<MocCheckListDetailViewModel> CheckList
        {
            get { return _checkList; }
            set { Set(() => CheckList, ref _checkList, value); }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CloseDetailsDialogViewModel" /> class.
        /// </summary>
        public CloseDetailsDialogViewModel() : base("Closure Approval", "Closure Approval", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            // Sample content appears only at design time; at runtime both properties stay null
            // until GetClosureDetails succeeds.
            if (IsInDesignMode)
            {
                GetDummyData();
            }
        }

        #endregion Constructors

        #region Methods

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                _refreshParameter = parameter as ManagementOfChangeDetailResponseViewModel;
                // The task is not awaited, so base.Refresh runs while the fetch is still pending
                // and the properties are filled in later.
                var task = GetClosureDetails();
            }

            base.Refresh(parameter);
        }

        private void GetDummyData()
        {
            CheckList = new SpecialisedObservableCollection<MocCheckListDetailViewModel>(NavigationContext);
            CheckList.Add(new MocCheckListDetailViewModel(NavigationContext)
            {
                QuestionText = "Change process followed?",
                IsChecked = true
            });
            CheckList.Add(new MocCheckListDetailViewModel(NavigationContext)
            {
                QuestionText = "Was change effective?",
                IsChecked = true,
                Remarks = "Remarks"
            });
            CheckList.Add(new MocCheckListDetailViewModel(NavigationContext)
            {
                QuestionText = "Was management of change effective?",
                IsChecked = true,
                Remarks = "Remarks"
            });
            ClosureDetail = new MocClosureDetailsViewModel(NavigationContext)
            {
                Remarks = "Remarks"
            };
        }

        private async Task GetClosureDetails()
        {
            Contracts.Custom.ManagementOfChange.MocClosureDetails mocClosureDetail = null;

            AddIsBusy();
            // Releasing the previous token before creating a new one ties this fetch to a token of
            // its own.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                mocClosureDetail = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocChangeReqClosureDetail(_refreshParameter.Entity.ModId, token);
            }
            catch (OperationCanceledException)
            {
                // Dispose about cancel
            }
            finally
            {
                // Busy state is removed in finally, so it stays balanced with AddIsBusy when the
                // call completes, is cancelled or throws.
                RemoveIsBusy();
            }

            // A cancelled or null result leaves the previous ClosureDetail and CheckList
            // untouched.
            if (mocClosureDetail != null)
            {
                ClosureDetail = new MocClosureDetailsViewModel(NavigationContext, false);
                // The remark comes from the refresh parameter, not from the service result; only
                // the checklist items come from the fetched closure details.
                ClosureDetail.Remarks = _refreshParameter.ClosedRemark;
                // Each fetched checklist entry gets its own view model, and the whole collection
                // is replaced rather than updated in place.
                CheckList = new SpecialisedObservableCollection<MocCheckListDetailViewModel>(mocClosureDetail.CheckList.Select(x => new MocCheckListDetailViewModel(x, NavigationContext, false)));
            }
        }

        public override void Cleanup()
        {
            CleanupDetails();
            base.Cleanup();
        }

        /// <summary>
        /// Public, so callers can release the details without a full Cleanup; the closure detail is
        /// cleaned but its field keeps the reference, while CheckList is cleaned and then set to
        /// null.
        /// </summary>
        public void CleanupDetails()
        {
            if(_closureDetail != null)
            {
                _closureDetail.Cleanup();
            }
            if(CheckList != null)
            {
                CheckList.Cleanup();
                CheckList = null;
            }
        }

        #endregion Methods
    }
}
