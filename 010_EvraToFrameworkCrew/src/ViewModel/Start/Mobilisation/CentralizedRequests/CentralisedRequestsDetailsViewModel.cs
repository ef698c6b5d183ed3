/*
 * Shows the attachments of one centralised crew request. Each time the base class refreshes it
 * with an entity, it builds a new attachment view model. When the entity has a request id, that
 * view model is loaded with the request's documents under the centralised-request category. The
 * refresh callback given by the owner is passed to every attachment view model built here, so an
 * attachment change can ask the owner to reload the request. Cleanup releases the attachment view
 * model and drops the callback before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation.CentralizedRequests
{
    /// <summary>
    /// ViewModel For Centralised Details View
    /// </summary>
    public class CentralisedRequestsDetailsViewModel :
        BaseDetailsViewModel<CrewCentralisedRequestSummaryDetailViewModel>
    {
        /// <summary>
        /// Callback from the owning collection. It is handed to each AttachmentViewModel built here
        /// and cleared in Cleanup.
        /// </summary>
        Action _refreshRequest;

        AttachmentViewModel _requestsAttachment;
        /// <summary>
        /// Document Attachment View Model
        /// </summary>
        public AttachmentViewModel RequestsAttachment
        {
            get { return _requestsAttachment; }
            set { Set(() => RequestsAttachment, ref _requestsAttachment, value); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CentralisedRequestsDetailsViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext"></param>
        public CentralisedRequestsDetailsViewModel(INavigationContext navigationContext, bool isVisible, Action RefreshRequest)
            : base(navigationContext)
        {
            IsVisible = isVisible;
            _refreshRequest = RefreshRequest;
            // Gives the view an empty attachment view before any entity has been loaded.
            RequestsAttachment = new AttachmentViewModel(navigationContext, _refreshRequest);
        }

        /// <summary>
        /// Reset
        /// </summary>
        protected override void Reset()
        {
        }

        /// <summary>
        ///  Load Request Attachments
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        protected override async Task Refresh(CrewCentralisedRequestSummaryDetailViewModel entity, CancellationToken token)
        {
            // Assigning null first means bindings see the old attachment view removed before the
            // new one is set.
            RequestsAttachment = null;
            RequestsAttachment = new AttachmentViewModel(NavigationContext, _refreshRequest);

            // Without an entity or a request id, the new attachment view stays empty and nothing
            // is loaded.
            if (entity != null && !string.IsNullOrWhiteSpace(entity.CrqId))
            {
                RequestsAttachment.Refresh(
                    new AttachmentParameter()
                    {
                        ForeignKeyMatchedId = entity.Entity.CrqId,
                        CrewId = entity.Entity.CrwId,
                        DocumentCategoryType = DocumentCategory.CrewCentralizedRequest,
                        IsAttachmentAllowed = true,
                        IsAttachmentFromAdditionalSection = true
                    }, "Attachments");
            }

            // Nothing here awaits real work; this completed task only satisfies the async
            // override.
            await Task.FromResult<object>(null);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public override void Cleanup()
        {
            // Works on the backing field directly, so no property-change notification is raised
            // during teardown.
            if (_requestsAttachment != null)
            {
                _requestsAttachment.Cleanup();
                _requestsAttachment = null;
            }

            _refreshRequest = null;
            base.Cleanup();
        }
    }
}
