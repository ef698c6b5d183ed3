/*
 * Wraps an AccountMasterRequest so views can fill in its account code, company, description and
 * chart and posting types. Every property reads from Entity, returning null when there is none. On
 * a differing value, the setter writes it to the entity, raises PropertyChanged and then calls
 * AddConditionalIsDirty. One constructor wraps a supplied entity with the base flag false and the
 * other supplies no entity at all, so nothing here creates a new empty request.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A account master request, as its views show and edit it.
    /// </summary>
    public class AccountMasterRequestViewModel : BaseEntityWrapper<AccountMasterRequest>
    {
        #region Constructors

        /// <summary>
        /// isStartMarkingDirty and showDeleteConfirmation default to true and are passed through
        /// unchanged.
        /// </summary>
        public AccountMasterRequestViewModel(AccountMasterRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No entity is given; for as long as Entity is null, reads return null and writes are
        /// ignored.
        /// </summary>
        public AccountMasterRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountMasterRequest.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity != null ? Entity.AccountCode : default(string); }
            set
            {
                // String comparison through Equals is ordinal and case-sensitive, so "ab" to "AB"
                // is a change, while assigning the same string again does nothing.
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // AccountingCompanyId is an independent field: changing it does not touch
                // AccountCode or any other property.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterRequest.ChartDetailAccType"/>
        /// </summary>
        public ChartDetailAccountType? ChartDetailAccType
        {
            get { return Entity != null ? Entity.ChartDetailAccType : default(ChartDetailAccountType?); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartDetailAccType, value))
                {
                    Entity.ChartDetailAccType = value;
                    RaisePropertyChanged(() => ChartDetailAccType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterRequest.ChartType"/>
        /// </summary>
        public VesselEntityType? ChartType
        {
            // ChartType and VesselChartType are separate nullable enums, each reading null when
            // there is no entity.
            get { return Entity != null ? Entity.ChartType : default(VesselEntityType?); }
            set
            {
                // A change from null to a member, or between members, passes the Equals check and
                // is written; null to null is not.
                if (Entity != null && !Equals(Entity.ChartType, value))
                {
                    Entity.ChartType = value;
                    RaisePropertyChanged(() => ChartType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterRequest.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterRequest.PostingSummaryType"/>
        /// </summary>
        public AccountType? PostingSummaryType
        {
            get { return Entity != null ? Entity.PostingSummaryType : default(AccountType?); }
            set
            {
                // Setting PostingSummaryType to the value already held skips the write, the
                // notification and the dirty call alike.
                if (Entity != null && !Equals(Entity.PostingSummaryType, value))
                {
                    Entity.PostingSummaryType = value;
                    RaisePropertyChanged(() => PostingSummaryType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterRequest.VesselChartType"/>
        /// </summary>
        public VesselTypeAttribute? VesselChartType
        {
            get { return Entity != null ? Entity.VesselChartType : default(VesselTypeAttribute?); }
            set
            {
                // Like every property in this class, it calls AddConditionalIsDirty only after
                // PropertyChanged has been raised.
                if (Entity != null && !Equals(Entity.VesselChartType, value))
                {
                    Entity.VesselChartType = value;
                    RaisePropertyChanged(() => VesselChartType);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
