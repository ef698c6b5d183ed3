/*
 * Wraps a FixedAssetsHeaderRequest so views can bind to its fields and edit them. Each property
 * reads through Entity. When a new value differs by static object.Equals, it writes the entity,
 * raises its change notification and then calls AddConditionalIsDirty. With a null Entity the
 * getters return null, false or zero, and the setters do nothing. Unlike the two response view
 * models, this class adds no events, computed members or view state of its own.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fixed assets header request, as its views show and edit it.
    /// </summary>
    public class FixedAssetsHeaderRequestViewModel : BaseEntityWrapper<FixedAssetsHeaderRequest>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing request, passing false as the third base argument and forwarding both
        /// flags. No constructor in this class creates a new entity.
        /// </summary>
        public FixedAssetsHeaderRequestViewModel(FixedAssetsHeaderRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity to the base parameterless constructor. The null checks in every property
        /// keep reads at their defaults and make writes do nothing if it is null.
        /// </summary>
        public FixedAssetsHeaderRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FixedAssetsHeaderRequest.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity != null ? Entity.AccountId : default(string); }
            set
            {
                // Strings compare ordinally, so a change of case alone, such as "acc" to "ACC", is
                // written and notified. Null and "" are treated as different values.
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderRequest.AssetsDescription"/>
        /// </summary>
        public string AssetsDescription
        {
            get { return Entity != null ? Entity.AssetsDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AssetsDescription, value))
                {
                    Entity.AssetsDescription = value;
                    RaisePropertyChanged(() => AssetsDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderRequest.ChartDescription"/>
        /// </summary>
        public string ChartDescription
        {
            get { return Entity != null ? Entity.ChartDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartDescription, value))
                {
                    Entity.ChartDescription = value;
                    RaisePropertyChanged(() => ChartDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderRequest.ExcludeMappedToCreditNote"/>
        /// </summary>
        public bool ExcludeMappedToCreditNote
        {
            // Reads false when there is no entity, which looks the same as an entity whose flag is
            // false.
            get { return Entity != null ? Entity.ExcludeMappedToCreditNote : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.ExcludeMappedToCreditNote, value))
                {
                    Entity.ExcludeMappedToCreditNote = value;
                    RaisePropertyChanged(() => ExcludeMappedToCreditNote);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderRequest.MinNetBookValue"/>
        /// </summary>
        public decimal MinNetBookValue
        {
            // Non-nullable, so a missing Entity reads as 0. Setting 10.00 over a stored 10.0
            // compares equal by value and leaves the entity untouched.
            get { return Entity != null ? Entity.MinNetBookValue : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.MinNetBookValue, value))
                {
                    Entity.MinNetBookValue = value;
                    RaisePropertyChanged(() => MinNetBookValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderRequest.StatusList"/>
        /// </summary>
        public List<FixedAssetStatus> StatusList
        {
            get { return Entity != null ? Entity.StatusList : default(List<FixedAssetStatus>); }
            set
            {
                // Lists compare by reference. Assigning a new list with the same statuses counts
                // as a change and calls AddConditionalIsDirty. Adding or removing items in the
                // current list goes through no setter and raises nothing here.
                if (Entity != null && !Equals(Entity.StatusList, value))
                {
                    Entity.StatusList = value;
                    RaisePropertyChanged(() => StatusList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderRequest.Supplier"/>
        /// </summary>
        public string Supplier
        {
            get { return Entity != null ? Entity.Supplier : default(string); }
            set
            {
                // Same guard as the other string properties: assigning the stored text again
                // neither notifies nor calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Supplier, value))
                {
                    Entity.Supplier = value;
                    RaisePropertyChanged(() => Supplier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderRequest.Voucher"/>
        /// </summary>
        public string Voucher
        {
            get { return Entity != null ? Entity.Voucher : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Voucher, value))
                {
                    Entity.Voucher = value;
                    RaisePropertyChanged(() => Voucher);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
