/*
 * Wraps a BankGroupResponse for binding. It covers the bank's name, payment method, two parts of a
 * SWIFT identifier, the payment directory and its sub-path, and the upload site. Each property
 * reads through to the entity and yields null when Entity is null. Each setter writes only when
 * Entity is present and the value differs by ordinal string comparison, then raises change for
 * that one property and calls AddConditionalIsDirty. No property depends on another, so no setter
 * raises change for anything but itself.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A bank group response, as its views show and edit it.
    /// </summary>
    public class BankGroupResponseViewModel : BaseEntityWrapper<BankGroupResponse>
    {
        #region Constructors

        /// <summary>
        /// For an existing entity; the dirty-marking and delete-confirmation flags default to true.
        /// </summary>
        public BankGroupResponseViewModel(BankGroupResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Calls the base's parameterless constructor. Until an Entity is present, getters return
        /// null and setters drop their values without raising change.
        /// </summary>
        public BankGroupResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BankGroupResponse.BankName"/>
        /// </summary>
        public string BankName
        {
            get { return Entity?.BankName; }
            set
            {
                if (Entity != null && !Equals(Entity.BankName, value))
                {
                    Entity.BankName = value;
                    RaisePropertyChanged(() => BankName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BankGroupResponse.PaymentMethod"/>
        /// </summary>
        public string PaymentMethod
        {
            get { return Entity?.PaymentMethod; }
            set
            {
                // Reassigning the same text raises nothing and skips AddConditionalIsDirty, so
                // repeated writes of one value raise only one change.
                if (Entity != null && !Equals(Entity.PaymentMethod, value))
                {
                    Entity.PaymentMethod = value;
                    RaisePropertyChanged(() => PaymentMethod);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BankGroupResponse.SwiftIdentifierFirstFour"/>
        /// </summary>
        public string SwiftIdentifierFirstFour
        {
            get { return Entity?.SwiftIdentifierFirstFour; }
            set
            {
                // Nothing checks the length or characters of these SWIFT parts. Any string, empty
                // or null, is stored as given, and null to null counts as no change.
                if (Entity != null && !Equals(Entity.SwiftIdentifierFirstFour, value))
                {
                    Entity.SwiftIdentifierFirstFour = value;
                    RaisePropertyChanged(() => SwiftIdentifierFirstFour);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BankGroupResponse.SwiftIdentifierFiveAndSix"/>
        /// </summary>
        public string SwiftIdentifierFiveAndSix
        {
            get { return Entity?.SwiftIdentifierFiveAndSix; }
            set
            {
                if (Entity != null && !Equals(Entity.SwiftIdentifierFiveAndSix, value))
                {
                    Entity.SwiftIdentifierFiveAndSix = value;
                    RaisePropertyChanged(() => SwiftIdentifierFiveAndSix);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BankGroupResponse.PaymentDirectory"/>
        /// </summary>
        public string PaymentDirectory
        {
            get { return Entity?.PaymentDirectory; }
            set
            {
                // Setting an empty string where the entity holds null is a change, because Equals
                // tells the two apart. The empty value is written and AddConditionalIsDirty is
                // called.
                if (Entity != null && !Equals(Entity.PaymentDirectory, value))
                {
                    Entity.PaymentDirectory = value;
                    RaisePropertyChanged(() => PaymentDirectory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BankGroupResponse.UploadFileWebsite"/>
        /// </summary>
        public string UploadFileWebsite
        {
            get { return Entity?.UploadFileWebsite; }
            set
            {
                // The site is kept as a plain string; no parsing or format check is done on
                // assignment.
                if (Entity != null && !Equals(Entity.UploadFileWebsite, value))
                {
                    Entity.UploadFileWebsite = value;
                    RaisePropertyChanged(() => UploadFileWebsite);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BankGroupResponse.PaymentDirectorySubPath"/>
        /// </summary>
        public string PaymentDirectorySubPath
        {
            // The ternary with default(string) yields null for a missing entity, the same as the
            // null-conditional form the other getters use.
            get { return Entity != null ? Entity.PaymentDirectorySubPath : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PaymentDirectorySubPath, value))
                {
                    Entity.PaymentDirectorySubPath = value;
                    RaisePropertyChanged(() => PaymentDirectorySubPath);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
