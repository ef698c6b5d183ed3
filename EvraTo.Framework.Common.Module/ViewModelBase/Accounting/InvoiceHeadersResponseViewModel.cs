/*
 * Lets views read and edit an InvoiceHeadersResponse: each property reads one entity field,
 * returning null or zero when there is no entity, and on a real change writes the field back,
 * raises the change for that property and calls AddConditionalIsDirty. The properties are
 * independent, and none of them checks or converts the values it passes through.
 */
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// An invoice headers response, as its views show and edit it.
    /// </summary>
    public class InvoiceHeadersResponseViewModel : BaseEntityWrapper<InvoiceHeadersResponse>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed in, so while Entity stays null every property reads its default and
        /// every assignment is dropped.
        /// </summary>
        public InvoiceHeadersResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing response, forwarding the caller's dirty-marking and
        /// delete-confirmation choices and passing false for the flag between them.
        /// </summary>
        public InvoiceHeadersResponseViewModel(InvoiceHeadersResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceHeadersResponse.InhApcoy"/>
        /// </summary>
        public string InhApcoy
        {
            get { return Entity != null ? Entity.InhApcoy : default(string); }
            set
            {
                // Skipped when Entity is null or the value is unchanged, so rebinding the same
                // company id neither notifies nor marks the record.
                if (Entity != null && !Equals(Entity.InhApcoy, value))
                {
                    Entity.InhApcoy = value;
                    RaisePropertyChanged(() => InhApcoy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceHeadersResponse.InhApvoucher"/>
        /// </summary>
        public string InhApvoucher
        {
            get { return Entity != null ? Entity.InhApvoucher : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InhApvoucher, value))
                {
                    Entity.InhApvoucher = value;
                    RaisePropertyChanged(() => InhApvoucher);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceHeadersResponse.InhDebtorCode"/>
        /// </summary>
        public string InhDebtorCode
        {
            get { return Entity != null ? Entity.InhDebtorCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InhDebtorCode, value))
                {
                    Entity.InhDebtorCode = value;
                    RaisePropertyChanged(() => InhDebtorCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceHeadersResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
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
        /// <see cref="InvoiceHeadersResponse.InhStatus"/>
        /// </summary>
        public int InhStatus
        {
            // An int, so a missing entity reads as 0, which a view cannot tell apart from a stored
            // status of 0.
            get { return Entity != null ? Entity.InhStatus : default(int); }
            set
            {
                // Equals compares the boxed ints by value; for example, setting 2 over 2 does
                // nothing, while setting 3 over 2 writes, notifies and marks.
                if (Entity != null && !Equals(Entity.InhStatus, value))
                {
                    Entity.InhStatus = value;
                    RaisePropertyChanged(() => InhStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceHeadersResponse.CurId"/>
        /// </summary>
        public string CurId
        {
            get { return Entity != null ? Entity.CurId : default(string); }
            set
            {
                // An unchanged currency id, null against null included, skips the write, the
                // notification and the dirty call.
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    RaisePropertyChanged(() => CurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceHeadersResponse.InhAptype"/>
        /// </summary>
        public string InhAptype
        {
            get { return Entity != null ? Entity.InhAptype : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InhAptype, value))
                {
                    Entity.InhAptype = value;
                    RaisePropertyChanged(() => InhAptype);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
