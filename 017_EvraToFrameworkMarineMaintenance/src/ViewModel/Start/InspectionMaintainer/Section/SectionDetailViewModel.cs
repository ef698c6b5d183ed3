/*
 * Backs the detail view for one inspection template section. As with the hierarchy sub section
 * view model, the constructor stores the view-mode and grading-scale flags, relays the section's
 * property changes to ExternalChange and starts Refresh unawaited; Refresh then fetches lookup
 * lists and applies template and parent-section rules to the section's additional attributes. Here
 * a single service call requests both profile type and inspection rating lookups, and the result
 * is split into two lists by matching each row's lookup code against the enum key value. Cleanup
 * empties the profile type list, cleans up the section view model and clears the callback.
 */
using GalaSoft.MvvmLight;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.ComponentModel;
using System.Threading;
using System.Linq;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.Section
{
    /// <summary>
    /// Inspection Template Section , Section Detail 
    /// </summary>
    public class SectionDetailViewModel : BaseViewModel
    {
        #region Events
        /// <summary>
        /// Raised when the section detail changes.
        /// </summary>
        public Action ExternalChange;
        
        #endregion

        #region

        /// <summary>
        /// Template detail.
        /// </summary>
        private InspectionTemplateDetail _templateDetail = null;
        /// <summary>
        /// Section Detail to be set.
        /// </summary>
        private InspectionTemplateSectionDetailViewModel _sectionDetail;

      
        /// <summary>
        /// Profile Types
        /// </summary>
        private List<InspectionMaintainerAttributeDetailViewModel> _profileTypes;

        /// <summary>
        /// Inspection Rating - collection
        /// </summary>
        private List<InspectionMaintainerAttributeDetailViewModel> _inspectionRating;

        /// <summary>
        /// Fixed at construction and exposed read-only through IsViewMode.
        /// </summary>
        private bool _isViewMode = false;
        /// <summary>
        /// Copied from the template in the constructor; stays false when the template is null.
        /// </summary>
        private bool _isGradingScaleApplicable = false;


        #endregion

        #region
        /// <summary>
        /// Section Detail to be set.
        /// </summary>
        public InspectionTemplateSectionDetailViewModel SectionDetail
        {
            get { return _sectionDetail; }
            set { Set(() => SectionDetail, ref _sectionDetail, value); }
        }

       

        /// <summary>
        ///  Profile types 
        /// </summary>
        public List<InspectionMaintainerAttributeDetailViewModel> ProfileTypes
        {
            get { return _profileTypes; }
            // Set raises PropertyChanged for ProfileTypes only when a different list instance is
            // assigned.
            set { Set(() => ProfileTypes, ref _profileTypes, value); }
        }

       
        public bool IsViewMode { get {return _isViewMode; } }
        public bool IsGradingScaleApplicable { get { return _isGradingScaleApplicable; } }

        /// <summary>
        /// Inspection Rating - collection
        /// </summary>
        public List<InspectionMaintainerAttributeDetailViewModel> InspectionRating
        {
            get { return _inspectionRating; }
            set { Set(() => InspectionRating, ref _inspectionRating, value); }
        }
        #endregion

        #region "Constructor"

        /// <summary>
        /// sectionDetail must be non-null since its PropertyChanged event is subscribed right after
        /// assignment; a null templateDetail leaves grading off and skips the performance index and
        /// risk rating rules.
        /// </summary>
        public SectionDetailViewModel(INavigationContext navigationContext, InspectionTemplateSectionDetailViewModel sectionDetail,
            bool isViewMode ,InspectionTemplateDetail templateDetail)
            : base(navigationContext)
        {
            _isViewMode = isViewMode;
            RaisePropertyChanged(() => IsViewMode);
            _templateDetail = templateDetail;
            if (_templateDetail != null)
            {
                _isGradingScaleApplicable = _templateDetail.IsGradingScaleApplicable;
                RaisePropertyChanged(() => IsGradingScaleApplicable);
            }
            SectionDetail = sectionDetail;
            // Any property change on the section, whatever its name, is relayed to ExternalChange.
            SectionDetail.PropertyChanged += SectionDetail_PropertyChanged;
            
            // Discarding the task lets the constructor return before the lookups load, so
            // ProfileTypes and InspectionRating are null at first.
            Task dummy= Refresh();

        }

        /// <summary>
        /// Design-time constructor; it sets nothing, so SectionDetail stays null.
        /// </summary>
        public SectionDetailViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (base.IsInDesignMode)
            {
                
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
            // Raised here and lowered in the finally block, so the busy state clears even if the
            // fetch throws.
            this.AddIsBusy();

            this.ReleaseCurrentCancelationToken();
            // This token reaches the service call in GetDropdownValues.
            CancellationToken cancelToken = this.CreateCurrentCancelationToken();

            try
            {
                
                // A single task is awaited; extra lookup fetches could be added to run in
                // parallel.
                await Task.WhenAll(
                 GetDropdownValues(cancelToken)
                 );
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Runs after the fetch even when it was cancelled, since cancellation is caught in
            // GetDropdownValues.
            SetSectionAttributes();
        }

        /// <summary>
        /// Busy state here is tracked only by the surrounding Refresh.
        /// </summary>
        private async Task GetDropdownValues(CancellationToken cancelToken)
        {
            List<InspectionMaintainerAttributeDetail> inspectionAttributes = null;
            // Both lookup codes are fetched in one call and separated below by LookupCode.
            List<InspectionMaintainerAttribute> lookupCodes = new List<InspectionMaintainerAttribute> { InspectionMaintainerAttribute.ProfileType ,
            InspectionMaintainerAttribute.InspectionRating};
            try
            {
                // A cancelled request leaves inspectionAttributes null and both lists unchanged.
                inspectionAttributes = await this.VMService.DataService.MaintainerService.GetInspectionMaintainerAttribute(lookupCodes, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            // An empty or null response leaves ProfileTypes and InspectionRating as they were.
            if (inspectionAttributes != null && inspectionAttributes.Any())
            {
                // If no profile type rows came back, ProfileTypes keeps its previous value instead
                // of being emptied.
                if (inspectionAttributes.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.ProfileType)))
                {
                    // For example, a response of three profile type rows and two rating rows gives
                    // a three-item ProfileTypes list here and a two-item InspectionRating list
                    // below.
                    var profileTypes = inspectionAttributes.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.ProfileType)).ToList();
                    if (profileTypes != null)
                    {
                        // Each row gets its own view model sharing this NavigationContext.
                        ProfileTypes = new List<InspectionMaintainerAttributeDetailViewModel>(profileTypes.Select(x => new InspectionMaintainerAttributeDetailViewModel(x,NavigationContext)));
                    }
                    else
                    {
                        ProfileTypes = new List<InspectionMaintainerAttributeDetailViewModel>();
                    }
                }
                // Ratings follow the same rule: absent rows leave InspectionRating unchanged.
                if (inspectionAttributes.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.InspectionRating)))
                {
                    var inspectionRatings = inspectionAttributes.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.InspectionRating)).ToList();
                    if (inspectionRatings != null)
                    {
                        // Assignment raises PropertyChanged for InspectionRating.
                        InspectionRating = new List<InspectionMaintainerAttributeDetailViewModel>(inspectionRatings.Select(x => new InspectionMaintainerAttributeDetailViewModel(x, NavigationContext)));
                    }
                    else
                    {
                        InspectionRating = new List<InspectionMaintainerAttributeDetailViewModel>();
                    }
                }
            }
        }

        private void SetSectionAttributes()
        {
            // AdditionalAttributes must be non-null; each attribute is checked against the three
            // kinds on its own.
            foreach (var attribute in SectionDetail.AdditionalAttributes)
            {
                //set attribute as disabled if template has performance index is disabled
                if (attribute.IalIdType == EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.PerformanceIndex))
                {
                    // Applies only with a template that turns performance index off; the attribute
                    // is then disabled and unchecked.
                    if (_templateDetail != null && !_templateDetail.IsPerformanceIndexApplicable)
                    {
                        // The AND with a false flag yields false whatever IsAttributeEnabled was.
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
                    // Same rule for risk rating when the template marks it not applicable.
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
                    // Requires a parent section with at least one additional attribute before the
                    // KPI value is inherited.
                    if (SectionDetail != null && SectionDetail.ParentSection != null &&
                        SectionDetail.ParentSection.AdditionalAttributes != null && SectionDetail.ParentSection.AdditionalAttributes.Any())
                    {
                        // Takes the parent's first KPI attribute only.
                        var parentKpiAttribute = SectionDetail.ParentSection.AdditionalAttributes.FirstOrDefault(x => x.IalIdType == EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.KPI));
                        // An unchecked or missing parent KPI leaves this attribute untouched.
                        if (parentKpiAttribute != null && parentKpiAttribute.IsChecked)
                        {
                            attribute.IsChecked = parentKpiAttribute.IsChecked;
                            // A checked parent passes false here, so the section KPI becomes
                            // checked and cannot be edited.
                            attribute.SetIsEnabled(attribute.IsAttributeEnabled && !parentKpiAttribute.IsChecked);
                        }
                    }
                }
            }
        }

        private void SectionDetail_PropertyChanged(object sender , PropertyChangedEventArgs e)
        {
            RaiseExternalChange();
        }

        #endregion

       
        #region Messaging event Subscriptions
        /// <summary>
        /// Invokes the callback only when an owner has assigned it.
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
        /// After this the view model holds no section, profile list or callback; base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            // Emptying the list before nulling it and raising PropertyChanged clears the items for
            // any view still bound to the same instance.
            if (ProfileTypes != null)
            {
                ProfileTypes.Clear();
                ProfileTypes = null;
            }
            if (SectionDetail != null)
            {
                // The section view model is cleaned up before the reference is dropped.
                SectionDetail.Cleanup();
                SectionDetail = null;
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
