using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A freight order cargo entity details, as its views show and edit it.
    /// </summary>
    public class FreightOrderCargoEntityDetailsViewModel : BaseEntityWrapper<FreightOrderCargoEntityDetails>
    {
        #region Constructors

        public FreightOrderCargoEntityDetailsViewModel(FreightOrderCargoEntityDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FreightOrderCargoEntityDetails.OrdOrderNo"/>
        /// </summary>
        public string OrdOrderNo
        {
            get { return Entity?.OrdOrderNo; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdOrderNo, value))
                {
                    Entity.OrdOrderNo = value;
                    RaisePropertyChanged(() => OrdOrderNo);
                }
            }
        }

        /// <summary>
        /// <see cref="FreightOrderCargoEntityDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }

        #endregion
    }
}
