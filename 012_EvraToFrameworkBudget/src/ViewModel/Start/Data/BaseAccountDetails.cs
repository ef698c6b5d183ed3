/*
 * A tree node for one account in a cost view, holding the account's fields, its child nodes and
 * its own set of cost columns. SetColumns builds fresh CostsGenericColumn instances from a
 * template list and binds them to one row id. It zeroes their values and wires each column's
 * change callback to ActionMethod, passing a null list and the column's identifier. This way the
 * owner learns which column of which row changed without holding references to the columns.
 * Cleanup clears the text and cost fields and cleans up the child collection before the base
 * cleanup.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BaseAccountDetails : BaseViewModel
    {
        #region Field
        /// <summary>
        /// Set by the owner and read when a column changes, not when SetColumns runs, so it may be
        /// assigned afterwards; while null, column edits go unreported.
        /// </summary>
        public Action<List<BaseAccountDetails>,string> ActionMethod;
        private string _accountId;
        private string _accountNumber;
        private string _description;
        private string _notes;
        private decimal? _operationCost;
        private string _parentAccountId;
        /// <summary>
        /// Child accounts forming the tree; Cleanup cleans up this collection and then drops the
        /// reference.
        /// </summary>
        private SpecialisedObservableCollection<BaseAccountDetails> _childBaseAccountDetails;
        private List<CostsGenericColumn> _columns;
        private int _year;
        private decimal? _cost;
        private bool _isPosting;
        private bool _isSplitUp;
        private bool _isNewlyAdded;
        private bool _isDeleted;
        #endregion

        #region Properties
        public string AccountId
        {
            get { return _accountId; }
            set { Set(() => AccountId, ref _accountId, value); }
        }
        public string AccountNumber
        {
            get { return _accountNumber; }
            set { Set(() => AccountNumber, ref _accountNumber, value); }
        }
        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }
        public string Notes
        {
            get { return _notes; }
            set { Set(() => Notes, ref _notes, value); }
        }
        public decimal? OperationCost
        {
            get { return _operationCost; }
            set { Set(() => OperationCost, ref _operationCost, value); }
        }
        public string ParentAccountId
        {
            get { return _parentAccountId; }
            set { Set(() => ParentAccountId,ref _parentAccountId, value); }
        }
        public SpecialisedObservableCollection<BaseAccountDetails> ChildBaseAccountDetails
        {
            get { return _childBaseAccountDetails; }
            set { Set(() => ChildBaseAccountDetails, ref _childBaseAccountDetails, value); }
        }
        public List<CostsGenericColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }
        public int Year
        {
            get { return _year; }
            set { Set(() => Year, ref _year, value); }
        }
        public decimal? Cost
        {
            get { return _cost; }
            set { Set(() => Cost,ref _cost, value); }
        }
        public bool IsPosting
        {
            get { return _isPosting; }
            set { Set(() => IsPosting, ref _isPosting, value); }
        }
        public bool IsSplitUp
        {
            get { return _isSplitUp; }
            set { Set(() => IsSplitUp, ref _isSplitUp, value); }
        }
        public bool IsNewlyAdded
        {
            get { return _isNewlyAdded; }
            set { Set(() => IsNewlyAdded, ref _isNewlyAdded, value); }
        }
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The base constructor runs before SetColumns, so the new columns are created with the
        /// NavigationContext it prepares.
        /// </summary>
        public BaseAccountDetails(INavigationContext navigationContext,List<CostsGenericColumn> columnList,string rowId)
            :base (navigationContext)
        {
            SetColumns(columnList,rowId);
        }
        /// <summary>
        /// Leaves Columns null until SetColumns is called.
        /// </summary>
        public BaseAccountDetails()
        {
        }
        #endregion

        #region Methods
        public void SetColumns(List<CostsGenericColumn> columns,string rowId)
        {
            // A null list leaves the existing Columns in place, neither cleared nor replaced.
            if (columns != null)
            {
                // Only Identifier and Header are copied from each template column, so values and
                // callbacks of the template are not shared with this row; RowIdentifier comes from
                // rowId.
                Columns = new List<CostsGenericColumn>(columns.Select(x =>
                    new CostsGenericColumn(this.NavigationContext)
                    {
                        Identifier = x.Identifier,
                        Header = x.Header,
                        RowIdentifier = rowId

                    }).ToList());

                foreach (CostsGenericColumn column in Columns)
                {
                    // The handler is attached after this assignment, so zeroing a column does not
                    // reach ActionMethod through it.
                    column.CostValue = 0;
                    // The lambda captures the foreach variable, which C# gives a fresh instance
                    // per iteration, so each handler reports its own column's Identifier.
                    column.ApplyValueChangedAction += new Action(() =>
                    {
                        if (ActionMethod != null)
                            ActionMethod(null, column.Identifier);
                    });
                }
            }
        }
        /// <summary>
        /// The null checks avoid calling setters for values already null; Columns, Year and the
        /// boolean flags are left as they are.
        /// </summary>
        public override void Cleanup()
        {
            if (AccountId != null)
            {
                AccountId = null;
            }
            if (AccountNumber != null)
            {
                AccountNumber = null;
            }
            if (Description != null)
            {
                Description = null;
            }
            if (Notes != null)
            {
                Notes = null;
            }
            if (OperationCost != null)
            {
                OperationCost = null;
            }
            if (ParentAccountId != null)
            {
                ParentAccountId = null;
            }
            if (ChildBaseAccountDetails != null)
            {
                // The child collection's own Cleanup runs before the reference is dropped, so its
                // items are cleaned while still reachable.
                ChildBaseAccountDetails.Cleanup();
                ChildBaseAccountDetails = null;
            }
            if (Cost != null)
            {
                Cost = null;
            }
            base.Cleanup();
        }
        #endregion

    }
}
