/*
 * Presents a CompanyContact for binding. Each property reads from and writes to the entity held by
 * BaseEntityWrapper, so the view model keeps no copy of its own. Every setter does nothing when
 * there is no entity or the value is unchanged. Otherwise it stores the value on the entity,
 * raises the change notification and calls AddConditionalIsDirty. One constructor wraps an
 * existing contact; the other builds an empty CompanyContact, passes true where the first passes
 * false, and always asks for delete confirmation.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company contact, as its views show and edit it.
    /// </summary>
    public class CompanyContactViewModel : BaseEntityWrapper<CompanyContact>
    {
        #region Constructors

        /// <summary>
        /// Wraps a contact the caller already has and passes false to the base, where the
        /// empty-record constructor passes true. Dirty tracking and delete confirmation both
        /// default to on.
        /// </summary>
        public CompanyContactViewModel(CompanyContact entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CompanyContactViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CompanyContact(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyContact.DepartmentId"/>
        /// </summary>
        public string DepartmentId
        {
            // Null-conditional read, so with no entity the property yields null instead of
            // throwing.
            get { return Entity?.DepartmentId; }
            set
            {
                // object.Equals handles null on either side. Assigning the same DepartmentId again
                // ("D1" over "D1") returns early with no notification and no dirty mark, while
                // null over "D1" counts as a change.
                if (Entity != null && !Equals(Entity.DepartmentId, value))
                {
                    Entity.DepartmentId = value;
                    // Raised after the entity is written, so bound views read the new value, and
                    // before AddConditionalIsDirty.
                    RaisePropertyChanged(() => DepartmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyContact.JobTitle"/>
        /// </summary>
        public string JobTitle
        {
            get { return Entity?.JobTitle; }
            set
            {
                // With no entity the assigned title is dropped silently; nothing is kept for
                // later.
                if (Entity != null && !Equals(Entity.JobTitle, value))
                {
                    Entity.JobTitle = value;
                    RaisePropertyChanged(() => JobTitle);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyContact.FirstName"/>
        /// </summary>
        public string FirstName
        {
            get { return Entity?.FirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.FirstName, value))
                {
                    Entity.FirstName = value;
                    RaisePropertyChanged(() => FirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyContact.LastName"/>
        /// </summary>
        public string LastName
        {
            get { return Entity?.LastName; }
            set
            {
                if (Entity != null && !Equals(Entity.LastName, value))
                {
                    Entity.LastName = value;
                    RaisePropertyChanged(() => LastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyContact.Email"/>
        /// </summary>
        public string Email
        {
            get { return Entity?.Email; }
            set
            {
                if (Entity != null && !Equals(Entity.Email, value))
                {
                    Entity.Email = value;
                    RaisePropertyChanged(() => Email);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyContact.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity?.CompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
