/*
 * Exposes a document template's id, item list, flags, name and type for binding, and every setter
 * writes through to the wrapped entity. Each setter ignores the call when no entity is wrapped or
 * the value equals the current one. Otherwise it updates the entity, raises the change notice and
 * then calls AddConditionalIsDirty, in that order. Getters fall back to null or the type default
 * when there is no entity.
 */
using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Crew.Enums;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew.Generated
{
    /// <summary>
    /// A document template details, as its views show and edit it.
    /// </summary>
    public class DocumentTemplateDetailsViewModel : BaseEntityWrapper<DocumentTemplateDetails>
    {
        #region Constructors

        /// <summary>
        /// Only wraps an existing entity, passing false as the base's third argument; no
        /// constructor here creates a fresh template.
        /// </summary>
        public DocumentTemplateDetailsViewModel(DocumentTemplateDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DocumentTemplateDetails.Id"/>
        /// </summary>
        public string Id
        {
            get { return Entity?.Id; }
            set
            {
                if (Entity != null && !Equals(Entity.Id, value))
                {
                    Entity.Id = value;
                    RaisePropertyChanged(() => Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentTemplateDetails.DocumentTemplateItemDetails"/>
        /// </summary>
        public List<DocumentTemplateItemDetails> DocumentTemplateItemDetails
        {
            // Returns the entity's own list, so items added or removed through it change the
            // entity directly without passing through the setter below.
            get { return Entity?.DocumentTemplateItemDetails; }
            set
            {
                // List does not override Equals, so this compares references. A new list with the
                // same items counts as a change and triggers the notice and dirty call. Editing
                // the current list in place raises nothing here.
                if (Entity != null && !Equals(Entity.DocumentTemplateItemDetails, value))
                {
                    Entity.DocumentTemplateItemDetails = value;
                    RaisePropertyChanged(() => DocumentTemplateItemDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentTemplateDetails.IsDefault"/>
        /// </summary>
        public bool IsDefault
        {
            // A missing entity reads as false, which a view cannot tell apart from a template that
            // is really not the default.
            get { return Entity != null ? Entity.IsDefault : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDefault, value))
                {
                    Entity.IsDefault = value;
                    RaisePropertyChanged(() => IsDefault);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentTemplateDetails.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentTemplateDetails.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentTemplateDetails.Type"/>
        /// </summary>
        public DocumentTemplateType Type
        {
            // With no entity this yields default(DocumentTemplateType), the enum value 0.
            get { return Entity != null ? Entity.Type : default(DocumentTemplateType); }
            set
            {
                // Static Equals compares the boxed enum values, so selecting the current type
                // again is a no-op.
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    RaisePropertyChanged(() => Type);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentTemplateDetails.IsSystemTemplate"/>
        /// </summary>
        public bool IsSystemTemplate
        {
            get { return Entity != null ? Entity.IsSystemTemplate : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSystemTemplate, value))
                {
                    Entity.IsSystemTemplate = value;
                    RaisePropertyChanged(() => IsSystemTemplate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
