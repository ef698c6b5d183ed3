/*
 * Wraps a delivery address record so views can bind to its identifier, its default flag and its
 * company. The two editable properties write through to the entity with the shared sequence of
 * change check, write, notify and AddConditionalIsDirty, while Company is read-only. Three
 * constructors cover an existing entity, a fresh empty entity and the base's parameterless setup.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated
{
    /// <summary>
    /// A delivery address of a company, as the order and agent views list and pick it.
    /// </summary>
    public class DeliveryAddressDetailsViewModel : BaseEntityWrapper<DeliveryAddressDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, passing false as the flag that the new-record constructor
        /// below sets to true.
        /// </summary>
        public DeliveryAddressDetailsViewModel(DeliveryAddressDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DeliveryAddressDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DeliveryAddressDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves setup to the base parameterless constructor; the getters below guard against a
        /// null Entity, so reads then return null.
        /// </summary>
        public DeliveryAddressDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DeliveryAddressDetails.DeaId"/>
        /// </summary>
        public string DeaId
        {
            get { return Entity?.DeaId; }
            set
            {
                if (Entity != null && !Equals(Entity.DeaId, value))
                {
                    Entity.DeaId = value;
                    RaisePropertyChanged(() => DeaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DeliveryAddressDetails.DeaDefault"/>
        /// </summary>
        public bool? DeaDefault
        {
            get { return Entity != null ? Entity.DeaDefault : default(bool?); }
            set
            {
                // A nullable flag has three states: changing DeaDefault from null to false counts
                // as a change and marks the record, while false to false does nothing.
                if (Entity != null && !Equals(Entity.DeaDefault, value))
                {
                    Entity.DeaDefault = value;
                    RaisePropertyChanged(() => DeaDefault);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DeliveryAddressDetails.Company"/>
        /// </summary>
        public EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails Company
        {
            // No setter: the company can only be changed on the entity itself, and this wrapper
            // raises no notification for it.
            get { return Entity?.Company; }
        }
        #endregion
    }
}
