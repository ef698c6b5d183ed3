using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A system area hierarchy, as its views show and edit it.
    /// </summary>
    public class SystemAreaHierarchyViewModel : BaseEntityWrapper<SystemAreaHierarchy>
    {
        #region Constructors

        public SystemAreaHierarchyViewModel(SystemAreaHierarchy entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new system area; the entity starts empty.
        /// </summary>
        public SystemAreaHierarchyViewModel(INavigationContext navigationContext)
            : base(new SystemAreaHierarchy(), navigationContext, true, true, true)
        {
        }

        public SystemAreaHierarchyViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SystemAreaHierarchy.CategoryId"/>
        /// </summary>
        public string CategoryId
        {
            get { return Entity != null ? Entity.CategoryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryId, value))
                {
                    Entity.CategoryId = value;
                    RaisePropertyChanged(() => CategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SystemAreaHierarchy.ChildSystemAreas"/>
        /// </summary>
        public List<SystemAreaHierarchy> ChildSystemAreas
        {
            get { return Entity != null ? Entity.ChildSystemAreas : default(List<SystemAreaHierarchy>); }
            set
            {
                if (Entity != null && !Equals(Entity.ChildSystemAreas, value))
                {
                    Entity.ChildSystemAreas = value;
                    RaisePropertyChanged(() => ChildSystemAreas);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SystemAreaHierarchy.ParentId"/>
        /// </summary>
        public string ParentId
        {
            get { return Entity != null ? Entity.ParentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentId, value))
                {
                    Entity.ParentId = value;
                    RaisePropertyChanged(() => ParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SystemAreaHierarchy.SyaId"/>
        /// </summary>
        public string SyaId
        {
            get { return Entity != null ? Entity.SyaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SyaId, value))
                {
                    Entity.SyaId = value;
                    RaisePropertyChanged(() => SyaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SystemAreaHierarchy.SystemAreaName"/>
        /// </summary>
        public string SystemAreaName
        {
            get { return Entity != null ? Entity.SystemAreaName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaName, value))
                {
                    Entity.SystemAreaName = value;
                    RaisePropertyChanged(() => SystemAreaName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
