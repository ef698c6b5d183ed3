/*
 * Backs the view of a single inspection template sub-section, either editable or read-only. The
 * constructor records the view-mode flag and template detail, subscribes to the sub-section's
 * PropertyChanged so every change is forwarded through ExternalChange, and then starts Refresh
 * without awaiting it. Refresh loads the inspection rating lookup list and only afterwards adjusts
 * the sub-section's additional attributes against the template's flags and the parent section's
 * hide-grading-scale setting. The two relay commands toggle IsMappedSystemAreaSelected, and
 * Cleanup releases the lists, the sub-section and the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.Section
{
    public class SubSectionDetailViewModel : BaseViewModel
    {
        #region Event Declarations

        /// <summary>
        /// Invoked with no arguments whenever any property of SubSectionDetail changes; Cleanup
        /// sets it to null so no further callbacks reach the owner.
        /// </summary>
        public Action ExternalChange;

        #endregion
        #region Variables

        private InspectionTemplateDetail _templateDetail;
        private InspectionTemplateSectionDetailViewModel _subSectionDetail;
        private List<InspectionMaintainerAttributeDetailViewModel> _inspectionRating;
        /// <summary>
        /// IsViewMode and IsGradingScaleApplicable expose no setter, so both are fixed once the
        /// constructor has run.
        /// </summary>
        private Boolean _isViewMode=false;
        private Boolean _isGradingScaleApplicable = false;
        private Boolean _isMappedSystemAreaSelected = false;
        private GalaSoft.MvvmLight.Command.RelayCommand _attributesSelectCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _attributesUnSelectCommand;
        #endregion
        #region Public Properties

        public InspectionTemplateSectionDetailViewModel SubSectionDetail
        {
            get
            {
                return _subSectionDetail;
            }
            set
            {
                Set(() => SubSectionDetail, ref _subSectionDetail, value);
            }
        }
        public List<InspectionMaintainerAttributeDetailViewModel> InspectionRating
        {
            get
            {
                return _inspectionRating;
            }
            set
            {
                Set(() => InspectionRating, ref _inspectionRating, value);
            }
        }
        public Boolean IsViewMode
        {
            get
            {
                return _isViewMode;
            }
        }
        public Boolean IsGradingScaleApplicable
        {
            get
            {
                return _isGradingScaleApplicable;
            }
        }
        public Boolean IsMappedSystemAreaSelected
        {
            get
            {
                return _isMappedSystemAreaSelected;
            }
            set
            {
                Set(() => IsMappedSystemAreaSelected, ref _isMappedSystemAreaSelected, value);
            }
        }
        public GalaSoft.MvvmLight.Command.RelayCommand AttributesSelectCommand
        {
            get
            {
                // The command is created on first access and then cached; because Cleanup nulls
                // the field, a later access would build a new one.
                return this._attributesSelectCommand ??
                    (this._attributesSelectCommand = new GalaSoft.MvvmLight.Command.RelayCommand(this.AttributesSelect));
            }
        }
        public GalaSoft.MvvmLight.Command.RelayCommand AttributesUnSelectCommand
        {
            get
            {
                return this._attributesUnSelectCommand ??
                    (this._attributesUnSelectCommand = new GalaSoft.MvvmLight.Command.RelayCommand(this.AttributesUnSelect));
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// subSection must not be null because a handler is attached to it directly. templateDetail
        /// may be null, in which case IsGradingScaleApplicable stays false and the PI and risk
        /// rating attributes are left untouched.
        /// </summary>
        public SubSectionDetailViewModel(INavigationContext navigationContext, InspectionTemplateSectionDetailViewModel subSection, Boolean isViewMode, InspectionTemplateDetail templateDetail) : base(navigationContext)
        {
            this._isViewMode = isViewMode;
            RaisePropertyChanged(() => IsViewMode);
            this._templateDetail = templateDetail;
            if (this._templateDetail != null)
            {
                this._isGradingScaleApplicable = this._templateDetail.IsGradingScaleApplicable;
                RaisePropertyChanged(() => IsGradingScaleApplicable);
            }
            this.SubSectionDetail = subSection;
            this.SubSectionDetail.PropertyChanged += SubSectionDetail_PropertyChanged;
            // The returned task is not awaited, so the constructor returns while the lookup load
            // is still running, and attribute adjustment happens later on the continuation.
            var t = Refresh();
        }
        /// <summary>
        /// Design-time constructor: sample data is built only when IsInDesignMode is true,
        /// otherwise SubSectionDetail stays null and Refresh is never started.
        /// </summary>
        public SubSectionDetailViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                var NavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                this.SubSectionDetail = new InspectionTemplateSectionDetailViewModel(new InspectionTemplateSectionDetail()
                {
                     SectionName = "Sub Section 1",
                     IalIdConductInspection = "GLAS00000017",
                     IalIdProfile = null,
                     SectionCode = "S11",
                     SectionSequenceNumber = 1.00M,
                     IsUserDefinedSubSection=true,
                     InspectionInterval=4,
                     ImageDetail=new List<InspectionTemplateSubSectionDetail>()
                     {
                        new InspectionTemplateSubSectionDetail()
                        {
                             Description="Left",
                             SequenceNumber=1.00M,
                             IalIdType="GLAS00000007",
                        }
                     }

                }, NavigationContext);
            }
        }
        #endregion 
        public async Task Refresh()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();
            try
            {
                // WhenAll over a single task behaves like awaiting GetDropdownValues directly.
                await Task.WhenAll(GetDropdownValues(cancelToken));
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Runs after the busy marker is removed and only if the load did not throw. A
            // cancelled load is caught inside GetDropdownValues, so the attributes are still
            // adjusted in that case.
            SetSubSectionAttributes();
        }
        private async Task GetDropdownValues(CancellationToken cancelToken)
        {
            List<InspectionMaintainerAttributeDetail> inspectionAttributes = null;
            List<InspectionMaintainerAttribute> lookupCodes = new List<InspectionMaintainerAttribute>()
            {
                InspectionMaintainerAttribute.InspectionRating
            };
            this.AddIsBusy();
            try
            {
                inspectionAttributes = await VMService.DataService.MaintainerService.GetInspectionMaintainerAttribute(lookupCodes, cancelToken);

            }

            catch (OperationCanceledException)
            {
                // On cancellation InspectionRating keeps whatever value it held before this load.
                return;
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // A null result leaves InspectionRating unchanged. Otherwise only entries whose
            // LookupCode equals the description of InspectionRating are kept, and no match yields
            // an empty list.
            if (inspectionAttributes != null)
            {
                var inspectionRatings = inspectionAttributes.Where(x => x.LookupCode == InspectionMaintainerAttribute.InspectionRating.GetDescription()).ToList();
                if (inspectionRatings != null)
                {
                    // Each detail is wrapped in a new view model that shares this
                    // NavigationContext; assigning the new list goes through Set and raises the
                    // property change.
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
            #region InspectionSubSection Attributes

            // Requires SubSectionDetail to be set. Only the PI, risk rating and hide-grading-scale
            // attributes are adjusted here; every other attribute type passes through unchanged.
            foreach (var attributes in this.SubSectionDetail.AdditionalAttributes)
            {
                // When the template marks PI as not applicable, the attribute is disabled and
                // unchecked, for example IsAttributeEnabled true and flag false gives
                // SetIsEnabled(false) and IsChecked false. When the template marks it applicable,
                // nothing is changed, so an already-disabled attribute is not re-enabled.
                if (attributes.IalIdType == EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.PI))
                {
                    if (this._templateDetail != null)
                    {
                        if (this._templateDetail.IsPerformanceIndexApplicable == false)
                        {
                            attributes.SetIsEnabled(attributes.IsAttributeEnabled && this._templateDetail.IsPerformanceIndexApplicable);
                            if (this._templateDetail.IsPerformanceIndexApplicable == false)
                            {
                                attributes.IsChecked = false;
                            }
                        }
                    }
                }
                // Same rule as PI, driven by the template's risk rating flag.
                if (attributes.IalIdType == EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.RiskRating))
                {
                    if (this._templateDetail != null)
                    {
                        if (this._templateDetail.IsRiskRatingApplicable == false)
                        {
                            attributes.SetIsEnabled(attributes.IsAttributeEnabled && this._templateDetail.IsRiskRatingApplicable);
                            if (this._templateDetail.IsRiskRatingApplicable == false)
                            {
                                attributes.IsChecked = false;
                            }
                        }
                    }
                }
                // The sub-section inherits the parent section's setting, but only when the
                // parent's matching attribute exists and is checked; then this attribute becomes
                // checked and disabled, because gradingScale.IsChecked == false is false. An
                // unchecked or missing parent attribute leaves this one as it is.
                if (attributes.IalIdType == EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.HideGradingScale))
                {
                    if (this.SubSectionDetail != null && this.SubSectionDetail.ParentSection != null && this.SubSectionDetail.ParentSection.AdditionalAttributes != null)
                    {
                        if (this.SubSectionDetail.ParentSection.AdditionalAttributes.Any())
                        {

                            var gradingScale = this.SubSectionDetail.ParentSection.AdditionalAttributes.FirstOrDefault(x => x.IalIdType == EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.HideGradingScale));
                            if (gradingScale != null && gradingScale.IsChecked == true)
                            {
                                attributes.IsChecked = gradingScale.IsChecked;
                                attributes.SetIsEnabled(attributes.IsAttributeEnabled && gradingScale.IsChecked == false);
                            }
                        }
                    }
                }


            }
            #endregion

        }
        #region Events
        /// <summary>
        /// The property name is not inspected, so every change on the sub-section, including its
        /// own attribute edits, reaches ExternalChange.
        /// </summary>
        private void SubSectionDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseExternalChange();
        }
        private void RaiseExternalChange()
        {
            if (this.ExternalChange != null)
            {
                this.ExternalChange();
            }
        }
        /// <summary>
        /// Selecting clears IsMappedSystemAreaSelected and unselecting sets it, which is the
        /// opposite of what the command names suggest.
        /// </summary>
        private void AttributesSelect()
        {
            this.IsMappedSystemAreaSelected = false;
        }
        private void AttributesUnSelect()
        {
            this.IsMappedSystemAreaSelected = true;
        }
        #endregion
        #region Clear Up

        /// <summary>
        /// The list is emptied before the reference is dropped, and the sub-section is cleaned up
        /// before it is released. base.Cleanup runs last, after this view model's own state has
        /// been cleared.
        /// </summary>
        public override void Cleanup()
        {
            if (this.InspectionRating != null)
            {
                this.InspectionRating.Clear();
                this.InspectionRating = null;
            }
            if (this.SubSectionDetail != null)
            {
                this.SubSectionDetail.Cleanup();
                this.SubSectionDetail = null;
            }
            if (this._templateDetail != null)
            {
                this._templateDetail = null;
            }
            this.ExternalChange = null;
            _attributesSelectCommand = null;
            _attributesUnSelectCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
