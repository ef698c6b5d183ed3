/*
 * Row for a client chart account: plain string fields plus a MappedAccount collection of strings.
 * Only MappedAccount raises change notification when it is replaced; the other properties are
 * auto-properties that notify nothing.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class ProtoClientChartEntity : BaseViewModel
    {
        public string ClientAccountName { get; set; }

        public string AccountCode { get; set; }

        public string Description { get; set; }

        public string Type { get; set; }

        public string CurrencyType { get; set; }

        public string Currency { get; set; }

        private SpecialisedObservableCollection<string> _mappedAccount;

        public SpecialisedObservableCollection<string> MappedAccount
        {
            get { return _mappedAccount; }
            set { Set(() => MappedAccount, ref _mappedAccount, value); }
        }
    }
}
