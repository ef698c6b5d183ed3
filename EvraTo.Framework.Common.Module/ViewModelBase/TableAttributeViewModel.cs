using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A table attribute, as its views show and edit it.
    /// </summary>
    public class TableAttributeViewModel : BaseEntityWrapper<TableAttribute>
    {
        #region Constructors

        public TableAttributeViewModel(TableAttribute entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public TableAttributeViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TableAttribute.BitValue"/>
        /// </summary>
        public long BitValue
        {
            get { return Entity != null ? Entity.BitValue : default(long); }
            set
            {
                if (Entity != null && !Equals(Entity.BitValue, value))
                {
                    Entity.BitValue = value;
                    RaisePropertyChanged(() => BitValue);
                }
            }
        }

        #endregion
    }
}
