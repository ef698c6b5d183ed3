/*
 * Wraps one CatalogueSupplierDetail for data-bound views and exposes its CmpId through a property
 * that reads from and writes to the wrapped Entity. A write reaches the entity only when Entity
 * exists and the new value differs from the old one. It then raises the change notification and
 * runs the dirty check.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A catalogue supplier detail, as its views show and edit it.
    /// </summary>
    public class CatalogueSupplierDetailViewModel : BaseEntityWrapper<CatalogueSupplierDetail>
    {
        #region Constructors

        public CatalogueSupplierDetailViewModel()
        {
        }

        public CatalogueSupplierDetailViewModel(CatalogueSupplierDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CatalogueSupplierDetail.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity != null ? Entity.CmpId : default(string); }
            set
            {
                // The static object.Equals compares string text, so writing "X" over "X", or null
                // over null, skips both the notification and the dirty mark.
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
