/*
 * Shows a drill campaign's purpose and description as a tab. It holds the campaign maintainer view
 * model it was given and a callback supplied by the owner for raising command-bar changes. Cleanup
 * cleans up and drops the campaign details, detaches every handler from the callback, then passes
 * on to the base cleanup.
 */
using System;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.DrillMaintainerView
{
    public class DrillMaintainerDescriptionTabViewModel : TabItemViewModel<DrillCampaignMaintainerViewModel>
    {
        #region External actions

        //Raise Command changes for CommandBar
        public Action ExternalChanges;
        #endregion External actions

        /// <summary>
        /// The constructor assigns this field directly, so no property-changed notification fires
        /// while the object is being built.
        /// </summary>
        private DrillCampaignMaintainerViewModel _campaignDetails;

        public DrillCampaignMaintainerViewModel CampaignDetails
        {
            get { return _campaignDetails; }
            set
            {
                // Goes through the base Set helper so that bindings are notified when the
                // reference changes.
                Set(() => CampaignDetails, ref _campaignDetails, value);
            }
        }

        /// <summary>
        /// The owner passes raiseCommandChanges in, and it is stored as the ExternalChanges
        /// callback; it may be null.
        /// </summary>
        public DrillMaintainerDescriptionTabViewModel(INavigationContext context, DrillCampaignMaintainerViewModel campaignDetails, Action raiseCommandChanges)
            : base(context, "PURPOSE & DESCRIPTION", true, false)
        {
            this._campaignDetails = campaignDetails;
            ExternalChanges = raiseCommandChanges;

        }

        /// <summary>
        /// Parameterless constructor that builds the tab on a design-time navigation context.
        /// </summary>
        public DrillMaintainerDescriptionTabViewModel()
            : base(NavigationContext.DesignContext(), "PURPOSE & DESCRIPTION", true, false)
        {
            if (IsInDesignMode)
            {
            }
        }

        public override void Refresh(DrillCampaignMaintainerViewModel parameter)
        {
            base.Refresh(parameter);
        }
        /// <summary>
        /// The null check lets the tab work when the owner gave no callback.
        /// </summary>
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        /// <summary>
        /// Cleans up the campaign details object the owner passed in, so the owner must not keep
        /// using it afterwards.
        /// </summary>
        public override void Cleanup()
        {

            if (CampaignDetails != null)
            {
                CampaignDetails.Cleanup();
                CampaignDetails = null;
            }

            if (ExternalChanges != null)
            {
                // GetInvocationList returns a separate array, so removing delegates from
                // ExternalChanges inside the loop does not disturb the iteration.
                foreach (Action action in ExternalChanges.GetInvocationList())
                {
                    ExternalChanges -= action;
                }
                ExternalChanges = null;
            }
            base.Cleanup();

        }
    }
}
