/*
 * Shows the attachments of one crew service record as a tab titled ATTACHMENTS. A single
 * AttachmentViewModel does the listing. Each Refresh turns the selected CrewServiceHistoryWrapper
 * into an AttachmentParameter for the service-records category and passes it on, with add and
 * delete rights taken from the wrapper's edit permission. The owner's refresh callback is handed
 * to the attachment view model and released on Cleanup.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class ServiceAndSummaryAttachmentViewModel : TabItemViewModel<CrewServiceHistoryWrapper>
    {
        #region Fields

        /// <summary>
        /// Copied into every AttachmentParameter, since the wrapper's entity supplies only the
        /// service id.
        /// </summary>
        string _crewId;
        Action _refreshSelectedItemAttachments;
        private AttachmentViewModel _serviceAttachment;
        #endregion

        #region Properties

        public AttachmentViewModel ServiceAttachment
        {
            get { return _serviceAttachment; }
            set { Set(() => ServiceAttachment, ref _serviceAttachment, value); }
        }
        #endregion

        public ServiceAndSummaryAttachmentViewModel(INavigationContext context, string crewId, Action RefreshSelectedItemAttachments) : base(context, "ATTACHMENTS", false)
        {
            _refreshSelectedItemAttachments = RefreshSelectedItemAttachments;
            ServiceAttachment = new AttachmentViewModel(context, _refreshSelectedItemAttachments);

            // The flag is set only if the attachment view model created its item collection.
            if (ServiceAttachment.Items != null)
            {
                ServiceAttachment.Items.IsSkipAttachmentUpdateRefresh = true;
            }

            this._crewId = crewId;
        }

        /// <summary>
        /// Design-time constructor; it builds an empty attachment view model only when running in
        /// the designer.
        /// </summary>
        public ServiceAndSummaryAttachmentViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "ATTACHMENTS", false)
        {
            if (IsInDesignMode)
            {
                ServiceAttachment = new AttachmentViewModel();
            }
        }

        public override void Refresh(CrewServiceHistoryWrapper parameter)
        {
            // A null wrapper or entity yields a null parameter, which is still passed to the
            // attachment refresh.
            AttachmentParameter attachmentParams = GetTaransformedParam(parameter);

            ServiceAttachment.Refresh(attachmentParams, "Attachments");

            base.Refresh(parameter);
        }

        private AttachmentParameter GetTaransformedParam(CrewServiceHistoryWrapper parameter)
        {
            AttachmentParameter attachmentParams = null;

            if (parameter != null && parameter.Entity != null)
            {
                attachmentParams = new AttachmentParameter()
                {
                    ForeignKeyMatchedId = parameter.Entity.CrewServiceId,
                    CrewId = _crewId,
                    DocumentCategoryType = DocumentCategory.ServiceRecords,
                    IsAttachmentAllowed = parameter.IsEditServiceRecordDetailAllowed,
                    IsAttachmentDeleteAllowed = parameter.IsEditServiceRecordDetailAllowed,
                    IsAttachmentFromAdditionalSection = true
                };
            }

            // A non-null attachmentParams implies parameter.Entity is non-null, so the dereference
            // is covered. For company records the link text joins vessel and rank, e.g. vessel
            // Alpha with rank CO gives "Alpha - CO".
            if (attachmentParams != null && parameter.Entity.IsCompanyRecord)
            {
                attachmentParams.LinkedDescription = parameter.Entity.VesselName + " - " + parameter.Entity.RankShortCode;
            }

            return attachmentParams;
        }

        public override void Cleanup()
        {
            if (_serviceAttachment != null)
            {
                _serviceAttachment.Cleanup();
                _serviceAttachment = null;
            }
            // Clearing the callback drops the reference to the owner's method before the base
            // cleanup runs.
            _refreshSelectedItemAttachments = null;
            base.Cleanup();
        }
    }
}
