using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port call of a voyage (end of sea passage, berthing and unberthing, full away on passage,
    /// charter), as the voyage reporting pages and dialogs hand it on.
    /// </summary>
    public class PortActivityDetailsViewModel : BaseEntityWrapper<PortActivityDetails>
    {
        #region Constructors

        public PortActivityDetailsViewModel(PortActivityDetails entity, INavigationContext context, bool isNew)
            : base(entity ?? new PortActivityDetails(), context, isNew)
        {
        }

        public PortActivityDetailsViewModel(PortActivityDetails entity, INavigationContext context)
            : base(entity ?? new PortActivityDetails(), context, false)
        {
        }

        /// <summary>
        /// A new, empty port call; the caller fills it in.
        /// </summary>
        public PortActivityDetailsViewModel(INavigationContext context)
            : base(new PortActivityDetails(), context, false)
        {
        }

        public PortActivityDetailsViewModel()
            : base(new PortActivityDetails(), null, false)
        {
        }

        #endregion

        #region Properties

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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
                }
            }
        }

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
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
