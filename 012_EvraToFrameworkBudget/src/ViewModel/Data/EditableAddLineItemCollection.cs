/*
 * Holds the editable list of added line items and creates each item view model so that it gets a
 * default sort order and can ask the collection whether its sort number or name is already used by
 * another item. Property changes on items created here are passed on through the
 * EntitiesPropertyChanged callback. Before saving, GetFinalListForSave refuses the list when any
 * item is flagged as a duplicate and otherwise returns the underlying entities. Items arrive only
 * through InitCollection or Create, because RefreshItems loads nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    public class EditableAddLineItemCollection : BaseEditableCollection<AddLineItemViewModel>
    {
        #region Events
        /// <summary>
        /// Called with no arguments whenever an item subscribed in CreateVM changes a property;
        /// cleared in Cleanup.
        /// </summary>
        public Action EntitiesPropertyChanged;
        #endregion Events

        #region Constructors and Destructor
        public EditableAddLineItemCollection(INavigationContext context) : base(context)
        {
        }

        public EditableAddLineItemCollection() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Returns an already completed task, so a refresh leaves the current items as they are.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        public override object Create()
        {
            return CreateVM();
        }

        /// <summary>
        /// A null item fails validation instead of throwing.
        /// </summary>
        protected override bool ValidateItem(AddLineItemViewModel item, IDictionary<string, object> oldValues)
        {
            return (item != null) && item.Validate();
        }      
        #endregion Overrides      

        #region Public Methods

        /// <summary>
        /// An existing entity keeps its own sort number; a new blank item gets one more than the
        /// current maximum, with null sort numbers counted as 0. For example, items with 2, null
        /// and 5 give the new item 6, and an empty list gives 1. Either way the item is wired to
        /// this collection's duplicate checks and change forwarding.
        /// </summary>
        public AddLineItemViewModel CreateVM(AddLineItem entity = null)
        {
            AddLineItemViewModel newItem = null;
            if (entity != null)
            {
                newItem = new AddLineItemViewModel(entity, NavigationContext);
            }
            else
            {
                newItem = new AddLineItemViewModel(NavigationContext);
                newItem.SortNumber = this.Any() ? this.Max(x => x.SortNumber.GetValueOrDefault()) + 1 : 1;
                newItem.IsAfterOverlap = true;
            }
            newItem.SetStartMarkDirty();
            newItem.CheckForDuplicateSortNumberRequeseted += OnCheckForDuplicateSortNumberRequeseted;
            newItem.CheckForDuplicateLineItemNameRequeseted += OnCheckForDuplicateLineItemNameRequeseted;
            newItem.PropertyChanged += OnEntityPropertyChanged;
            return newItem;
        }

        /// <summary>
        /// The item itself is excluded by object.Equals; null sort numbers count as 0, so two items
        /// without a sort number match each other.
        /// </summary>
        bool OnCheckForDuplicateSortNumberRequeseted(AddLineItemViewModel selectedItem)
        {
            return this.Any(item =>
                                !object.Equals(item, selectedItem)
                                && item.SortNumber.GetValueOrDefault() == selectedItem.SortNumber.GetValueOrDefault());
        }

        /// <summary>
        /// Names compare case-insensitively through ToUpper; a null CtsDescription on either side
        /// never counts as a duplicate.
        /// </summary>
        bool OnCheckForDuplicateLineItemNameRequeseted(AddLineItemViewModel selectedItem)
        {
            return this.Any(item =>
                                !object.Equals(item, selectedItem)
                                && item.CtsDescription != null && selectedItem.CtsDescription!=null
                                && object.Equals(item.CtsDescription.ToUpper(), selectedItem.CtsDescription.ToUpper()));
        }

        /// <summary>
        /// A null or empty list adds nothing.
        /// </summary>
        public void InitCollection(List<AddLineItem> items)
        {           
            if(items != null && items.Any())
            {
                this.AddRange(items.Select(col => CreateVM(col)).ToList());
            }
        }
        /// <summary>
        /// Sort-order duplicates are checked before name duplicates and only one warning is shown;
        /// a null result tells the caller not to save.
        /// </summary>
        public List<AddLineItem> GetFinalListForSave()
        {
            var isSortNumberDuplicateExists = this.Any(item => item.IsDuplicateSortNumber);
            var isLineItemNameDuplicateExists = this.Any(item => item.IsDuplicateLineItemName);
            if (isSortNumberDuplicateExists)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Sort Order cannot be duplicate");
                return null;
            }
            else if(isLineItemNameDuplicateExists)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Line Item cannot be duplicate.");
                return null;
            }
            return this.Select(col => col.Entity).ToList();
        }
        #endregion

        #region eventhandlers
        private void OnEntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.EntitiesPropertyChanged != null)
                this.EntitiesPropertyChanged();                     
        }

        public override void Cleanup()
        {           
            EntitiesPropertyChanged = null;
            if (this.Any())
            {
                foreach (AddLineItemViewModel entity in this)
                {
                    entity.PropertyChanged -= OnEntityPropertyChanged;
                }
            }
            base.Cleanup();
        }
        #endregion
    }
}
