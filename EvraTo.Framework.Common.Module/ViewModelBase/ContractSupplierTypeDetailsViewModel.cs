/*
 * Wraps a ContractSupplierTypeDetails so a view can bind to CstArea, the one property it exposes.
 */
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A contract supplier type details, as its views show and edit it.
    /// </summary>
    public class ContractSupplierTypeDetailsViewModel : BaseEntityWrapper<ContractSupplierTypeDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument for an existing entity. Both flags after it
        /// default to true.
        /// </summary>
        public ContractSupplierTypeDetailsViewModel(ContractSupplierTypeDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// With this constructor Entity stays unset, so CstArea reads null and writes to it are
        /// dropped.
        /// </summary>
        public ContractSupplierTypeDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ContractSupplierTypeDetails.CstArea"/>
        /// </summary>
        public string CstArea
        {
            get { return Entity != null ? Entity.CstArea : default(string); }
            set
            {
                // A write of the value already held is skipped, so it raises no PropertyChanged
                // and makes no AddConditionalIsDirty call.
                if (Entity != null && !Equals(Entity.CstArea, value))
                {
                    Entity.CstArea = value;
                    RaisePropertyChanged(() => CstArea);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
