using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice task batch response, as its views show and edit it.
    /// </summary>
    public class InvoiceTaskBatchResponseViewModel : BaseEntityWrapper<InvoiceTaskBatchResponse>
    {
        #region Constructors

        public InvoiceTaskBatchResponseViewModel(InvoiceTaskBatchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public InvoiceTaskBatchResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceTaskBatchResponse.BatchId"/>
        /// </summary>
        public string BatchId
        {
            get { return Entity?.BatchId; }
            set
            {
                if (Entity != null && !Equals(Entity.BatchId, value))
                {
                    Entity.BatchId = value;
                    RaisePropertyChanged(() => BatchId);
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceTaskBatchResponse.BatchProcessStatusId"/>
        /// </summary>
        public string BatchProcessStatusId
        {
            get { return Entity?.BatchProcessStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.BatchProcessStatusId, value))
                {
                    Entity.BatchProcessStatusId = value;
                    RaisePropertyChanged(() => BatchProcessStatusId);
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceTaskBatchResponse.BatchProcessPaymentBankName"/>
        /// </summary>
        public string BatchProcessPaymentBankName
        {
            get { return Entity?.BatchProcessPaymentBankName; }
            set
            {
                if (Entity != null && !Equals(Entity.BatchProcessPaymentBankName, value))
                {
                    Entity.BatchProcessPaymentBankName = value;
                    RaisePropertyChanged(() => BatchProcessPaymentBankName);
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceTaskBatchResponse.BatchProcessPaymentType"/>
        /// </summary>
        public string BatchProcessPaymentType
        {
            get { return Entity?.BatchProcessPaymentType; }
            set
            {
                if (Entity != null && !Equals(Entity.BatchProcessPaymentType, value))
                {
                    Entity.BatchProcessPaymentType = value;
                    RaisePropertyChanged(() => BatchProcessPaymentType);
                }
            }
        }

        #endregion
    }
}
