using System;
using System.Linq;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    /// <summary>
    /// Side-panel tab that shows the approver levels for the selected vetting title. The isReadOnly
    /// flag is accepted but not used, because this tab offers no editing.
    /// </summary>
    public class ComplianceSideDetailInformationTabViewModel : TabItemViewModel<VettingApproverDetails>
    {
        #region Private Variables
        /// <summary>
        /// The information detail
        /// </summary>
        private VettingApproverInformationDetails _informationDetail;

        /// <summary>
        /// The approver level list
        /// </summary>
        private SpecialisedObservableCollection<VettingTitleUserApprovelDetails> _approverLevelList;

        private VettingApproverDetails _title;

        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the information detail.
        /// </summary>
        /// <value>
        /// The information detail.
        /// </value>
        public VettingApproverInformationDetails InformationDetail
        {
            get
            {
                return this._informationDetail;
            }
            set
            {
                this.Set(() => this.InformationDetail, ref this._informationDetail, value);
            }
        }


        /// <summary>
        /// Gets or sets the approver level list.
        /// </summary>
        /// <value>
        /// The approver level list.
        /// </value>
        public SpecialisedObservableCollection<VettingTitleUserApprovelDetails> ApproverLevelList
        {
            get
            {
                return this._approverLevelList;
            }
            set
            {
                this.Set(() => this.ApproverLevelList, ref this._approverLevelList, value);
            }
        }
        #endregion

        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="ComplianceSideDetailInformationTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="isReadOnly">if set to <c>true</c> [is read only].</param>
        public ComplianceSideDetailInformationTabViewModel(INavigationContext context, bool isReadOnly)
            : base(context, "INFORMATION", false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComplianceSideDetailInformationTabViewModel" /> class.
        /// </summary>
        public ComplianceSideDetailInformationTabViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Initialises this instance.
        /// </summary>
        public override void Initialise()
        {
            // The list is created here so Refresh can call ClearList on it without a null check.
            // Cleanup sets it back to null, so Refresh must not run after Cleanup.
            this.ApproverLevelList = new SpecialisedObservableCollection<VettingTitleUserApprovelDetails>();

            base.Initialise();
        }
        /// <summary>
        /// Refreshes the viewmodel properties.
        /// </summary>
        /// <param name="parameter">The parameter containing the data required.</param>
        public override async void Refresh(VettingApproverDetails parameter)
        {
            if (parameter != null)
            {
                this._title = parameter;
                this.AddIsBusy();
                try
                {
                    // The information is re-fetched on every Refresh. A null result leaves
                    // InformationDetail null and the level list empty.
                    var informationDetail = await this.VMService.DataService.ShipsureMaintainerService.GetVettingTitleApproverInformationTabDetails(parameter.VettingTitleId);
                    // A load that ends after another title was selected is dropped.
                    if (this._title != parameter)
                    {
                        return;
                    }
                    this.InformationDetail = informationDetail;
                    // The old levels are cleared before the null checks, so a title with no
                    // approver details never shows the previous title's levels.
                    this.ApproverLevelList.ClearList();
                    if (this.InformationDetail != null)
                    {
                        if (this.InformationDetail.ApproverDetails != null)
                        {
                            if (this.InformationDetail.ApproverDetails.Any())
                            {
                                // A new collection replaces the cleared one instead of being
                                // filled, so bindings see a change to ApproverLevelList itself.
                                this.ApproverLevelList = new SpecialisedObservableCollection<VettingTitleUserApprovelDetails>(this.InformationDetail.ApproverDetails);
                            }
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    // Consume the task cancelled exception, Don't do anything.
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
            // The base refresh runs even when the parameter is null, after the busy counter has
            // been released.
            base.Refresh(parameter);
        }


        /// <summary>
        /// Cleans up the notifications etc.
        /// </summary>
        public override void Cleanup()
        {
            this._informationDetail = null;

            // The check uses the backing field, so a second Cleanup call does not dereference
            // null.
            if (this._approverLevelList != null)
            {
                this.ApproverLevelList.Cleanup();
                this._approverLevelList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
