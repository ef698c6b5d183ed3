using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer
{
    /// <summary>
    /// Represents a tab view model for managing vessel fleet and applicability details.
    /// </summary>
    public class CampaignMaintainerMapFleetTabViewModel : TabItemViewModel<DummyEntity>
    {
        #region Private variables
        /// <summary>
        /// This tab holds the same campaign instance as the details tab, and each tab's Cleanup
        /// calls its Cleanup.
        /// </summary>
        private DrillCampaignMaintainerViewModel _campaignDetails;
        private bool _isViewMode;
        /// <summary>
        /// ExternalChanges.
        /// </summary>
        public Action ExternalChanges;
        #endregion

        #region Public properties
        /// <summary>
        /// Gets or sets the campaign details.
        /// </summary>
        public DrillCampaignMaintainerViewModel CampaignDetails
        {
            get
            {
                return _campaignDetails;
            }
            set
            {
                Set(() => CampaignDetails, ref _campaignDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the view is in view mode.
        /// </summary>
        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }
            set
            {
                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CampaignMaintainerMapFleetTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        /// <param name="campaignDetails">The campaign details.</param>
        /// <param name="raiseCommandChanges">CommandChanges.</param>
        /// <param name="isViewMode">The view mode.</param>
        public CampaignMaintainerMapFleetTabViewModel(INavigationContext context, DrillCampaignMaintainerViewModel campaignDetails,
            Action raiseCommandChanges, bool isViewMode)
            : base(context, "MAP FLEETS", true, false)
        {
            // Unlike the details tab, no handlers are attached, so campaign edits do not
            // re-validate this tab.
            CampaignDetails = campaignDetails;
            ExternalChanges = raiseCommandChanges;
            // Only the caller's flag is used. Established status does not force view mode here as
            // it does on the details tab.
            IsViewMode = isViewMode;
        }
        #endregion

        /// <summary>
        /// Constructor for design mode.
        /// </summary>
        public CampaignMaintainerMapFleetTabViewModel() :
            base(NavigationContext.DesignContext(), "MAP FLEETS", true, false)
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Refreshes the tab based on the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter used for refreshing.</param>
        public override void Refresh(DummyEntity parameter)
        {
            base.Refresh(parameter);
        }
        /// <summary>
        /// Initialise the map fleet tab.
        /// </summary>
        public override void Initialise()
        {
        }
        /// <summary>
        /// Called by the owner during save. It changes nothing yet.
        /// </summary>
        public void SetSaveData()
        {

        }
        /// <summary>
        /// Releases the owner callback and cleans up the shared campaign. The details tab does the
        /// same, so Cleanup runs on it more than once.
        /// </summary>
        public override void Cleanup()
        {
            ExternalChanges = null;
            if (CampaignDetails != null)
            {
                CampaignDetails.Cleanup();
                CampaignDetails = null;
            }
            base.Cleanup();
        }
    }
}
