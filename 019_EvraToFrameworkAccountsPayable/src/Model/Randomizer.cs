/*
 * Supplies fixed sample data for accounts-payable views: a list of invoices, one invoice header
 * with its posting lines, company bank accounts, a bank balance header, payee rows awaiting
 * finalisation, and three numbered invoice sets. Each method is static, reads no shared state and
 * builds new objects from literal values on every call. Calls may therefore come in any order, and
 * a caller may change what it gets without touching later results. No method calls another, and
 * nothing is random, so repeated calls give equal data. Five of the seven methods are async with
 * no await and return already-completed tasks, while two return plain lists; wrapped rows receive
 * the result of NavigationContext.DesignContext().
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.AccountsPayable.Model
{
    /// <summary>
    /// Holds no fields and only static methods, so there is nothing to initialise and no instance
    /// is needed. The class is not marked static, so it can still be instantiated, but an instance
    /// carries no state and adds nothing. Despite the name, no method draws on a random source:
    /// every value below is a literal, so results are identical on every call and anything checking
    /// exact values can rely on them.
    /// </summary>
    public class Randomizer
    {
        /// <summary>
        /// Builds fourteen invoices and returns them in a completed task. There is no await, so the
        /// whole list is built synchronously on the caller's thread before the task is handed back.
        /// A new list and new invoice objects are made on every call, so sorting, filtering or
        /// editing the result cannot leak into the next caller. List order is declaration order,
        /// with voucher numbers and invoice numbers both rising by one per entry.
        /// </summary>
        public static async Task<List<AccountsPayableInvoice>> GetInvoiceList()
        {
            // Every entry uses the same journal type, the same entry user and USD, and sets
            // FunctionalAmount equal to Amount, so no currency conversion is represented and code
            // comparing the two amounts sees no difference. By due date the entries fall into
            // three groups: the first five share one date, the next four another and the last five
            // a third, giving grouping or due-date filters something to split. Summing Amount
            // gives 105 + 15 + 135 + 1005 + 1205 + 15 + 10215 + 1020.50 + 1105.25 + 1125 + 152.25
            // + 1240.25 + 201350 + 23124 = 241812.25.
            return new List<AccountsPayableInvoice>()
                {
                    new AccountsPayableInvoice
                        {
                            // Dates are year-first strings that DateTime.Parse converts on each
                            // call under the current culture; with no time or offset in the
                            // string, each comes out at midnight with an unspecified kind. Amounts
                            // carry the M suffix, so they are decimal literals and values such as
                            // 1020.50 stay exact instead of being rounded as a double would be.
                            VoucherNumber="159600241",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-1",
                            InvoiceNumber="6745211",
                            DueDate=DateTime.Parse("2016/06/22"),
                            InvoiceDate=DateTime.Parse("2016/03/22"),
                            RecordedDate=DateTime.Parse("2016/03/20"),
                            EnteredBy="DEMOUSER",
                            Amount=105.00M,
                            CurrencyId="USD",
                            FunctionalAmount=105.00M
                        },
                    new AccountsPayableInvoice
                        {
                            VoucherNumber="159600242",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-2",
                            InvoiceNumber="6745212",
                            DueDate=DateTime.Parse("2016/06/22"),
                            InvoiceDate=DateTime.Parse("2016/03/29"),
                            RecordedDate=DateTime.Parse("2016/03/20"),
                            EnteredBy="DEMOUSER",
                            Amount=15.00M,
                            CurrencyId="USD",
                            FunctionalAmount=15.00M
                        },
                    new AccountsPayableInvoice
                        {
                            VoucherNumber="159600243",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-3",
                            InvoiceNumber="6745213",
                            DueDate=DateTime.Parse("2016/06/22"),
                            InvoiceDate=DateTime.Parse("2016/03/29"),
                            RecordedDate=DateTime.Parse("2016/03/20"),
                            EnteredBy="DEMOUSER",
                            Amount=135.00M,
                            CurrencyId="USD",
                            FunctionalAmount=135.00M
                        },
                    new AccountsPayableInvoice
                        {
                            VoucherNumber="159600244",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-4",
                            InvoiceNumber="6745214",
                            DueDate=DateTime.Parse("2016/06/22"),
                            InvoiceDate=DateTime.Parse("2016/03/15"),
                            RecordedDate=DateTime.Parse("2016/03/20"),
                            EnteredBy="DEMOUSER",
                            Amount=1005.00M,
                            CurrencyId="USD",
                            FunctionalAmount=1005.00M
                        },
                    new AccountsPayableInvoice
                        {
                            VoucherNumber="159600245",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-5",
                            InvoiceNumber="6745215",
                            DueDate=DateTime.Parse("2016/06/22"),
                            InvoiceDate=DateTime.Parse("2016/03/17"),
                            RecordedDate=DateTime.Parse("2016/03/23"),
                            EnteredBy="DEMOUSER",
                            Amount=1205.00M,
                            CurrencyId="USD",
                            FunctionalAmount=1205.00M
                        },

                    new AccountsPayableInvoice
                        {
                            VoucherNumber="159600246",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-6",
                            InvoiceNumber="6745216",
                            DueDate=DateTime.Parse("2016/06/23"),
                            InvoiceDate=DateTime.Parse("2016/03/19"),
                            RecordedDate=DateTime.Parse("2016/03/23"),
                            EnteredBy="DEMOUSER",
                            Amount=15.00M,
                            CurrencyId="USD",
                            FunctionalAmount=15.00M
                        },
                    new AccountsPayableInvoice
                        {
                            VoucherNumber="159600247",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-7",
                            InvoiceNumber="6745217",
                            DueDate=DateTime.Parse("2016/06/23"),
                            InvoiceDate=DateTime.Parse("2016/03/10"),
                            RecordedDate=DateTime.Parse("2016/03/23"),
                            EnteredBy="DEMOUSER",
                            Amount=10215.00M,
                            CurrencyId="USD",
                            FunctionalAmount=10215.00M
                        },

                    new AccountsPayableInvoice
                        {
                            VoucherNumber="159600248",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-8",
                            InvoiceNumber="6745218",
                            DueDate=DateTime.Parse("2016/06/23"),
                            InvoiceDate=DateTime.Parse("2016/03/12"),
                            RecordedDate=DateTime.Parse("2016/03/23"),
                            EnteredBy="DEMOUSER",
                            Amount=1020.50M,
                            CurrencyId="USD",
                            FunctionalAmount=1020.50M
                        },
                    new AccountsPayableInvoice
                        {
                            VoucherNumber="159600249",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-9",
                            InvoiceNumber="6745219",
                            DueDate=DateTime.Parse("2016/06/23"),
                            InvoiceDate=DateTime.Parse("2016/03/13"),
                            RecordedDate=DateTime.Parse("2016/03/23"),
                            EnteredBy="DEMOUSER",
                            Amount=1105.25M,
                            CurrencyId="USD",
                            FunctionalAmount=1105.25M
                        },

                    new AccountsPayableInvoice
                        {
                            VoucherNumber="159600250",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-10",
                            InvoiceNumber="6745220",
                            DueDate=DateTime.Parse("2016/06/30"),
                            InvoiceDate=DateTime.Parse("2016/03/10"),
                            RecordedDate=DateTime.Parse("2016/03/20"),
                            EnteredBy="DEMOUSER",
                            Amount=1125.00M,
                            CurrencyId="USD",
                            FunctionalAmount=1125.00M
                        },
                    new AccountsPayableInvoice
                        {
                            VoucherNumber="159600251",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-11",
                            InvoiceNumber="6745221",
                            DueDate=DateTime.Parse("2016/06/30"),
                            InvoiceDate=DateTime.Parse("2016/03/01"),
                            RecordedDate=DateTime.Parse("2016/03/20"),
                            EnteredBy="DEMOUSER",
                            Amount=152.25M,
                            CurrencyId="USD",
                            FunctionalAmount=152.25M
                        },
                    new AccountsPayableInvoice
                        {
                            VoucherNumber="159600252",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-12",
                            InvoiceNumber="6745222",
                            DueDate=DateTime.Parse("2016/06/30"),
                            InvoiceDate=DateTime.Parse("2016/03/08"),
                            RecordedDate=DateTime.Parse("2016/03/20"),
                            EnteredBy="DEMOUSER",
                            Amount=1240.25M,
                            CurrencyId="USD",
                            FunctionalAmount=1240.25M
                        },
                    new AccountsPayableInvoice
                        {
                            VoucherNumber="159600253",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-13",
                            InvoiceNumber="6745223",
                            DueDate=DateTime.Parse("2016/06/30"),
                            InvoiceDate=DateTime.Parse("2016/03/18"),
                            RecordedDate=DateTime.Parse("2016/03/20"),
                            EnteredBy="DEMOUSER",
                            Amount=201350M,
                            CurrencyId="USD",
                            FunctionalAmount=201350M
                        },
                    new AccountsPayableInvoice
                        {
                            VoucherNumber="159600254",
                            JournalType="Trav.",
                            SupplierName="Demo.Supplier-14",
                            InvoiceNumber="6745224",
                            DueDate=DateTime.Parse("2016/06/30"),
                            InvoiceDate=DateTime.Parse("2016/03/24"),
                            RecordedDate=DateTime.Parse("2016/03/20"),
                            EnteredBy="DEMOUSER",
                            Amount=23124M,
                            CurrencyId="USD",
                            FunctionalAmount=23124M
                        }
                };
        }

        /// <summary>
        /// Returns one invoice header in a completed task, built afresh on each call with no await
        /// in the body. There is no parameter to choose an invoice, so every caller gets the same
        /// header whatever invoice it is showing.
        /// </summary>
        public static async Task<InvoiceDetailProto> GetInvoiceDetail()
        {
            // The invoice total and the base total are both 120.50 in USD, so the header shows no
            // exchange difference. The paid, posted and recorded stages each carry a pair of
            // dates, one plain and one with an Actual suffix, and in every pair the Actual date is
            // on or before the other. The supplier appears twice: SupplierDetailsValue separates
            // its lines with newline characters for multi-line display, while SupplierAddress
            // joins the address lines with spaces and leaves out the leading name line.
            return new InvoiceDetailProto()
                {
                    CompanyCode="TC07",
                    CompanyName="Testing Comapny 07",
                    InvoiceBaseTotalCurrent=120.50M,
                    InvoiceCurrency="USD",
                    InvoiceDate=DateTime.Parse("2016/05/22"),
                    InvoiceNumber="2150142",
                    InvoiceTotal=120.50M,
                    SupplierDescription="Auto Parts Supplier",
                    SupplierName="AS Internationals",
                    Contact="Alex Sample",
                    VoucherCreatedBy="DEMOUSER",
                    VoucherCreatedOn=DateTime.Parse("2016/05/23"),
                    VoucherNumber="IL102512",
                    VoucherPurchaseOrder="125014552",
                    VoucherStatus="In-Progress",
                    VoucherType="Inv.",
                    PaidOn=DateTime.Parse("2016/06/22"),
                    PaidOnActual=DateTime.Parse("2016/06/21"),
                    PostedOn=DateTime.Parse("2016/06/21"),
                    PostedOnActual=DateTime.Parse("2016/06/20"),
                    RecordedOn=DateTime.Parse("2016/05/20"),
                    RecordedOnActual=DateTime.Parse("2016/05/20"),
                    InvoiceDueDate=DateTime.Parse("2016/05/23"),
                    SupplierDetailsValue=" AS Internationals \n 1 SAMPLE STREET \n SAMPLE DISTRICT \n JAKARTA \n Indonesia",
                    SupplierAddress="1 SAMPLE STREET SAMPLE DISTRICT JAKARTA Indonesia",
                    SupplierPostCode="456 635",
                    SupplierTelephone="0100 000 0000",
                    SupplierFax="000 000 000",
                    SupplierEMail="support@supplier.example"
                   
                };
        }

        /// <summary>
        /// Returns eleven posting lines in a completed task; the body has no await, and a fresh
        /// list is built on each call. No argument ties the lines to an invoice, so every caller
        /// sees the same eleven lines in declaration order.
        /// </summary>
        public static async Task<List<InvoiceParticularProto>> GetInvoiceparticularsList()
        {
            // Each line uses USD and sets BasePosted equal to OriginalAmmount, so original and
            // base amounts never differ here. Company, Description, RechargeRecovery,
            // RechargeRecoveryType and Auxiliary hold the same value on every line. Aux varies: it
            // is 3 on the first two and last three lines, 2 on lines three to six, and unset on
            // lines seven and eight, which keep the type's default. The last three lines copy the
            // first field for field except AccountNo, so Reference and Text repeat, and AccountNo
            // is the only field that differs on every line.
            return new List<InvoiceParticularProto>()
                {
                    new InvoiceParticularProto
                        {
                           // DrAccount, CrAccount and AccountNo are strings, so leading zeros or
                           // non-digit characters would be kept as written. Amount is a plain
                           // integer literal without the M suffix, so it relies on an implicit
                           // conversion from int to the property's type, while OriginalAmmount and
                           // BasePosted use decimals. Summing Amount across the eleven lines gives
                           // 100 + 125 + 235 + 150 + 600 + 500 + 112 + 123 + 100 + 100 + 100 =
                           // 2245.
                           DrAccount="12410",
                           CrAccount="125470",
                           OriginalAmmount=1250.50M,
                           Currency="USD",
                           BasePosted=1250.50M,
                           Aux=3,
                           Reference="Reference Text 1",
                           Text="Description 1",
                           RechargeRecovery="Recharge",
                           Amount=100,
                           Company="EvraTo Monaco",
                           Description="Test Recharge",
                           Auxiliary=4,
                           AccountNo="123456",
                           RechargeRecoveryType="RECHARGE"
                        },
                        new InvoiceParticularProto
                        {
                           DrAccount="12414",
                           CrAccount="125471",
                           OriginalAmmount=1250M,
                           Currency="USD",
                           BasePosted=1250M,
                           Aux=3,
                           Reference="Reference Text 2",
                           Text="Description 2",
                           RechargeRecovery="Recharge",
                           Amount=125,
                           Company="EvraTo Monaco",
                           Description="Test Recharge",
                           Auxiliary=4,
                           AccountNo="32515",
                           RechargeRecoveryType="RECHARGE"
                        },
                        new InvoiceParticularProto
                        {
                           DrAccount="458210",
                           CrAccount="41270",
                           OriginalAmmount=250.50M,
                           Currency="USD",
                           BasePosted=250.50M,
                           Aux=2,
                           Reference="Reference Text 3",
                           Text="Description 3",
                           RechargeRecovery="Recharge",
                           Amount=235,
                           Company="EvraTo Monaco",
                           Description="Test Recharge",
                           Auxiliary=4,
                           AccountNo="32236",
                           RechargeRecoveryType="RECHARGE"
                        }
                        , new InvoiceParticularProto
                        {
                           DrAccount="14751",
                           CrAccount="14520",
                           OriginalAmmount=25120M,
                           Currency="USD",
                           BasePosted=25120M,
                           Aux=2,
                           Reference="Reference Text 4",
                           Text="Description 4",
                           RechargeRecovery="Recharge",
                           Amount=150,
                           Company="EvraTo Monaco",
                           Description="Test Recharge",
                           Auxiliary=4,
                           AccountNo="4815161",
                           RechargeRecoveryType="RECHARGE"
                        },

                         new InvoiceParticularProto
                        {
                           DrAccount="14758",
                           CrAccount="1456",
                           OriginalAmmount=25147.50M,
                           Currency="USD",
                           BasePosted=25147.50M,
                           Aux=2,
                           Reference="Reference Text 5",
                           Text="Description 5",
                           RechargeRecovery="Recharge",
                           Amount=600,
                           Company="EvraTo Monaco",
                           Description="Test Recharge",
                           Auxiliary=4,
                           AccountNo="154962",
                           RechargeRecoveryType="RECHARGE"
                        },
                         new InvoiceParticularProto
                        {
                           DrAccount="12410",
                           CrAccount="125470",
                           OriginalAmmount=150.50M,
                           Currency="USD",
                           BasePosted=150.50M,
                           Aux=2,
                           Reference="Reference Text 6",
                           Text="Description 6",
                           RechargeRecovery="Recharge",
                           Amount=500,
                           Company="EvraTo Monaco",
                           Description="Test Recharge",
                           Auxiliary=4,
                           AccountNo="646956",
                           RechargeRecoveryType="RECHARGE"
                        },
                        new InvoiceParticularProto
                        {
                           DrAccount="12410",
                           CrAccount="125470",
                           OriginalAmmount=1560.5M,
                           Currency="USD",
                           BasePosted=1560.5M,
                           Reference="Reference Text 7",
                           Text="Description 7",
                           RechargeRecovery="Recharge",
                           Amount=112,
                           Company="EvraTo Monaco",
                           Description="Test Recharge",
                           Auxiliary=4,
                           AccountNo="659123",
                           RechargeRecoveryType="RECHARGE"
                        },
                        new InvoiceParticularProto
                        {
                           DrAccount="12410",
                           CrAccount="125470",
                           OriginalAmmount=120.50M,
                           Currency="USD",
                           BasePosted=120.50M,
                           Reference="Reference Text 8",
                           Text="Description 8",
                           RechargeRecovery="Recharge",
                           Amount=123,
                           Company="EvraTo Monaco",
                           Description="Test Recharge",
                           Auxiliary=4,
                           AccountNo="995646",
                           RechargeRecoveryType="RECHARGE"
                        },

                         new InvoiceParticularProto
                        {
                           DrAccount="12410",
                           CrAccount="125470",
                           OriginalAmmount=1250.50M,
                           Currency="USD",
                           BasePosted=1250.50M,
                           Aux=3,
                           Reference="Reference Text 1",
                           Text="Description 1",
                           RechargeRecovery="Recharge",
                           Amount=100,
                           Company="EvraTo Monaco",
                           Description="Test Recharge",
                           Auxiliary=4,
                           AccountNo="99565",
                           RechargeRecoveryType="RECHARGE"
                        },
                        new InvoiceParticularProto
                        {
                           DrAccount="12410",
                           CrAccount="125470",
                           OriginalAmmount=1250.50M,
                           Currency="USD",
                           BasePosted=1250.50M,
                           Aux=3,
                           Reference="Reference Text 1",
                           Text="Description 1",
                           RechargeRecovery="Recharge",
                           Amount=100,
                           Company="EvraTo Monaco",
                           Description="Test Recharge",
                           Auxiliary=4,
                           AccountNo="898965",
                           RechargeRecoveryType="RECHARGE"
                        },
                        new InvoiceParticularProto
                        {
                           DrAccount="12410",
                           CrAccount="125470",
                           OriginalAmmount=1250.50M,
                           Currency="USD",
                           BasePosted=1250.50M,
                           Aux=3,
                           Reference="Reference Text 1",
                           Text="Description 1",
                           RechargeRecovery="Recharge",
                           Amount=100,
                           Company="EvraTo Monaco",
                           Description="Test Recharge",
                           Auxiliary=4,
                           AccountNo="5669612",
                           RechargeRecoveryType="RECHARGE"
                        }
                };
        }

        /// <summary>
        /// Returns four company bank accounts directly as a list rather than a task, so callers use
        /// it without await. The list is new on every call, so a caller can remove or reorder
        /// accounts without affecting any other caller.
        /// </summary>
        public static List<AccountingCompanyBankDetail> GetBankAccounts()
        {
            // Every account sets IsDefaultBank to true, so this data never singles out one
            // default. Code looking for the default bank finds all four, and code that must choose
            // one needs its own tie-break. Currencies alternate USD, GBP, USD, GBP, so a filter on
            // either currency returns two rows and a filter on any other currency returns none.
            // Note holds long free text, so any layout bound to it receives a long string to wrap
            // or truncate.
            return new List<AccountingCompanyBankDetail>
                {
                    new AccountingCompanyBankDetail()
                    {
                        // Bank name, account number and beneficiary differ on each entry.
                        // SwiftCode, SortCode, BankPostCode and Country are the same on all four,
                        // so none of those fields can tell the accounts apart; BankAccountNo can.
                        BankName="HANDELSBANKEN",
                        BankAccountNo="10393754",
                        Beneficiary="DEMO GVA / SAMPLE ONE - EUR",
                        Note="Free text box. The screen designs below and screen designs by A.Sample are significantly different, please use the undernoted specification for details of the business rules etc,",
                        SwiftCode="CITIGB",
                        SortCode="18-50-08",
                        BankAddress="ORCHARD ROAD BRANCH   40-A ORCHARD ROAD#01-00  MACDONALD HOUSE \n",
                        BankPostCode="E14 5LB",
                        BankTown="Singapore",
                        Country="United Kingdom",
                        CurrencyId="USD",
                        BankDesc="Checking /n Transit: 000400430 /nAcc. #: 5380564",
                        PayFunctionDesc="Invoice",
                        IsDefaultBank = true
                    },
                    new AccountingCompanyBankDetail()
                    {
                       BankName="Banca Intesa Spa",
                        BankAccountNo="10393479",
                        Beneficiary="DEMO GVA/SAMPLE TWO",
                        Note="The user can use the Vessel dropdown if the accounting company is flagged as multi vessel. If not then the vessel name should be the default",
                        SwiftCode="CITIGB",
                        SortCode="18-50-08",
                        BankAddress="CITIGROUP CENTRE, CANARY WHARF",
                        BankPostCode="E14 5LB",
                        BankTown="LONDON",
                        Country="United Kingdom",
                        CurrencyId="GBP",
                        BankDesc="Checking /n Transit: 000400430 /nAcc. #: 5380564",
                        PayFunctionDesc="Invoice",
                        IsDefaultBank = true
                    },
                    new AccountingCompanyBankDetail()
                    {
                        BankName="LLOYDS TSB",
                        BankAccountNo="10393460",
                        Beneficiary="DEMO GVA/SAMPLE THREE",
                        Note="On selection of the bank account in Number 1 the bank account details will display the relevant information as displayed in screenshot.",
                        SwiftCode="CITIGB",
                        SortCode="18-50-08",
                        BankAddress="CITIGROUP CENTRE, CANARY WHARF",
                        BankPostCode="E14 5LB",
                        BankTown="LONDON",
                        Country="United Kingdom",
                        CurrencyId="USD",
                        BankDesc="AAAA",
                        PayFunctionDesc="Invoice",
                        IsDefaultBank = true
                    },
                    new AccountingCompanyBankDetail()
                    {
                        BankName="BANK BRUSSEL LAMBERT N.V.",
                        BankAccountNo="10393487",
                        Beneficiary="DEMO GVA/SAMPLE FOUR",
                        Note="Services - In Accounting company require ability to define what services are associated with the accounting company.",
                        SwiftCode="CITIGB",
                        SortCode="18-50-08",
                        BankAddress="CITIGROUP CENTRE, CANARY WHARF",
                        BankPostCode="E14 5LB",
                        BankTown="LONDON",
                        Country="United Kingdom",
                        CurrencyId="GBP",
                        BankDesc="AAAA",
                        PayFunctionDesc="Invoice",
                        IsDefaultBank = true
                    }
                };
        }

        /// <summary>
        /// Returns a list holding exactly one bank header in a completed task, built new on each
        /// call with no await in the body. Code that reads the first element always finds one.
        /// </summary>
        public static async Task<List<BankHeaderDetails>> GetBankDetails()
        {
             return new List<BankHeaderDetails>
                {
                   new BankHeaderDetails
                       {
                           // Only these four members are set; any other member of
                           // BankHeaderDetails keeps its default value. The balance is a decimal
                           // literal, so its two decimal places are kept exactly.
                           AccountName= "BANK OF SCOTLAND",
                           AccountNumber ="12114501",
                           AccountCurrency ="USD",
                           AccountBalance =559465.56M
                           
                       },
                       
                };
        }

        /// <summary>
        /// Returns seven payee rows directly as a list, not a task. Each row passes five arguments
        /// to the AccountsPayablePayeeAndBankWrapper constructor: a new PayeeBankDetail, the result
        /// of NavigationContext.DesignContext(), null, false and null. PaymentDate is built with
        /// the DateTime constructor from year, month and day numbers, so, unlike the parsed dates
        /// elsewhere, it does not depend on culture.
        /// </summary>
        public static List<AccountsPayablePayeeAndBankWrapper> GetAwaitingFinalisationManual()
        {
            // DesignContext() is called once per row, seven times in all. BankAmount exceeds
            // PaymentAmount in every row, for example 4520.00 against 450.00 in the first.
            // BankCurrency and PaymentCurrency match in five rows and differ in two: the first
            // (USD bank, GBP payment) and the fifth (USD bank, EUR payment). BankAccountNo
            // repeats, with 121100 appearing twice and 1211820 three times, so grouping by account
            // gives fewer groups than rows. Rows are not in payment-date order.
            var listAwaitingFinalisationManual = new List<AccountsPayablePayeeAndBankWrapper>
                {
                    new AccountsPayablePayeeAndBankWrapper(new PayeeBankDetail
                    {
                        PayeeName = "Drew Marin UK",PayeeId = "GLAS000024821",PaymentDate = new DateTime(2016,6,22),BankAccountNo="121100",BankAmount= 4520.00M,BankCurrency="USD",PaymentAmount=450.00M,PaymentCurrency="GBP"
                    },NavigationContext.DesignContext(), null, false, null),
                    new AccountsPayablePayeeAndBankWrapper(new PayeeBankDetail
                    {
                        PayeeName = "Krohne Skarpenord",PayeeId = "MIAM00000632",PaymentDate = new DateTime(2016,8,15),BankAccountNo="1211820",BankAmount= 15642.00M,BankCurrency="USD",PaymentAmount=235.44M,PaymentCurrency="USD"
                    },NavigationContext.DesignContext(), null, false, null),

                      new AccountsPayablePayeeAndBankWrapper(new PayeeBankDetail
                    {
                        PayeeName = "Polaris Electronics AS",PayeeId = "LIMA00001643",PaymentDate = new DateTime(2016,3,5),BankAccountNo="121100",BankAmount= 3265.00M,BankCurrency="GBP",PaymentAmount=1240.50M,PaymentCurrency="GBP"
                    },NavigationContext.DesignContext(), null, false, null),

                       new AccountsPayablePayeeAndBankWrapper(new PayeeBankDetail
                    {
                        PayeeName = "OCL OCEANIC CATERING LTD",PayeeId = "ENTITY000531",PaymentDate = new DateTime(2016,2,2),BankAccountNo="1211819",BankAmount= 112546.00M,BankCurrency="EUR",PaymentAmount=2256.00M,PaymentCurrency="EUR"
                    },NavigationContext.DesignContext(), null, false, null),

                        new AccountsPayablePayeeAndBankWrapper(new PayeeBankDetail
                    {
                        PayeeName = "MAN Diesel & Turbo (Copenhagen)",PayeeId = "GLAS00006262",PaymentDate = new DateTime(2015,4,16),BankAccountNo="1211820",BankAmount= 900.00M,BankCurrency="USD",PaymentAmount=310M,PaymentCurrency="EUR"
                    },NavigationContext.DesignContext(), null, false, null),

                         new AccountsPayablePayeeAndBankWrapper(new PayeeBankDetail
                    {
                        PayeeName = "RMS Martine Service Company Ltd. - Shanghai stores",PayeeId = "IMCS00000258",PaymentDate = new DateTime(2015,2,13),BankAccountNo="1211820",BankAmount= 12120.00M,BankCurrency="GBP",PaymentAmount=1650.00M,PaymentCurrency="GBP"
                    },NavigationContext.DesignContext(), null, false, null),

                          new AccountsPayablePayeeAndBankWrapper(new PayeeBankDetail
                    {
                        PayeeName = "Wartsila Cyprus LTD.",PayeeId = "LIMA00002345",PaymentDate = new DateTime(2015,9,15),BankAccountNo="1225610",BankAmount= 3254.00M,BankCurrency="USD",PaymentAmount=150.00M,PaymentCurrency="USD"
                    },NavigationContext.DesignContext(), null, false, null),
                };

            // The list is a local made on this call, so the caller owns it outright and no other
            // call shares it.
            return listAwaitingFinalisationManual;
        }

        /// <summary>
        /// Picks one of three fixed invoice sets by its argument: 1 gives three wrapped invoices, 2
        /// gives six and 3 gives four. Any other value, including zero and negatives, passes all
        /// three checks and yields a task whose result is null, not an empty list. The body has no
        /// await, so the task is already complete on return. Each invoice sets only five fields and
        /// leaves the rest at their defaults. Each wrapper receives the invoice, a DesignContext()
        /// result and false.
        /// </summary>
        public static async Task<List<AccountsPayableInvoiceWrapper>> GetFirstRowInvoiceList(int no)
        {
            // The three checks are separate ifs that each end in a return, so at most one runs and
            // their order does not change the outcome. In every set, voucher numbers are six
            // digits followed by two letters.
            if (no == 1)
            {
                // Set 1 holds amounts 2365.44, 155.14 and 256.00. The other two sets open with the
                // same three amounts, so each set reaches 2776.58 before its extra rows, and set 1
                // totals exactly 2776.58.
                return new List<AccountsPayableInvoiceWrapper>()
                {
                    new AccountsPayableInvoiceWrapper(
                        new AccountsPayableInvoice
                        {
                            InvoiceNumber = "INV 2356-67",
                            VoucherNumber = "150325MO",
                            InvoiceDate = DateTime.Parse("2016/10/10"),
                            Amount =2365.44M,
                            DueDate = DateTime.Parse("2017/11/22"),
                        }, NavigationContext.DesignContext(), false),
                    new AccountsPayableInvoiceWrapper(
                        new AccountsPayableInvoice
                        {
                            InvoiceNumber = "INV 23565-2",
                            VoucherNumber = "625001GL",
                            InvoiceDate = DateTime.Parse("2016/10/10"),
                            Amount =155.14M,
                            DueDate = DateTime.Parse("2016/05/15"),
                        }, NavigationContext.DesignContext(), false),
                    new AccountsPayableInvoiceWrapper(
                        new AccountsPayableInvoice
                        {
                            InvoiceNumber = "366 GH786",
                            VoucherNumber = "120015GL",
                            InvoiceDate = DateTime.Parse("2016/06/23"),
                            Amount =256.00M,
                            DueDate = DateTime.Parse("2017/05/10"),
                        }, NavigationContext.DesignContext(), false),
                };
            }
            // Set 2 adds three more rows at 256.00 after the shared three, so its six amounts
            // total 2776.58 + 3 × 256.00 = 3544.58. Its due dates fall in two different years and
            // are out of order, so sorting by due date rearranges the rows.
            if (no == 2)
            {
                // Invoice numbers in this set mix forms, with and without letters, spaces and
                // hyphens, so code that parses or sorts them as text meets several shapes.
                return new List<AccountsPayableInvoiceWrapper>()
                {
                    new AccountsPayableInvoiceWrapper(
                        new AccountsPayableInvoice
                        {
                            InvoiceNumber = "INV550001",
                            VoucherNumber = "220156MO",
                            InvoiceDate = DateTime.Parse("2016/10/10"),
                            Amount =2365.44M,
                            DueDate = DateTime.Parse("2016/11/22"),
                        }, NavigationContext.DesignContext(), false),
                    new AccountsPayableInvoiceWrapper(
                        new AccountsPayableInvoice
                        {
                            InvoiceNumber = "INV450002",
                            VoucherNumber = "155525VM",
                            InvoiceDate = DateTime.Parse("2016/10/10"),
                            Amount =155.14M,
                            DueDate = DateTime.Parse("2016/05/15"),
                        }, NavigationContext.DesignContext(), false),
                    new AccountsPayableInvoiceWrapper(
                        new AccountsPayableInvoice
                        {
                            InvoiceNumber = "2565554",
                            VoucherNumber = "255132GL",
                            InvoiceDate = DateTime.Parse("2016/06/23"),
                            Amount =256.00M,
                            DueDate = DateTime.Parse("2017/05/10"),
                        }, NavigationContext.DesignContext(), false),
                    
                    new AccountsPayableInvoiceWrapper(
                        new AccountsPayableInvoice
                        {
                            InvoiceNumber = "IN -02-0500",
                            VoucherNumber = "256452GL",
                            InvoiceDate = DateTime.Parse("2016/06/23"),
                            Amount =256.00M,
                            DueDate = DateTime.Parse("2017/05/10"),
                        }, NavigationContext.DesignContext(), false),

                    new AccountsPayableInvoiceWrapper(
                        new AccountsPayableInvoice
                        {
                            InvoiceNumber = "INV30003",
                            VoucherNumber = "788654MO",
                            InvoiceDate = DateTime.Parse("2016/06/23"),
                            Amount =256.00M,
                            DueDate = DateTime.Parse("2016/05/10"),
                        }, NavigationContext.DesignContext(), false),

                    new AccountsPayableInvoiceWrapper(
                        new AccountsPayableInvoice
                        {
                            InvoiceNumber = "56 GH6767",
                            VoucherNumber = "120011MO",
                            InvoiceDate = DateTime.Parse("2016/06/23"),
                            Amount =256.00M,
                            DueDate = DateTime.Parse("2017/05/10"),
                        }, NavigationContext.DesignContext(), false),
                };
            }
            // Set 3 adds one row at 256.00 after the shared three, so its four amounts total
            // 2776.58 + 256.00 = 3032.58.
            if(no == 3)
            {
                 // As in the other sets, only InvoiceNumber, VoucherNumber, InvoiceDate, Amount
                 // and DueDate are set. Supplier, currency and every other member of
                 // AccountsPayableInvoice keep their default values.
                 return new List<AccountsPayableInvoiceWrapper>()
                {
                    new AccountsPayableInvoiceWrapper(
                        new AccountsPayableInvoice
                        {
                            InvoiceNumber = "INV 26-265-G",
                            VoucherNumber = "122001GL",
                            InvoiceDate = DateTime.Parse("2016/10/10"),
                            Amount =2365.44M,
                            DueDate = DateTime.Parse("2016/11/22"),
                        }, NavigationContext.DesignContext(), false),
                    new AccountsPayableInvoiceWrapper(
                        new AccountsPayableInvoice
                        {
                            InvoiceNumber = "INV 56466",
                            VoucherNumber = "325156MO",
                            InvoiceDate = DateTime.Parse("2016/10/10"),
                            Amount =155.14M,
                            DueDate = DateTime.Parse("2017/05/15"),
                        }, NavigationContext.DesignContext(), false),

                    new AccountsPayableInvoiceWrapper(
                        new AccountsPayableInvoice
                        {
                            InvoiceNumber = "2356562",
                            VoucherNumber = "250005GL",
                            InvoiceDate = DateTime.Parse("2016/06/23"),
                            Amount =256.00M,
                            DueDate = DateTime.Parse("2016/05/10"),
                        }, NavigationContext.DesignContext(), false),

                    new AccountsPayableInvoiceWrapper(
                        new AccountsPayableInvoice
                        {
                            InvoiceNumber = "2566312",
                            VoucherNumber = "672765GL",
                            InvoiceDate = DateTime.Parse("2016/06/23"),
                            Amount =256.00M,
                            DueDate = DateTime.Parse("2017/05/10"),
                        }, NavigationContext.DesignContext(), false),
                };
            }

            // Reached only when no is not 1, 2 or 3. Callers then receive null and must check for
            // it before enumerating, because a foreach over null throws a NullReferenceException.
            return null;

        }
    }
}
