using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pos cargo type detail, as its views show and edit it.
    /// </summary>
    public class PosCargoTypeDetailViewModel : BaseEntityWrapper<PosCargoTypeDetail>
    {
        #region Constructors

        public PosCargoTypeDetailViewModel(PosCargoTypeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosCargoTypeDetail.CargoType"/>
        /// </summary>
        public string CargoType
        {
            get { return Entity?.CargoType; }
            set
            {
                if (Entity != null && !Equals(Entity.CargoType, value))
                {
                    Entity.CargoType = value;
                    RaisePropertyChanged(() => CargoType);
                }
            }
        }

        #endregion
    }
}
