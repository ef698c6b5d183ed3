using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A WH order line response, as its views show and edit it.
    /// </summary>
    public class WHOrderLineResponseViewModel : BaseEntityWrapper<WHOrderLineResponse>
    {
        #region Constructors

        public WHOrderLineResponseViewModel()
        {
        }

        public WHOrderLineResponseViewModel(WHOrderLineResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A line of a warehouse order as the receive lists show it: onSelect is told when the
        /// line is ticked or unticked; vesselId is the vessel the order is for.
        /// </summary>
        public WHOrderLineResponseViewModel(WHOrderLineResponse entity, INavigationContext navigationContext, Action<WHOrderLineResponseViewModel, bool> onSelect, string vesselId, bool isStartMarkingDirty)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            _onSelect = onSelect;
            VesselId = vesselId;
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public WHOrderLineResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new WHOrderLineResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodDateReceived"/>
        /// </summary>
        public DateTime? RodDateReceived
        {
            get { return Entity?.RodDateReceived; }
            set
            {
                if (Entity != null && !Equals(Entity.RodDateReceived, value))
                {
                    Entity.RodDateReceived = value;
                    RaisePropertyChanged(() => RodDateReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodQuantityRecieved"/>
        /// </summary>
        public int? RodQuantityRecieved
        {
            get { return Entity?.RodQuantityRecieved; }
            set
            {
                if (Entity != null && !Equals(Entity.RodQuantityRecieved, value))
                {
                    Entity.RodQuantityRecieved = value;
                    RaisePropertyChanged(() => RodQuantityRecieved);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodQuantityOrdered"/>
        /// </summary>
        public int? RodQuantityOrdered
        {
            get { return Entity?.RodQuantityOrdered; }
            set
            {
                if (Entity != null && !Equals(Entity.RodQuantityOrdered, value))
                {
                    Entity.RodQuantityOrdered = value;
                    RaisePropertyChanged(() => RodQuantityOrdered);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodPoorQuality"/>
        /// </summary>
        public Byte? RodPoorQuality
        {
            get { return Entity?.RodPoorQuality; }
            set
            {
                if (Entity != null && !Equals(Entity.RodPoorQuality, value))
                {
                    Entity.RodPoorQuality = value;
                    RaisePropertyChanged(() => RodPoorQuality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodIncorrectItem"/>
        /// </summary>
        public Byte? RodIncorrectItem
        {
            get { return Entity?.RodIncorrectItem; }
            set
            {
                if (Entity != null && !Equals(Entity.RodIncorrectItem, value))
                {
                    Entity.RodIncorrectItem = value;
                    RaisePropertyChanged(() => RodIncorrectItem);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodQuantityDamaged"/>
        /// </summary>
        public int? RodQuantityDamaged
        {
            get { return Entity?.RodQuantityDamaged; }
            set
            {
                if (Entity != null && !Equals(Entity.RodQuantityDamaged, value))
                {
                    Entity.RodQuantityDamaged = value;
                    RaisePropertyChanged(() => RodQuantityDamaged);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodQuantityDamagedRemark"/>
        /// </summary>
        public string RodQuantityDamagedRemark
        {
            get { return Entity?.RodQuantityDamagedRemark; }
            set
            {
                if (Entity != null && !Equals(Entity.RodQuantityDamagedRemark, value))
                {
                    Entity.RodQuantityDamagedRemark = value;
                    RaisePropertyChanged(() => RodQuantityDamagedRemark);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isSelect;

        /// <summary>
        /// True while the line is ticked in the list.
        /// </summary>
        public bool IsSelect
        {
            get { return _isSelect; }
            set
            {
                if (Set(() => IsSelect, ref _isSelect, value))
                {
                    _onSelect?.Invoke(this, value);
                }
            }
        }

        private bool _isReceiveOrderEnable;

        /// <summary>
        /// True when the line can still be received (its owner decides).
        /// </summary>
        public bool IsReceiveOrderEnable
        {
            get { return _isReceiveOrderEnable; }
            set { Set(() => IsReceiveOrderEnable, ref _isReceiveOrderEnable, value); }
        }

        private Action<WHOrderLineResponseViewModel, bool> _onSelect;

        /// <summary>
        /// The vessel the order is for.
        /// </summary>
        public string VesselId { get; private set; }

        private int? _prevRecQty;

        /// <summary>
        /// The quantity received before this receipt; the new receipt is entered on top of it.
        /// </summary>
        public int? PrevRecQty
        {
            get { return _prevRecQty; }
            set { Set(() => PrevRecQty, ref _prevRecQty, value); }
        }

        private bool _isActionsOpen;

        /// <summary>
        /// True while the line's actions menu is open.
        /// </summary>
        public bool IsActionsOpen
        {
            get { return _isActionsOpen; }
            set { Set(() => IsActionsOpen, ref _isActionsOpen, value); }
        }

        private bool _hasDeleteButton;

        /// <summary>
        /// True when the line's attachments can be deleted.
        /// </summary>
        public bool HasDeleteButton
        {
            get { return _hasDeleteButton; }
            set { Set(() => HasDeleteButton, ref _hasDeleteButton, value); }
        }

        private bool _hasPreloadedAttachments;

        /// <summary>
        /// True when the line's attachments are loaded with it.
        /// </summary>
        public bool HasPreloadedAttachments
        {
            get { return _hasPreloadedAttachments; }
            set { Set(() => HasPreloadedAttachments, ref _hasPreloadedAttachments, value); }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodId"/>
        /// </summary>
        public string RodId
        {
            get { return Entity?.RodId; }
            set
            {
                if (Entity != null && !Equals(Entity.RodId, value))
                {
                    Entity.RodId = value;
                    RaisePropertyChanged(() => RodId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodLineNumber"/>
        /// </summary>
        public int? RodLineNumber
        {
            get { return Entity?.RodLineNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.RodLineNumber, value))
                {
                    Entity.RodLineNumber = value;
                    RaisePropertyChanged(() => RodLineNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _attachments;
        /// <summary>
        /// The documents attached to the received line.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// Uploads the line's new, changed and deleted documents under its RodId.
        /// </summary>
        public async System.Threading.Tasks.Task UploadAttachments()
        {
            if (_attachments?.Parameters != null)
            {
                await _attachments.UploadAttachments(_attachments.Parameters.VesselId ?? VesselId, RodId, _attachments.Parameters.Category);
            }
        }
    }
}
