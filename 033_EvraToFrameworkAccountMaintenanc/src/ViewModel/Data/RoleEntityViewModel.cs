/*
 * Bindable wrapper around a RoleEntity that exposes RoleName. The entity constructor wraps an
 * existing entity and runs OnInitialised. The context-only constructor creates a new RoleEntity
 * and runs OnCreated before OnInitialised. The parameterless constructor runs neither hook.
 */
using GalaSoft.MvvmLight;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    /// <summary>
    /// Wrapper class for RoleEntity
    /// </summary>
    public class RoleEntityViewModel : BaseEntityWrapper<RoleEntity>
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="context"></param>
        public RoleEntityViewModel(RoleEntity entity, INavigationContext context)
            : base(entity, context, false, true)
        {
            // Wraps an existing entity and runs only OnInitialised; OnCreated is reserved for the
            // constructor that creates a new entity.
            OnInitialised();
        }

        public RoleEntityViewModel(INavigationContext context)
            : base(new RoleEntity(), context, true, true)
        {
            OnCreated();
            OnInitialised();
        }

        public RoleEntityViewModel() : base() { }
        #region Default Constructor Implementation

                                                /// <summary>
                                                /// RoleName property
                                                /// </summary>
                                                public string RoleName
                        {
                            get
                            {
                                // When no entity is wrapped, the getter returns null and the
                                // setter does nothing.
                                return Entity != null ? Entity.RoleName : default(string);
                            }

                            set
                            {
                                if (Entity != null)
                                {
                                    // The changing hook receives the value by ref, so it can
                                    // replace it before the equality check.
                                    OnRoleNameChanging(ref value);

                                    // The entity is written, marked dirty and the changed hook is
                                    // called only when the value really differs; PropertyChanged
                                    // below is raised even when it does not.
                                    if (!Equals(Entity.RoleName, value))
                                    {
                                        Entity.RoleName = value;
                                        AddIsDirty();
                                        OnRoleNameChanged();
                                    }
                                    RaisePropertyChanged(() => RoleName);
                                }
                            }
                        }
                        #endregion

        #region Default Property Changed Event Handlers

                        /// <summary>
                        /// Both hooks are empty, private and not virtual, so any extra behaviour
                        /// has to be written here.
                        /// </summary>
                        private void OnRoleNameChanging(ref string value)
        {
        }

                        private void OnRoleNameChanged()
        {
        }

                        #endregion

        #region Virtual Methods

        /// <summary>
        /// Called only by the context-only constructor, before OnInitialised.
        /// </summary>
        protected virtual void OnCreated()
        {
        }

        protected virtual void OnInitialised()
        {
        }
        #endregion
    }
}
