/*
 * Lets views read and edit the fields of a MtsInterfaceOptionSetting by wrapping it in
 * BaseEntityWrapper. Every property reads straight from the wrapped entity, returning the type's
 * default when there is no entity, and nothing is cached in the view model. A setter acts only
 * when the new value differs from the stored one; it then assigns the field, raises a change
 * notice for that property and calls AddConditionalIsDirty, in that order. Assigning to any
 * property while no entity is wrapped is dropped without error.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A mts interface option setting, as its views show and edit it.
    /// </summary>
    public class MtsInterfaceOptionSettingViewModel : BaseEntityWrapper<MtsInterfaceOptionSetting>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing setting: false goes to the base's third argument, and the caller picks
        /// the dirty-marking start and delete-confirmation flags, both true by default.
        /// </summary>
        public MtsInterfaceOptionSettingViewModel(MtsInterfaceOptionSetting entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty mts interface option setting; the caller fills it in.
        /// </summary>
        public MtsInterfaceOptionSettingViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MtsInterfaceOptionSetting(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Supplies no entity itself; if the base leaves Entity null, every getter here returns
        /// null and every setter does nothing.
        /// </summary>
        public MtsInterfaceOptionSettingViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.Aux7Prefix1"/>
        /// </summary>
        public string Aux7Prefix1
        {
            // Returns null both when the entity is missing and when the field is unset, so a view
            // cannot tell those two cases apart from this value alone.
            get { return Entity != null ? Entity.Aux7Prefix1 : default(string); }
            set
            {
                // Static object.Equals handles null on either side: null replacing null is
                // skipped, while any text replacing null counts as a change.
                if (Entity != null && !Equals(Entity.Aux7Prefix1, value))
                {
                    // Writing the entity first means handlers reacting to the notice read the new
                    // value back through the getter.
                    Entity.Aux7Prefix1 = value;
                    // The lambda names the property for the notice, so renaming the property keeps
                    // the notice matching it.
                    RaisePropertyChanged(() => Aux7Prefix1);
                    // Reached only after an actual change, so rebinding a view with unchanged
                    // values never calls it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.Aux7Prefix2"/>
        /// </summary>
        public string Aux7Prefix2
        {
            // Reads through to the entity each time, so the value always reflects the currently
            // wrapped setting.
            get { return Entity != null ? Entity.Aux7Prefix2 : default(string); }
            set
            {
                // String comparison is ordinal and case-sensitive: "ab" followed by "AB" counts as
                // a change and is stored as given.
                if (Entity != null && !Equals(Entity.Aux7Prefix2, value))
                {
                    // The value is stored as given, with no trimming or validation here; "ab "
                    // keeps its trailing space.
                    Entity.Aux7Prefix2 = value;
                    RaisePropertyChanged(() => Aux7Prefix2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.Aux7Prefix3"/>
        /// </summary>
        public string Aux7Prefix3
        {
            get { return Entity != null ? Entity.Aux7Prefix3 : default(string); }
            set
            {
                // A null entity short-circuits the check, so Entity.Aux7Prefix3 is never read when
                // there is nothing to read it from.
                if (Entity != null && !Equals(Entity.Aux7Prefix3, value))
                {
                    Entity.Aux7Prefix3 = value;
                    RaisePropertyChanged(() => Aux7Prefix3);
                    // Runs after the notice, so listeners see the new value before the dirty
                    // bookkeeping happens.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.Aux7Prefix4"/>
        /// </summary>
        public string Aux7Prefix4
        {
            get { return Entity != null ? Entity.Aux7Prefix4 : default(string); }
            set
            {
                // Same guard as the other prefixes: writing the value already held raises no
                // notice and leaves dirty tracking alone.
                if (Entity != null && !Equals(Entity.Aux7Prefix4, value))
                {
                    Entity.Aux7Prefix4 = value;
                    RaisePropertyChanged(() => Aux7Prefix4);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.Aux7PrefixValue1"/>
        /// </summary>
        public string Aux7PrefixValue1
        {
            get { return Entity != null ? Entity.Aux7PrefixValue1 : default(string); }
            set
            {
                // Each value property is independent of the prefix with the same number; setting
                // one does not touch or check the other.
                if (Entity != null && !Equals(Entity.Aux7PrefixValue1, value))
                {
                    // Only this one field changes; the other entity fields are left as they were.
                    Entity.Aux7PrefixValue1 = value;
                    RaisePropertyChanged(() => Aux7PrefixValue1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.Aux7PrefixValue2"/>
        /// </summary>
        public string Aux7PrefixValue2
        {
            get { return Entity != null ? Entity.Aux7PrefixValue2 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Aux7PrefixValue2, value))
                {
                    // Assigned before the notice, so a view refreshing on the notice shows the new
                    // text.
                    Entity.Aux7PrefixValue2 = value;
                    RaisePropertyChanged(() => Aux7PrefixValue2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.Aux7PrefixValue3"/>
        /// </summary>
        public string Aux7PrefixValue3
        {
            get { return Entity != null ? Entity.Aux7PrefixValue3 : default(string); }
            set
            {
                // Skipped when Entity is null, so nothing is stored to apply later once an entity
                // appears.
                if (Entity != null && !Equals(Entity.Aux7PrefixValue3, value))
                {
                    Entity.Aux7PrefixValue3 = value;
                    RaisePropertyChanged(() => Aux7PrefixValue3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.Aux7PrefixValue4"/>
        /// </summary>
        public string Aux7PrefixValue4
        {
            get { return Entity != null ? Entity.Aux7PrefixValue4 : default(string); }
            set
            {
                // Comparison happens before the write, so a second identical assignment in a row
                // is ignored.
                if (Entity != null && !Equals(Entity.Aux7PrefixValue4, value))
                {
                    Entity.Aux7PrefixValue4 = value;
                    RaisePropertyChanged(() => Aux7PrefixValue4);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.Aux8GroupServiceValue"/>
        /// </summary>
        public string Aux8GroupServiceValue
        {
            get { return Entity != null ? Entity.Aux8GroupServiceValue : default(string); }
            set
            {
                // Equal values, including two nulls, end the setter with no side effects.
                if (Entity != null && !Equals(Entity.Aux8GroupServiceValue, value))
                {
                    Entity.Aux8GroupServiceValue = value;
                    // Names only this property, so views bound to other fields are not told to
                    // refresh.
                    RaisePropertyChanged(() => Aux8GroupServiceValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.Aux8GroupValue"/>
        /// </summary>
        public string Aux8GroupValue
        {
            get { return Entity != null ? Entity.Aux8GroupValue : default(string); }
            set
            {
                // Guards both the missing entity and the unchanged value in one condition; either
                // one stops the write.
                if (Entity != null && !Equals(Entity.Aux8GroupValue, value))
                {
                    Entity.Aux8GroupValue = value;
                    RaisePropertyChanged(() => Aux8GroupValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.Aux8ManagedVesselValue"/>
        /// </summary>
        public string Aux8ManagedVesselValue
        {
            get { return Entity != null ? Entity.Aux8ManagedVesselValue : default(string); }
            set
            {
                // Text is compared exactly; a value differing only in letter case is treated as
                // new.
                if (Entity != null && !Equals(Entity.Aux8ManagedVesselValue, value))
                {
                    Entity.Aux8ManagedVesselValue = value;
                    RaisePropertyChanged(() => Aux8ManagedVesselValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.Aux8ThirdPartyValue"/>
        /// </summary>
        public string Aux8ThirdPartyValue
        {
            get { return Entity != null ? Entity.Aux8ThirdPartyValue : default(string); }
            set
            {
                // Once written, the new value is in the entity itself, so anything else holding
                // the same entity sees it too.
                if (Entity != null && !Equals(Entity.Aux8ThirdPartyValue, value))
                {
                    Entity.Aux8ThirdPartyValue = value;
                    RaisePropertyChanged(() => Aux8ThirdPartyValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // No check against other settings happens here; any string, including null, is
                // accepted.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.DbName"/>
        /// </summary>
        public string DbName
        {
            get { return Entity != null ? Entity.DbName : default(string); }
            set
            {
                // A change here is recorded like any other field; nothing in this view model ties
                // it to DbServer.
                if (Entity != null && !Equals(Entity.DbName, value))
                {
                    Entity.DbName = value;
                    RaisePropertyChanged(() => DbName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.DbServer"/>
        /// </summary>
        public string DbServer
        {
            get { return Entity != null ? Entity.DbServer : default(string); }
            set
            {
                // Stored as given, without trimming or any check of its form.
                if (Entity != null && !Equals(Entity.DbServer, value))
                {
                    Entity.DbServer = value;
                    RaisePropertyChanged(() => DbServer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.PDFFolder"/>
        /// </summary>
        public string PDFFolder
        {
            get { return Entity != null ? Entity.PDFFolder : default(string); }
            set
            {
                // Stored as plain text; no check is made here that it names an existing folder.
                if (Entity != null && !Equals(Entity.PDFFolder, value))
                {
                    Entity.PDFFolder = value;
                    RaisePropertyChanged(() => PDFFolder);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.RechargeDefaultAccId"/>
        /// </summary>
        public string RechargeDefaultAccId
        {
            get { return Entity != null ? Entity.RechargeDefaultAccId : default(string); }
            set
            {
                // Setting null over a stored value is a real change, since null and a string are
                // not equal.
                if (Entity != null && !Equals(Entity.RechargeDefaultAccId, value))
                {
                    Entity.RechargeDefaultAccId = value;
                    RaisePropertyChanged(() => RechargeDefaultAccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.RechargeInhOrigin"/>
        /// </summary>
        public string RechargeInhOrigin
        {
            get { return Entity != null ? Entity.RechargeInhOrigin : default(string); }
            set
            {
                // Same write-notify-dirty order as every setter in this class.
                if (Entity != null && !Equals(Entity.RechargeInhOrigin, value))
                {
                    Entity.RechargeInhOrigin = value;
                    RaisePropertyChanged(() => RechargeInhOrigin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.RechargeInhSource"/>
        /// </summary>
        public string RechargeInhSource
        {
            get { return Entity != null ? Entity.RechargeInhSource : default(string); }
            set
            {
                // Nothing else in the entity is touched when this field changes.
                if (Entity != null && !Equals(Entity.RechargeInhSource, value))
                {
                    Entity.RechargeInhSource = value;
                    RaisePropertyChanged(() => RechargeInhSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.RechargeInhStatus"/>
        /// </summary>
        public int? RechargeInhStatus
        {
            // default(int?) is null, not 0, so a missing entity and an unset value both read as
            // null while a stored 0 reads as 0.
            get { return Entity != null ? Entity.RechargeInhStatus : default(int?); }
            set
            {
                // Both sides are boxed before comparing: 1 against a stored 1 is equal and
                // skipped; null against a stored 1 differs, so clearing the field is a real
                // change.
                if (Entity != null && !Equals(Entity.RechargeInhStatus, value))
                {
                    Entity.RechargeInhStatus = value;
                    RaisePropertyChanged(() => RechargeInhStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.SalesCustomerAccount"/>
        /// </summary>
        public string SalesCustomerAccount
        {
            get { return Entity != null ? Entity.SalesCustomerAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SalesCustomerAccount, value))
                {
                    Entity.SalesCustomerAccount = value;
                    RaisePropertyChanged(() => SalesCustomerAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.SalesDueDate"/>
        /// </summary>
        public int? SalesDueDate
        {
            // Held as a nullable whole number; null when either the entity or the value is
            // missing.
            get { return Entity != null ? Entity.SalesDueDate : default(int?); }
            set
            {
                // Setting 30 over a stored 30 does nothing; setting 0 over null stores 0 and
                // counts as a change, since boxed 0 and null are not equal.
                if (Entity != null && !Equals(Entity.SalesDueDate, value))
                {
                    Entity.SalesDueDate = value;
                    RaisePropertyChanged(() => SalesDueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.SalesInhOrigin"/>
        /// </summary>
        public string SalesInhOrigin
        {
            get { return Entity != null ? Entity.SalesInhOrigin : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SalesInhOrigin, value))
                {
                    Entity.SalesInhOrigin = value;
                    RaisePropertyChanged(() => SalesInhOrigin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.SalesInhStatus"/>
        /// </summary>
        public int? SalesInhStatus
        {
            get { return Entity != null ? Entity.SalesInhStatus : default(int?); }
            set
            {
                // Same nullable comparison as RechargeInhStatus: 2 over 2 is skipped, 2 over null
                // is written.
                if (Entity != null && !Equals(Entity.SalesInhStatus, value))
                {
                    Entity.SalesInhStatus = value;
                    RaisePropertyChanged(() => SalesInhStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.SalesPostingAccount"/>
        /// </summary>
        public string SalesPostingAccount
        {
            get { return Entity != null ? Entity.SalesPostingAccount : default(string); }
            set
            {
                // Only an actual change reaches the assignment, so setting the same account twice
                // leaves dirty tracking alone.
                if (Entity != null && !Equals(Entity.SalesPostingAccount, value))
                {
                    Entity.SalesPostingAccount = value;
                    RaisePropertyChanged(() => SalesPostingAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.SalesVatEUR"/>
        /// </summary>
        public string SalesVatEUR
        {
            get { return Entity != null ? Entity.SalesVatEUR : default(string); }
            set
            {
                // Each of the SalesVat properties is stored separately; a change to one does not
                // affect the others.
                if (Entity != null && !Equals(Entity.SalesVatEUR, value))
                {
                    Entity.SalesVatEUR = value;
                    RaisePropertyChanged(() => SalesVatEUR);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.SalesVatNOK"/>
        /// </summary>
        public string SalesVatNOK
        {
            get { return Entity != null ? Entity.SalesVatNOK : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SalesVatNOK, value))
                {
                    // Compared with ordinal string equality, so "ab" and "AB" are different values
                    // here.
                    Entity.SalesVatNOK = value;
                    RaisePropertyChanged(() => SalesVatNOK);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.SalesVatNominal"/>
        /// </summary>
        public string SalesVatNominal
        {
            get { return Entity != null ? Entity.SalesVatNominal : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SalesVatNominal, value))
                {
                    // The notice names this property only, so bound views refresh this one field.
                    Entity.SalesVatNominal = value;
                    RaisePropertyChanged(() => SalesVatNominal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.SalesVatUSD"/>
        /// </summary>
        public string SalesVatUSD
        {
            get { return Entity != null ? Entity.SalesVatUSD : default(string); }
            set
            {
                // A null entity makes this setter a no-op, like every setter in the class.
                if (Entity != null && !Equals(Entity.SalesVatUSD, value))
                {
                    Entity.SalesVatUSD = value;
                    RaisePropertyChanged(() => SalesVatUSD);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.SupdocumentsSuffixCAT"/>
        /// </summary>
        public string SupdocumentsSuffixCAT
        {
            get { return Entity != null ? Entity.SupdocumentsSuffixCAT : default(string); }
            set
            {
                // Each suffix property maps to its own field; nothing joins them or checks them
                // against each other.
                if (Entity != null && !Equals(Entity.SupdocumentsSuffixCAT, value))
                {
                    Entity.SupdocumentsSuffixCAT = value;
                    RaisePropertyChanged(() => SupdocumentsSuffixCAT);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.SupdocumentsSuffixCBM"/>
        /// </summary>
        public string SupdocumentsSuffixCBM
        {
            get { return Entity != null ? Entity.SupdocumentsSuffixCBM : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupdocumentsSuffixCBM, value))
                {
                    // Written before the notice is raised, so the getter already returns the new
                    // text when listeners run.
                    Entity.SupdocumentsSuffixCBM = value;
                    RaisePropertyChanged(() => SupdocumentsSuffixCBM);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.SupdocumentsSuffixSCM"/>
        /// </summary>
        public string SupdocumentsSuffixSCM
        {
            get { return Entity != null ? Entity.SupdocumentsSuffixSCM : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupdocumentsSuffixSCM, value))
                {
                    // Exact comparison: a value that differs only in letter case counts as a
                    // change.
                    Entity.SupdocumentsSuffixSCM = value;
                    RaisePropertyChanged(() => SupdocumentsSuffixSCM);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceOptionSetting.SupdocumentsSuffixTIME"/>
        /// </summary>
        public string SupdocumentsSuffixTIME
        {
            // Returns null when there is no entity, the same as an unset field.
            get { return Entity != null ? Entity.SupdocumentsSuffixTIME : default(string); }
            set
            {
                // Same guard as the other suffixes: the value already held is not written again.
                if (Entity != null && !Equals(Entity.SupdocumentsSuffixTIME, value))
                {
                    Entity.SupdocumentsSuffixTIME = value;
                    RaisePropertyChanged(() => SupdocumentsSuffixTIME);
                    // The last step, and reached only after the value has really changed.
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
