/*
 * Hosts the Marlins English tab for one crew member. Refresh stores the crew working-list row,
 * publishes a navigation URL that selects this sub-tab, and builds and loads a new
 * MarlinsEnglishCollectionViewModel for that crew id. OnSelected republishes the URL, and Cleanup
 * releases the collection and the stored row.
 */
#region using directives

using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;


#endregion using directives

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class MarlinsEnglishTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields

        /// <summary>
        /// Last row with a non-null entity given to Refresh. OnSelected reuses it, and Cleanup
        /// releases it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private MarlinsEnglishCollectionViewModel _marlinsEnglishCollection;

        public MarlinsEnglishCollectionViewModel MarlinsEnglishCollection
        {
            get => _marlinsEnglishCollection;
            set => Set(() => MarlinsEnglishCollection, ref _marlinsEnglishCollection, value);
        }

        public MarlinsEnglishTabViewModel(INavigationContext context) : base(context, "MARLINS ENGLISH")
        {
        }

        public MarlinsEnglishTabViewModel() : base(NavigationContext.DesignContext(), "")
        {
            if (IsInDesignMode)
            {
                // In a designer this runs the normal Refresh with an empty CrewWorkingList, so the
                // tab gets a collection without real crew data.
                Refresh(new BaseScrollItem<CrewWorkingList> { Entity = new CrewWorkingList() });
            }
        }

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // A null parameter or entity keeps the previous collection and the stored row.
            if (parameter?.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                // Each refresh builds a new collection for the crew and starts its load.
                MarlinsEnglishCollection = new MarlinsEnglishCollectionViewModel(NavigationContext, parameter.Entity.CrewId);
                MarlinsEnglishCollection.Refresh();
            }
        }
        protected override void OnSelected()
        {
            base.OnSelected();
            // Reapplies the stored row's URL each time the tab becomes active.
            if (_refreshParameter?.Entity != null)
                SetUrlInternally(_refreshParameter);
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter?.Entity != null)
            {
                // Uses the same parameters as the attachments tab, except that NavigateSelectedTab
                // names the Marlins English sub-tab.
                var param = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "SelectMarlinsEnglishSubTab" }
                };

                var source = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };
                SetURL(source);
            }
        }
        #endregion

        #region Cleanup Methods

        /// <summary>
        ///     Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_marlinsEnglishCollection != null)
            {
                // Items are cleaned before the collection itself. The collection's Cleanup also
                // unregisters its change-message handler.
                _marlinsEnglishCollection.CleanupItems();
                _marlinsEnglishCollection.Cleanup();
                _marlinsEnglishCollection = null;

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
