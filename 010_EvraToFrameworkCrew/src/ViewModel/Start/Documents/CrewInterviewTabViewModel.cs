/*
 * Hosts the interview form tab for a crew working list entry and owns a
 * CrewInterviewSummaryCollectionViewModel. It creates the collection on the first Refresh that has
 * an entity and afterwards only switches the collection's crew id and reloads it. It listens on
 * the default messenger for string messages whose tokens end with this navigation context's id: an
 * update message reloads the selected row, and a create message appends the new record. Cleanup
 * removes both registrations using the same tokens and then cleans up the collection.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class CrewInterviewTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields
        private CrewInterviewSummaryCollectionViewModel _crewInterviewsCollection;



        #endregion

        #region Properties

        public CrewInterviewSummaryCollectionViewModel CrewInterviewsCollection
        {
            get
            {
                return this._crewInterviewsCollection;
            }
            set
            {
                Set(() => CrewInterviewsCollection, ref _crewInterviewsCollection, value);
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// The tokens include the context id, so a null context gives tokens with no suffix.
        /// Cleanup must rebuild exactly the same strings to unregister.
        /// </summary>
        public CrewInterviewTabViewModel(INavigationContext context) : base(context, "INTERVIEW FORM", false)
        {
            String navId = context?.ID;
            Messenger.Default.Register<string>(this, $"CrewInterviewDetailsUpdated{navId}", OnCrewInterviewDetailsUpdated);
            Messenger.Default.Register<string>(this, $"CrewInterviewDetailsCreated{navId}", OnCrewInterviewDetailsCreated);
        }

        /// <summary>
        /// Design-time constructor: in design mode it shows a collection with no crew id and one
        /// empty row.
        /// </summary>
        public CrewInterviewTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                this.CrewInterviewsCollection = new CrewInterviewSummaryCollectionViewModel(base.NavigationContext, null);
                this.CrewInterviewsCollection.Add(new CrewInterviewPreviewDetailViewModel(new Contracts.Custom.Crew.CrewInterviewPreviewDetail(), base.NavigationContext));
            }
        }

        //To refresh all the required details when the parent tab is refreshed.
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            //To get the interview details of the selected crew member.
            if (parameter != null && parameter.Entity != null)
            {

                // The collection is built only once. Later refreshes only change its crew id, so
                // its attachment panel and commands are reused.
                if (this.CrewInterviewsCollection == null)
                {
                    this.CrewInterviewsCollection = new CrewInterviewSummaryCollectionViewModel(base.NavigationContext, parameter.Entity.CrewId);
                }
                else
                {
                    this.CrewInterviewsCollection.UpdateCrewId(parameter.Entity.CrewId);
                }

                // To refresh the interview list when the crew list is updated.
                this.CrewInterviewsCollection.SelectedCriId = null;
                // SelectedCriId was cleared just above, so the reload selects the first row rather
                // than a record remembered from the previous crew.
                this.CrewInterviewsCollection.Refresh();

            }
        }

        ///Listen on updated 
        private void OnCrewInterviewDetailsUpdated(string criId)
        {
            // The criId in the message is not used; the collection reloads whichever row is
            // currently selected.
            if (this.CrewInterviewsCollection != null)
            {
                this.CrewInterviewsCollection.UpdateSelectedItem();
            }
        }

        //Listen on created
        private void OnCrewInterviewDetailsCreated(string criId)
        {
            // Messages that arrive before the first Refresh with an entity are ignored, because no
            // collection exists yet.
            if (this.CrewInterviewsCollection != null)
            {
                this.CrewInterviewsCollection.AddCrewInterviewDetail(criId);
            }
        }
        public override void Cleanup()
        {
            String navId = NavigationContext?.ID;
            Messenger.Default.Unregister<string>(this, $"CrewInterviewDetailsUpdated{navId}", OnCrewInterviewDetailsUpdated);
            Messenger.Default.Unregister<string>(this, $"CrewInterviewDetailsCreated{navId}", OnCrewInterviewDetailsCreated);

            if (this.CrewInterviewsCollection != null)
            {
                this.CrewInterviewsCollection.Cleanup();
                this.CrewInterviewsCollection = null;
            }
            base.Cleanup();
        }
        #endregion

    }
}
