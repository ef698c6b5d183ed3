/*
 * Shows an alert listing the accounts that a chart lacks, and lets the user copy that list to the
 * clipboard. Refresh reads the chart name and the account list from a dictionary parameter, then
 * builds the alert text and the bound collection from them. Copy relies on the chart name and list
 * stored by Refresh, so it only has data after a Refresh with a parameter. Cleanup releases the
 * collection and drops the command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyBasicInfo
{
    /// <summary>
    /// View Model for the alert on accounts missing in a chart
    /// </summary>
    public class AccCompanyStdChartValidationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Kept from Refresh so that Copy can name the chart in the clipboard text.
        /// </summary>
        string _chartName;

        /// <summary>
        /// Class constructor
        /// </summary>
        public AccCompanyStdChartValidationViewModel() : base("Alert", "Alert", null) { }

        /// <summary>
        /// The Alert Text
        /// </summary>
        private string _alertText;
        public string AlertText
        {
            get { return _alertText; }
            set { Set(() => AlertText, ref _alertText, value); }
        }

        /// <summary>
        /// The Missing Accounts
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _accountsList;
        public SpecialisedObservableCollection<Lookup> AccountsList
        {
            get { return _accountsList; }
            set { Set(() => AccountsList, ref _accountsList, value); }
        }

        private RelayCommand _copyAccountsCommand;
        public RelayCommand CopyAccountsCommand
        {
            get
            {
                // Created on first access and then reused; Cleanup nulls it, so a later access
                // builds a new command.
                return _copyAccountsCommand ?? (_copyAccountsCommand = new RelayCommand(Copy));
            }
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter is expected to be a dictionary holding the keys "Operating Charts"
                // and "Accounts".
                Dictionary<string, object> lParameters = parameter as Dictionary<string, object>;

                // Convert.ToString gives an empty string when the stored value is null.
                _chartName = Convert.ToString(lParameters["Operating Charts"]);
                AlertText = $"Please add following missing accounts in chart '{_chartName}', to be able to change the chart.";
                // The "as" cast yields null when the stored value is not a List of Lookup.
                AccountsList = new SpecialisedObservableCollection<Lookup>(lParameters["Accounts"] as List<Lookup>);
            }

            // The base refresh runs whether or not a parameter was supplied.
            base.Refresh(parameter);
        }

        // Copy Accounts to Clipboard
        private void Copy()
        {
            DataObject data = new DataObject();
            StringBuilder sb = new StringBuilder();
            // For chart "Main" with identifiers A1 and A2, this builds "Accounts missing in Main :
            // A1,A2" followed by a line break.
            sb.Append("Accounts missing in " + _chartName + " : " + String.Join(",", AccountsList.Select(x => x.Identifier).ToList()) + "\r\n");
            // Both the ANSI and the Unicode text formats are set so that either kind of paste
            // target can read the text.
            data.SetData(DataFormats.Text, sb.ToString());
            data.SetData(DataFormats.UnicodeText, sb.ToString());
            // Passing true keeps the data on the clipboard after the application exits.
            Clipboard.SetDataObject(data, true);
        }

        public override void Cleanup()
        {
            // The collection is cleaned up before the reference is dropped.
            if (_accountsList != null)
            {
                _accountsList.Cleanup();
                _accountsList = null;
            }
            _copyAccountsCommand = null;

            base.Cleanup();
        }
    }
}
