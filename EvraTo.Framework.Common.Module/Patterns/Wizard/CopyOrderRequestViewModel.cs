/*
 * Wraps a copy order request for the copy order wizard steps. Two fields describe the order being
 * copied and are held only in this view model. Every other property reads and writes the matching
 * member of CopyOrderRequest, raises its own change notification and calls AddConditionalIsDirty
 * on each assignment, even when the new value equals the old one. The constructor adds no
 * validation rules.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Patterns.Wizard
{
    /// <summary>
    /// The data the copy order wizards share: the copy request (the new order's details, lines,
    /// notes and auxiliaries) and the order it is copied from.
    /// </summary>
    public class CopyOrderRequestViewModel : BaseEntityWrapper<CopyOrderRequest>
    {
        #region Fields

        /// <summary>
        /// These describe the source order and are kept out of the request; nothing here copies
        /// them onto the entity.
        /// </summary>
        private string _sourceAccountingCompanyId;
        private string _sourceOrderNumber;

        #endregion

        #region Constructors

        /// <summary>
        /// No property validation is registered, so nothing in this class blocks an empty account,
        /// vessel or order name.
        /// </summary>
        public CopyOrderRequestViewModel(CopyOrderRequest entity, INavigationContext navigationContext)
            : base(entity, navigationContext, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The accounting company of the order being copied.
        /// </summary>
        public string SourceAccountingCompanyId
        {
            get { return _sourceAccountingCompanyId; }
            // Set raises a notification on a change but does not mark the wrapper dirty, unlike
            // the request-backed properties below.
            set { Set(() => SourceAccountingCompanyId, ref _sourceAccountingCompanyId, value); }
        }

        /// <summary>
        /// The number of the order being copied.
        /// </summary>
        public string SourceOrderNumber
        {
            get { return _sourceOrderNumber; }
            set { Set(() => SourceOrderNumber, ref _sourceOrderNumber, value); }
        }

        public string VesselId
        {
            get { return Entity.VesselId; }
            // The value goes straight onto the request, so the request always reflects the latest
            // assignment.
            set
            {
                Entity.VesselId = value;
                RaisePropertyChanged(() => VesselId);
                AddConditionalIsDirty();
            }
        }

        public string DestinationAccountingCompanyId
        {
            get { return Entity.DestinationAccountingCompanyId; }
            set
            {
                Entity.DestinationAccountingCompanyId = value;
                RaisePropertyChanged(() => DestinationAccountingCompanyId);
                AddConditionalIsDirty();
            }
        }

        public string AccountId
        {
            get { return Entity.AccountId; }
            set
            {
                Entity.AccountId = value;
                RaisePropertyChanged(() => AccountId);
                AddConditionalIsDirty();
            }
        }

        public string OrderName
        {
            get { return Entity.OrderName; }
            set
            {
                Entity.OrderName = value;
                RaisePropertyChanged(() => OrderName);
                AddConditionalIsDirty();
            }
        }

        public PurchaseOrderType? OrderType
        {
            // Nullable, so null leaves the new order's type unset on the request.
            get { return Entity.OrderType; }
            set
            {
                Entity.OrderType = value;
                RaisePropertyChanged(() => OrderType);
                AddConditionalIsDirty();
            }
        }

        public string ProjectId
        {
            get { return Entity.ProjectId; }
            set
            {
                Entity.ProjectId = value;
                RaisePropertyChanged(() => ProjectId);
                AddConditionalIsDirty();
            }
        }

        public string SparePartTypeId
        {
            get { return Entity.SparePartTypeId; }
            set
            {
                Entity.SparePartTypeId = value;
                RaisePropertyChanged(() => SparePartTypeId);
                AddConditionalIsDirty();
            }
        }

        public bool? IsApplicableForDryDock
        {
            // Three states: true, false, or null when the choice has not been made.
            get { return Entity.IsApplicableForDryDock; }
            set
            {
                Entity.IsApplicableForDryDock = value;
                RaisePropertyChanged(() => IsApplicableForDryDock);
                AddConditionalIsDirty();
            }
        }

        public DateTime? ExpectedDeliveryDate
        {
            get { return Entity.ExpectedDeliveryDate; }
            set
            {
                Entity.ExpectedDeliveryDate = value;
                RaisePropertyChanged(() => ExpectedDeliveryDate);
                AddConditionalIsDirty();
            }
        }

        public AuxiliaryDetail Auxiliaries
        {
            // The whole AuxiliaryDetail object is replaced; changes made inside the existing
            // object do not pass through this setter and raise no notification here.
            get { return Entity.Auxiliaries; }
            set
            {
                Entity.Auxiliaries = value;
                RaisePropertyChanged(() => Auxiliaries);
                AddConditionalIsDirty();
            }
        }

        #endregion
    }
}
