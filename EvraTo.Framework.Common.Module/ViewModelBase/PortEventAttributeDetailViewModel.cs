using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port event attribute detail, as its views show and edit it.
    /// </summary>
    public class PortEventAttributeDetailViewModel : BaseEntityWrapper<PortEventAttributeDetail>
    {
        #region Constructors

        public PortEventAttributeDetailViewModel(PortEventAttributeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortEventAttributeDetail.Value"/>
        /// </summary>
        public decimal? Value
        {
            get { return Entity?.Value; }
            set
            {
                if (Entity != null && !Equals(Entity.Value, value))
                {
                    Entity.Value = value;
                    RaisePropertyChanged(() => Value);
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventAttributeDetail.AttributeId"/>
        /// </summary>
        public string AttributeId
        {
            get { return Entity?.AttributeId; }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeId, value))
                {
                    Entity.AttributeId = value;
                    RaisePropertyChanged(() => AttributeId);
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventAttributeDetail.IsReadOnly"/>
        /// </summary>
        public bool IsReadOnly
        {
            get { return Entity != null ? Entity.IsReadOnly : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsReadOnly, value))
                {
                    Entity.IsReadOnly = value;
                    RaisePropertyChanged(() => IsReadOnly);
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventAttributeDetail.RobTypeId"/>
        /// </summary>
        public string RobTypeId
        {
            get { return Entity?.RobTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.RobTypeId, value))
                {
                    Entity.RobTypeId = value;
                    RaisePropertyChanged(() => RobTypeId);
                }
            }
        }

        #endregion
    }
}
