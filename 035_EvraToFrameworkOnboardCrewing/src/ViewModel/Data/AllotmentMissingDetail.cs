/*
 * Carries one crew allotment record for display: beneficiary and account, crew identity and name
 * parts, rank, nationality, pay centre, wage dates and amounts, plus what is missing. Every member
 * except SurName is a property written through Set, so bindings hear about replacements.
 * CrewFullName is stored rather than computed on read: SetCrewFullName rebuilds it from SurName,
 * FirstName and MiddleName, so callers must invoke it again after changing any name part. The
 * constructor starts MissingDetail as an empty list and runs SetCrewFullName once.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class AllotmentMissingDetail : BaseViewModel
    {
        #region Private Properties
        private string _beneficiaryAccountName;
        private string _accountId;
        private string _crewId;
        private string _setId;
        private string _firstName;
        private string _middleName;

        #endregion

        #region Public Properties
        public string BeneficiaryAccountName
        {
            get
            {
                return _beneficiaryAccountName;
            }
            set
            {
                Set(() => BeneficiaryAccountName, ref _beneficiaryAccountName, value);
            }
        }

        public string AccountId
        {
            get
            {
                return _accountId;
            }
            set
            {
                Set(() => AccountId, ref _accountId, value);
            }
        }

        public string CrewId
        {
            get
            {
                return _crewId;
            }
            set
            {
                Set(() => CrewId, ref _crewId, value);
            }
        }

        public string SetId
        {
            get
            {
                return _setId;
            }
            set
            {
                Set(() => SetId, ref _setId, value);
            }
        }

        public string FirstName
        {
            get
            {
                return _firstName;
            }
            set
            {
                Set(() => FirstName, ref _firstName, value);
            }
        }

        public string MiddleName
        {
            get
            {
                return _middleName;
            }
            set
            {
                Set(() => MiddleName, ref _middleName, value);
            }
        }

        /// <summary>
        /// Plain public field, not a property: writing it raises no change notification and leaves
        /// CrewFullName unchanged until SetCrewFullName runs.
        /// </summary>
        public string SurName;

        private string _crewFullName;
        /// <summary>
        /// Read by bindings as a stored value; it only changes when SetCrewFullName or a direct
        /// assignment sets it.
        /// </summary>
        public string CrewFullName
        {
            get
            {
                return _crewFullName;
            }
            set
            {
                Set(() => CrewFullName, ref _crewFullName, value);
            }
        }

        private string _rank;
        public string Rank
        {
            get
            {
                return _rank;
            }
            set
            {
                Set(() => Rank, ref _rank, value);
            }
        }
        private string _nationality;
        public string Nationality
        {
            get
            {
                return _nationality;
            }
            set
            {
                Set(() => Nationality, ref _nationality, value);
            }
        }
        private string _payCenter;
        public string PayCenter
        {
            get
            {
                return _payCenter;
            }
            set
            {
                Set(() => PayCenter, ref _payCenter, value);
            }
        }

        private string _allotmentType;
        public string AllotmentType
        {
            get
            {
                return _allotmentType;
            }
            set
            {
                Set(() => AllotmentType, ref _allotmentType, value);
            }
        }

        private string _bnfName;

        public string BnfName
        {
            get
            {
                return _bnfName;
            }
            set
            {
                Set(() => BnfName, ref _bnfName, value);
            }
        }

        private List<string> _missingDetail;
        /// <summary>
        /// Adding or removing entries changes the list in place and does not pass through this
        /// setter; only assigning a new list does.
        /// </summary>
        public List<string> MissingDetail
        {
            get
            {
                return _missingDetail;
            }
            set
            {
                Set(() => MissingDetail, ref _missingDetail, value);
            }
        }
        private string _missingValues;

        public string MissingValues
        {
            get
            {
                return _missingValues;
            }
            set
            {
                Set(() => MissingValues, ref _missingValues, value);
            }
        }

        private bool _isFixedAllotment;
        /// <summary>
        /// Plain flag with no link to the amount fields in this class; any meaning comes from the
        /// code that sets it.
        /// </summary>
        public bool IsFixedAllotment
        {
            get
            {
                return _isFixedAllotment;
            }
            set
            {
                Set(() => IsFixedAllotment, ref _isFixedAllotment, value);
            }
        }

        private DateTime? _dOB;
        /// <summary>
        /// Nullable, so a date that was never supplied stays null rather than a default date.
        /// </summary>
        public DateTime? DOB
        {
            get
            {
                return _dOB;
            }
            set
            {
                Set(() => DOB, ref _dOB, value);
            }
        }

        private DateTime? _wageStartDate;
        public DateTime? WageStartDate
        {
            get
            {
                return _wageStartDate;
            }
            set
            {
                Set(() => WageStartDate, ref _wageStartDate, value);
            }
        }

        private DateTime? _wageEndDate;
        public DateTime? WageEndDate
        {
            get
            {
                return _wageEndDate;
            }
            set
            {
                Set(() => WageEndDate, ref _wageEndDate, value);
            }
        }

        private decimal? _allotmentAmount;
        /// <summary>
        /// Nullable, so an absent amount stays distinct from an amount of zero.
        /// </summary>
        public decimal? AllotmentAmount
        {
            get
            {
                return _allotmentAmount;
            }
            set
            {
                Set(() => AllotmentAmount, ref _allotmentAmount, value);
            }
        }

        private decimal? _basicWageAmount;
        public decimal? BasicWageAmount
        {
            get
            {
                return _basicWageAmount;
            }
            set
            {
                Set(() => BasicWageAmount, ref _basicWageAmount, value);
            }
        }
        #endregion

        #region Constructor
        public AllotmentMissingDetail()
        {
            // Starts empty so callers can append entries without a null check.
            MissingDetail = new List<string>();
            // Every name part is still null here, so this leaves CrewFullName null, which is the
            // MiddleName branch.
            SetCrewFullName();
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Builds "SurName, FirstName MiddleName", dropping the surname part when SurName is blank
        /// and using MiddleName alone when FirstName is blank. With SurName "S", FirstName "F" and
        /// MiddleName "M" the result is "S, F M". With a blank SurName it is "F M". With a blank
        /// FirstName it is "S, M".
        /// </summary>
        public void SetCrewFullName()
        {
            CrewFullName = string.IsNullOrWhiteSpace(SurName) ? (string.IsNullOrWhiteSpace(FirstName) ? MiddleName : FirstName + " " + MiddleName)
                : SurName + ", " + (string.IsNullOrWhiteSpace(FirstName) ? MiddleName : FirstName + " " + MiddleName);
        }
        #endregion
    }
}
