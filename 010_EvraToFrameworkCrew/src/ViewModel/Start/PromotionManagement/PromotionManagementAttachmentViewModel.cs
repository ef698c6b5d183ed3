/*
 * Hosts the attachment panel for a selected crew promotion. The constructor stores a refresh
 * callback and builds an AttachmentViewModel with it. Each Refresh replaces that panel with a new
 * one and, when the promotion has a detail id, loads promotion-category attachments for that
 * promotion and crew. Cleanup tears down the panel and releases the callback.
 */
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using System.Threading;
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Framework.Crew.ViewModel.Start.PromotionManagement
{
    public class PromotionManagementAttachmentViewModel : BaseDetailsViewModel<CrewPromotionSearchResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Callback handed to every AttachmentViewModel this class creates, so attachment changes
        /// can reload the promotion.
        /// </summary>
        private Action _refreshPromotion;
        #region Only For Browse Attachment

        private AttachmentViewModel _promotionsAttachment;

        #endregion  

        #endregion

        #region Commands and Properties

        #region Only For Browse Attachment

        public AttachmentViewModel PromotionsAttachment
        {
            get { return _promotionsAttachment; }
            set { Set(() => PromotionsAttachment, ref _promotionsAttachment, value); }
        }

        #endregion

        #endregion

        #region ConstructorInitializer

        public PromotionManagementAttachmentViewModel(INavigationContext navigationContext, bool isVisible, Action RefreshPromotion)
            : base(navigationContext)
        {
            _refreshPromotion = RefreshPromotion;
            IsVisible = isVisible;
            // The panel exists from construction, so bindings have a target before the first
            // Refresh.
            PromotionsAttachment = new AttachmentViewModel(navigationContext, _refreshPromotion);
        }

        #endregion

        #region Methods

        protected async override Task Refresh(CrewPromotionSearchResponseViewModel entity, CancellationToken token)
        {
            // Setting null first raises a change notification for the empty state before the new
            // panel is assigned.
            PromotionsAttachment = null;

            PromotionsAttachment = new AttachmentViewModel(NavigationContext, _refreshPromotion);
            // Without an entity or a non-blank id, the new panel stays empty.
            if (entity!=null && !string.IsNullOrWhiteSpace(entity.PromotionDetailId)){
                // Adding attachments is allowed only when IsCrewExcluded is null or false. For an
                // excluded crew (true), the panel loads with IsAttachmentAllowed set to false.
                PromotionsAttachment.Refresh(new AttachmentParameter() { ForeignKeyMatchedId = entity.Entity.PromotionDetailId,CrewId=entity.Entity.CrewId, DocumentCategoryType = DocumentCategory.Promotion,IsAttachmentAllowed=((entity.Entity.IsCrewExcluded==null) || (entity.Entity.IsCrewExcluded == false)),IsAttachmentFromAdditionalSection=true }, "Attachments");
            }
            // The method completes synchronously; awaiting this finished task only gives the async
            // override something to await.
            await Task.FromResult((object)null);

        }

        /// <summary>
        /// Nothing to reset here, since every Refresh rebuilds the panel.
        /// </summary>
        protected override void Reset()
        {
        }

        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // The panel is cleaned up before its reference is dropped, and base cleanup runs last.
            if (_promotionsAttachment != null)
            {
                _promotionsAttachment.Cleanup();
                _promotionsAttachment = null;
            }
            _refreshPromotion = null;

            base.Cleanup();
        }

        #endregion

    }
}
