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
            AfterInitialised();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ChartDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ChartDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            AfterInitialised();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ChhId);
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdCurrType"/>
        /// </summary>
        public string ChdCurrType
        {
            get { return Entity != null ? Entity.ChdCurrType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdCurrType, value))
                {
                    Entity.ChdCurrType = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ChdCurrType);
                    AfterChdCurrTypeChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdFixedAsset"/>
        /// </summary>
        public byte ChdFixedAsset
        {
            get { return Entity != null ? Entity.ChdFixedAsset : default(byte); }
            set
            {
                BeforeChdFixedAssetChanging(ref value);
                if (Entity != null && !Equals(Entity.ChdFixedAsset, value))
                {
                    Entity.ChdFixedAsset = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ChdFixedAsset);
                    AfterChdFixedAssetChanged();
                }
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Called after ChdCurrType has changed.
        /// </summary>
        protected virtual void AfterChdCurrTypeChanged()
        {
        }

        /// <summary>
        /// Called after ChdFixedAsset has changed.
        /// </summary>
        protected virtual void AfterChdFixedAssetChanged()
        {
        }

        /// <summary>
        /// Called once the wrapper holds its entity, at the end of its construction.
        /// </summary>
        protected virtual void AfterInitialised()
        {
        }

        /// <summary>
        /// Called with the new value before ChdFixedAsset changes; the override may change the value.
        /// </summary>
        protected virtual void BeforeChdFixedAssetChanging(ref byte value)
        {
        }

        #endregion
    }
}
