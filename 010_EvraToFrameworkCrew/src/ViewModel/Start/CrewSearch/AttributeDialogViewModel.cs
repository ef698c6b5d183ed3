/*
 * Edits a set of attribute search filters and returns them to the parent screen. Refresh builds a
 * fresh filter collection, loads attribute types and data-type operators, then fills the
 * collection from the filters passed in; _isInitialLoad keeps the select command disabled until
 * that finishes. Selecting validates every filter, sends the filter entities through the messenger
 * with the parent navigation context's ID as the token, and closes the dialog. Resetting clears
 * the collection and sends what remains in the same way, without closing.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;


namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class AttributeDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// True while Refresh is loading; blocks SelectAttributesCommand.
        /// </summary>
        private bool _isInitialLoad;
        #region Properties

        private AttributeSeachFilterCollectionViewModel _attributeCollection;
        public AttributeSeachFilterCollectionViewModel AttributeCollection
        {
            get
            {
                return _attributeCollection;
            }
            set
            {
                this.Set(() => this.AttributeCollection, ref _attributeCollection, value);
            }
        }
        private RelayCommand _selectAttributesCommand;
        public RelayCommand SelectAttributesCommand
        {
            get
            {
                return _selectAttributesCommand ?? (_selectAttributesCommand = new RelayCommand(SelectAttributes, CanSelectAttributes));
            }
        }
        private RelayCommand _resetAttributesCommand;
        public RelayCommand ResetAttributesCommand
        {
            get
            {
                return _resetAttributesCommand ?? (_resetAttributesCommand = new RelayCommand(ResetAttributes, CanResetAttributes));
            }
        }
        #endregion Properties


        public AttributeDialogViewModel()
            : base("Attributes", "Attributes", null)
        {

        }

        protected override async void Refresh(object parameter)
        {
            _isInitialLoad = true;
            // A parameter that is not a list of filter details becomes null here and is passed on
            // to InitItemsAsync as such.
            var asdf = parameter as List<AttributeSearchFilterDetails>;

            // The collection calls OnAttributPropertyChange when its filters change, which
            // re-evaluates both commands.
            AttributeCollection = new AttributeSeachFilterCollectionViewModel(NavigationContext, OnAttributPropertyChange);

            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            // The busy indicator covers only these two lookups, which are loaded before the items
            // are created from the parameter.
            await AttributeSearchFilterDetailsViewModel.LoadAttributeTypes(VMService, token);
            await AttributeSearchFilterDetailsViewModel.FetchAllAttributeDataTypeOperator(VMService, token);
            RemoveIsBusy();

            await AttributeCollection.InitItemsAsync(asdf);
            RaiseCommandChange();
            _isInitialLoad = false;
        }
        private void OnAttributPropertyChange()
        {
            RaiseCommandChange();
        }

        private bool CanResetAttributes()
        {
            // Reset is available while a filter is being edited or when any filter exists.
            return AttributeCollection != null && (AttributeCollection.IsInEditMode || AttributeCollection.Any());
        }
        private void ResetAttributes()
        {
            // The parent is sent the filter set left after Reset and Clear straight away, while
            // the dialog stays open.
            AttributeCollection.Reset();
            AttributeCollection.Clear();
            if (AttributeCollection != null)
            {
                List<AttributeSearchFilterDetails> attribute = AttributeCollection.Where(x => x.Entity != null).Select(x => x.Entity).ToList();
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<List<AttributeSearchFilterDetails>>(attribute, NavigationContext.ParentNavigationContext.ID);
            }
            RaiseCommandChange();
        }
        private void RaiseCommandChange()
        {
            if (_selectAttributesCommand != null)
            {
                _selectAttributesCommand.RaiseCanExecuteChanged();
            }
            if (_resetAttributesCommand != null)
            {
                _resetAttributesCommand.RaiseCanExecuteChanged();
            }

        }

        private bool CanSelectAttributes()
        {
            // Disabled during the initial load and when no filters exist.
            return !_isInitialLoad && AttributeCollection != null && (AttributeCollection.Count() > 0);
        }

        private void SelectAttributes()
        {
            if (AttributeCollection != null)
            {
                // Starting from Any() makes an empty collection invalid, and calling
                // item.Validate() before the && means every filter is validated even after one has
                // failed. Example: with three filters where the second is invalid, all three run
                // Validate, isValid ends false, and the method returns without sending or closing.
                bool isValid = AttributeCollection.Any();
                foreach(AttributeSearchFilterDetailsViewModel item in AttributeCollection)
                {
                    isValid = item.Validate() && isValid;
                }
                if (!isValid)
                    return;
                
                if (isValid)
                {
                    List<AttributeSearchFilterDetails> attribute = AttributeCollection.Where(x => x.Entity != null).Select(x => x.Entity).ToList();
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<List<AttributeSearchFilterDetails>>(attribute, NavigationContext.ParentNavigationContext.ID);;
                }
            }
            // Reached when the collection is null or after the filters were sent.
            CloseAfterSave();
        }
        public override void Cleanup()
        {
            if (AttributeCollection != null)
            {
                AttributeCollection.Cleanup();
                AttributeCollection = null;
            }
            _selectAttributesCommand = null;
            _resetAttributesCommand = null;
            base.Cleanup();
        }
    }
}
