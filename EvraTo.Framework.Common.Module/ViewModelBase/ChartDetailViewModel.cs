using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A chart detail, as its views show and edit it.
    /// </summary>
    public class ChartDetailViewModel : BaseEntityWrapper<ChartDetail>
    {
        #region Constructors

        public ChartDetailViewModel(ChartDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ChartDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ChartDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public ChartDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartDetail.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity?.AccId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChhId"/>
        /// </summary>
        public string ChhId
        {
            get { return Entity?.ChhId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChhId, value))
                {
                    Entity.ChhId = value;
                    RaisePropertyChanged(() => ChhId);
                }
            }
        }

        #endregion
    }
}
