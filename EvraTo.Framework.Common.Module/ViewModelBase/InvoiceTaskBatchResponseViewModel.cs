/*
 * Wraps an invoice task batch response, exposing the batch's fields as bindable properties over
 * the entity. Reads come straight from the entity and give null (or DateTime.MinValue for the
 * creation time) when there is no entity. Writes go to the entity only if it exists and the value
 * differs. After a write, the property's change notification is raised and AddConditionalIsDirty
 * is called.
 */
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

        /// <summary>
        /// Wraps the given entity; false goes to the base's third argument and the two flags are
        /// forwarded.
        /// </summary>
        public InvoiceTaskBatchResponseViewModel(InvoiceTaskBatchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity here, so while Entity is null, string reads are null, BatchCreationTime
        /// reads DateTime.MinValue, and writes are ignored.
        /// </summary>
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
                // Equality uses object.Equals, which for strings is an ordinal, case-sensitive
                // comparison with two nulls equal; "b1" to "B1" writes and notifies.
                if (Entity != null && !Equals(Entity.BatchId, value))
                {
                    Entity.BatchId = value;
                    RaisePropertyChanged(() => BatchId);
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceTaskBatchResponse.BatchCreationTime"/>
        /// </summary>
        public DateTime BatchCreationTime
        {
            // The property is a non-nullable DateTime, so with no entity it reads
            // default(DateTime), which is DateTime.MinValue, not null; a view cannot tell that
            // from a stored MinValue.
            get { return Entity != null ? Entity.BatchCreationTime : default(DateTime); }
            set
            {
                // Both values are boxed and compared with DateTime.Equals, which looks only at
                // Ticks. A new time equal in ticks to the stored one but with another DateTimeKind
                // is skipped, so the entity keeps its old Kind.
                if (Entity != null && !Equals(Entity.BatchCreationTime, value))
                {
                    Entity.BatchCreationTime = value;
                    // The notification is raised after the entity is updated, so a listener
                    // reading BatchCreationTime gets the new value.
                    RaisePropertyChanged(() => BatchCreationTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceTaskBatchResponse.BatchStatus"/>
        /// </summary>
        public string BatchStatus
        {
            get { return Entity?.BatchStatus; }
            set
            {
                // BatchStatus and BatchProcessStatusId are separate entity fields; setting one
                // does not update the other.
                if (Entity != null && !Equals(Entity.BatchStatus, value))
                {
                    Entity.BatchStatus = value;
                    RaisePropertyChanged(() => BatchStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceTaskBatchResponse.BatchProcessRequestedBy"/>
        /// </summary>
        public string BatchProcessRequestedBy
        {
            get { return Entity?.BatchProcessRequestedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.BatchProcessRequestedBy, value))
                {
                    Entity.BatchProcessRequestedBy = value;
                    RaisePropertyChanged(() => BatchProcessRequestedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceTaskBatchResponse.BatchProcessFailedReason"/>
        /// </summary>
        public string BatchProcessFailedReason
        {
            get { return Entity?.BatchProcessFailedReason; }
            set
            {
                // Clearing the reason to null when one is stored counts as a change: it is
                // written, notified and followed by an AddConditionalIsDirty call. Null over null
                // is skipped.
                if (Entity != null && !Equals(Entity.BatchProcessFailedReason, value))
                {
                    Entity.BatchProcessFailedReason = value;
                    RaisePropertyChanged(() => BatchProcessFailedReason);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
