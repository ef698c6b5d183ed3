using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An upcoming port activity details, as its views show and edit it.
    /// </summary>
    public class UpcomingPortActivityDetailsViewModel : BaseEntityWrapper<UpcomingPortActivityDetails>
    {
        #region Constructors

        public UpcomingPortActivityDetailsViewModel(UpcomingPortActivityDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UpcomingPortActivityDetails.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UpcomingPortActivityDetails.PortFullName"/>
        /// </summary>
        public string PortFullName
        {
            get { return Entity != null ? Entity.PortFullName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortFullName, value))
                {
                    Entity.PortFullName = value;
                    RaisePropertyChanged(() => PortFullName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
