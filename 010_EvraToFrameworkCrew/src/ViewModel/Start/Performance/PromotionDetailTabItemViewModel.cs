/*
 * Shows a crew member's promotion list in a tab. Refresh stores the crew working-list item,
 * publishes a navigation URL that selects the promotion tab, builds a new
 * CrewPromotionCollectionViewModel filtered by the crew id and refreshes it, and stamps a new
 * export file name. OnSelected republishes the URL, and Cleanup releases the list and the stored
 * parameter.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class PromotionDetailTabItemViewModel : EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region member variable and properties
        /// <summary>
        /// Last valid parameter; reused by OnSelected and cleaned up in Cleanup.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private CrewPromotionCollectionViewModel _crewPromotionList;
        /// <summary>
        /// Set on every Refresh, even when the parameter is invalid.
        /// </summary>
        private string _exportFileName;
        public CrewPromotionCollectionViewModel CrewPromotionList
        {
            get
            {
                return _crewPromotionList;
            }
            set
            {
                Set(() => CrewPromotionList, ref _crewPromotionList, value);
            }
        }
        public string ExportFileName
        {
            get { return _exportFileName; }
            set
            {
                Set(() => ExportFileName, ref _exportFileName, value);
            }
        }
        #endregion
        #region Constructor
        public PromotionDetailTabItemViewModel(INavigationContext context)
            : base(context, "PROMOTION", false)
        {

        }

        //Design time 
        public PromotionDetailTabItemViewModel()
            : base(NavigationContext.DesignContext(), "", false)
        {
            // In design mode the tab is refreshed with an empty CrewWorkingList so the designer
            // gets a constructed promotion list.
            if (base.IsInDesignMode)
            {
                this.Refresh(new BaseScrollItem<CrewWorkingList>() { Entity = new CrewWorkingList() });
            }
        }

        #endregion

        #region Methods

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                // A new list is built on each valid Refresh; its request and CrewId are set before
                // CreateCrewActions and Refresh run on it.
                CrewPromotionList = new CrewPromotionCollectionViewModel(base.NavigationContext, false, true);
                CrewPromotionList.PromotionRequest = new CrewPromotionSearchRequest();
                CrewPromotionList.PromotionRequest.CrewId = parameter.Entity.CrewId;
                CrewPromotionList.CreateCrewActions();
                CrewPromotionList.Refresh();
            }
            // Runs even for null parameters; the name carries a timestamp in
            // yyyy_MM_dd_HH_mm_ss_fff form, so refreshes a millisecond or more apart get different
            // names.
            ExportFileName = "Crew_Promotion_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff");

        }
        protected override void OnSelected()
        {
            base.OnSelected();
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        /// <summary>
        /// Same navigation target as the objectives tab, but NavigateSelectedTab names the
        /// promotion tab.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                Dictionary<string, object> param = new Dictionary<string, object>()
                {
                    {"CrewId", parameter.Entity.CrewId},
                    {"CrewForeName", parameter.Entity.CrewForeName},
                    {"CrewLastName", parameter.Entity.CrewSurName},
                    {"NavigateSelectedTab", "SelectPromotionTab"}
                };

                EvraTo.Framework.Common.Model.PageSourceParameters pageSourceParameters = new EvraTo.Framework.Common.Model.PageSourceParameters()
                {
                    NavigationDetails = new EvraTo.Framework.Common.Model.PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };

                SetURL(pageSourceParameters);
            }
        }
        /// <summary>
        /// Cleans up the promotion list, then the stored parameter, then the base tab.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewPromotionList != null)
            {
                CrewPromotionList.Cleanup();
                CrewPromotionList = null;
            }

            if (this._refreshParameter != null)
            {
                this._refreshParameter.Cleanup();
                this._refreshParameter = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
