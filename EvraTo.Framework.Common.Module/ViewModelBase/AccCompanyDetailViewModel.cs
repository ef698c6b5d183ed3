using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An acc company detail, as its views show and edit it.
    /// </summary>
    public class AccCompanyDetailViewModel : BaseEntityWrapper<AccCompanyDetail>
    {
        #region Constructors

        public AccCompanyDetailViewModel(AccCompanyDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            AfterInitialised();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AccCompanyDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccCompanyDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            AfterInitialised();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccCompanyDetail.AscId"/>
        /// </summary>
        public string AscId
        {
            get { return Entity != null ? Entity.AscId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AscId, value))
                {
                    Entity.AscId = value;
                    RaisePropertyChanged(() => AscId);
                    AddConditionalIsDirty();
                    AfterAscIdChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyCmpName"/>
        /// </summary>
        public string CoyCmpName
        {
            get { return Entity != null ? Entity.CoyCmpName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyCmpName, value))
                {
                    Entity.CoyCmpName = value;
                    RaisePropertyChanged(() => CoyCmpName);
                    AddConditionalIsDirty();
                    AfterCoyCmpNameChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyCurr"/>
        /// </summary>
        public string CoyCurr
        {
            get { return Entity != null ? Entity.CoyCurr : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyCurr, value))
                {
                    Entity.CoyCurr = value;
                    RaisePropertyChanged(() => CoyCurr);
                    AddConditionalIsDirty();
                    AfterCoyCurrChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyDateDeactivated"/>
        /// </summary>
        public DateTime? CoyDateDeactivated
        {
            get { return Entity != null ? Entity.CoyDateDeactivated : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyDateDeactivated, value))
                {
                    Entity.CoyDateDeactivated = value;
                    RaisePropertyChanged(() => CoyDateDeactivated);
                    AddConditionalIsDirty();
                    AfterCoyDateDeactivatedChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyFinYearStart"/>
        /// </summary>
        public DateTime? CoyFinYearStart
        {
            get { return Entity != null ? Entity.CoyFinYearStart : default(DateTime?); }
            set
            {
                BeforeCoyFinYearStartChanging(ref value);
                if (Entity != null && !Equals(Entity.CoyFinYearStart, value))
                {
                    Entity.CoyFinYearStart = value;
                    RaisePropertyChanged(() => CoyFinYearStart);
                    AddConditionalIsDirty();
                    AfterCoyFinYearStartChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                BeforeCoyIdChanging(ref value);
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyInactive"/>
        /// </summary>
        public byte CoyInactive
        {
            get { return Entity != null ? Entity.CoyInactive : default(byte); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyInactive, value))
                {
                    Entity.CoyInactive = value;
                    RaisePropertyChanged(() => CoyInactive);
                    AddConditionalIsDirty();
                    AfterCoyInactiveChanged();
                }
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Called after AscId has changed.
        /// </summary>
        protected virtual void AfterAscIdChanged()
        {
        }

        /// <summary>
        /// Called after CoyCmpName has changed.
        /// </summary>
        protected virtual void AfterCoyCmpNameChanged()
        {
        }

        /// <summary>
        /// Called after CoyCurr has changed.
        /// </summary>
        protected virtual void AfterCoyCurrChanged()
        {
        }

        /// <summary>
        /// Called after CoyDateDeactivated has changed.
        /// </summary>
        protected virtual void AfterCoyDateDeactivatedChanged()
        {
        }

        /// <summary>
        /// Called after CoyFinYearStart has changed.
        /// </summary>
        protected virtual void AfterCoyFinYearStartChanged()
        {
        }

        /// <summary>
        /// Called after CoyInactive has changed.
        /// </summary>
        protected virtual void AfterCoyInactiveChanged()
        {
        }

        /// <summary>
        /// Called once the wrapper holds its entity, at the end of its construction.
        /// </summary>
        protected virtual void AfterInitialised()
        {
        }

        /// <summary>
        /// Called with the new value before CoyFinYearStart changes; the override may change the value.
        /// </summary>
        protected virtual void BeforeCoyFinYearStartChanging(ref DateTime? value)
        {
        }

        /// <summary>
        /// Called with the new value before CoyId changes; the override may change the value.
        /// </summary>
        protected virtual void BeforeCoyIdChanging(ref string value)
        {
        }

        #endregion
    }
}
