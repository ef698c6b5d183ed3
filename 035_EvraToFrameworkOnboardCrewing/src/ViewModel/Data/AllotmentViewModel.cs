/*
 * Holds one allotment row: crew name and rank, bank and account fields, amount, and flags for
 * pending, extra and selected state. Each property raises change notification through Set. The
 * constructor gives the row its own copy of a shared column list, so per-row column objects can
 * differ without touching the source list. A host can attach SelectionChanged to be told when the
 * row's selection really flips.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class AllotmentViewModel : BaseViewModel
    {
        /// <summary>
        /// Public delegate field, not an event. It is called from the IsAllotmentSelected setter
        /// and is allowed to be null.
        /// </summary>
        public Action SelectionChanged;
        private List<AmountGenericColumn> _columns;
        public List<AmountGenericColumn> Columns
        {
            get { return _columns; }
            set
            {
                Set(() => Columns, ref _columns, value);
            }
        }

        /// <summary>
        /// Same type as the containing class, so one allotment can point to a nested allotment for
        /// detail.
        /// </summary>
        private AllotmentViewModel _crewDetails;
        public AllotmentViewModel CrewDetails
        {
            get { return _crewDetails; }
            set
            {
                Set(() => CrewDetails, ref _crewDetails, value);
            }
        }


        private string _crewName;
        public string CrewName
        {
            get { return _crewName; }
            set
            {
                Set(() => CrewName, ref _crewName, value);
            }
        }


        private string _allotmentType;
        public string AllotmentType
        {
            get { return _allotmentType; }
            set
            {
                Set(() => AllotmentType, ref _allotmentType, value);
            }
        }


        private string _accountName;
        public string AccountName
        {
            get { return _accountName; }
            set
            {
                Set(() => AccountName, ref _accountName, value);
            }
        }

        private string _bankName;
        public string BankName
        {
            get { return _bankName; }
            set
            {
                Set(() => BankName, ref _bankName, value);
            }            
        }

        private string _accountNumber;
        public string AccountNumber
        {
            get { return _accountNumber; }
            set
            {
                Set(() => AccountNumber, ref _accountNumber, value);
            }
        }

        private decimal? _amount;
        public decimal? Amount
        {
            get { return _amount; }
            set
            {
                Set(() => Amount, ref _amount, value);
            }
        }

        /// <summary>
        /// New rows start as pending unless a caller sets this to false.
        /// </summary>
        private bool _isPendingAllotment = true;
        public bool IsPendingAllotment
        {
            get { return _isPendingAllotment; }
            set
            {
                Set(() => IsPendingAllotment, ref _isPendingAllotment, value);
            }
        }

        private bool _isExtraAllotment;
        public bool IsExtraAllotment
        {
            get { return _isExtraAllotment; }
            set
            {
                Set(() => IsExtraAllotment, ref _isExtraAllotment, value);
            }
        }

        private string _extraAllotmentType;
        public string ExtraAllotmentType
        {
            get { return _extraAllotmentType; }
            set
            {
                Set(() => ExtraAllotmentType, ref _extraAllotmentType, value);
            }
        }

        private string _crewRank;
        public string CrewRank
        {
            get { return _crewRank; }
            set
            {
                Set(() => CrewRank, ref _crewRank, value);
            }
        }

        private bool _isAllotmentSelected;
        public bool IsAllotmentSelected
        {
            get { return _isAllotmentSelected; }
            set
            {
                // Set returns true only when the value actually changes. Assigning the same
                // selection state again therefore does not call SelectionChanged.
                if (Set(() => IsAllotmentSelected, ref _isAllotmentSelected, value))
                {
                    if (SelectionChanged != null)
                    {
                        SelectionChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new AmountGenericColumn for each entry of columnList, bound to this row's
        /// NavigationContext. It copies seven settings: identifier, header, group name, cell style,
        /// edit template, cell merging and read-only flag. A null columnList makes Select throw.
        /// </summary>
        public AllotmentViewModel(INavigationContext context, SpecialisedObservableCollection<AmountGenericColumn> columnList) 
            : base(context)
        {
            this.Columns = new List<AmountGenericColumn>(columnList.Select(x =>
            new AmountGenericColumn(NavigationContext)
            {
                Identifier = x.Identifier,
                Header = x.Header,
                ColumnGroupName = x.ColumnGroupName,
                CellStyle = x.CellStyle,
                ContentEditTemplate = x.ContentEditTemplate,
                IsCellMergingEnabled = x.IsCellMergingEnabled,
                ReadOnlyFlag = x.ReadOnlyFlag
            }));
        }

        /// <summary>
        /// Leaves Columns null and calls no base constructor with a context.
        /// </summary>
        public AllotmentViewModel()
        {

        }
    }
}
