/*
 * Shows the mobilisation attachments for one lineup entry in a details pane. Refresh replaces the
 * single AttachmentViewModel and loads it with the entity's header id under the mobilisation
 * document category. A messenger subscription, opened in the constructor and closed in Cleanup,
 * reloads the attachments with an empty parameter when a selection message for this navigation
 * context carries no selected item.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using SelectionChanged = GalaSoft.MvvmLight.Messaging.Messenger;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public class MobChecklistDetailsViewModel : BaseDetailsViewModel<CrewMobChecklistNextAssignmentDetailsViewModel>
    {
        private AttachmentViewModel _mobChecklistAttachment;
        public AttachmentViewModel MobChecklistAttachment
        {
            get { return _mobChecklistAttachment; }
            set { Set(() => MobChecklistAttachment, ref _mobChecklistAttachment, value); }
        }

        public MobChecklistDetailsViewModel(INavigationContext navigationContext, bool isVisible)
            : base(navigationContext)
        {
            IsVisible = isVisible;
            // A blank attachment view model exists from construction, so bindings have an instance
            // before the first Refresh.
            MobChecklistAttachment = new AttachmentViewModel(NavigationContext, null);

            // Pairs with the Unregister in Cleanup, which must use the same message type and
            // handler to remove this subscription.
            SelectionChanged.Default.Register<SelectionMessage<CrewMobChecklistNextAssignmentDetailsViewModel>>
                                              (this, LineupSelectedItemChanged);
        }

        private void LineupSelectedItemChanged(SelectionMessage<CrewMobChecklistNextAssignmentDetailsViewModel> message)
        {
            // Reacts only when the selection is cleared and the message's ContextId equals this
            // pane's NavigationContext.ID; messages from other contexts are ignored.
            if (message.SelectedItem == null
                && MobChecklistAttachment != null
                && NavigationContext != null
                && string.Equals(message.ContextId, NavigationContext.ID))
            {
                MobChecklistAttachment.Refresh(new AttachmentParameter(), "Attachments");
            }
        }

        protected override void Reset()
        {
            ;
        }

        protected override async Task Refresh(CrewMobChecklistNextAssignmentDetailsViewModel entity, CancellationToken token)
        {
            // Assigning null and then a new instance raises two change notifications, so bound
            // views drop the old attachment before the new one appears.
            MobChecklistAttachment = null;
            MobChecklistAttachment = new AttachmentViewModel(this.NavigationContext, null);

            // With no entity or a blank HeaderId, the new attachment view model is left unloaded.
            if (entity != null && !string.IsNullOrWhiteSpace(entity.HeaderId))
            {
                MobChecklistAttachment.Refresh(new AttachmentParameter
                {
                    ForeignKeyMatchedId = entity.Entity.HeaderId,
                    DocumentCategoryType = DocumentCategory.MOBILISATION,
                    IsAttachmentAllowed = true,
                    IsAttachmentFromAdditionalSection = true
                }, "Attachments");
            }
            // No other asynchronous work happens here, so the task completes at once.
            await Task.FromResult<object>(null);
        }

        public override void Cleanup()
        {
            // Uses the backing field, so teardown raises no property change.
            if (_mobChecklistAttachment != null)
            {
                _mobChecklistAttachment.Cleanup();
                _mobChecklistAttachment = null;
            }
            SelectionChanged.Default.Unregister<SelectionMessage<CrewMobChecklistNextAssignmentDetailsViewModel>>(this, LineupSelectedItemChanged);
            base.Cleanup();
        }
    }
}
