using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB joiner leaver, as its views show and edit it.
    /// </summary>
    public class OBJoinerLeaverViewModel : BaseEntityWrapper<OBJoinerLeaver>
    {
        #region Constructors

        public OBJoinerLeaverViewModel(OBJoinerLeaver entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OBJoinerLeaverViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBJoinerLeaver(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public OBJoinerLeaverViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBJoinerLeaver.OnSignerCrewSignOn"/>
        /// </summary>
        public DateTime? OnSignerCrewSignOn
        {
            get { return Entity?.OnSignerCrewSignOn; }
            set
            {
                if (Entity != null && !Equals(Entity.OnSignerCrewSignOn, value))
                {
                    Entity.OnSignerCrewSignOn = value;
                    RaisePropertyChanged(() => OnSignerCrewSignOn);
                }
            }
        }

        #endregion
    }
}
