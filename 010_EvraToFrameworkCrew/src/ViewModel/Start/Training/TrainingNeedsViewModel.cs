/*
 * Tab view model that shows the training needs of one crew member, chosen from a crew working list
 * entry. Refresh stores the entry, publishes a navigation URL built from it and reloads the child
 * collection for that crew id. When the tab is selected again, the stored entry is reused to
 * publish the URL again. Cleanup releases the child collection and the stored entry, then runs the
 * base cleanup.
 */
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Training
{
    public class TrainingNeedsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields

        /// <summary>
        /// Last entry accepted by Refresh. It stays null until Refresh gets an entry, so OnSelected
        /// publishes no URL before then.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private TrainingNeedsCollectionViewModel _trainingNeedsCollection;
        #endregion Fields

        public TrainingNeedsCollectionViewModel TrainingNeedsCollection
        {
            get { return _trainingNeedsCollection; }
            set { Set(() => TrainingNeedsCollection, ref _trainingNeedsCollection, value); }
        }

        public TrainingNeedsViewModel(INavigationContext context)
            : base(context, "TRAINING NEEDS")
        {
            // The collection starts with a null argument and no filter. Refresh sets its CrewId
            // before each reload.
            TrainingNeedsCollection = new TrainingNeedsCollectionViewModel(NavigationContext, null, CrewTrainingNeedsFilter.None);
        }

        /// <summary>
        /// Design-time constructor: it uses a design context and an empty title, and leaves
        /// TrainingNeedsCollection unset.
        /// </summary>
        public TrainingNeedsViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "")
        {
        }
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // A null parameter or entity is ignored, so the previous entry and collection data
            // stay as they were.
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                // CrewId must be assigned before Refresh so that the reload targets this crew
                // member.
                TrainingNeedsCollection.CrewId = parameter.Entity.CrewId;
                TrainingNeedsCollection.Refresh();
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

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The URL carries the crew id and names, with the surname stored under the
                // CrewLastName key, plus a NavigateSelectedTab value naming the training needs sub
                // tab.
                Dictionary<string, object> paramValue = new Dictionary<string, object>()
                {
                    {"CrewId", parameter.Entity.CrewId },
                    {"CrewForeName", parameter.Entity.CrewForeName },
                    {"CrewLastName", parameter.Entity.CrewSurName },
                    {"NavigateSelectedTab", "SelectTrainingNeedsSubTab" }
                };

                PageSourceParameters url = new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = paramValue
                    },
                };
                SetURL(url);

            }
        }
        /// <summary>
        /// Fields are set to null after cleanup, so a second Cleanup call skips them.
        /// </summary>
        public override void Cleanup()
        {
            if (_trainingNeedsCollection != null)
            {
                _trainingNeedsCollection.Cleanup();
                _trainingNeedsCollection = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            base.Cleanup();
        }


    }
}
