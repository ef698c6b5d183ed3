/*
 * Backs the detail view for one sub section of an inspection template hierarchy. The constructor
 * stores the view-mode flag and the template's grading-scale flag, takes the supplied section view
 * model, relays every property change on it to the ExternalChange callback, and starts Refresh
 * without awaiting it. Refresh fetches the inspection rating lookup list through the maintainer
 * data service, then adjusts the sub section's additional attributes against the template flags
 * and the parent section's KPI attribute. Cleanup empties the rating list, cleans up the section
 * view model and clears the callback.
 */
using GalaSoft.MvvmLight;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.ComponentModel;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System.Linq;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.Section
{
    /// <summary>
    /// Owners assign ExternalChange to hear about any edit made to the wrapped sub section.
    /// </summary>
    public class HierarchySubSectionDetailViewModel : BaseViewModel
    {
        #region Events
        /// <summary>
        /// Raised when the sub section detail changes.
        /// </summary>
        public Action ExternalChange;

        #endregion

        #region Private Variables
        /// <summary>
        /// Single template detail . 
        /// </summary>
        private InspectionTemplateDetail _templateDetail ;
        /// <summary>
        /// Hierarchy SubsectionDetail to be set.
        /// </summary>
        private InspectionTemplateSectionDetailViewModel _subSectionDetail;
        
        /// <summary>
        /// Inspection Rating - collection
        /// </summary>
        private List<InspectionMaintainerAttributeDetailViewModel> _inspectionRating;
        /// <summary>
        /// Fixed at construction and exposed read-only through IsViewMode.
        /// </summary>
        private bool _isViewMode = false;
        /// <summary>
        /// Copied from the template detail in the constructor; stays false when no template is
        /// given.
        /// </summary>
        private bool _isGradingScaleApplicable = false;

        #endregion
        #region Public Variable

        /// <summary>
        /// Hierarchy SubsectionDetail to be set. 
        /// </summary>
        public InspectionTemplateSectionDetailViewModel SubSectionDetail
        {
            get { return _subSectionDetail; }
            // MvvmLight's Set raises PropertyChanged for SubSectionDetail only when the new
            // reference differs from the stored one.
            set { Set(() => SubSectionDetail, ref _subSectionDetail, value); }
        }

        /// <summary>
        /// Inspection Rating - collection
        /// </summary>
        public List<InspectionMaintainerAttributeDetailViewModel> InspectionRating
        {
            get { return _inspectionRating; }
            set { Set(() => InspectionRating, ref _inspectionRating, value); }
        }

        public bool IsViewMode { get {return _isViewMode; } }
        public bool IsGradingScaleApplicable { get { return _isGradingScaleApplicable; } }

        #endregion
        #region "Constructor"
        /// <summary>
        /// hierarchySubSection must be non-null because its PropertyChanged event is subscribed
        /// right after assignment; templateDetail may be null, in which case the grading flag stays
        /// false and the performance index and risk rating rules are skipped.
        /// </summary>
        public HierarchySubSectionDetailViewModel(INavigationContext navigationContext, InspectionTemplateSectionDetailViewModel hierarchySubSection,bool isViewMode, InspectionTemplateDetail templateDetail) : base(navigationContext)
        {
            
            _isViewMode = isViewMode;
            RaisePropertyChanged(() => IsViewMode);
            _templateDetail = templateDetail;
            if (_templateDetail != null)
            {
                _isGradingScaleApplicable = _templateDetail.IsGradingScaleApplicable;
                RaisePropertyChanged(() => IsGradingScaleApplicable);
            }
        
            SubSectionDetail = hierarchySubSection;
         
            // The handler ignores the property name, so a change to any property of the section
            // reaches ExternalChange.
            SubSectionDetail.PropertyChanged += SubSectionDetail_PropertyChanged;

            // The task is discarded so the constructor returns at once; until the fetch finishes
            // InspectionRating is still null and the attribute rules have not yet been applied.
            Task dummy = Refresh();

        }

        /// <summary>
        /// Design-time constructor; outside design mode SubSectionDetail stays null.
        /// </summary>
        public HierarchySubSectionDetailViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (base.IsInDesignMode)
            {
                SubSectionDetail = new InspectionTemplateSectionDetailViewModel();
            }
        }

        #endregion
        #region
        /// <summary>
        /// Refreshing all Details
        /// </summary>
        /// <returns></returns>
        public async Task Refresh()
        {
            // The busy count is raised here and lowered in the finally block below.
            this.AddIsBusy();

            this.ReleaseCurrentCancelationToken();
            // This token is the one passed to GetDropdownValues, so cancelling it ends the lookup
            // call.
            CancellationToken cancelToken = this.CreateCurrentCancelationToken();

            try
            {

                // Only one task is awaited; further lookup fetches could run in parallel by adding
                // them to this call.
                await Task.WhenAll(
                 GetDropdownValues(cancelToken)
                 );
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Runs after the busy count drops and also after a cancelled fetch, since cancellation
            // is caught inside GetDropdownValues; it works only on the section's attributes and
            // does not read InspectionRating.
            SetSubSectionAttributes();
        }

        private async Task GetDropdownValues(CancellationToken cancelToken)
        {
            List<InspectionMaintainerAttributeDetail> inspectionAttributes = null;
            // Only the InspectionRating lookup code is requested from the service.
            List<InspectionMaintainerAttribute> lookupCodes = new List<InspectionMaintainerAttribute> { InspectionMaintainerAttribute.InspectionRating };
            // Nests a second busy increment inside the one taken by Refresh; each is paired with
            // its own RemoveIsBusy.
            this.AddIsBusy();
            try
            {
                inspectionAttributes = await this.VMService.DataService.MaintainerService.GetInspectionMaintainerAttribute(lookupCodes, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            // On cancellation inspectionAttributes stays null, so InspectionRating keeps whatever
            // value it had before.
            if (inspectionAttributes != null)
            {
                // Rows are matched on the enum's description text; for example a response of five
                // rows of which two carry that LookupCode yields a two-item list.
                var inspectionRatings = inspectionAttributes.Where(x => x.LookupCode == EnumsHelper.GetDescription(InspectionMaintainerAttribute.InspectionRating)).ToList();
                if (inspectionRatings != null)
                {
                    // Each row is wrapped in its own view model sharing this NavigationContext,
                    // and the assignment raises PropertyChanged for InspectionRating.
                    InspectionRating = new List<InspectionMaintainerAttributeDetailViewModel>(inspectionRatings.Select(x => new InspectionMaintainerAttributeDetailViewModel(x, NavigationContext)));
                }
                else
                {
                    InspectionRating = new List<InspectionMaintainerAttributeDetailViewModel>();
                }
            }
        }

        private void SetSubSectionAttributes()
        {
            // AdditionalAttributes must be non-null here; each attribute is tested against the
            // three attribute kinds independently.
            foreach(var attribute in SubSectionDetail.AdditionalAttributes)
            {
                //set attribute as disabled if template has performance index is disabled
                if (attribute.IalIdType == EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.PerformanceIndex))
                {
                    // Acts only when a template exists and turns performance index off; with the
                    // flag false the AND below yields false, so the attribute ends disabled and
                    // unchecked.
                    if(_templateDetail!=null && !_templateDetail.IsPerformanceIndexApplicable)
                    {
                        attribute.SetIsEnabled(attribute.IsAttributeEnabled && _templateDetail.IsPerformanceIndexApplicable);
                        if (!_templateDetail.IsPerformanceIndexApplicable)
                        {
                            attribute.IsChecked = false;
                        }
                    }
                    
                }

                //set attribute as disabled if template has risk rating disabled
                if (attribute.IalIdType == EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.RiskRating))
                {
                    // Same rule for risk rating: a template with IsRiskRatingApplicable false
                    // disables and unchecks this attribute.
                    if (_templateDetail != null && !_templateDetail.IsRiskRatingApplicable)
                    {
                        attribute.SetIsEnabled(attribute.IsAttributeEnabled && _templateDetail.IsRiskRatingApplicable);
                        if (!_templateDetail.IsRiskRatingApplicable)
                        {
                            attribute.IsChecked = false;
                        }
                    }

                }
                //set attribute from parent section and set as enabled false
                if (attribute.IalIdType == EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.KPI))
                {
                    // The KPI value is inherited from the parent section's first KPI attribute
                    // when the parent has any additional attributes.
                    if(SubSectionDetail!=null && SubSectionDetail.ParentSection != null && 
                        SubSectionDetail.ParentSection.AdditionalAttributes != null && SubSectionDetail.ParentSection.AdditionalAttributes.Any())
                    {
                        var parentKpiAttribute = SubSectionDetail.ParentSection.AdditionalAttributes.FirstOrDefault(x=>x.IalIdType == EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.KPI));
                        // Only a checked parent KPI is copied; an unchecked or absent parent KPI
                        // leaves the child's checked and enabled state as it was.
                        if(parentKpiAttribute!=null && parentKpiAttribute.IsChecked)
                        {
                            attribute.IsChecked = parentKpiAttribute.IsChecked;
                            // With the parent checked this passes false, locking the child KPI in
                            // the checked state.
                            attribute.SetIsEnabled(attribute.IsAttributeEnabled && !parentKpiAttribute.IsChecked);
                        }
                    }
                }
            }
        }

        private void SubSectionDetail_PropertyChanged(object sender , PropertyChangedEventArgs e)
        {
            RaiseExternalChange();
        }

        #endregion


        #region Messaging event Subscritption
        /// <summary>
        /// Does nothing when no callback is assigned.
        /// </summary>
        private void RaiseExternalChange()
        {
            if (ExternalChange != null)
            {
                ExternalChange();
            }
        }

        #endregion
        /// <summary>
        /// Releases the rating list and the section view model and drops ExternalChange, so later
        /// edits notify no owner; base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (InspectionRating != null)
            {
                InspectionRating.Clear();
                InspectionRating = null;
            }
            if (SubSectionDetail != null)
            {
                SubSectionDetail.Cleanup();
                SubSectionDetail = null;
            }
            if (_templateDetail != null)
            {
                _templateDetail = null;
            }
            ExternalChange = null;
            base.Cleanup();
        }

  
    }
    
}
