using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A search job map component response, as its views show and edit it.
    /// </summary>
    public class SearchJobMapComponentResponseViewModel : BaseEntityWrapper<SearchJobMapComponentResponse>
    {
        #region Constructors

        public SearchJobMapComponentResponseViewModel(SearchJobMapComponentResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchJobMapComponentResponse.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity?.ComponentId; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                }
            }
        }

        /// <summary>
        /// <see cref="SearchJobMapComponentResponse.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity?.SystemAreaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                }
            }
        }

        #endregion
    }
}
