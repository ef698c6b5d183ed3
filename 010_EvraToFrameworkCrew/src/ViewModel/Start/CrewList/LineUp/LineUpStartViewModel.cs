/*
 * Drives the crew lineup list-detail screen. It builds a side list and a detail pane that share
 * this screen's navigation context. It turns a string refresh parameter into a lineup selection
 * broadcast on the default messenger. It also mirrors lineup busy state from entity-changed
 * messages into this view model's busy indicator. The messenger subscription made in the
 * constructor is removed in Cleanup.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public class LineUpStartViewModel : ListDetailViewModel<CrewLineupLightViewModel>
    {
        public LineUpStartViewModel()
           : base("Lineups", "Lineup List", new ResourceIcon("CrewLineupGeometry"))
        {
            // The subscription is on the global messenger, so Cleanup must unregister it or this
            // instance keeps receiving messages.
            Messenger.Default.Register<EntityChangedMessage<CrewLineupLightViewModel>>(this, new Action<EntityChangedMessage<CrewLineupLightViewModel>>(CrewTransferredToLineup));

            if (IsInDesignMode)
            {
                // In the designer, navigates to a design context so the panes have content to
                // render.
                NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
            }
        }

        protected override void Initialise()
        {
            base.Initialise();
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new LineUpStartItemsViewModel(this.NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        {
            return new LineUpStartItemViewModel(this.NavigationContext, (Action)null, false);
        }

        protected override void Refresh(object parameter)
        {
            // A string is parsed into lineup fields and sent as a selection instead of a reload;
            // null or non-string values fall back to the base refresh.
            if (parameter != null && parameter is string)
            {
                var parameters = ContextDataHelper.GetAllSourceParameters(new CrewLineupLightViewModel(), parameter as string) as CrewLineupLightViewModel;
                if (parameters != null)
                {
                    // Tagged with this context's ID, or an empty string when there is none, so the
                    // receiving list can tell which screen the selection belongs to.
                    Messenger.Default.Send(new SelectionMessage<CrewLineupLightViewModel>(parameters, NavigationContext != null ? NavigationContext.ID : string.Empty, null));

                    if (SideList != null && SideList is LineUpStartItemsViewModel)
                        (SideList as LineUpStartItemsViewModel).IsSideListOpen = false;
                }
            }
            else
                base.Refresh(parameter);
        }

        void CrewTransferredToLineup(EntityChangedMessage<CrewLineupLightViewModel> message)
        {
            // Messages for other contexts, or without an entity, are ignored.
            if (message != null && message.Entity != null && NavigationContext != null && message.ContextId == NavigationContext.ID)
            {
                if (message.Entity.IsBusy)
                    AddIsBusy();
                else
                    RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewLineupLightViewModel>>(this, new Action<EntityChangedMessage<CrewLineupLightViewModel>>(CrewTransferredToLineup));
            base.Cleanup();
        }
    }
}
