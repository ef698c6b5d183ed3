/*
 * Exposes an inventory stock reason code's credit account, debit account and MlaId to views as
 * change-notifying properties that read and write the wrapped Entity, plus two description strings
 * held only in this view model. Each entity-backed setter writes through only when an Entity
 * exists and the value differs, then raises the change and calls AddConditionalIsDirty, in that
 * order.
 */
using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ProcurementMaintenance
{
    /// <summary>
    /// An inventory stock reason codes, as its views show and edit it.
    /// </summary>
    public class InventoryStockReasonCodesViewModel : BaseEntityWrapper<InventoryStockReasonCodes>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards the dirty-marking and
        /// delete-confirmation switches, both on by default.
        /// </summary>
        public InventoryStockReasonCodesViewModel(InventoryStockReasonCodes entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InventoryStockReasonCodes.CrAccount"/>
        /// </summary>
        public string CrAccount
        {
            // With no Entity the getter yields null and the matching setter does nothing, so a
            // value assigned then is lost.
            get { return Entity != null ? Entity.CrAccount : default(string); }
            set
            {
                // Equals compares strings by value, so assigning the string already stored raises
                // no notification and leaves the record unmarked.
                if (Entity != null && !Equals(Entity.CrAccount, value))
                {
                    Entity.CrAccount = value;
                    RaisePropertyChanged(() => CrAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryStockReasonCodes.DrAccount"/>
        /// </summary>
        public string DrAccount
        {
            get { return Entity != null ? Entity.DrAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DrAccount, value))
                {
                    Entity.DrAccount = value;
                    RaisePropertyChanged(() => DrAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryStockReasonCodes.MlaId"/>
        /// </summary>
        public string MlaId
        {
            get { return Entity != null ? Entity.MlaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MlaId, value))
                {
                    Entity.MlaId = value;
                    RaisePropertyChanged(() => MlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The description strings live in this view model, not on Entity, so writing them never
        /// changes the wrapped record.
        /// </summary>
        private string _crAccountDesc;
        /// <summary>
        /// The credit account with its description.
        /// </summary>
        public string CrAccountDesc
        {
            get { return _crAccountDesc; }
            set { Set(() => CrAccountDesc, ref _crAccountDesc, value); }
        }

        private string _drAccountDesc;
        /// <summary>
        /// The debit account with its description.
        /// </summary>
        public string DrAccountDesc
        {
            get { return _drAccountDesc; }
            set { Set(() => DrAccountDesc, ref _drAccountDesc, value); }
        }
        #endregion
    }
}
