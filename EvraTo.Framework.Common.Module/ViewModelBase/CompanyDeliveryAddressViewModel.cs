/*
 * Presents a CompanyDeliveryAddress for binding and passes each of its string fields straight
 * through to the wrapped entity. Getters return null when there is no entity. Setters write only
 * when an entity exists and the new value differs, then raise the property's change notification
 * and call AddConditionalIsDirty, in that order. The view model either wraps an existing address
 * or creates a fresh empty one; the latter passes true to the base where the former passes false,
 * and always asks for delete confirmation. No field is checked or reformatted here, so whatever
 * text the view sends is what the entity holds.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company delivery address, as its views show and edit it.
    /// </summary>
    public class CompanyDeliveryAddressViewModel : BaseEntityWrapper<CompanyDeliveryAddress>
    {
        #region Constructors

        /// <summary>
        /// Wraps an address that is already loaded; isStartMarkingDirty and showDeleteConfirmation
        /// go to the base unchanged and default to true.
        /// </summary>
        public CompanyDeliveryAddressViewModel(CompanyDeliveryAddress entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CompanyDeliveryAddressViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CompanyDeliveryAddress(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyDeliveryAddress.CntId"/>
        /// </summary>
        public string CntId
        {
            // Reads through to the entity on every call, so a change made on the entity directly
            // shows on the next read but raises no notification of its own.
            get { return Entity?.CntId; }
            set
            {
                // object.Equals compares strings ordinally, so "Leeds" over "leeds" counts as a
                // change and marks the record, while identical text does nothing.
                if (Entity != null && !Equals(Entity.CntId, value))
                {
                    Entity.CntId = value;
                    RaisePropertyChanged(() => CntId);
                    // Comes last so the dirty mark only follows a value that has actually been
                    // stored.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyDeliveryAddress.DeaAddr"/>
        /// </summary>
        public string DeaAddr
        {
            get { return Entity?.DeaAddr; }
            set
            {
                if (Entity != null && !Equals(Entity.DeaAddr, value))
                {
                    Entity.DeaAddr = value;
                    RaisePropertyChanged(() => DeaAddr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyDeliveryAddress.DeaTown"/>
        /// </summary>
        public string DeaTown
        {
            get { return Entity?.DeaTown; }
            set
            {
                if (Entity != null && !Equals(Entity.DeaTown, value))
                {
                    Entity.DeaTown = value;
                    RaisePropertyChanged(() => DeaTown);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyDeliveryAddress.DeaPostCode"/>
        /// </summary>
        public string DeaPostCode
        {
            get { return Entity?.DeaPostCode; }
            set
            {
                if (Entity != null && !Equals(Entity.DeaPostCode, value))
                {
                    Entity.DeaPostCode = value;
                    RaisePropertyChanged(() => DeaPostCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyDeliveryAddress.DeaEmail"/>
        /// </summary>
        public string DeaEmail
        {
            get { return Entity?.DeaEmail; }
            set
            {
                if (Entity != null && !Equals(Entity.DeaEmail, value))
                {
                    Entity.DeaEmail = value;
                    RaisePropertyChanged(() => DeaEmail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyDeliveryAddress.DeaLatIndicator"/>
        /// </summary>
        public string DeaLatIndicator
        {
            get { return Entity?.DeaLatIndicator; }
            set
            {
                // The value stays text: no parsing or range check happens, so any string,
                // including an empty one, is stored as given.
                if (Entity != null && !Equals(Entity.DeaLatIndicator, value))
                {
                    Entity.DeaLatIndicator = value;
                    RaisePropertyChanged(() => DeaLatIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyDeliveryAddress.DeaLongIndicator"/>
        /// </summary>
        public string DeaLongIndicator
        {
            get { return Entity?.DeaLongIndicator; }
            set
            {
                if (Entity != null && !Equals(Entity.DeaLongIndicator, value))
                {
                    Entity.DeaLongIndicator = value;
                    RaisePropertyChanged(() => DeaLongIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyDeliveryAddress.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity?.CmpId; }
            set
            {
                // CmpId is stored like any other field; changing it here does not reload the
                // address or check it against another record.
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyDeliveryAddress.DeaTelephone"/>
        /// </summary>
        public string DeaTelephone
        {
            get { return Entity?.DeaTelephone; }
            set
            {
                // An empty string differs from null under object.Equals, so setting "" over a null
                // telephone still counts as an edit.
                if (Entity != null && !Equals(Entity.DeaTelephone, value))
                {
                    Entity.DeaTelephone = value;
                    RaisePropertyChanged(() => DeaTelephone);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyDeliveryAddress.DeaFax"/>
        /// </summary>
        public string DeaFax
        {
            get { return Entity?.DeaFax; }
            set
            {
                // A null entity makes this, like every setter here, a no-op rather than an error.
                if (Entity != null && !Equals(Entity.DeaFax, value))
                {
                    Entity.DeaFax = value;
                    RaisePropertyChanged(() => DeaFax);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyDeliveryAddress.DeaTelex"/>
        /// </summary>
        public string DeaTelex
        {
            get { return Entity?.DeaTelex; }
            set
            {
                // Last of the pass-through fields. A new field needs the same guard, write, notify
                // and dirty sequence to keep the view and change tracking in step.
                if (Entity != null && !Equals(Entity.DeaTelex, value))
                {
                    Entity.DeaTelex = value;
                    RaisePropertyChanged(() => DeaTelex);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
