/*
 * Offers a choice between two mobilisation checklist types, built from enum values, and passes the
 * chosen entry's key to a callback supplied by the caller. Refresh has to run first: it takes the
 * callback from its parameter, builds the list and preselects the first entry. NavigateView then
 * invokes the callback and closes the dialog. Cleanup drops the list, the command and the
 * callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public class BankingTypeSelectionDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        private Action<string> _navigteAction;
        private SpecialisedObservableCollection<Lookup> _bankingList;
        #endregion

        #region Properties
        public SpecialisedObservableCollection<Lookup> BankingList
        {
            get
            {
                return _bankingList;
            }
            set { Set(() => BankingList, ref _bankingList, value); }
        }
        #endregion

        private RelayCommand _navigateViewCommand;
        public RelayCommand NavigateViewCommand
        {
            // The command is created on first access and cached; since Cleanup nulls it, a later
            // access builds a fresh one.
            get { return _navigateViewCommand ?? (_navigateViewCommand = new RelayCommand(NavigateView)); }
        }
        #region Constructor

        #endregion
        public BankingTypeSelectionDialogViewModel() : base("Banking Details", "Banking details dialog.", null)
        {
        }

        #region Override Methods
        protected override void Refresh(object parameter)
        {
            // A parameter that is not an Action<string> leaves this null, so the command then does
            // nothing and the dialog stays open.
            _navigteAction = parameter as Action<string>;

            var bankList = new List<MobilisationChecklistType> { MobilisationChecklistType.BankingDetails, MobilisationChecklistType.BankingValidation };

            // Each enum value becomes a Lookup whose Identifier is its key value, the string later
            // handed to the callback.
            BankingList = new SpecialisedObservableCollection<Lookup>(bankList.Select(x => new Lookup
            {
                Identifier = x.GetKeyValue(),
                Description = x.GetDescription()
            }));
            // The list always has two entries here, so index 0 exists and the command can work
            // without the user picking anything.
            BankingList.SelectedItem = BankingList[0];
            base.Refresh(parameter);
        }

        private void NavigateView()
        {
            if (BankingList != null && BankingList.Any() && BankingList.SelectedItem != null && _navigteAction != null)
            {
                _navigteAction(BankingList.SelectedItem.Identifier);
                // The dialog closes only after the callback has returned.
                this.CloseAfterSave();
            }
        }

        public override void Cleanup()
        {
            _navigateViewCommand = null;
            if (_bankingList != null)
            {
                _bankingList.Cleanup();
                _bankingList = null;
            }

            if (_navigteAction != null)
            {
                _navigteAction = null;
            }
            base.Cleanup();
        }
        #endregion
    }

}
