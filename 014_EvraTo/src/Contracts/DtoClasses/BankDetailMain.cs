/*
 * Holds one bank detail record as flat, settable properties: account numbers and codes as strings,
 * address parts, a nested list of AccountingBank entries and a BankPaymentType. Nothing is
 * validated or initialised here, so AccountingBanks stays null until a caller assigns it.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.DtoClasses
{
    public class BankDetailMain
    {
        public List<BankDetailMainTypes.AccountingBank> AccountingBanks { get; set; }

        public string Address { get; set; }


        public string BadId { get; set; }


        public string BankAccountNo { get; set; }


        public string BankDesciption { get; set; }


        public string BankIban { get; set; }


        public string BankName { get; set; }

        public BankDetailMainTypes.BankPaymentType BankPaymentType { get; set; }

        public string BeneficiaryName { get; set; }


        public string BranchCode { get; set; }


        public string ClientAccId { get; set; }


        public string Country { get; set; }


        public string CurrencyId { get; set; }


        public string OtherDetails { get; set; }


        public string PostCode { get; set; }


        public string SortCode { get; set; }


        public string State { get; set; }


        public string SwiftCode { get; set; }


        public string Town { get; set; }


        /// <summary>
        /// Type is nullable, so an unset value reads as null rather than zero.
        /// </summary>
        public int? Type { get; set; }
    }
}
