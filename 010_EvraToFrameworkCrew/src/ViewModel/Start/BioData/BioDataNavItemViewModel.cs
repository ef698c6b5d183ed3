/*
 * Drives the single-crew detail page and keeps its header and title in step with crew edits. It
 * listens on the default Messenger for working list changes, personal detail changes and
 * per-detail dictionary messages. Each of these handlers copies the crew name and id and passes
 * them on, either to Refresh or straight to RefreshDetail. RefreshDetail turns the incoming
 * parameter into a CrewWorkingListViewModel, records the page URL and sets the title before
 * handing a wrapped item to the base class. Cleanup removes the registrations.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.NavigationDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using Messenger = GalaSoft.MvvmLight.Messaging.Messenger;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    public class BioDataNavItemViewModel : NavigationDetailViewModel
    {
        public BioDataNavItemViewModel()
            : base("", "Crew Details", new ResourceIcon("OnBoardGeometry"))
        {
            // Both registrations use this instance as recipient, so Cleanup must unregister them
            // or the messenger keeps delivering to a disposed view.
            Messenger.Default.Register<EntityChangedMessage<CrewWorkingList>>(this, RefreshCrewDetails);
            Messenger.Default.Register<EntityChangedMessage<CrewPersonalDetailsEntityResponse>>(this, CrewPersonalDetailUpdated);

            if (IsInDesignMode)
            {
                base.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), "1");
            }
        }

        /// <summary>
        /// Refreshes the header data so that it shows the updated crew information.
        /// </summary>
        /// <param name="crewDetails">crew details from messenger</param>
        private void RefreshCrewDetails(EntityChangedMessage<CrewWorkingList> crewDetails)
        {
            // Only messages raised for this page's navigation context are applied; any change type
            // is accepted here.
            if (crewDetails != null && crewDetails.Entity != null && crewDetails.ContextId == this.NavigationContext.ID)
            {
                CrewWorkingList crewWorkingList = new CrewWorkingList()
                {
                    CrewForeName = crewDetails.Entity.CrewForeName,
                    CrewSurName = crewDetails.Entity.CrewSurName,
                    CrewId = crewDetails.Entity.CrewId
                };

                this.Refresh(crewWorkingList);
            }
        }

        /// <summary>
        /// Called through a message sent with the detail item's ID as token; a missing key throws
        /// KeyNotFoundException and a non-string value throws InvalidCastException.
        /// </summary>
        private void CrewDetailsUpdated(Dictionary<string, object> crewDetails)
        {
            if (crewDetails != null)
            {
                var crewWorkingList = new CrewWorkingListViewModel(NavigationContext, false)
                {
                    CrewForeName = (string)crewDetails["CrewForeName"],
                    CrewSurName = (string)crewDetails["CrewSurName"],
                    CrewId = (string)crewDetails["CrewId"]
                };

                RefreshDetail(crewWorkingList);
            }
        }

        private void CrewPersonalDetailUpdated(EntityChangedMessage<CrewPersonalDetailsEntityResponse> message)
        {
            // Unlike RefreshCrewDetails, only modified personal details update the header, and the
            // context check also guards against a null NavigationContext.
            if (message != null && message.Entity != null && message.ChangeType == ChangeTypes.Modified)
            {
                if (this.NavigationContext != null && NavigationContext.ID == message.ContextId)
                {
                    CrewWorkingList crewWorkingList = new CrewWorkingList()
                    {
                        CrewForeName = message.Entity.CrwForeName,
                        CrewSurName = message.Entity.CrwSurname,
                        CrewId = message.Entity.CrwId
                    };
                    this.Refresh(crewWorkingList);
                }
            }
        }
        protected override async void RefreshDetail(object parameter)
        {
            // The raw parameter is transformed first; for a string parameter this result is
            // replaced below when the string parses into a dictionary.
            CrewWorkingListViewModel crewWorkingList = await ViewModelLocator.ParameterTransform.Transform(parameter);

            if (parameter != null && parameter is string parameterString)
            {
                var paramType = new Dictionary<string, object>();
                // The string is parsed into source parameters; if that yields no dictionary, the
                // first transform result is kept.
                var crewBioDataNavParameter = ContextDataHelper.GetAllSourceParameters(paramType, parameterString as string) as Dictionary<string, object>;
                if (crewBioDataNavParameter != null && crewBioDataNavParameter.ContainsKey("NavigateSelectedTab"))
                {
                    crewBioDataNavParameter["NavigateSelectedTab"] = crewBioDataNavParameter["NavigateSelectedTab"];
                }

                if (crewBioDataNavParameter != null)
                {
                    crewWorkingList = await ViewModelLocator.ParameterTransform.Transform(crewBioDataNavParameter);
                }
            }

            if (crewWorkingList != null)
            {
                // The URL is built from tags generated from the transformed crew plus the
                // untransformed parameter, so the page can be reopened in the Crew module's
                // BioDataNavItem view.
                PageSourceParameters req = new PageSourceParameters()
                {
                    PageTags = ContextDataHelper.GenerateSourceTags(crewWorkingList, null, null, true),
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = parameter
                    }
                };
                this.SetURL(req);

                // The title is only changed when a name part is present, otherwise the previous
                // title stays; for surname "Smith" and an empty forename it becomes "Smith " with
                // a trailing space.
                if (!string.IsNullOrWhiteSpace(crewWorkingList.CrewSurName) || !string.IsNullOrWhiteSpace(crewWorkingList.CrewForeName))
                    Title = crewWorkingList.CrewSurName + " " + crewWorkingList.CrewForeName;

                // The base detail expects the crew wrapped in a scroll item, matching the
                // list-item shape the detail pane receives.
                BaseScrollItem<CrewWorkingListViewModel> crewWorkingListViewModel = new BaseScrollItem<CrewWorkingListViewModel>();
                crewWorkingListViewModel.Entity = crewWorkingList;

                base.RefreshDetail(crewWorkingListViewModel);
            }
        }

        protected override INavigationChild CreateDetail()
        {
            var item = new CrewBioDataItemViewModel(this.NavigationContext, false);
            // Registering with the detail's ID as token limits CrewDetailsUpdated to dictionary
            // messages sent for this particular detail instance.
            Messenger.Default.Register<Dictionary<string, object>>(this, item.ID, CrewDetailsUpdated);

            return item;
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<Dictionary<string, object>>(this, CrewDetailsUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewWorkingList>>(this, RefreshCrewDetails);
            Messenger.Default.Unregister<EntityChangedMessage<CrewPersonalDetailsEntityResponse>>(this, CrewPersonalDetailUpdated);
            base.Cleanup();
        }
    }
}
