/*
 * Wraps a ManagementTransferSearchResponse entity so views can bind to a few of its fields. Each
 * property reads straight from the wrapped Entity. A write that changes the value stores it on
 * Entity, calls RaisePropertyChanged and then AddConditionalIsDirty. A write of an equal value, or
 * any write while Entity is null, does nothing.
 */
using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A management transfer search response, as its views show and edit it.
    /// </summary>
    public class ManagementTransferSearchResponseViewModel : BaseEntityWrapper<ManagementTransferSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Hands the base no entity, so Entity may be null; the getters then return null or 0 and
        /// the setters skip.
        /// </summary>
        public ManagementTransferSearchResponseViewModel()
        {
        }

        public ManagementTransferSearchResponseViewModel(ManagementTransferSearchResponse entity, INavigationContext NavigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool isForTransferToPurchasing = false)
            : base(entity, NavigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ManagementTransferSearchResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                // Static object.Equals compares strings by value and accepts nulls: setting "A"
                // over "A", or null over null, returns without notifying or marking dirty.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementTransferSearchResponse.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementTransferSearchResponse.InvoiceCount"/>
        /// </summary>
        public int InvoiceCount
        {
            get { return Entity != null ? Entity.InvoiceCount : default(int); }
            set
            {
                // Both ints are boxed and compared by value: with InvoiceCount 3, setting 3
                // returns early, while setting 4 writes, notifies, then marks dirty.
                if (Entity != null && !Equals(Entity.InvoiceCount, value))
                {
                    Entity.InvoiceCount = value;
                    RaisePropertyChanged(() => InvoiceCount);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
