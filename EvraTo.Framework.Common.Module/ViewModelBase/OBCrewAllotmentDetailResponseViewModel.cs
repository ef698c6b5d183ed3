using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB crew allotment detail response, as its views show and edit it.
    /// </summary>
    public class OBCrewAllotmentDetailResponseViewModel : BaseEntityWrapper<OBCrewAllotmentDetailResponse>
    {
        #region Constructors

        public OBCrewAllotmentDetailResponseViewModel(OBCrewAllotmentDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OBCrewAllotmentDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBCrewAllotmentDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public OBCrewAllotmentDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity?.CrewFirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.CrewMiddleName"/>
        /// </summary>
        public string CrewMiddleName
        {
            get { return Entity?.CrewMiddleName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewMiddleName, value))
                {
                    Entity.CrewMiddleName = value;
                    RaisePropertyChanged(() => CrewMiddleName);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    RaisePropertyChanged(() => CrewLastName);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity?.RankShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.RankSequenceNumber"/>
        /// </summary>
        public int RankSequenceNumber
        {
            get { return Entity != null ? Entity.RankSequenceNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RankSequenceNumber, value))
                {
                    Entity.RankSequenceNumber = value;
                    RaisePropertyChanged(() => RankSequenceNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BankBranch"/>
        /// </summary>
        public string BankBranch
        {
            get { return Entity?.BankBranch; }
            set
            {
                if (Entity != null && !Equals(Entity.BankBranch, value))
                {
                    Entity.BankBranch = value;
                    RaisePropertyChanged(() => BankBranch);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BeneficiaryAccountName"/>
        /// </summary>
        public string BeneficiaryAccountName
        {
            get { return Entity?.BeneficiaryAccountName; }
            set
            {
                if (Entity != null && !Equals(Entity.BeneficiaryAccountName, value))
                {
                    Entity.BeneficiaryAccountName = value;
                    RaisePropertyChanged(() => BeneficiaryAccountName);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BeneficiaryBank"/>
        /// </summary>
        public string BeneficiaryBank
        {
            get { return Entity?.BeneficiaryBank; }
            set
            {
                if (Entity != null && !Equals(Entity.BeneficiaryBank, value))
                {
                    Entity.BeneficiaryBank = value;
                    RaisePropertyChanged(() => BeneficiaryBank);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.AccountNumber"/>
        /// </summary>
        public string AccountNumber
        {
            get { return Entity?.AccountNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountNumber, value))
                {
                    Entity.AccountNumber = value;
                    RaisePropertyChanged(() => AccountNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.IsFixedAllotment"/>
        /// </summary>
        public bool? IsFixedAllotment
        {
            get { return Entity?.IsFixedAllotment; }
            set
            {
                if (Entity != null && !Equals(Entity.IsFixedAllotment, value))
                {
                    Entity.IsFixedAllotment = value;
                    RaisePropertyChanged(() => IsFixedAllotment);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BankBranchCode"/>
        /// </summary>
        public string BankBranchCode
        {
            get { return Entity?.BankBranchCode; }
            set
            {
                if (Entity != null && !Equals(Entity.BankBranchCode, value))
                {
                    Entity.BankBranchCode = value;
                    RaisePropertyChanged(() => BankBranchCode);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BankSortCode"/>
        /// </summary>
        public string BankSortCode
        {
            get { return Entity?.BankSortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.BankSortCode, value))
                {
                    Entity.BankSortCode = value;
                    RaisePropertyChanged(() => BankSortCode);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.SignOffDate"/>
        /// </summary>
        public DateTime? SignOffDate
        {
            get { return Entity?.SignOffDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SignOffDate, value))
                {
                    Entity.SignOffDate = value;
                    RaisePropertyChanged(() => SignOffDate);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.SignOnDate"/>
        /// </summary>
        public DateTime? SignOnDate
        {
            get { return Entity?.SignOnDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SignOnDate, value))
                {
                    Entity.SignOnDate = value;
                    RaisePropertyChanged(() => SignOnDate);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.AllotmentReason"/>
        /// </summary>
        public string AllotmentReason
        {
            get { return Entity?.AllotmentReason; }
            set
            {
                if (Entity != null && !Equals(Entity.AllotmentReason, value))
                {
                    Entity.AllotmentReason = value;
                    RaisePropertyChanged(() => AllotmentReason);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.IsInAPS"/>
        /// </summary>
        public bool? IsInAPS
        {
            get { return Entity?.IsInAPS; }
            set
            {
                if (Entity != null && !Equals(Entity.IsInAPS, value))
                {
                    Entity.IsInAPS = value;
                    RaisePropertyChanged(() => IsInAPS);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.DOB"/>
        /// </summary>
        public DateTime? DOB
        {
            get { return Entity?.DOB; }
            set
            {
                if (Entity != null && !Equals(Entity.DOB, value))
                {
                    Entity.DOB = value;
                    RaisePropertyChanged(() => DOB);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.WageStartDate"/>
        /// </summary>
        public DateTime? WageStartDate
        {
            get { return Entity?.WageStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.WageStartDate, value))
                {
                    Entity.WageStartDate = value;
                    RaisePropertyChanged(() => WageStartDate);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.WageEndDate"/>
        /// </summary>
        public DateTime? WageEndDate
        {
            get { return Entity?.WageEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.WageEndDate, value))
                {
                    Entity.WageEndDate = value;
                    RaisePropertyChanged(() => WageEndDate);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity?.Nationality; }
            set
            {
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.IsAddedToPayroll"/>
        /// </summary>
        public bool? IsAddedToPayroll
        {
            get { return Entity?.IsAddedToPayroll; }
            set
            {
                if (Entity != null && !Equals(Entity.IsAddedToPayroll, value))
                {
                    Entity.IsAddedToPayroll = value;
                    RaisePropertyChanged(() => IsAddedToPayroll);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.PayCenterId"/>
        /// </summary>
        public string PayCenterId
        {
            get { return Entity?.PayCenterId; }
            set
            {
                if (Entity != null && !Equals(Entity.PayCenterId, value))
                {
                    Entity.PayCenterId = value;
                    RaisePropertyChanged(() => PayCenterId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.PayCenterName"/>
        /// </summary>
        public string PayCenterName
        {
            get { return Entity?.PayCenterName; }
            set
            {
                if (Entity != null && !Equals(Entity.PayCenterName, value))
                {
                    Entity.PayCenterName = value;
                    RaisePropertyChanged(() => PayCenterName);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BankId"/>
        /// </summary>
        public string BankId
        {
            get { return Entity?.BankId; }
            set
            {
                if (Entity != null && !Equals(Entity.BankId, value))
                {
                    Entity.BankId = value;
                    RaisePropertyChanged(() => BankId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.ContractId"/>
        /// </summary>
        public string ContractId
        {
            get { return Entity?.ContractId; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractId, value))
                {
                    Entity.ContractId = value;
                    RaisePropertyChanged(() => ContractId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.AccountCurrency"/>
        /// </summary>
        public string AccountCurrency
        {
            get { return Entity?.AccountCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCurrency, value))
                {
                    Entity.AccountCurrency = value;
                    RaisePropertyChanged(() => AccountCurrency);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.SocialSecurityNumber"/>
        /// </summary>
        public string SocialSecurityNumber
        {
            get { return Entity?.SocialSecurityNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.SocialSecurityNumber, value))
                {
                    Entity.SocialSecurityNumber = value;
                    RaisePropertyChanged(() => SocialSecurityNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.DeductionPriority"/>
        /// </summary>
        public int? DeductionPriority
        {
            get { return Entity?.DeductionPriority; }
            set
            {
                if (Entity != null && !Equals(Entity.DeductionPriority, value))
                {
                    Entity.DeductionPriority = value;
                    RaisePropertyChanged(() => DeductionPriority);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.BasicWage"/>
        /// </summary>
        public decimal? BasicWage
        {
            get { return Entity?.BasicWage; }
            set
            {
                if (Entity != null && !Equals(Entity.BasicWage, value))
                {
                    Entity.BasicWage = value;
                    RaisePropertyChanged(() => BasicWage);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.SwiftCode"/>
        /// </summary>
        public string SwiftCode
        {
            get { return Entity?.SwiftCode; }
            set
            {
                if (Entity != null && !Equals(Entity.SwiftCode, value))
                {
                    Entity.SwiftCode = value;
                    RaisePropertyChanged(() => SwiftCode);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity?.CountryId; }
            set
            {
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity?.SetId; }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            get { return Entity?.Amount; }
            set
            {
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.TransactionStatus"/>
        /// </summary>
        public OBTransactionStatus? TransactionStatus
        {
            get { return Entity?.TransactionStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionStatus, value))
                {
                    Entity.TransactionStatus = value;
                    RaisePropertyChanged(() => TransactionStatus);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentDetailResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }

        #endregion
    }
}
