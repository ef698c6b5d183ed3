/*
 * Shows the attachments of one next-of-kin record inside a tab. It keeps a single
 * AttachmentViewModel child and replaces it with a new one on every Refresh. Each new child gets
 * the navigation context and the callback given to the constructor. Cleanup releases the child and
 * drops the callback.
 */
using System;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class NextOfKinAttachmentViewModel : TabItemViewModel<CrewNextOfKinDetailsResponseViewModel>
    {
        /// <summary>
        /// Kept so that every AttachmentViewModel built later in Refresh receives the same
        /// callback; set to null in Cleanup.
        /// </summary>
        private Action _refreshSelectedItemAttachments;

        private AttachmentViewModel _nextOfKinAttachment;
        public AttachmentViewModel NextOfKinAttachment
        {
            get { return _nextOfKinAttachment; }
            set { Set(() => NextOfKinAttachment, ref _nextOfKinAttachment, value); }
        }


        /// <summary>
        /// Builds a first attachment child straight away, so the property is not null before the
        /// first Refresh.
        /// </summary>
        public NextOfKinAttachmentViewModel(INavigationContext context, Action RefreshSelectedItemAttachments)
        : base(context, "ATTACHMENTS", false)
        {
            _refreshSelectedItemAttachments = RefreshSelectedItemAttachments;
            NextOfKinAttachment = new AttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);

        }

        /// <summary>
        /// Parameterless constructor for the designer; it fills NextOfKinAttachment only when
        /// IsInDesignMode is true.
        /// </summary>
        public NextOfKinAttachmentViewModel()
         : base(NavigationContext.DesignContext(), "", false)
        {


            if (IsInDesignMode)
            {
                NextOfKinAttachment = new AttachmentViewModel();
            }
        }


        public override void Refresh(CrewNextOfKinDetailsResponseViewModel parameter)
        {
            // The child is replaced rather than reused, so each refresh starts from a new
            // AttachmentViewModel with no state left from the previous record.
            NextOfKinAttachment = null;
            NextOfKinAttachment = new AttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);
            if (parameter != null)
            {
                // LinkedDescription joins the names and the relationship as "surname, name -
                // relationship"; for example, surname Smith, name Ann and relationship Mother give
                // "Smith, Ann - Mother".
                NextOfKinAttachment.Refresh(new AttachmentParameter
                {
                    ForeignKeyMatchedId = parameter.NokId,
                    CrewId = parameter.CrwIdRelated,
                    DocumentCategoryType = DataServices.Shared.Enumerations.Document.DocumentCategory.NextOfKin,
                    IsAttachmentAllowed = true,
                    IsAttachmentFromAdditionalSection = true,
                    LinkedDescription = parameter.NokSurname + ", " + parameter.NokName + " - " + parameter.CrewRelationshipType.RelDesc
                }, null);
            }
            else
            {
                // With no record selected, both ids are null and IsAttachmentAllowed is false, so
                // the child stays in the next-of-kin category but cannot take new attachments.
                NextOfKinAttachment.Refresh(new AttachmentParameter
                {
                    ForeignKeyMatchedId = null,
                    CrewId = null,
                    DocumentCategoryType = DataServices.Shared.Enumerations.Document.DocumentCategory.NextOfKin,
                    IsAttachmentAllowed = false,
                    IsAttachmentFromAdditionalSection = true


                }, null);
            }

            // The base refresh runs only after the new child has been built and refreshed.
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            // The child is cleaned up before its reference is dropped; the check makes a repeated
            // Cleanup call do nothing here.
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
