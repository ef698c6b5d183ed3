/*
 * Exposes a form overview entity to views as change-notifying properties that read from and write
 * straight into the wrapped entity. Each setter compares with the stored value first. Only when
 * the value differs does it write the entity, raise PropertyChanged and then call
 * AddConditionalIsDirty, so repeating an equal value neither notifies nor marks anything. With a
 * null Entity, reads give the type's default and writes are dropped.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.Planner
{
    /// <summary>
    /// A form overview, as its views show and edit it.
    /// </summary>
    public class FormOverviewViewModel : BaseEntityWrapper<FormOverview>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third flag for every caller. isStartMarkingDirty and
        /// showDeleteConfirmation default to true, and the navigation-context-only constructor
        /// relies on that by not passing them.
        /// </summary>
        public FormOverviewViewModel(FormOverview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new form; the entity starts empty.
        /// </summary>
        public FormOverviewViewModel(INavigationContext navigationContext)
            : this(new FormOverview(), navigationContext)
        {
        }

        /// <summary>
        /// Passes nothing to the base, so the null checks in every property decide what reads and
        /// writes do while Entity is null.
        /// </summary>
        public FormOverviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FormOverview.FormId"/>
        /// </summary>
        public string FormId
        {
            get { return Entity != null ? Entity.FormId : default(string); }
            set
            {
                // Static Equals on strings compares content by ordinal rules: changing "Form A" to
                // "form a" counts as a change, and so does null to "", since only one side is
                // null.
                if (Entity != null && !Equals(Entity.FormId, value))
                {
                    Entity.FormId = value;
                    RaisePropertyChanged(() => FormId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FormOverview.FormTemplateArrangements"/>
        /// </summary>
        public List<EvraTo.Contracts.DtoClasses.FormOverviewTypes.FormTemplateArrangement> FormTemplateArrangements
        {
            get { return Entity != null ? Entity.FormTemplateArrangements : default(List<EvraTo.Contracts.DtoClasses.FormOverviewTypes.FormTemplateArrangement>); }
            set
            {
                // A List compares by reference here: assigning a new list with the same items
                // notifies and marks, while editing the current list in place and setting it again
                // does nothing.
                if (Entity != null && !Equals(Entity.FormTemplateArrangements, value))
                {
                    Entity.FormTemplateArrangements = value;
                    RaisePropertyChanged(() => FormTemplateArrangements);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FormOverview.FormTemplateId"/>
        /// </summary>
        public string FormTemplateId
        {
            get { return Entity != null ? Entity.FormTemplateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FormTemplateId, value))
                {
                    Entity.FormTemplateId = value;
                    RaisePropertyChanged(() => FormTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FormOverview.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // The bools are boxed before comparing, which still compares values, so setting
                // true over true is skipped.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FormOverview.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity != null ? Entity.Name : default(string); }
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

        #endregion
    }
}
