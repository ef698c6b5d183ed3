using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Specialized;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.EnvironmentalManagement;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.DataServiceContracts.EnvironmentalManagement;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;


namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// Editable child list of answer-list values. Rows already in the database are soft-deleted
    /// through IsDeleted, while unsaved rows are removed outright, and ListValuesCount counts only
    /// the rows not marked deleted.
    /// </summary>
    public class EnvmanAnswerListLibraryEditableCollection : BaseEditableCollection<EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel>
    {
        #region Action

        /// <summary>
        /// Invoked on every create, update and item property change so the owning view can react to
        /// unsaved edits. It is set to null in Cleanup.
        /// </summary>
        public Action ExternalChanges;
        #endregion

        #region Private Variables

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : User Defined List Values List variable
        /// </summary> 
        private List<EnvmanAdditionalDetailsAnswerListLibraryResponse> _userDefinedListValues;
        #endregion

        #region Observable Properties

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Property to get / set no. of list Values 
        /// </summary>
        private int _listValuesCount = 0;
        public int ListValuesCount
        {
            get { return _listValuesCount; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// 
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Constructor(parameterised)
        /// </summary> 
        /// <param name="navigationContext"></param>
        public EnvmanAnswerListLibraryEditableCollection(INavigationContext navigationContext, List<EnvmanAdditionalDetailsAnswerListLibraryResponse> userDefinedListValues) : base(navigationContext)
        {
            // The list is kept by reference and only read when SetUserDefinedListValues runs, so
            // changes made to it before a refresh are picked up.
            _userDefinedListValues = userDefinedListValues;
        }

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Constructor(default)
        /// </summary> 
        public EnvmanAnswerListLibraryEditableCollection() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                // NOOP
            }            
        }
        #endregion

        #region Methods
        
        /// <summary>
        /// 
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Execute delete
        /// </summary> 
        protected override void ExecuteDelete()
        {
            // A non-blank EllId means the row exists in the database, so it is only flagged as
            // deleted and is still sent on save.
            if (!string.IsNullOrWhiteSpace(SelectedItem.EllId))
            {
                SelectedItem.IsDeleted = true;
            }
            /// If item not present into the Database
            else
            {
                // A row with no EllId was never saved, so dropping it from the collection is
                // enough.
                Remove(SelectedItem);
            }
            // A soft delete does not change the collection, so OnCollectionChanged does not fire
            // and the count has to be recomputed here.
            UpdateListValuesCount();
        }

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Refresh items
        /// </summary> 
        /// <param name="token"></param>
        /// <returns></returns>
        public override Task RefreshItems(CancellationToken token)
        {
            // Loading is synchronous, so an already-completed task is returned and the token is
            // never checked.
            SetUserDefinedListValues();
            return Task.FromResult<EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel>(null);
        }

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : On collection change
        /// </summary> 
        /// <param name="eventArgs"></param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs eventArgs)
        {
            // The count is recomputed before the base class raises the change, so handlers that
            // run during it already see the new ListValuesCount.
            UpdateListValuesCount();
            base.OnCollectionChanged(eventArgs);
        }
        
        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Create item
        /// </summary> 
        /// <returns></returns>
        public override object Create()
        {
            var item = new EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel(NavigationContext)
            {
                IsChildListValue = true,
            };
            // Each new row gets the same three handlers as the loaded rows; Cleanup detaches only
            // the rows still in the collection.
            item.PropertyChanged += OnPropertyChanged;
            /// Check Duplicacy for List Sequence
            item.CheckForDuplicateListSequence += OnCheckForDuplicateListSequence;
            /// Check Duplicacy for List Name
            item.CheckForDuplicateName += OnCheckForDuplicateListValue;
            // Adding a row counts as an unsaved change even before any field is typed in.
            RaiseExternalChanges();
            return item;
        }
        
        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Update item
        /// </summary> 
        /// <param name="item"></param>
        protected override void UpdateItem(EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel item)
        {
            RaiseExternalChanges();
            base.UpdateItem(item);
        }

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Validate item
        /// </summary> 
        /// <param name="item"></param>
        /// <param name="oldValues"></param>
        /// <returns></returns>
        protected override bool ValidateItem(EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel item, IDictionary<string, object> oldValues)
        {
            return (item != null) && item.Validate();
        }
        
        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Cancel item
        /// </summary> 
        /// <param name="item"></param>
        /// <param name="oldValues"></param>
        protected override void Cancel(EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // A cancelled row that is not in the collection was never committed, so its own
            // Cleanup runs here because the collection's Cleanup will not reach it.
            if ((item != null) && !Contains(item)) // It means the item is a newly added item or it was the item removed during editing
            {
                item.Cleanup();
            }
        }

        /// <summary>
        /// 
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Update no. of list Values 
        /// </summary>
        private void UpdateListValuesCount()
        {
            // Rows flagged IsDeleted are left out of the count. For example, 5 rows with 2
            // soft-deleted give a count of 3.
            _listValuesCount = (Items != null) ? Items.Count(x => !x.IsDeleted) : 0;
            RaisePropertyChanged(() => ListValuesCount);
        }
        
        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Set No of list values
        /// </summary>
        public void SetUserDefinedListValues()
        {
            // A null or empty source adds nothing, but the count is still reset below.
            if (_userDefinedListValues != null && _userDefinedListValues.Any())
            {
                // Rows are appended without clearing first, so calling this twice would add every
                // value twice.
                this.AddRange(_userDefinedListValues.Select(x => new EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel(x, NavigationContext)));
                if (Items != null && Items.Any())
                {
                    // Items is copied first so that wiring the handlers does not run over the live
                    // collection.
                    Items.ToList().ForEach(x =>
                    {
                        x.PropertyChanged += OnPropertyChanged;
                        /// Check Duplicacy for List Sequence
                        x.CheckForDuplicateListSequence += OnCheckForDuplicateListSequence;
                        /// Check Duplicacy for List Name
                        x.CheckForDuplicateName += OnCheckForDuplicateListValue;
                    });
                }
            }
            UpdateListValuesCount();
        }

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : On Property Changed of Editable Collection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventOccurred"></param>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            RaiseExternalChanges();
        }

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : On check for duplicate list value.
        /// </summary> 
        /// <param name="entity"></param> 
        /// <returns></returns>
        private bool OnCheckForDuplicateListValue(EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel entity)
        {
            // Returns true when another row that is not deleted and has a different ID has the
            // same EllName. The comparison is case-sensitive and ordinal, so "Yes" and "yes" count
            // as different names.
            return entity != null && !entity.IsDeleted && this.Any() && this.Any(x => !x.IsDeleted && !Equals(x.ID, entity.ID) && x.EllName == entity.EllName);
        }

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : On check for duplicate list sequence.
        /// </summary> 
        /// <param name="entity"></param> 
        /// <returns></returns>
        private bool OnCheckForDuplicateListSequence(EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel entity)
        {
            // Same rule as the name check, applied to Sequence. Deleted rows never conflict, which
            // lets a soft-deleted row's sequence be reused.
            return entity != null && !entity.IsDeleted && this.Any() && this.Any(x => !x.IsDeleted && !Equals(x.ID, entity.ID) && x.Sequence == entity.Sequence);
        }

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Raise external changes
        /// </summary>
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Cleanup
        /// </summary>
        public override void Cleanup()
        {
            /// Dispose events 
            this.ToList().ForEach(entity =>
            {
                entity.PropertyChanged -= OnPropertyChanged;
                entity.CheckForDuplicateListSequence -= OnCheckForDuplicateListSequence;
                entity.CheckForDuplicateName -= OnCheckForDuplicateListValue;
            });
            // Dropping the delegate releases the owning view, so later item events raise nothing.
            if (ExternalChanges != null)
            {
                ExternalChanges = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
