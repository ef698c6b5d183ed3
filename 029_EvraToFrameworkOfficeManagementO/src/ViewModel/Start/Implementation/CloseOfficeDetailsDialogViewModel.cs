/*
 * Backs a "Closure Approval" dialog that shows the closure remarks and checklist of one
 * management-of-change record. Refresh takes the record, starts GetClosureDetails without awaiting
 * it, and that method fetches the closure details and fills ClosureDetail and CheckList. In design
 * mode the constructor fills both with sample data instead. Cleanup and the public CleanupDetails
 * release the child view models.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Implementation
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.OfficeManagementOfChange;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    public class CloseOfficeDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region private variables
        private OfficeManagementOfChangeDetailResponseViewModel _refreshParameter;
        private MocClosureDetailsViewModel _closureDetail;
        private SpecialisedObservableCollection<OfficeMocCheckListDetailViewModel> _checkList;
        #endregion

        #region public Properties

        public MocClosureDetailsViewModel ClosureDetail
        {
            get
            {
                return this._closureDetail;
            }

            set
            {
                this.Set(() => this.ClosureDetail, ref this._closureDetail, value);
            }
        }

        public SpecialisedObservableCollection<OfficeMocCheckListDetailViewModel> CheckList
        {
            get
            {
                return this._checkList;
            }

            set
            {
                this.Set(() => this.CheckList, ref this._checkList, value);
            }
        }

        #endregion
        public CloseOfficeDetailsDialogViewModel() : base("Closure Approval", "Closure Approval", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            if (this.IsInDesignMode)
            {
                GetDummyData();
            }
        }
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The as cast yields null for any other parameter type.
                _refreshParameter = parameter as OfficeManagementOfChangeDetailResponseViewModel;
                // Not awaited: the dialog is refreshed through the base call right away and the
                // properties are set when the fetch completes.
                var task = this.GetClosureDetails();
            }
            base.Refresh(parameter);
        }
        private void GetDummyData()
        {
            CheckList = new SpecialisedObservableCollection<OfficeMocCheckListDetailViewModel>(NavigationContext);

            CheckList.Add(new OfficeMocCheckListDetailViewModel(NavigationContext)
            {
                QuestionText = "Change process followed?",
                IsChecked = true
            });

            CheckList.Add(new OfficeMocCheckListDetailViewModel(NavigationContext)
            {
                QuestionText = "Was change effective?",
                IsChecked = true,
                Remarks="Remarks"
            });

            CheckList.Add(new OfficeMocCheckListDetailViewModel(NavigationContext)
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
        /// <summary>
        /// Each call releases the previous token and creates its own, so a new Refresh starts a
        /// fresh load.
        /// </summary>
        private async Task GetClosureDetails()
        {
            OfficeMocClosureDetails mocClosureDetail = null;
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            try
            {
                mocClosureDetail = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocChangeReqClosureDetail(_refreshParameter.Entity.ModId,
                    token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled fetch leaves mocClosureDetail null, so the dialog keeps its previous
            // closure detail and checklist.
            if (mocClosureDetail != null)
            {
                ClosureDetail = new MocClosureDetailsViewModel(this.NavigationContext,false);
                // The remarks come from the record passed to Refresh; the fetched closure details
                // supply only the checklist.
                ClosureDetail.Remarks = _refreshParameter.ClosedRemark;
                CheckList = new SpecialisedObservableCollection<OfficeMocCheckListDetailViewModel>(mocClosureDetail.CheckList.Select(x => new OfficeMocCheckListDetailViewModel(x, this.NavigationContext,false)));
            }
        }
        public override void Cleanup()
        {
            CleanupDetails();
            base.Cleanup();
        }
        /// <summary>
        /// Cleans up the closure detail but keeps its reference, while the checklist is cleaned up
        /// and then set to null through its property.
        /// </summary>
        public void CleanupDetails()
        {
            if (_closureDetail != null)
            {
                _closureDetail.Cleanup();
            }
            if (CheckList != null)
            {
                CheckList.Cleanup();
                CheckList = null;
            }
        }
    }
}
