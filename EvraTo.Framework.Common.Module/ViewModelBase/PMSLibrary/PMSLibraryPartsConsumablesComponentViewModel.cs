using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.PMSLibrary
{
    /// <summary>
    /// A PMS library parts consumables component, as its views show and edit it.
    /// </summary>
    public class PMSLibraryPartsConsumablesComponentViewModel : BaseEntityWrapper<PMSLibraryPartsConsumablesComponent>
    {
        #region Constructors

        public PMSLibraryPartsConsumablesComponentViewModel(PMSLibraryPartsConsumablesComponent entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PMSLibraryPartsConsumablesComponentViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PMSLibraryPartsConsumablesComponent(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PMSLibraryPartsConsumablesComponent.PtrId"/>
        /// </summary>
        public string PtrId
        {
            get { return Entity?.PtrId; }
            set
            {
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
