/*
 * Wraps a role-to-folder mapping entity and exposes its fields; when there is no entity, reads
 * give null or false. IsDeleted and IsChecked write to the entity only on a real change, then
 * raise a notification and call AddConditionalIsDirty, and IsChecked also invokes a callback so
 * the owning list can react.
 */
using System;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager
{
    /// <summary>
    /// A role mapped to a folder, as the folder's role list ticks it.
    /// </summary>
    public class DocumentManagerRoleMappingDetailViewModel : BaseEntityWrapper<DocumentManagerRoleMappingDetail>
    {
        /// <summary>
        /// Raised when the user ticks or unticks the role.
        /// </summary>
        public Action IsCheckedChanged;

        public DocumentManagerRoleMappingDetailViewModel(DocumentManagerRoleMappingDetail entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        public string DfrId => Entity?.DfrId;
        public string RoleIdentifier => Entity?.RoleIdentifier;
        public string RoleName => Entity?.RoleName;
        /// <summary>
        /// False when there is no entity.
        /// </summary>
        public bool IsMappedToParentFolder => Entity != null && Entity.IsMappedToParentFolder;

        public bool IsDeleted
        {
            get { return Entity != null && Entity.IsDeleted; }
            set { if (Entity != null && Entity.IsDeleted != value) { Entity.IsDeleted = value; RaisePropertyChanged(() => IsDeleted); AddConditionalIsDirty(); } }
        }

        public bool IsChecked
        {
            get { return Entity != null && Entity.IsChecked; }
            set
            {
                // Setting the same value, or setting when there is no entity, does nothing: no
                // notification, no dirty flag and no callback.
                if (Entity != null && Entity.IsChecked != value)
                {
                    Entity.IsChecked = value;
                    RaisePropertyChanged(() => IsChecked);
                    AddConditionalIsDirty();
                    // Runs after the entity has been updated, so the handler reads the new value.
                    IsCheckedChanged?.Invoke();
                }
            }
        }

        public override void Cleanup()
        {
            // Drops the owner's handler so this wrapper no longer holds a reference to it after
            // cleanup.
            IsCheckedChanged = null;
            base.Cleanup();
        }
    }
}
