/*
 * Presents a supplier order info detail record for binding, with each property passing straight
 * through to the wrapped entity. A setter acts only when Entity exists and the new value differs;
 * it then writes the entity, raises PropertyChanged and calls AddConditionalIsDirty, in that
 * order. Both constructors substitute a new empty entity for a missing one and pass false as the
 * third base argument.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// Wraps <see cref="SupplierOrderInfoDetail"/> for the pages that list and show it.
    /// </summary>
    public class SupplierOrderInfoDetailViewModel : BaseEntityWrapper<SupplierOrderInfoDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes a new SupplierOrderInfoDetail, so rows built without data still
        /// bind to a non-null entity.
        /// </summary>
        public SupplierOrderInfoDetailViewModel(SupplierOrderInfoDetail entity, INavigationContext context)
            : base(entity ?? new SupplierOrderInfoDetail(), context, false)
        {
        }

        /// <summary>
        /// Passes null as the navigation context along with a new empty entity.
        /// </summary>
        public SupplierOrderInfoDetailViewModel()
            : base(new SupplierOrderInfoDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SupplierOrderInfoDetail.CoyId"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderInfoDetail.OrdOrderNo"/>
        /// </summary>
        public string OrdOrderNo
        {
            get { return Entity?.OrdOrderNo; }
            set
            {
                if (Entity != null && !Equals(Entity.OrdOrderNo, value))
                {
                    Entity.OrdOrderNo = value;
                    RaisePropertyChanged(() => OrdOrderNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderInfoDetail.Company"/>
        /// </summary>
        public CompanyInfoDetail Company
        {
            // Company is an object. With no entity or no company it reads null, and Equals uses
            // the equality CompanyInfoDetail defines, or reference equality if it defines none.
            get { return Entity?.Company; }
            set
            {
                if (Entity != null && !Equals(Entity.Company, value))
                {
                    Entity.Company = value;
                    RaisePropertyChanged(() => Company);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderInfoDetail.RspComments"/>
        /// </summary>
        public string RspComments
        {
            get { return Entity?.RspComments; }
            set
            {
                if (Entity != null && !Equals(Entity.RspComments, value))
                {
                    Entity.RspComments = value;
                    RaisePropertyChanged(() => RspComments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderInfoDetail.CmpId"/>
        /// </summary>
        public string CmpId
        {
            // CmpId is stored separately from Company, and setting either one does not update the
            // other.
            get { return Entity?.CmpId; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderInfoDetail.RspExWorks"/>
        /// </summary>
        public int? RspExWorks
        {
            // A nullable int, so null and 0 are different values here: clearing a zero, or
            // entering zero over null, both count as a change.
            get { return Entity?.RspExWorks; }
            set
            {
                if (Entity != null && !Equals(Entity.RspExWorks, value))
                {
                    Entity.RspExWorks = value;
                    RaisePropertyChanged(() => RspExWorks);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
