using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange
{
    /// <summary>
    /// A MOC attribute detail, as its views show and edit it.
    /// </summary>
    public class MOCAttributeDetailViewModel : BaseEntityWrapper<MOCAttributeDetail>
    {
        #region Constructors

        public MOCAttributeDetailViewModel(MOCAttributeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCAttributeDetail.MsaId"/>
        /// </summary>
        public string MsaId
        {
            get { return Entity != null ? Entity.MsaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MsaId, value))
                {
                    Entity.MsaId = value;
                    RaisePropertyChanged(() => MsaId);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="MOCAttributeDetail.StatusName"/>
        /// </summary>
        public string StatusName
        {
            get { return Entity?.StatusName; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusName, value))
                {
                    Entity.StatusName = value;
                    RaisePropertyChanged(() => StatusName);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            ExternalChanges?.Invoke();
        }
        #endregion
    }
}
