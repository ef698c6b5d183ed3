/*
 * Wraps a GenerateFormTemplateRequest so a view can bind to it and edit it. Each property reads
 * straight from the wrapped Entity and writes back to it. A read gives the type's default when
 * Entity is null, and a write is dropped then. A write that changes the value stores it on the
 * entity, raises a change notification for the property and then calls AddConditionalIsDirty, in
 * that order. Writing an equal value does none of these three things.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generate form template request, as its views show and edit it.
    /// </summary>
    public class GenerateFormTemplateRequestViewModel : BaseEntityWrapper<GenerateFormTemplateRequest>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing request. The base receives the entity and context with false as its
        /// third argument, plus the caller's isStartMarkingDirty and showDeleteConfirmation
        /// choices, both true unless given.
        /// </summary>
        public GenerateFormTemplateRequestViewModel(GenerateFormTemplateRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Builds the wrapper without an entity. While Entity is null, every getter below returns
        /// its type's default and every setter returns without doing anything.
        /// </summary>
        public GenerateFormTemplateRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenerateFormTemplateRequest.CrewDetails"/>
        /// </summary>
        public List<FormTemplateCrewDetails> CrewDetails
        {
            // With no entity the list reads as null, so a binding gets an empty value instead of
            // an exception.
            get { return Entity != null ? Entity.CrewDetails : default(List<FormTemplateCrewDetails>); }
            set
            {
                // List<T> does not override Equals, so this compares references. Assigning the
                // list instance already held is ignored, while a new list holding the same items
                // counts as a change and goes on to the notification and AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CrewDetails, value))
                {
                    Entity.CrewDetails = value;
                    // The notification is raised after the entity is updated, so a listener that
                    // reads CrewDetails in response already sees the new list.
                    RaisePropertyChanged(() => CrewDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenerateFormTemplateRequest.DocumentFileName"/>
        /// </summary>
        public string DocumentFileName
        {
            get { return Entity != null ? Entity.DocumentFileName : default(string); }
            set
            {
                // Strings compare by content here, so writing "a.pdf" over "a.pdf" is skipped and
                // null over null is skipped, while null to "a.pdf" goes through.
                if (Entity != null && !Equals(Entity.DocumentFileName, value))
                {
                    Entity.DocumentFileName = value;
                    RaisePropertyChanged(() => DocumentFileName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenerateFormTemplateRequest.DocumentScannedGroupId"/>
        /// </summary>
        public string DocumentScannedGroupId
        {
            get { return Entity != null ? Entity.DocumentScannedGroupId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentScannedGroupId, value))
                {
                    Entity.DocumentScannedGroupId = value;
                    RaisePropertyChanged(() => DocumentScannedGroupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenerateFormTemplateRequest.DocumentTemplateId"/>
        /// </summary>
        public string DocumentTemplateId
        {
            get { return Entity != null ? Entity.DocumentTemplateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentTemplateId, value))
                {
                    Entity.DocumentTemplateId = value;
                    RaisePropertyChanged(() => DocumentTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenerateFormTemplateRequest.LineUpId"/>
        /// </summary>
        public string LineUpId
        {
            get { return Entity != null ? Entity.LineUpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LineUpId, value))
                {
                    Entity.LineUpId = value;
                    RaisePropertyChanged(() => LineUpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenerateFormTemplateRequest.NotificationTypeId"/>
        /// </summary>
        public string NotificationTypeId
        {
            get { return Entity != null ? Entity.NotificationTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NotificationTypeId, value))
                {
                    Entity.NotificationTypeId = value;
                    RaisePropertyChanged(() => NotificationTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenerateFormTemplateRequest.PreviewTemplate"/>
        /// </summary>
        public bool PreviewTemplate
        {
            get { return Entity != null ? Entity.PreviewTemplate : default(bool); }
            set
            {
                // Equals boxes both bools and compares their values, so setting false while the
                // entity already holds false does nothing. With no entity the getter also reports
                // false.
                if (Entity != null && !Equals(Entity.PreviewTemplate, value))
                {
                    Entity.PreviewTemplate = value;
                    RaisePropertyChanged(() => PreviewTemplate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenerateFormTemplateRequest.SendMailAndNotify"/>
        /// </summary>
        public bool SendMailAndNotify
        {
            get { return Entity != null ? Entity.SendMailAndNotify : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.SendMailAndNotify, value))
                {
                    Entity.SendMailAndNotify = value;
                    RaisePropertyChanged(() => SendMailAndNotify);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
