/*
 * Keeps a list of pay scale headers and moves selected entries into a partner list named by
 * PayScaleToRemoveList, either by command or by drag and drop. The receiving list's AddPayScale
 * does the move: it wraps each header's entity in a new view model tied to its own selection
 * callback, then removes the original instances from its own partner list. Command availability
 * follows the selected flags of this list's items.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class PayScaleHeaderCollectionViewModel : SpecialisedObservableCollection<PayScaleHeaderViewModel>, IDropTarget
    {
        #region Fields

        /// <summary>
        /// Partner list; while it is null, the add, remove and drop steps that use it do nothing.
        /// </summary>
        private PayScaleHeaderCollectionViewModel _payScaleToRemoveList;
        private RelayCommand<IEnumerable> _addPayScaleCommand;
        private RelayCommand<IEnumerable> _removePayScaleCommand;

        #endregion

        #region Public Properties

        public PayScaleHeaderCollectionViewModel PayScaleToRemoveList
        {
            get
            {
                return _payScaleToRemoveList;
            }
            set
            {
                Set(() => PayScaleToRemoveList, ref _payScaleToRemoveList, value);
            }
        }
        public RelayCommand<IEnumerable> AddPayScaleCommand
        {
            get
            {
                // Commands are built on first read, so RaiseCommandChanges checks the fields for
                // null instead of forcing creation.
                return _addPayScaleCommand ?? (_addPayScaleCommand = new RelayCommand<IEnumerable>(AddSelectedPayScale, CanAddSelectedPayScale));
            }
        }
        public RelayCommand<IEnumerable> RemovePayScaleCommand
        {
            get
            {
                return _removePayScaleCommand ?? (_removePayScaleCommand = new RelayCommand<IEnumerable>(RemoveSelectedPayScale, CanRemoveSelectedPayScale));
            }
        }

        #endregion

        public PayScaleHeaderCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        private void AddPayScale(IEnumerable selectedPayScale)
        {
            // Listed before AddRange so that RemoveRange later takes the original instances out of
            // the partner list, not the new wrappers.
            var actionStatus = selectedPayScale.OfType<PayScaleHeaderViewModel>().ToList();

            // Each entry becomes a new view model over the same entity with this collection's
            // SelectionChangeAction. For example, dropping headers A and B adds new A' and B' here
            // and removes A and B from the partner.
            AddRange(selectedPayScale.OfType<PayScaleHeaderViewModel>().
                   Where(x => x != null).
                   Select(x => new PayScaleHeaderViewModel(x.Entity, NavigationContext, SelectionChangeAction)));

            //Remove selection
            PayScaleToRemoveList?.RemoveRange(actionStatus);
            PayScaleToRemoveList?.SelectionChangeAction();

            SelectionChangeAction();
        }
        private void AddSelectedPayScale(IEnumerable selectedPayScale)
        {

            if (selectedPayScale != null)
            {
                var selectedPayScaleList = selectedPayScale.OfType<PayScaleHeaderViewModel>().ToList();


                // Runs only when the selection holds at least one header and some item in this
                // list is selected; the call moves the headers into the partner list.
                if (selectedPayScaleList != null && selectedPayScaleList.Any() && CanAddSelectedPayScale(selectedPayScaleList))
                {
                    PayScaleToRemoveList?.AddPayScale(selectedPayScale);
                }
            }

            RaiseCommandChanges();
        }
        private bool CanAddSelectedPayScale(IEnumerable payScale)
        {
            // The argument is ignored; the result depends only on this list's selected flags.
            return Items != null && Items.Where(x => x.IsPayScaleHeaderSelected).Any();
        }
        private void RemoveSelectedPayScale(IEnumerable selectedItems)
        {
            var actionStatus = selectedItems.OfType<PayScaleHeaderViewModel>().ToList();
          
            // Does the same move as AddSelectedPayScale without its checks; selectedItems must not
            // be null, since OfType throws on null.
            this.PayScaleToRemoveList?.AddPayScale(selectedItems);

            RaiseCommandChanges();
        }
        private bool CanRemoveSelectedPayScale(IEnumerable payScale)
        {
            return Items != null && Items.Where(x => x.IsPayScaleHeaderSelected).Any();
        }
        public void SelectionChangeAction()
        {
            RaiseCommandChanges();
        }
        private void RaiseCommandChanges()
        {
            if (_addPayScaleCommand != null)
                _addPayScaleCommand.RaiseCanExecuteChanged();

            if (_removePayScaleCommand != null)
                _removePayScaleCommand.RaiseCanExecuteChanged();
        }
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // The drag data is ignored; a drop is accepted while the partner list has at least one
            // selected header.
            return PayScaleToRemoveList != null && PayScaleToRemoveList.Where(x => x.IsPayScaleHeaderSelected).Any();
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // OfType keeps only the drag items that are PayScaleHeaderViewModel instances.
            AddPayScale(data);
        }
        public override void Cleanup()
        {
            if (_payScaleToRemoveList != null)
            {
                _payScaleToRemoveList = null;
            }
            _addPayScaleCommand = null;
            _removePayScaleCommand = null;
            base.Cleanup();
        }
    }
}
