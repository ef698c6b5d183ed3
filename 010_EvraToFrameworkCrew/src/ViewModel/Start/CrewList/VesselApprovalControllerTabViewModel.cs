/*
 * Shows the vessel approval controller as a tab driven by a vessel hierarchy item. Refresh stores
 * the item, and both Refresh and tab selection call SetViewModel. SetViewModel stamps the item
 * with this tab's type name and asks VChatNavigationUrlSetter.Default to set the URL for this
 * navigation context. The controller view model is created on first read, and Cleanup cleans up
 * both the controller and the stored item.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.VesselApproval;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using System;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Common.Module.Helper.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class VesselApprovalControllerTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Fields

        private UserVesselHierarchyItem _vesselHierarchyItem;
        private VesselApprovalControllerViewModel _vesselApprovalController;

        #endregion

        #region Properties

        public VesselApprovalControllerViewModel VesselApprovalController
        {
            get
            {
                // Built lazily, so Cleanup has something to clean only after this property has
                // been read.
                return _vesselApprovalController ?? (_vesselApprovalController = new VesselApprovalControllerViewModel());
            }
        }

        #endregion

        #region Constructor

        public VesselApprovalControllerTabViewModel(INavigationContext context) : base(context, "VESSEL APPROVAL CONTROLLER", false)
        {
                     
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="VesselApprovalControllerTabViewModel"/> class.
        /// </summary>
        public VesselApprovalControllerTabViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Refresh the current viewmodel.  In this particular case, it set the selected region.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(UserVesselHierarchyItem parameter)
        {
            // Storing the item first lets later tab selections reuse it through OnSelected.
            _vesselHierarchyItem = parameter;
            SetViewModel();
        }

        protected override void OnSelected()
        {
            base.OnSelected();
            SetViewModel();
        }

        private void SetViewModel()
        {
            // Until Refresh supplies a non-null item, selecting the tab changes nothing.
            if (_vesselHierarchyItem != null)
            {
                // GetType gives the runtime type, so a derived tab would record its own class name
                // here.
                _vesselHierarchyItem.SelectedTabViewModel = GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);
            }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselApprovalController != null)
            {
                _vesselApprovalController.Cleanup();
                _vesselApprovalController = null;
            }

            // The stored item gets Cleanup too, so after this SetViewModel does nothing until the
            // next Refresh.
            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.Cleanup();
                _vesselHierarchyItem = null;
            }
            
            base.Cleanup();
        }

        #endregion

    }
}
