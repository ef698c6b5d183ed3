/*
 * Demonstrates rule-based validation for a form with a name, a currency and a port. The
 * constructor registers one rule per property, each returning an error message, or an empty string
 * for no error. Every setter re-queries SaveCommand, whose CanSave defers to the base IsValid, so
 * the save button tracks the rules. Currency and port share one combination rule.
 */
using System.Collections.Generic;

using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Demo.ViewModel
{
    public class ValidationViewModel : BaseViewModel
    {
        private RelayCommand _saveCommand;

        #region Fields

        private string _name;
        private string _selectedCurrency;
        private string _selectedPort;

        #endregion

        public string Title => "Validation";

        /// <summary>
        /// Gets the Save command.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public string Name
        {
            get => _name;
            set {
                Set(() => Name, ref _name, value);
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        public IEnumerable<string> Currencies
        {
            get
            {
                yield return "GBP";
                yield return "USD";
            }
        }

        public string SelectedCurrency
        {
            get => _selectedCurrency;
            set
            {
                Set(() => SelectedCurrency, ref _selectedCurrency, value);
                // Raising change for SelectedPort as well lets the shared combination error on the
                // other field be re-evaluated when only this one changes.
                RaisePropertyChanged(() => SelectedPort);
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        public IEnumerable<string> Port
        {
            get
            {
                yield return "Port 1";
                yield return "Port 2";
                yield return "Port 3";
            }
        }

        public string SelectedPort
        {
            get => _selectedPort;
            set
            {
                Set(() => SelectedPort, ref _selectedPort, value);
                RaisePropertyChanged(() => SelectedCurrency);
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        public ValidationViewModel()
        {
            // Null, empty or whitespace-only names fail.
            ValidationRules.Add(nameof(Name), () => string.IsNullOrWhiteSpace(Name) ? "Name must have a value!" : string.Empty);
            ValidationRules.Add(nameof(SelectedPort), () => !IsComboValid() ? "The combination of port and currency already exists!" : string.Empty);
            ValidationRules.Add(nameof(SelectedCurrency), () => !IsComboValid() ? "The combination of port and currency already exists!" : string.Empty);
        }

        private bool CanSave()
        {
            return IsValid;
        }

        private void Save()
        {
            // Save checks CanSave again rather than relying only on the command's enabled state.
            if (CanSave()) VMService.DialogService.Alert("Saved!");
        }

        /// <summary>
        /// Only the pair Port 1 with GBP is rejected: Port 1 with USD, Port 2 with GBP, or either
        /// value still null all pass.
        /// </summary>
        private bool IsComboValid()
        {
            return !(SelectedPort == "Port 1" && SelectedCurrency == "GBP");
        }
    }
}
