/*
 * Plain bank address record, plus BankWrapper, which only passes the bank to the shared
 * BaseWrapper constructor and adds nothing of its own.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class Bank
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string Town { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
    }

    public class BankWrapper : BaseWrapper<Bank>
    {
        public BankWrapper(Bank bank) : base(bank)
        {
        }
    }
}
