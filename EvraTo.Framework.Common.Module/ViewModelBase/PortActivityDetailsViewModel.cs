using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port activity details, as its views show and edit it.
    /// </summary>
    public class PortActivityDetailsViewModel : BaseEntityWrapper<PortActivityDetails>
    {
        #region Constructors

        public PortActivityDetailsViewModel(PortActivityDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PortActivityDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PortActivityDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortActivityDetails.ChtCompany"/>
        /// </summary>
        public string ChtCompany
        {
            get { return Entity?.ChtCompany; }
            set
            {
                if (Entity != null && !Equals(Entity.ChtCompany, value))
                {
                    Entity.ChtCompany = value;
                    RaisePropertyChanged(() => ChtCompany);
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.EOSP"/>
        /// </summary>
        public DateTime? EOSP
        {
            get { return Entity?.EOSP; }
            set
            {
                if (Entity != null && !Equals(Entity.EOSP, value))
                {
                    Entity.EOSP = value;
                    RaisePropertyChanged(() => EOSP);
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.Berthed"/>
        /// </summary>
        public DateTime? Berthed
        {
            get { return Entity?.Berthed; }
            set
            {
                if (Entity != null && !Equals(Entity.Berthed, value))
                {
                    Entity.Berthed = value;
                    RaisePropertyChanged(() => Berthed);
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.UnBerthed"/>
        /// </summary>
        public DateTime? UnBerthed
        {
            get { return Entity?.UnBerthed; }
            set
            {
                if (Entity != null && !Equals(Entity.UnBerthed, value))
                {
                    Entity.UnBerthed = value;
                    RaisePropertyChanged(() => UnBerthed);
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.Faop"/>
        /// </summary>
        public DateTime? Faop
        {
            get { return Entity?.Faop; }
            set
            {
                if (Entity != null && !Equals(Entity.Faop, value))
                {
                    Entity.Faop = value;
                    RaisePropertyChanged(() => Faop);
                }
            }
        }

        #endregion
    }
}
