using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB crew expenses detail response, as its views show and edit it.
    /// </summary>
    public class OBCrewExpensesDetailResponseViewModel : BaseEntityWrapper<OBCrewExpensesDetailResponse>
    {
        #region Constructors

        public OBCrewExpensesDetailResponseViewModel(OBCrewExpensesDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OBCrewExpensesDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBCrewExpensesDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public OBCrewExpensesDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.InterlinkedObaId"/>
        /// </summary>
        public string InterlinkedObaId
        {
            get { return Entity?.InterlinkedObaId; }
            set
            {
                if (Entity != null && !Equals(Entity.InterlinkedObaId, value))
                {
                    Entity.InterlinkedObaId = value;
                    RaisePropertyChanged(() => InterlinkedObaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.IsPaidInCash"/>
        /// </summary>
        public bool IsPaidInCash
        {
            get { return Entity != null ? Entity.IsPaidInCash : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPaidInCash, value))
                {
                    Entity.IsPaidInCash = value;
                    RaisePropertyChanged(() => IsPaidInCash);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.TransactionStatusId"/>
        /// </summary>
        public string TransactionStatusId
        {
            get { return Entity?.TransactionStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionStatusId, value))
                {
                    Entity.TransactionStatusId = value;
                    RaisePropertyChanged(() => TransactionStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.ObaId"/>
        /// </summary>
        public string ObaId
        {
            get { return Entity?.ObaId; }
            set
            {
                if (Entity != null && !Equals(Entity.ObaId, value))
                {
                    Entity.ObaId = value;
                    RaisePropertyChanged(() => ObaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.InterlinkDatId"/>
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
        /// <see cref="OBCrewExpensesDetailResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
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
        /// <see cref="OBCrewExpensesDetailResponse.FirstName"/>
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
        /// <see cref="OBCrewExpensesDetailResponse.SurName"/>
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
        /// <see cref="OBCrewExpensesDetailResponse.RankDescription"/>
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
        /// <see cref="OBCrewExpensesDetailResponse.DepartmentName"/>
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
        /// <see cref="OBCrewExpensesDetailResponse.LastUpdated"/>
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
        /// <see cref="OBCrewExpensesDetailResponse.LastRunning"/>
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
        /// <see cref="OBCrewExpensesDetailResponse.ExpenseAccountCurrencyId"/>
        /// </summary>
        public string ExpenseAccountCurrencyId
        {
            get { return Entity?.ExpenseAccountCurrencyId; }
            set
            {
                if (Entity != null && !Equals(Entity.ExpenseAccountCurrencyId, value))
                {
                    Entity.ExpenseAccountCurrencyId = value;
                    RaisePropertyChanged(() => ExpenseAccountCurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.AccountType"/>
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
        /// <see cref="OBCrewExpensesDetailResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.PsnId"/>
        /// </summary>
        public string PsnId
        {
            get { return Entity?.PsnId; }
            set
            {
                if (Entity != null && !Equals(Entity.PsnId, value))
                {
                    Entity.PsnId = value;
                    RaisePropertyChanged(() => PsnId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.TransactionNameCrewPayScaleItem"/>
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
        /// <see cref="OBCrewExpensesDetailResponse.MiddleName"/>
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
        /// <see cref="OBCrewExpensesDetailResponse.ExpenseInputCurrencyId"/>
        /// </summary>
        public string ExpenseInputCurrencyId
        {
            get { return Entity != null ? Entity.ExpenseInputCurrencyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ExpenseInputCurrencyId, value))
                {
                    Entity.ExpenseInputCurrencyId = value;
                    RaisePropertyChanged(() => ExpenseInputCurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.IsDeleted"/>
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
        /// <see cref="OBCrewExpensesDetailResponse.IsLeaver"/>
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
        /// <see cref="OBCrewExpensesDetailResponse.SetId"/>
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
        /// <see cref="OBCrewExpensesDetailResponse.TransactionDate"/>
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

        private bool _isExcluded;
        /// <summary>
        /// Whether the row is left out.
        /// </summary>
        public bool IsExcluded
        {
            get { return _isExcluded; }
            set { Set(() => IsExcluded, ref _isExcluded, value); }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.Category"/>
        /// </summary>
        public string Category
        {
            get { return Entity != null ? Entity.Category : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Category, value))
                {
                    Entity.Category = value;
                    RaisePropertyChanged(() => Category);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _hasMultipleEntries;
        /// <summary>
        /// True when the expense is one of several entries of a group.
        /// </summary>
        public bool HasMultipleEntries
        {
            get { return _hasMultipleEntries; }
            set { Set(() => HasMultipleEntries, ref _hasMultipleEntries, value); }
        }
        #endregion
    }
}
