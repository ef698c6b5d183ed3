/*
 * Exposes a wrapped CompanyAssociate's CgaId to views. The setter writes through to the entity,
 * then raises a change notification and calls AddConditionalIsDirty, and it skips all three when
 * the value is unchanged.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company associate, as its views show and edit it.
    /// </summary>
    public class CompanyAssociateViewModel : BaseEntityWrapper<CompanyAssociate>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor, so every instance is built around an entity handed in; the
        /// third base argument is always false here.
        /// </summary>
        public CompanyAssociateViewModel(CompanyAssociate entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyAssociate.CgaId"/>
        /// </summary>
        public string CgaId
        {
            get { return Entity?.CgaId; }
            set
            {
                if (Entity != null && !Equals(Entity.CgaId, value))
                {
                    Entity.CgaId = value;
                    RaisePropertyChanged(() => CgaId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
