/*
 * Account-range row for a report definition, made up of AccountFrom, AccountTo and a Description.
 * Each setter goes through the base Set helper, which stores the value and raises change
 * notification for that property, so bound views see edits immediately.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class ProtoReportAccountDefinitionEntity: BaseViewModel
    {
        private string _accountFrom;
        public string AccountFrom
        {
            get { return _accountFrom; }
            set { Set(() => AccountFrom, ref _accountFrom, value); }
        }
        
        private string _accountTo;
        public string AccountTo
        {
            get { return _accountTo; }
            set { Set(() => AccountTo, ref _accountTo, value); }
        }
        
        private string _description;
        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }
    }
}
