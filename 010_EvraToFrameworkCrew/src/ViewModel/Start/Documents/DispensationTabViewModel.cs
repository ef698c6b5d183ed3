/*
 * Shows a crew member's waivers (dispensations) in a tab. Refresh builds a new
 * DispensationCollectionViewModel for the crew id of the given working-list entry and loads it. It
 * then applies any data handed in earlier through SetProperties, which is used once and then
 * cleared. The tab also records a page URL pointing at the crew BioDataNavItem view with the
 * dispensation tab preselected. That URL is set on refresh and set again whenever the tab is
 * selected.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class DispensationTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Private Members
        /// <summary>
        /// Pending data from SetProperties, applied on the next Refresh and then cleared.
        /// </summary>
        private BaseScrollItem<CrewWorkingListViewModel> _dispensationsdata;
        /// <summary>
        /// Kept so OnSelected can set the page URL again without a new refresh.
        /// </summary>
        BaseScrollItem<CrewWorkingList> _refreshParameter;
        private DispensationCollectionViewModel _dispensations;
        #endregion

        #region Public Members
        public DispensationCollectionViewModel Dispensations
        {
            get { return _dispensations; }
            set { Set(() => Dispensations, ref _dispensations, value); }
        }
        #endregion

        #region Constructor
        public DispensationTabViewModel(INavigationContext context) :
            base(context, "WAIVERS", false)
        {
        }
        /// <summary>
        /// Parameterless constructor that uses the design-time navigation context.
        /// </summary>
        public DispensationTabViewModel() :
            base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "WAIVERS", false)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

        #region override
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // A null parameter or entity is ignored, keeping the current collection and URL.
            if(parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                Dispensations = new DispensationCollectionViewModel(NavigationContext, parameter.Entity.CrewId);
                Dispensations.Refresh();
                // The handler is attached after Refresh is called, so it reacts to later
                // refresh-complete notifications from the collection.
                Dispensations.OnRefreshComplete += RefreshAfterApprove;
                if (_dispensationsdata != null) {
                    Dispensations.SetProperties(_dispensationsdata);
                }
                // Cleared even when no data was pending, so each SetProperties call affects at
                // most one Refresh.
                _dispensationsdata = null;
            }
        }
        protected override void OnSelected()
        {
            base.OnSelected();
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            } 
        }
        #endregion
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The URL reopens the crew bio-data view for this crew member and names the tab to
                // select.
                var navigateLifeBuoyParams = new Dictionary<string, object>
                    {
                        {"CrewId", parameter.Entity.CrewId},
                        {"CrewForeName", parameter.Entity.CrewForeName},
                        {"CrewLastName", parameter.Entity.CrewSurName},
                        {"NavigateSelectedTab", "SelectDispensationTab"}
                    };
                var parameterForSourceUrl = new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = navigateLifeBuoyParams
                    }
                };
                SetURL(parameterForSourceUrl); 
            } 
        }
        /// <summary>
        /// This must be called before Refresh to take effect; a null argument keeps any data
        /// already pending.
        /// </summary>
        public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> data)
        {
            if (data != null)
            {
                _dispensationsdata = data;
            }
        }
        /// <summary>
        /// Reloads the collection whenever it raises OnRefreshComplete.
        /// </summary>
        private void RefreshAfterApprove()
        {
            if (_dispensations != null)
            {
                _dispensations.Refresh();
            }
        }
        #region Cleanup
        /// <summary>
        /// Detaches the refresh handler before cleaning up the collection, then cleans up the
        /// remembered parameter.
        /// </summary>
        public override void Cleanup()
        {
            if (_dispensations != null)
            {
                Dispensations.OnRefreshComplete -= RefreshAfterApprove;
                _dispensations.Cleanup();
                _dispensations = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
