/*
 * Shows the appraisals tab for one crew member. Refresh receives the selected crew entry and
 * remembers it, publishes a navigation URL pointing at the crew bio-data view, and builds and
 * loads an appraisals collection for that crew id. Selecting the tab again republishes the same
 * URL from the remembered entry, and deselecting it tells the collection it is no longer the
 * selected tab. Cleanup releases the collection and the remembered entry before the base cleanup
 * runs.
 */
using System.Windows;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Misc;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using Telerik.Windows;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions;
using EvraTo.Contracts.DtoClasses;
using NavigationConstants = EvraTo.Framework.Common.NavigationParameterConstant;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class AppraisalsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Set raises a property change when Refresh replaces the collection, so bound views switch
        /// to the new one.
        /// </summary>
        public AppraisalsCollectionViewModel AppraisalsCollectionViewModel{
            get { return _appraisalsCollectionViewModel; }
            set{ Set(()=>AppraisalsCollectionViewModel,ref _appraisalsCollectionViewModel, value);}
        }

        #region ctor
        public AppraisalsViewModel(INavigationContext context) : base(context, "APPRAISALS")
        { }
        public AppraisalsViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "")
        {
            if (IsInDesignMode)
            {
                
            }
        }
        #endregion

        #region RefreshSection

        /// <summary>
        /// A null parameter, or one without an entity, is ignored and leaves the current collection
        /// and URL unchanged. Each accepted call builds a fresh collection bound to the entry's
        /// CrewId rather than reusing the previous one.
        /// </summary>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // Stored so OnSelected and Cleanup can reach the last accepted entry.
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                AppraisalsCollectionViewModel = new AppraisalsCollectionViewModel(NavigationContext,parameter.Entity.CrewId);
                AppraisalsCollectionViewModel.Refresh();
            }
        }

        /// <summary>
        /// Only the flag is cleared and the collection is kept, so reselecting the tab does not
        /// reload it.
        /// </summary>
        protected override void OnUnSelected()
        {
            if(this.AppraisalsCollectionViewModel!=null)
                this.AppraisalsCollectionViewModel.IsTabSelected = false;
        }

        protected override void OnSelected()
        {
            base.OnSelected();
           
            // Nothing is published until a Refresh has accepted an entry.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        
        /// <summary>
        /// Builds the deep link for this tab and hands it to SetURL. The link holds the crew id,
        /// both names and the sub-tab selector, and is addressed to the Crew module's bio-data
        /// view.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // CrewSurName goes out under the key CrewLastName, and these keys have to match
                // whatever reads the parameters on navigation.
                var parameters = new Dictionary<string, object>
                     {
                        {"CrewId", parameter.Entity.CrewId},
                        {"CrewForeName", parameter.Entity.CrewForeName },
                        {"CrewLastName", parameter.Entity.CrewSurName },
                        {NavigationConstants.NavigateSelectedTab, "SelectAppraisalsSubTab"}
                     };

                var uri = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = CrewConstants.BioDataViewName,
                        Param = parameters
                    }
                };

                this.SetURL(uri);
            }
        }
        #endregion

        #region Clean Up

        /// <summary>
        /// Items are cleaned before the collection itself, and both fields are nulled so a second
        /// Cleanup call skips them.
        /// </summary>
        public override void Cleanup()
        {

            if (AppraisalsCollectionViewModel != null)
            {
                AppraisalsCollectionViewModel.CleanupItems();
                AppraisalsCollectionViewModel.Cleanup();
                AppraisalsCollectionViewModel = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            base.Cleanup();
        }
        #endregion

        #region Variables

        BaseScrollItem<CrewWorkingList> _refreshParameter;
        private AppraisalsCollectionViewModel _appraisalsCollectionViewModel;

        #endregion


    }
}
