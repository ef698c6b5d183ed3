/*
 * Wraps a PaidCrewInvoiceResponse so its currency, crew id and crew name can be bound. Reads pass
 * through to the entity, and a differing write stores the value, notifies and calls
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PaidCrewInvoiceResponse"/> for the pages that list and show it.
    /// </summary>
    public class PaidCrewInvoiceResponseViewModel : BaseEntityWrapper<PaidCrewInvoiceResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for an empty PaidCrewInvoiceResponse before it reaches the
        /// base; isNew is false.
        /// </summary>
        public PaidCrewInvoiceResponseViewModel(PaidCrewInvoiceResponse entity, INavigationContext context)
            : base(entity ?? new PaidCrewInvoiceResponse(), context, false)
        {
        }

        /// <summary>
        /// A blank wrapper with a new entity, no navigation context and isNew false.
        /// </summary>
        public PaidCrewInvoiceResponseViewModel()
            : base(new PaidCrewInvoiceResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PaidCrewInvoiceResponse.InvoiceCurId"/>
        /// </summary>
        public string InvoiceCurId
        {
            get { return Entity?.InvoiceCurId; }
            set
            {
                // A value equal under object.Equals, including null over null, is a no-op: no
                // notification and no AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.InvoiceCurId, value))
                {
                    Entity.InvoiceCurId = value;
                    RaisePropertyChanged(() => InvoiceCurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PaidCrewInvoiceResponse.Crw_Id"/>
        /// </summary>
        public string Crw_Id
        {
            get { return Entity?.Crw_Id; }
            set
            {
                if (Entity != null && !Equals(Entity.Crw_Id, value))
                {
                    Entity.Crw_Id = value;
                    RaisePropertyChanged(() => Crw_Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PaidCrewInvoiceResponse.CrewFullName"/>
        /// </summary>
        public string CrewFullName
        {
            // Uses an explicit null test rather than ?.; for a string both forms give null when
            // the entity is missing.
            get { return Entity != null ? Entity.CrewFullName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewFullName, value))
                {
                    Entity.CrewFullName = value;
                    RaisePropertyChanged(() => CrewFullName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
