/*
 * Holds the drill details and a view-mode flag for a tab titled "PURPOSE & DESCRIPTION", with a
 * callback supplied by the owning view model. Cleanup tears down the details, detaches every
 * handler from that callback, then runs the base cleanup.
 */
using System;
using GalaSoft.MvvmLight;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.AddEdit
{
    public class AddDrillDescriptionTabViewModel : TabItemViewModel<DrillCampaignVesselDetailViewModel>
    {
        /// <summary>
        /// Supplied by the creator as raiseCommandChanges and emptied in Cleanup.
        /// </summary>
        public Action ExternalChanges;

        private DrillCampaignVesselDetailViewModel _drillDetails;

        public DrillCampaignVesselDetailViewModel DrillDetails
        {
            get
            {
                return _drillDetails;
            }
            set
            {
                // MvvmLight's Set raises PropertyChanged only when the new value differs from the
                // stored one.
                Set(() => DrillDetails, ref _drillDetails, value);
            }
        }

        private bool _isViewMode;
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


        public AddDrillDescriptionTabViewModel(INavigationContext context, DrillCampaignVesselDetailViewModel drillDetails,Action raiseCommandChanges,bool isViewMode)
            : base(context, "PURPOSE & DESCRIPTION", true, false)
        {
            // Assigned to the field, not the property, so no change notification fires during
            // construction.
            _drillDetails = drillDetails;
            ExternalChanges = raiseCommandChanges;
            IsViewMode = isViewMode;
        }

        /// <summary>
        /// Parameterless constructor for the designer, built on the design-time navigation context.
        /// </summary>
        public AddDrillDescriptionTabViewModel() :
            base(NavigationContext.DesignContext(), "PURPOSE & DESCRIPTION", true, false)
        {
            if (base.IsInDesignMode)
            {
            }
        }

        public override void Refresh(DrillCampaignVesselDetailViewModel parameter)
        {
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (DrillDetails != null)
            {
                ((BaseViewModel)DrillDetails).Cleanup();
                DrillDetails = null;
            }

            if (ExternalChanges != null)
            {
                // GetInvocationList returns an array, so removing handlers inside this loop does
                // not disturb it.
                foreach (Action m in ExternalChanges.GetInvocationList())
                {
                    ExternalChanges -= m;
                }
                ExternalChanges = null;
            }

            base.Cleanup();
        }
    }
}
