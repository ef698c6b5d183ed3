/*
 * Holds one risk assessment and its hazards for display beside the mapping dialog's list. Refresh
 * stores the assessment it receives and rebuilds HazardList from the assessment entity's hazards,
 * numbering them in order. Reset and Cleanup both release the assessment, and Cleanup also
 * releases the list.
 */
using GalaSoft.MvvmLight;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.MapRA
{
#pragma warning disable CS1591
    public class OfficeMOCMapRADetailsViewModel : BaseDetailsViewModel<OfficeMOCRiskAssessmentDetailViewModel>
    {
        private OfficeMOCRiskAssessmentDetailViewModel _selectedRiskAssessment;
        public OfficeMOCRiskAssessmentDetailViewModel SelectedRiskAssessment
        {
            get => _selectedRiskAssessment;
            set => Set<OfficeMOCRiskAssessmentDetailViewModel>(() => this.SelectedRiskAssessment, ref _selectedRiskAssessment, value);
        }
        private SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> _hazardList;
        public SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> HazardList
        {
            get => _hazardList;
            set => Set<SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>>(() => this.HazardList, ref _hazardList, value);
        }

        /// <summary>
        /// isVisible sets the initial visibility; the mapping dialog creates a hidden instance at
        /// start and a visible one for each selection.
        /// </summary>
        public OfficeMOCMapRADetailsViewModel(INavigationContext context, bool isVisible) : base(context)
        {
            this.IsVisible = isVisible;
        }

        /// <summary>
        /// Cleans up the current assessment without clearing the reference to it.
        /// </summary>
        protected override void Reset()
        {
            if (this.SelectedRiskAssessment != null)
            {
                this.SelectedRiskAssessment.Cleanup();
            }
        }
        /// <summary>
        /// A null entity keeps the previously selected assessment, which must then exist because
        /// its Entity.HazardList is enumerated unconditionally. Hazards are numbered from 1 in list
        /// order; for example, three hazards get HazardNumber 1, 2 and 3. The work is synchronous,
        /// so the returned task is already completed.
        /// </summary>
        protected override Task Refresh(OfficeMOCRiskAssessmentDetailViewModel entity,System.Threading.CancellationToken token)
        {           
            if (entity != null)
            {
                this.SelectedRiskAssessment = entity;
            }            

            this.HazardList = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>();
            int count = 0;
            foreach (var hazard in this.SelectedRiskAssessment.Entity.HazardList)
            {               
                count++;
                this.HazardList.Add(new OfficeMOCHazardDetailViewModel(hazard,this.NavigationContext,false)
                {
                    HazardNumber = count,
                });               
            }
            return Task.FromResult(entity);
        }
        public override void Cleanup()
        {
            if (this.SelectedRiskAssessment != null)
            {
                this.SelectedRiskAssessment.Cleanup();
                this.SelectedRiskAssessment = null;
            }
            if (this.HazardList != null)
            {
                this.HazardList.Cleanup();
                this.HazardList = null;
            }            
            base.Cleanup();
        }
    }
#pragma warning restore CS1591
}
