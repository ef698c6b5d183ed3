using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel
{
    /// <summary>
    /// Inventory history reason main, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped InventoryHistoryReasonMain;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class InventoryHistoryReasonMainViewModel : BaseEntityWrapper<InventoryHistoryReasonMain>
    {
        /// <summary>
        /// An empty record, filled in by the caller.
        /// </summary>
        public InventoryHistoryReasonMainViewModel(INavigationContext context, bool isNew)
            : base(new InventoryHistoryReasonMain(), context, isNew)
        {
        }

        /// <summary>
        /// <see cref="InventoryHistoryReasonMain.Attribute"/>
        /// </summary>
        public int Attribute
        {
            get { return Entity != null ? Entity.Attribute : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.Attribute, value))
                {
                    Entity.Attribute = value;
                    RaisePropertyChanged(() => Attribute);
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReasonMain.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReasonMain.CrAccId"/>
        /// </summary>
        public string CrAccId
        {
            get { return Entity?.CrAccId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrAccId, value))
                {
                    Entity.CrAccId = value;
                    RaisePropertyChanged(() => CrAccId);
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReasonMain.DrAccId"/>
        /// </summary>
        public string DrAccId
        {
            get { return Entity?.DrAccId; }
            set
            {
                if (Entity != null && !Equals(Entity.DrAccId, value))
                {
                    Entity.DrAccId = value;
                    RaisePropertyChanged(() => DrAccId);
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReasonMain.IhAttribute"/>
        /// </summary>
        public int IhAttribute
        {
            get { return Entity != null ? Entity.IhAttribute : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.IhAttribute, value))
                {
                    Entity.IhAttribute = value;
                    RaisePropertyChanged(() => IhAttribute);
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReasonMain.IhrCode"/>
        /// </summary>
        public string IhrCode
        {
            get { return Entity?.IhrCode; }
            set
            {
                if (Entity != null && !Equals(Entity.IhrCode, value))
                {
                    Entity.IhrCode = value;
                    RaisePropertyChanged(() => IhrCode);
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReasonMain.IhrDescription"/>
        /// </summary>
        public string IhrDescription
        {
            get { return Entity?.IhrDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.IhrDescription, value))
                {
                    Entity.IhrDescription = value;
                    RaisePropertyChanged(() => IhrDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryHistoryReasonMain.IhrId"/>
        /// </summary>
        public string IhrId
        {
            get { return Entity?.IhrId; }
            set
            {
                if (Entity != null && !Equals(Entity.IhrId, value))
                {
                    Entity.IhrId = value;
                    RaisePropertyChanged(() => IhrId);
                }
            }
        }

        private bool _isAccountCodeRequired;

        /// <summary>
        /// True when the reason's selected attribute asks for debit and credit account codes.
        /// </summary>
        public bool IsAccountCodeRequired
        {
            get { return _isAccountCodeRequired; }
            set { Set(() => IsAccountCodeRequired, ref _isAccountCodeRequired, value); }
        }
        //@@members
    }
}
