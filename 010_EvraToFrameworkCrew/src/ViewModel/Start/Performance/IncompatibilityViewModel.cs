/*
 * Shows the incompatibility tab for one crew member. When Refresh receives a crew entry it
 * publishes a deep link to the crew bio-data view. It then extracts the crew id, creates the
 * incompatibility collection on first use or retargets the existing one, and reloads it. Unlike
 * the appraisals and formal warnings tabs, this tab keeps the same collection object across
 * refreshes and changes only its CrewId. Selecting the tab republishes the link from the last
 * entry, and Cleanup releases the collection and that entry.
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
using NavigationConstants = EvraTo.Framework.Common.NavigationParameterConstant;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class IncompatibilityViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {

        public IncompatibilityCollectionViewModel IncompatibilityCollection
        {
            get { return _incompatibilityCollection; }
            set { Set(()=>IncompatibilityCollection, ref _incompatibilityCollection, value); }
        }

        #region ctor
        public IncompatibilityViewModel(INavigationContext context)
            : base(context, "INCOMPATIBILITY")
        { }

        public IncompatibilityViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "")
        {
            if (IsInDesignMode)
                Refresh(new BaseScrollItem<CrewWorkingList>() {Entity = new CrewWorkingList()});
        }
        #endregion

        #region RefreshSection

        /// <summary>
        /// The URL step needs an entity, but the other three steps run on every call. A null
        /// parameter sets the crew id to null, and the collection is still created or retargeted
        /// and then refreshed.
        /// </summary>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
            }
            // Order matters: the id must be extracted before the collection is created or updated,
            // and the collection must exist before it is refreshed.
            ExtractParamter(parameter);
            InitialiseImcompatibilityCollection();
            RefreshCompatibilityCollection();
        }


        protected override void OnSelected()
        {
            base.OnSelected();

            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                var parameters = new Dictionary<string, object>
                {
                    {"CrewId", parameter.Entity.CrewId},
                    {"CrewForeName", parameter.Entity.CrewForeName },
                    {"CrewLastName", parameter.Entity.CrewSurName },
                    {NavigationConstants.NavigateSelectedTab, "SelectIncompatibilitySubTab"},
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


        /// <summary>
        /// Example: a first Refresh for crew id A constructs the collection with A; a later Refresh
        /// for B keeps the same object and sets its CrewId to B.
        /// </summary>
        private void InitialiseImcompatibilityCollection()
        {
            if (_incompatibilityCollection == null)
            {
                IncompatibilityCollection = new IncompatibilityCollectionViewModel(NavigationContext
                                                                                , _crewId);
            }
            else
            {
                IncompatibilityCollection.CrewId = _crewId;
            }
        }

        private void ExtractParamter(BaseScrollItem<CrewWorkingList> parameter)
        {
            // The id is null whenever the parameter or its entity is missing.
            _crewId = parameter != null && parameter.Entity != null ? parameter.Entity.CrewId : null;
        }


        private void RefreshCompatibilityCollection()
        {
            // Guards against a null field, although within Refresh the preceding step has always
            // assigned one.
            if (_incompatibilityCollection != null)
            {
                _incompatibilityCollection.Refresh();
            }
        }


        #endregion

        #region Clean Up

        public override void Cleanup()
        {
            // Only Cleanup is called on the collection here. The field is then nulled, so a later
            // Refresh would construct a new collection.
            if (_incompatibilityCollection != null)
            {
                _incompatibilityCollection.Cleanup();
                _incompatibilityCollection = null;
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
        string _crewId;
        private IncompatibilityCollectionViewModel _incompatibilityCollection;


        #endregion
    }
}
