/*
 * Supplies the attachments tab for a selected next of kin by wrapping a
 * CrewOnboardNOKAttachmentViewModel. The callback passed to the constructor is kept and handed to
 * every attachment view model this tab creates. Each Refresh replaces the attachment view model
 * and loads it with an AttachmentParameter in the Fpd document category. When an entity is given,
 * the parameter is keyed by the entity's NokId and CrewId and allows attaching. When the entity is
 * null, it has no keys and attaching is disallowed.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class NextOfKinAttachmentsViewModel : TabItemViewModel<OnboardCrewNextOfKinDetailResponseViewModel>
    {
        Action _refreshSelectedItemAttachments;
        #region UI Element
        CrewOnboardNOKAttachmentViewModel _nextOfKinAttachment;
        public CrewOnboardNOKAttachmentViewModel NextOfKinAttachment
        {
            get { return _nextOfKinAttachment; }
            set
            {
                Set(() => NextOfKinAttachment, ref _nextOfKinAttachment, value);
            }
        }
        #endregion

        #region Constructor
        public NextOfKinAttachmentsViewModel(INavigationContext context, Action RefreshSelectedItemAttachments) : base(context, "ATTACHMENTS", false)
        {
            // Stored so that later Refresh calls can pass the same callback to each replacement
            // view model.
            _refreshSelectedItemAttachments = RefreshSelectedItemAttachments;
            NextOfKinAttachment = new CrewOnboardNOKAttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);

        }
        /// <summary>
        /// Design-time constructor; the attachment view model is created only while the designer is
        /// running.
        /// </summary>
        public NextOfKinAttachmentsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                this.NextOfKinAttachment = new CrewOnboardNOKAttachmentViewModel();
            }


        }
        #endregion

        public override void Refresh(OnboardCrewNextOfKinDetailResponseViewModel parameter)
        {

            // Assigning null first raises a change notification for an empty value before the new
            // instance is bound. The previous instance is not reused.
            NextOfKinAttachment = null;
            NextOfKinAttachment = new CrewOnboardNOKAttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);

            if (parameter != null)
            {
                // The linked description joins surname, name and relation. For example, surname
                // "Sample", name "John" and relation "Spouse" give "Sample, John - Spouse".
                NextOfKinAttachment.Refresh(new AttachmentParameter
                {
                    ForeignKeyMatchedId = parameter.NokId,
                    CrewId = parameter.CrewId,
                    DocumentCategoryType = DocumentCategory.Fpd,
                    IsAttachmentAllowed = true,
                    IsAttachmentFromAdditionalSection = true,
                    LinkedDescription = parameter.NokSurname + ", " + parameter.NokName + " - " + parameter.RelationDiscription,
                }, null);
            }
            else
            {
                // With no entity there is nothing to link to, so both keys are null and
                // IsAttachmentAllowed is false.
                NextOfKinAttachment.Refresh(new AttachmentParameter
                {
                    ForeignKeyMatchedId = null,
                    CrewId = null,
                    DocumentCategoryType = DocumentCategory.Fpd,
                    IsAttachmentAllowed = false,
                    IsAttachmentFromAdditionalSection = true,
                }, null);
            }


            // base.Refresh runs last, after the new attachment view model has already been given
            // its parameter.
            base.Refresh(parameter);
        }
        public override void Cleanup()
        {
            if (_nextOfKinAttachment != null)
            {
                _nextOfKinAttachment.Cleanup();
                _nextOfKinAttachment = null;
            }
            _refreshSelectedItemAttachments = null;
            base.Cleanup();
        }
    }
}
