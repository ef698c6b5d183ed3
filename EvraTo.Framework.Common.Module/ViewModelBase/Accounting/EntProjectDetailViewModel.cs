/*
 * Lets views read and edit an EntProjectDetail: each property reads its entity field, returning
 * the type's default when there is no entity, and on a real change writes the field, raises the
 * change for itself and calls AddConditionalIsDirty. SelectedProjectStatus adds an enum picker on
 * top; a pick is turned into the string key stored in ProjectStatus, so it passes through the
 * ProjectStatus setter and is change-checked and marked like a typed value. Existing records come
 * in through the first constructor, while the second builds a fresh entity.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// An ent project detail, as its views show and edit it.
    /// </summary>
    public class EntProjectDetailViewModel : BaseEntityWrapper<EntProjectDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps a record that already exists; it passes false where the new-record constructor
        /// passes true, and forwards the caller's delete-confirmation choice.
        /// </summary>
        public EntProjectDetailViewModel(EntProjectDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntProjectDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntProjectDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntProjectDetail.ManagerId"/>
        /// </summary>
        public string ManagerId
        {
            get { return Entity?.ManagerId; }
            set
            {
                // Nothing is written, notified or marked when Entity is null or the value equals
                // the stored one; for example, setting ManagerId to the id it already holds does
                // nothing.
                if (Entity != null && !Equals(Entity.ManagerId, value))
                {
                    Entity.ManagerId = value;
                    RaisePropertyChanged(() => ManagerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity?.CmpId; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.ProjectId"/>
        /// </summary>
        public string ProjectId
        {
            get { return Entity?.ProjectId; }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectId, value))
                {
                    Entity.ProjectId = value;
                    RaisePropertyChanged(() => ProjectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.ProjectStatus"/>
        /// </summary>
        public string ProjectStatus
        {
            get { return Entity?.ProjectStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectStatus, value))
                {
                    Entity.ProjectStatus = value;
                    RaisePropertyChanged(() => ProjectStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.ContractId"/>
        /// </summary>
        public string ContractId
        {
            get { return Entity != null ? Entity.ContractId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractId, value))
                {
                    Entity.ContractId = value;
                    RaisePropertyChanged(() => ContractId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.CopyToAux"/>
        /// </summary>
        public bool CopyToAux
        {
            // With no entity this reads false and the setter ignores the value, so a bound check
            // box shows unticked.
            get { return Entity != null ? Entity.CopyToAux : default(bool); }
            set
            {
                // Equals boxes both bools and compares them by value, so only a real true/false
                // flip writes the entity and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CopyToAux, value))
                {
                    Entity.CopyToAux = value;
                    RaisePropertyChanged(() => CopyToAux);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            // Reads null when there is no entity; a stored date comes through as it is, null
            // included.
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                // Nullable dates compare by value: null against null counts as equal, while null
                // against a date, or two different dates, counts as a change.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.ProjectDesc"/>
        /// </summary>
        public string ProjectDesc
        {
            get { return Entity != null ? Entity.ProjectDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectDesc, value))
                {
                    Entity.ProjectDesc = value;
                    RaisePropertyChanged(() => ProjectDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.ProjectStageId"/>
        /// </summary>
        public string ProjectStageId
        {
            get { return Entity != null ? Entity.ProjectStageId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectStageId, value))
                {
                    Entity.ProjectStageId = value;
                    RaisePropertyChanged(() => ProjectStageId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.ProjectTypeId"/>
        /// </summary>
        public string ProjectTypeId
        {
            get { return Entity != null ? Entity.ProjectTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectTypeId, value))
                {
                    Entity.ProjectTypeId = value;
                    RaisePropertyChanged(() => ProjectTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntProjectDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.IsActive"/>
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
        /// <see cref="EntProjectDetail.MappedEntityList"/>
        /// </summary>
        public List<EntProjectMappingDetail> MappedEntityList
        {
            // Returns the entity's own list object, so adding or removing items through it edits
            // the entity directly, and this class raises no change for MappedEntityList and makes
            // no dirty call.
            get { return Entity != null ? Entity.MappedEntityList : default(List<EntProjectMappingDetail>); }
            set
            {
                // Equals on two lists compares references, so only assigning a different list
                // instance counts as a change; assigning the same list again, even after editing
                // its items, does nothing.
                if (Entity != null && !Equals(Entity.MappedEntityList, value))
                {
                    Entity.MappedEntityList = value;
                    RaisePropertyChanged(() => MappedEntityList);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    
        /// <summary>
        /// Backing field for the picker, held apart from the entity; it starts null, and nothing
        /// here fills it in from an existing ProjectStatus.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.EntityProjectStatus? _selectedProjectStatus;

        /// <summary>
        /// The project status the user picks; keeps <see cref="ProjectStatus"/> at its key.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.EntityProjectStatus? SelectedProjectStatus
        {
            get { return _selectedProjectStatus; }
            set
            {
                // The key is pushed to ProjectStatus only when Set returns true, so picking the
                // status that is already selected leaves ProjectStatus alone.
                if (Set(() => SelectedProjectStatus, ref _selectedProjectStatus, value))
                {
                    // A chosen status becomes its key string through EnumsHelper.GetKeyValue, and
                    // clearing the selection writes null. The link runs one way: assigning
                    // ProjectStatus directly leaves SelectedProjectStatus as it was.
                    ProjectStatus = value.HasValue ? EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(value.Value) : null;
                }
            }
        }
    }
}
