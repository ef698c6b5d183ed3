/*
 * Gives views read and write access to each string, number and flag field of a travel interface
 * setting by forwarding every property to the wrapped entity. Each setter follows the same steps:
 * return when there is no entity or the value is equal; otherwise store it on the entity, raise a
 * change notification for that property alone, then call AddConditionalIsDirty. No property reads
 * or updates another, so fields change one at a time and in any order. Getters fall back to the
 * type's default when there is no entity: null for strings and nullable ints, false for the flag.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A travel interface setting, as its views show and edit it.
    /// </summary>
    public class TravelInterfaceSettingViewModel : BaseEntityWrapper<TravelInterfaceSetting>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing setting and passes false as the base's third argument, while the
        /// new-setting constructor below passes true with a freshly built entity;
        /// isStartMarkingDirty and showDeleteConfirmation go through unchanged and both default to
        /// true.
        /// </summary>
        public TravelInterfaceSettingViewModel(TravelInterfaceSetting entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty travel interface setting; the caller fills it in.
        /// </summary>
        public TravelInterfaceSettingViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new TravelInterfaceSetting(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Gives the base no entity; if Entity is null afterwards, getters return defaults and
        /// every setter does nothing, so values set before an entity exists are lost.
        /// </summary>
        public TravelInterfaceSettingViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TravelInterfaceSetting.Aux7Default"/>
        /// </summary>
        public string Aux7Default
        {
            // Returns null when there is no entity, so a bound field shows empty instead of
            // throwing.
            get { return Entity != null ? Entity.Aux7Default : default(string); }
            set
            {
                // Equals on two strings compares their text, so null and an empty string differ:
                // clearing a field from null to "" counts as a change and is stored.
                if (Entity != null && !Equals(Entity.Aux7Default, value))
                {
                    Entity.Aux7Default = value;
                    // The entity already holds the new value when the notification goes out, so
                    // any handler that reads Aux7Default back sees the updated text.
                    RaisePropertyChanged(() => Aux7Default);
                    // Reached only on a real change, so reassigning an equal value leaves dirty
                    // tracking alone.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.Aux8Prefix1"/>
        /// </summary>
        public string Aux8Prefix1
        {
            get { return Entity != null ? Entity.Aux8Prefix1 : default(string); }
            set
            {
                // Each numbered prefix and prefix value is a separate field; setting Aux8Prefix1
                // does not touch Aux8PrefixValue1 or any other numbered property.
                if (Entity != null && !Equals(Entity.Aux8Prefix1, value))
                {
                    Entity.Aux8Prefix1 = value;
                    RaisePropertyChanged(() => Aux8Prefix1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.Aux8Prefix2"/>
        /// </summary>
        public string Aux8Prefix2
        {
            get { return Entity != null ? Entity.Aux8Prefix2 : default(string); }
            set
            {
                // Example: stored "AB", new value "ab": the case-sensitive comparison finds them
                // unequal, so "ab" is written, one notification for Aux8Prefix2 is raised and
                // AddConditionalIsDirty runs.
                if (Entity != null && !Equals(Entity.Aux8Prefix2, value))
                {
                    Entity.Aux8Prefix2 = value;
                    RaisePropertyChanged(() => Aux8Prefix2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.Aux8Prefix3"/>
        /// </summary>
        public string Aux8Prefix3
        {
            get { return Entity != null ? Entity.Aux8Prefix3 : default(string); }
            set
            {
                // Assigning the same text twice raises a notification only for the first
                // assignment; the second fails this check and returns.
                if (Entity != null && !Equals(Entity.Aux8Prefix3, value))
                {
                    Entity.Aux8Prefix3 = value;
                    RaisePropertyChanged(() => Aux8Prefix3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.Aux8PrefixValue1"/>
        /// </summary>
        public string Aux8PrefixValue1
        {
            get { return Entity != null ? Entity.Aux8PrefixValue1 : default(string); }
            set
            {
                // No trimming is done: "A " and "A" compare unequal, so a trailing space typed in
                // a view counts as a change and is stored as given.
                if (Entity != null && !Equals(Entity.Aux8PrefixValue1, value))
                {
                    Entity.Aux8PrefixValue1 = value;
                    RaisePropertyChanged(() => Aux8PrefixValue1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.Aux8PrefixValue2"/>
        /// </summary>
        public string Aux8PrefixValue2
        {
            get { return Entity != null ? Entity.Aux8PrefixValue2 : default(string); }
            set
            {
                // A null entity lands here too; the value is dropped without an error, so callers
                // cannot tell a dropped write from an unchanged one.
                if (Entity != null && !Equals(Entity.Aux8PrefixValue2, value))
                {
                    Entity.Aux8PrefixValue2 = value;
                    RaisePropertyChanged(() => Aux8PrefixValue2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.Aux8PrefixValue3"/>
        /// </summary>
        public string Aux8PrefixValue3
        {
            get { return Entity != null ? Entity.Aux8PrefixValue3 : default(string); }
            set
            {
                // Any string, including null, is accepted; nothing compares it with the other
                // numbered fields.
                if (Entity != null && !Equals(Entity.Aux8PrefixValue3, value))
                {
                    Entity.Aux8PrefixValue3 = value;
                    RaisePropertyChanged(() => Aux8PrefixValue3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity != null ? Entity.Currency : default(string); }
            set
            {
                // The text is stored exactly as given; no case or length rule applies here, so "x"
                // and "X" are two different values.
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.DbName"/>
        /// </summary>
        public string DbName
        {
            get { return Entity != null ? Entity.DbName : default(string); }
            set
            {
                // Only stores and announces the name; nothing in this wrapper connects to a
                // database or checks one with it.
                if (Entity != null && !Equals(Entity.DbName, value))
                {
                    Entity.DbName = value;
                    RaisePropertyChanged(() => DbName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.DbServer"/>
        /// </summary>
        public string DbServer
        {
            get { return Entity != null ? Entity.DbServer : default(string); }
            set
            {
                // Changing DbServer and DbName together raises two separate notifications, one per
                // property, each after its own field is written.
                if (Entity != null && !Equals(Entity.DbServer, value))
                {
                    Entity.DbServer = value;
                    RaisePropertyChanged(() => DbServer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.Email"/>
        /// </summary>
        public string Email
        {
            get { return Entity != null ? Entity.Email : default(string); }
            set
            {
                // No format check is applied; any text, including an empty one, is stored.
                if (Entity != null && !Equals(Entity.Email, value))
                {
                    Entity.Email = value;
                    RaisePropertyChanged(() => Email);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.HFMC1NA"/>
        /// </summary>
        public string HFMC1NA
        {
            get { return Entity != null ? Entity.HFMC1NA : default(string); }
            set
            {
                // Equal text, or no entity, means no write, no notification and no
                // AddConditionalIsDirty call.
                if (Entity != null && !Equals(Entity.HFMC1NA, value))
                {
                    Entity.HFMC1NA = value;
                    RaisePropertyChanged(() => HFMC1NA);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.HFMValidCheckAuxAcc"/>
        /// </summary>
        public string HFMValidCheckAuxAcc
        {
            get { return Entity != null ? Entity.HFMValidCheckAuxAcc : default(string); }
            set
            {
                // Example: from null to "1": Equals(null, "1") is false, so "1" is stored and one
                // notification goes out.
                if (Entity != null && !Equals(Entity.HFMValidCheckAuxAcc, value))
                {
                    Entity.HFMValidCheckAuxAcc = value;
                    RaisePropertyChanged(() => HFMValidCheckAuxAcc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.IsTravelCompany"/>
        /// </summary>
        public bool IsTravelCompany
        {
            // bool is a value type, so with no entity this returns false, which a view cannot tell
            // apart from a stored false.
            get { return Entity != null ? Entity.IsTravelCompany : default(bool); }
            set
            {
                // Both values are boxed and compared by value: true over true returns here, while
                // false over true is stored and announced.
                if (Entity != null && !Equals(Entity.IsTravelCompany, value))
                {
                    Entity.IsTravelCompany = value;
                    RaisePropertyChanged(() => IsTravelCompany);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.PDFFolder"/>
        /// </summary>
        public string PDFFolder
        {
            get { return Entity != null ? Entity.PDFFolder : default(string); }
            set
            {
                // The folder text is kept as typed; no path check or normalising is done, so "a/"
                // and "a" are different values.
                if (Entity != null && !Equals(Entity.PDFFolder, value))
                {
                    Entity.PDFFolder = value;
                    RaisePropertyChanged(() => PDFFolder);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.PurchInvHdrCoyId"/>
        /// </summary>
        public string PurchInvHdrCoyId
        {
            get { return Entity != null ? Entity.PurchInvHdrCoyId : default(string); }
            set
            {
                // No property here copies its value to another, so editing this header field
                // leaves the sales and recharge fields as they are.
                if (Entity != null && !Equals(Entity.PurchInvHdrCoyId, value))
                {
                    Entity.PurchInvHdrCoyId = value;
                    RaisePropertyChanged(() => PurchInvHdrCoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.PurchInvHdrOrigin"/>
        /// </summary>
        public string PurchInvHdrOrigin
        {
            get { return Entity != null ? Entity.PurchInvHdrOrigin : default(string); }
            set
            {
                // Assigning null over a stored null does nothing, since Equals(null, null) is
                // true.
                if (Entity != null && !Equals(Entity.PurchInvHdrOrigin, value))
                {
                    Entity.PurchInvHdrOrigin = value;
                    RaisePropertyChanged(() => PurchInvHdrOrigin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.PurchInvHdrStatus"/>
        /// </summary>
        public int? PurchInvHdrStatus
        {
            // With no entity this returns null, which reads the same as a stored null; both differ
            // from a stored 0.
            get { return Entity != null ? Entity.PurchInvHdrStatus : default(int?); }
            set
            {
                // Boxed nullable ints compare by value: 2 over 2 is no change, while null over 0
                // or 0 over null is a change.
                if (Entity != null && !Equals(Entity.PurchInvHdrStatus, value))
                {
                    Entity.PurchInvHdrStatus = value;
                    RaisePropertyChanged(() => PurchInvHdrStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.RechargeDefaultAccId"/>
        /// </summary>
        public string RechargeDefaultAccId
        {
            get { return Entity != null ? Entity.RechargeDefaultAccId : default(string); }
            set
            {
                // The value is kept as text, so "01" and "1" are different values here.
                if (Entity != null && !Equals(Entity.RechargeDefaultAccId, value))
                {
                    Entity.RechargeDefaultAccId = value;
                    RaisePropertyChanged(() => RechargeDefaultAccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.RechargeInvHdrCmpId"/>
        /// </summary>
        public string RechargeInvHdrCmpId
        {
            get { return Entity != null ? Entity.RechargeInvHdrCmpId : default(string); }
            set
            {
                // RechargeInvHdrCmpId and RechargeInvHdrCoyId are distinct fields with distinct
                // notifications.
                if (Entity != null && !Equals(Entity.RechargeInvHdrCmpId, value))
                {
                    Entity.RechargeInvHdrCmpId = value;
                    RaisePropertyChanged(() => RechargeInvHdrCmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.RechargeInvHdrCoyId"/>
        /// </summary>
        public string RechargeInvHdrCoyId
        {
            get { return Entity != null ? Entity.RechargeInvHdrCoyId : default(string); }
            set
            {
                // Setting RechargeInvHdrCoyId writes only its own field and leaves
                // RechargeInvHdrCmpId unchanged.
                if (Entity != null && !Equals(Entity.RechargeInvHdrCoyId, value))
                {
                    Entity.RechargeInvHdrCoyId = value;
                    RaisePropertyChanged(() => RechargeInvHdrCoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.RechargeInvHdrOrigin"/>
        /// </summary>
        public string RechargeInvHdrOrigin
        {
            get { return Entity != null ? Entity.RechargeInvHdrOrigin : default(string); }
            set
            {
                // Null and empty text are both accepted and count as different from each other.
                if (Entity != null && !Equals(Entity.RechargeInvHdrOrigin, value))
                {
                    Entity.RechargeInvHdrOrigin = value;
                    RaisePropertyChanged(() => RechargeInvHdrOrigin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.RechargeInvHdrSource"/>
        /// </summary>
        public string RechargeInvHdrSource
        {
            get { return Entity != null ? Entity.RechargeInvHdrSource : default(string); }
            set
            {
                // Changing this raises a notification for RechargeInvHdrSource alone; views bound
                // to other properties are not refreshed by it.
                if (Entity != null && !Equals(Entity.RechargeInvHdrSource, value))
                {
                    Entity.RechargeInvHdrSource = value;
                    RaisePropertyChanged(() => RechargeInvHdrSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.RechargeInvHdrStatus"/>
        /// </summary>
        public int? RechargeInvHdrStatus
        {
            get { return Entity != null ? Entity.RechargeInvHdrStatus : default(int?); }
            set
            {
                // No range applies here; any int or null is accepted, negatives included.
                if (Entity != null && !Equals(Entity.RechargeInvHdrStatus, value))
                {
                    Entity.RechargeInvHdrStatus = value;
                    RaisePropertyChanged(() => RechargeInvHdrStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.SalesInvHdrCmpId"/>
        /// </summary>
        public string SalesInvHdrCmpId
        {
            get { return Entity != null ? Entity.SalesInvHdrCmpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SalesInvHdrCmpId, value))
                {
                    Entity.SalesInvHdrCmpId = value;
                    RaisePropertyChanged(() => SalesInvHdrCmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.SalesInvHdrCoyId"/>
        /// </summary>
        public string SalesInvHdrCoyId
        {
            get { return Entity != null ? Entity.SalesInvHdrCoyId : default(string); }
            set
            {
                // Text equality is exact, so a write differing only in case or spacing still
                // counts as a change.
                if (Entity != null && !Equals(Entity.SalesInvHdrCoyId, value))
                {
                    Entity.SalesInvHdrCoyId = value;
                    RaisePropertyChanged(() => SalesInvHdrCoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.SalesInvHdrOrigin"/>
        /// </summary>
        public string SalesInvHdrOrigin
        {
            get { return Entity != null ? Entity.SalesInvHdrOrigin : default(string); }
            set
            {
                // Assigning null over stored text is a change and is stored, so a view can clear
                // this field.
                if (Entity != null && !Equals(Entity.SalesInvHdrOrigin, value))
                {
                    Entity.SalesInvHdrOrigin = value;
                    RaisePropertyChanged(() => SalesInvHdrOrigin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.SalesInvHdrStatus"/>
        /// </summary>
        public int? SalesInvHdrStatus
        {
            get { return Entity != null ? Entity.SalesInvHdrStatus : default(int?); }
            set
            {
                // Only a different value gets through; null counts as distinct from every number.
                if (Entity != null && !Equals(Entity.SalesInvHdrStatus, value))
                {
                    Entity.SalesInvHdrStatus = value;
                    RaisePropertyChanged(() => SalesInvHdrStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.TravelCommissionAcc"/>
        /// </summary>
        public string TravelCommissionAcc
        {
            get { return Entity != null ? Entity.TravelCommissionAcc : default(string); }
            set
            {
                // Example: stored "A", then "B", then "B" again: the first write stores and
                // notifies, and the repeat returns here.
                if (Entity != null && !Equals(Entity.TravelCommissionAcc, value))
                {
                    Entity.TravelCommissionAcc = value;
                    RaisePropertyChanged(() => TravelCommissionAcc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.TravelCreditFrom"/>
        /// </summary>
        public int? TravelCreditFrom
        {
            get { return Entity != null ? Entity.TravelCreditFrom : default(int?); }
            set
            {
                // From and To are written independently and in any order; no check relates them.
                if (Entity != null && !Equals(Entity.TravelCreditFrom, value))
                {
                    Entity.TravelCreditFrom = value;
                    RaisePropertyChanged(() => TravelCreditFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.TravelCreditTo"/>
        /// </summary>
        public int? TravelCreditTo
        {
            get { return Entity != null ? Entity.TravelCreditTo : default(int?); }
            set
            {
                // Example: TravelCreditTo set from 100 to 200 stores 200 and raises one
                // notification for TravelCreditTo only; TravelCreditFrom keeps its value.
                if (Entity != null && !Equals(Entity.TravelCreditTo, value))
                {
                    Entity.TravelCreditTo = value;
                    RaisePropertyChanged(() => TravelCreditTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.TravelExpenseAcc"/>
        /// </summary>
        public string TravelExpenseAcc
        {
            get { return Entity != null ? Entity.TravelExpenseAcc : default(string); }
            set
            {
                // TravelExpenseAcc accepts null, which reads back the same as having no entity.
                if (Entity != null && !Equals(Entity.TravelExpenseAcc, value))
                {
                    Entity.TravelExpenseAcc = value;
                    RaisePropertyChanged(() => TravelExpenseAcc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.TravelInvoiceFrom"/>
        /// </summary>
        public int? TravelInvoiceFrom
        {
            get { return Entity != null ? Entity.TravelInvoiceFrom : default(int?); }
            set
            {
                // TravelInvoiceFrom and TravelInvoiceTo work like the credit pair: each nullable
                // bound is stored and announced on its own.
                if (Entity != null && !Equals(Entity.TravelInvoiceFrom, value))
                {
                    Entity.TravelInvoiceFrom = value;
                    RaisePropertyChanged(() => TravelInvoiceFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.TravelInvoiceTo"/>
        /// </summary>
        public int? TravelInvoiceTo
        {
            get { return Entity != null ? Entity.TravelInvoiceTo : default(int?); }
            set
            {
                // Clearing the bound to null is allowed and counts as a change whenever a number
                // was stored.
                if (Entity != null && !Equals(Entity.TravelInvoiceTo, value))
                {
                    Entity.TravelInvoiceTo = value;
                    RaisePropertyChanged(() => TravelInvoiceTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceSetting.TravelSuspenseAcc"/>
        /// </summary>
        public string TravelSuspenseAcc
        {
            get { return Entity != null ? Entity.TravelSuspenseAcc : default(string); }
            set
            {
                // A null entity drops the write silently here as in the other text fields.
                if (Entity != null && !Equals(Entity.TravelSuspenseAcc, value))
                {
                    Entity.TravelSuspenseAcc = value;
                    RaisePropertyChanged(() => TravelSuspenseAcc);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
