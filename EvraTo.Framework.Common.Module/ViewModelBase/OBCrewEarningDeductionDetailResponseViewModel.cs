using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB crew earning deduction detail response, as its views show and edit it.
    /// </summary>
    public class OBCrewEarningDeductionDetailResponseViewModel : BaseEntityWrapper<OBCrewEarningDeductionDetailResponse>
    {
        #region Constructors

        public OBCrewEarningDeductionDetailResponseViewModel(OBCrewEarningDeductionDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public OBCrewEarningDeductionDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.InterlinkDatId"/>
        /// </summary>
        public string InterlinkDatId
        {
            get { return Entity?.InterlinkDatId; }
            set
            {
                if (Entity != null && !Equals(Entity.InterlinkDatId, value))
                {
                    Entity.InterlinkDatId = value;
                    RaisePropertyChanged(() => InterlinkDatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.FirstName"/>
        /// </summary>
        public string FirstName
        {
            get { return Entity?.FirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.FirstName, value))
                {
                    Entity.FirstName = value;
                    RaisePropertyChanged(() => FirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.SurName"/>
        /// </summary>
        public string SurName
        {
            get { return Entity?.SurName; }
            set
            {
                if (Entity != null && !Equals(Entity.SurName, value))
                {
                    Entity.SurName = value;
                    RaisePropertyChanged(() => SurName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.RankDescription"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.DepartmentName"/>
        /// </summary>
        public string DepartmentName
        {
            get { return Entity?.DepartmentName; }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentName, value))
                {
                    Entity.DepartmentName = value;
                    RaisePropertyChanged(() => DepartmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.LastUpdated"/>
        /// </summary>
        public DateTime? LastUpdated
        {
            get { return Entity?.LastUpdated; }
            set
            {
                if (Entity != null && !Equals(Entity.LastUpdated, value))
                {
                    Entity.LastUpdated = value;
                    RaisePropertyChanged(() => LastUpdated);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.LastRunning"/>
        /// </summary>
        public decimal? LastRunning
        {
            get { return Entity?.LastRunning; }
            set
            {
                if (Entity != null && !Equals(Entity.LastRunning, value))
                {
                    Entity.LastRunning = value;
                    RaisePropertyChanged(() => LastRunning);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.MiddleName"/>
        /// </summary>
        public string MiddleName
        {
            get { return Entity?.MiddleName; }
            set
            {
                if (Entity != null && !Equals(Entity.MiddleName, value))
                {
                    Entity.MiddleName = value;
                    RaisePropertyChanged(() => MiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.TransactionTypeId"/>
        /// </summary>
        public string TransactionTypeId
        {
            get { return Entity?.TransactionTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionTypeId, value))
                {
                    Entity.TransactionTypeId = value;
                    RaisePropertyChanged(() => TransactionTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.TransactionNameCrewPayScaleItem"/>
        /// </summary>
        public string TransactionNameCrewPayScaleItem
        {
            get { return Entity?.TransactionNameCrewPayScaleItem; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionNameCrewPayScaleItem, value))
                {
                    Entity.TransactionNameCrewPayScaleItem = value;
                    RaisePropertyChanged(() => TransactionNameCrewPayScaleItem);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.AccountCurrencyId"/>
        /// </summary>
        public string AccountCurrencyId
        {
            get { return Entity?.AccountCurrencyId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCurrencyId, value))
                {
                    Entity.AccountCurrencyId = value;
                    RaisePropertyChanged(() => AccountCurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.InputCurrencyId"/>
        /// </summary>
        public string InputCurrencyId
        {
            get { return Entity?.InputCurrencyId; }
            set
            {
                if (Entity != null && !Equals(Entity.InputCurrencyId, value))
                {
                    Entity.InputCurrencyId = value;
                    RaisePropertyChanged(() => InputCurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.AccountType"/>
        /// </summary>
        public OBAccountType AccountType
        {
            get { return Entity != null ? Entity.AccountType : default(OBAccountType); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountType, value))
                {
                    Entity.AccountType = value;
                    RaisePropertyChanged(() => AccountType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.IsLeaver"/>
        /// </summary>
        public bool? IsLeaver
        {
            get { return Entity != null ? Entity.IsLeaver : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsLeaver, value))
                {
                    Entity.IsLeaver = value;
                    RaisePropertyChanged(() => IsLeaver);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.TransactionAmount"/>
        /// </summary>
        public decimal? TransactionAmount
        {
            get { return Entity != null ? Entity.TransactionAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionAmount, value))
                {
                    Entity.TransactionAmount = value;
                    RaisePropertyChanged(() => TransactionAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isExcluded;
        /// <summary>
        /// Whether the row is left out.
        /// </summary>
        public bool IsExcluded
        {
            get { return _isExcluded; }
            set { Set(() => IsExcluded, ref _isExcluded, value); }
        }

        private bool _isDocumentAdded;
        /// <summary>
        /// Whether a document was added to the row.
        /// </summary>
        public bool IsDocumentAdded
        {
            get { return _isDocumentAdded; }
            set { Set(() => IsDocumentAdded, ref _isDocumentAdded, value); }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.TransactionDate"/>
        /// </summary>
        public DateTime? TransactionDate
        {
            get { return Entity != null ? Entity.TransactionDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionDate, value))
                {
                    Entity.TransactionDate = value;
                    RaisePropertyChanged(() => TransactionDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
