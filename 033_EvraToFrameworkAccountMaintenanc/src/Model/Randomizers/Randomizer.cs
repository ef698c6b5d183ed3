/*
 * Supplies fixed sample data for the account maintenance views: lookups, grids of accounts and tax
 * codes, audit logs, period-end counts, chart trees and sales-ledger rows. Most methods build new
 * objects from literal values on every call, so one caller's edits never show up in another
 * caller's results. The two chart-tree methods instead read XML files beside the executable
 * through DeSerializeObject and wrap what they get in a paged response prepared by
 * PagingFunctions. Most view-model rows receive NavigationContext.DesignContext() as their
 * context. The only static state is the generator behind the Random property; the methods here
 * that need random ids create their own Random instead.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.DtoClasses;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services.Default;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Chart;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.Navigation;
using EvraTo.DataServices;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using System.IO;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Contracts.Custom;
using System.Xml;
using System.Xml.Serialization;

namespace EvraTo.Framework.AccountMaintenance.Model.Randomizers
{
    /// <summary>
    /// This helper class is used to provide all the dummy data at design time.
    /// The data provided is used by Blend to show at run time. This means any properties
    /// exposed to the view should be bound to the information in this class.
    /// </summary>
    public static class Randomizer
    {
        /// <summary>
        /// Backing store for the shared generator; it stays null until the Random getter first
        /// runs, so nothing is seeded for code that never reads the property.
        /// </summary>
        private static Random _random;
        /// <summary>
        /// Creates the generator on the first read and returns that same instance afterwards. The
        /// seed is the millisecond component of the current time, a value from 0 to 999. Any two
        /// first reads whose clocks show the same millisecond component, even if they are seconds
        /// apart, therefore produce identical sequences.
        /// </summary>
        public static Random Random
        {
            get { return _random ?? (_random = new Random(DateTime.Now.Millisecond)); }
        }

       

        /// <summary>
        /// Returns two vessel previews with ids "1" and "2". The IMO values are plain strings, and
        /// nothing here checks their length or format.
        /// </summary>
        public static IEnumerable<VesselPreview> GetVessels(string vesselAccountCompanyId)
        {
            // The array is created inside the method, so each caller gets its own two objects, and
            // changing one preview does not alter what the next call returns.
            return new VesselPreview[]
            {
                new VesselPreview{ Id ="1" , Imo ="76876876876"   , Name ="Able Venture"},
                new VesselPreview{ Id ="2"  ,Imo ="65654865131"   , Name ="Abeille Flandre"}
            };
        }

        /// <summary>
        /// Builds five bank accounts that reference only two Bank objects. Accounts one and three
        /// share the first Bank, and the other three share the second. Because these instances are
        /// shared within one result, changing the address on one account's Bank changes it for
        /// every account that points at the same instance. A new pair is made on each call, so
        /// separate calls never share banks.
        /// </summary>
        public static IEnumerable<BankAccount> GetBankAccounts(string vesselId)
        {
            // The two banks differ only in name, postal code and the spacing around the comma in
            // the address. Country and town are the same for both.
            var banks = new[]
            {
                new Bank{Name = "CITIBANK N.A.", Address = "CITIGROUP CENTRE, CANARY WHARF", Country = "UNITED KINGDOM", PostalCode = "E14 5LB", Town = "LONDON"   },
                new Bank{Name = "CITIBANK LONDON", Address = "CITIGROUP CENTRE ,CANARY WHARF",Country = "UNITED KINGDOM", PostalCode = "WDH 876", Town = "LONDON"},
            };
            // Only the first account sets IsDefault, so a view picking the default account finds
            // exactly one. The last account uses a longer swift code and a sort code without
            // dashes, unlike the four before it.
            return new []
            {
                new BankAccount
                {
                    BankAccountName             = "HANDELSBANKEN" ,
                    BeneficiaryAccountNumber    = "10393754"      ,
                    BeneficiaryName             = "VS GVA / SIMBAD - EUR" ,
                    OtherDetails                = "Free text box. The screen designs below and screen designs by T.Kemp are significantly different, please use the undernoted specification for details of the business rules etc," ,
                    SwiftCode                   = "CITIGB"        ,
                    SortCodeRef                 = "18-50-08"      ,
                    Bank                        =  banks[0]          ,
                    IsDefault                   = true
                },
                new BankAccount
                {
                    BankAccountName             = "Banca Intesa Spa"        ,
                    BeneficiaryAccountNumber    = "10393479"    ,
                    BeneficiaryName             = "VS GVA/MARINE ATLANTIC" ,
                    OtherDetails                = "The user can use the Vessel dropdown if the accounting company is flagged as multi vessel. If not then the vessel name should be the default" ,
                    SwiftCode                   = "CITIGB"      ,
                    SortCodeRef                 = "18-50-08"    ,
                    Bank                        = banks[1]        ,
                },
                new BankAccount{
                    BankAccountName             = "LLOYDS TSB"    ,
                    BeneficiaryAccountNumber    = "10393460"      ,
                    BeneficiaryName             = "VS GVA/MARINE PACIFIC"  ,
                    OtherDetails                = "On selection of the bank account in Number 1 the bank account details will display the relevant information as displayed in screenshot." ,
                    SwiftCode                   = "CITIGB"      ,
                    SortCodeRef                 = "18-50-08"    ,
                    Bank                        =  banks[0]        ,
                },
                new BankAccount{
                    BankAccountName             = "BANK BRUSSEL LAMBERT N.V."   ,
                    BeneficiaryAccountNumber    = "10393487"      ,
                    BeneficiaryName             = "VS GVA/RORO SIAM"   ,
                    OtherDetails                = "Services - In Accounting company require ability to define what services are associated with the accounting company." ,
                    SwiftCode                   = "CITIGB"      ,
                    SortCodeRef                 = "18-50-08"    ,
                    Bank                        =  banks[1]      ,
                },
                new BankAccount{
                    BankAccountName             = "Caixa Catalunya"   ,
                    BeneficiaryAccountNumber    = "10393576"      ,
                    BeneficiaryName             = "VS GVA/ NEPTUNE THALASSA",
                    OtherDetails                = "Birbimghanm text",
                    SwiftCode                   = "CITIGB2L"     ,
                    SortCodeRef                 = "185008"    ,
                    Bank                        =  banks[1]      ,
                }

            };
        }

        /// <summary>
        /// This parameterless overload returns ORM entity rows instead of BankAccount contracts.
        /// Which overload a caller binds to, with or without a string argument, decides the element
        /// type it gets back.
        /// </summary>
        public static EntityCollection<BankDetailEntity> GetBankAccounts()
        {
            // Each entity is constructed with a string argument from "1" to "4" and then filled
            // through an object initialiser. The name, account number, beneficiary, note, swift
            // code and sort code repeat the first four accounts of the other overload. Every row
            // carries the same address, postcode and town.
            var tempList = new[]
            {
                new BankDetailEntity("1")
                {
                    BadName             = "HANDELSBANKEN" ,
                    BadAccountNo        = "10393754"      ,
                    BadBeneficiary      = "VS GVA / SIMBAD - EUR" ,
                    BadNote             = "Free text box. The screen designs below and screen designs by T.Kemp are significantly different, please use the undernoted specification for details of the business rules etc," ,
                    BadSwiftCode        = "CITIGB"        ,
                    BadSortCode         = "18-50-08"      ,
                    BadAddress          = "CITIGROUP CENTRE, CANARY WHARF"        ,
                    BadPostCode         = "E14 5LB"        ,
                    BadTown             = "LONDON"        ,
                },
                new BankDetailEntity("2")
                {
                    BadName             = "Banca Intesa Spa"        ,
                    BadAccountNo        = "10393479"    ,
                    BadBeneficiary      = "VS GVA/MARINE ATLANTIC" ,
                    BadNote             = "The user can use the Vessel dropdown if the accounting company is flagged as multi vessel. If not then the vessel name should be the default" ,
                    BadSwiftCode        = "CITIGB"      ,
                    BadSortCode         = "18-50-08"    ,
                    BadAddress          = "CITIGROUP CENTRE, CANARY WHARF"        ,
                    BadPostCode         = "E14 5LB"        ,
                    BadTown             = "LONDON"        ,
                },
                new BankDetailEntity("3"){
                    BadName             = "LLOYDS TSB"    ,
                    BadAccountNo        = "10393460"      ,
                    BadBeneficiary      = "VS GVA/MARINE PACIFIC"  ,
                    BadNote             = "On selection of the bank account in Number 1 the bank account details will display the relevant information as displayed in screenshot." ,
                    BadSwiftCode        = "CITIGB"      ,
                    BadSortCode         = "18-50-08"    ,
                    BadAddress          = "CITIGROUP CENTRE, CANARY WHARF"        ,
                    BadPostCode         = "E14 5LB"        ,
                    BadTown             = "LONDON"        ,
                },
                new BankDetailEntity("4"){
                    BadName             = "BANK BRUSSEL LAMBERT N.V."   ,
                    BadAccountNo        = "10393487"      ,
                    BadBeneficiary      = "VS GVA/RORO SIAM"   ,
                    BadNote             = "Services - In Accounting company require ability to define what services are associated with the accounting company." ,
                    BadSwiftCode        = "CITIGB"      ,
                    BadSortCode         = "18-50-08"    ,
                    BadAddress          = "CITIGROUP CENTRE, CANARY WHARF"        ,
                    BadPostCode         = "E14 5LB"        ,
                    BadTown             = "LONDON"        ,
                }
            };
            // Wraps the array in the ORM's EntityCollection, which is the type the signature
            // promises. The array itself only serves as the initial contents and is not returned.
            return new EntityCollection<BankDetailEntity>(tempList);
        }

        /// <summary>
        /// Returns four period-end detail rows with serial numbers "1" to "4". Every row uses the
        /// same value for start and end date, so any check comparing them sees a zero-length
        /// period. Only the first row sets SelectedReportType; the rest keep the view model's
        /// default. General ledger is set on all four rows, while the agents and purchase ledger
        /// flags vary between rows.
        /// </summary>
        public static SpecialisedObservableCollection<AccountControllerPeriodEndDetailViewModel> GetPeriodEndDetailList()
        {
            // The collection initialiser calls Add once per row in written order, so serial
            // numbers "1" to "4" end up in positions 0 to 3.
            var tempList = new SpecialisedObservableCollection<AccountControllerPeriodEndDetailViewModel>
            {
                new AccountControllerPeriodEndDetailViewModel
                {
                    SerialNumber="1",
                    StartDate = new DateTime(2012,1,1),
                    IsAgentsLedger = true,
                    EndDate = new DateTime(2012,1,1),
                    IsGeneralLedger = true,
                    IsPurchaseLedger = false,
                    SelectedReportType = ControllerReportType.IncomeAndExpenditure
                },
                new AccountControllerPeriodEndDetailViewModel
                {
                    SerialNumber="2",
                    StartDate = new DateTime(2012,1,1),
                    IsAgentsLedger = false,
                    EndDate = new DateTime(2012,1,1),
                    IsGeneralLedger = true,
                    IsPurchaseLedger = false,
                },
                new AccountControllerPeriodEndDetailViewModel
                {
                    SerialNumber="3",
                    StartDate = new DateTime(2012,1,1),
                    IsAgentsLedger = true,
                    EndDate = new DateTime(2012,1,1),
                    IsGeneralLedger = true,
                    IsPurchaseLedger = true,
                },
                new AccountControllerPeriodEndDetailViewModel
                {
                    SerialNumber="4",
                    StartDate = new DateTime(2012,1,1),
                    IsAgentsLedger = true,
                    EndDate = new DateTime(2012,1,1),
                    IsGeneralLedger = true,
                    IsPurchaseLedger = false,
                }
            };
            // The filled collection is passed to a second new collection before returning, so the
            // instance handed back is not the one built above.
            return new SpecialisedObservableCollection<AccountControllerPeriodEndDetailViewModel>(tempList);
        }

        /// <summary>
        /// Returns three mapped bank accounts whose names, account numbers and notes repeat the
        /// first three bank accounts above. Only the first row sets chart description, account
        /// company, currency, country and IBAN, so columns bound to those fields show one populated
        /// row and two unset ones.
        /// </summary>
        public static SpecialisedObservableCollection<MappedBankAccountsMain> GetMappedBankAccountsByCoyId()
        {
            var tempList = new SpecialisedObservableCollection<MappedBankAccountsMain>
            {
                new MappedBankAccountsMain
                {
                    Name = "HANDELSBANKEN" ,
                    BenificiaryAccountNumber = "10393754"      ,
                    BenificiaryName = "VS GVA / SIMBAD - EUR" ,
                    Description = "Free text box. The screen designs below and screen designs by T.Kemp are significantly different, please use the undernoted specification for details of the business rules etc," ,
                    SwiftCode = "CITIGB"        ,
                    SortCode = "18-50-08"      ,
                    Address = "CITIGROUP CENTRE, CANARY WHARF"        ,
                    PostCode = "E14 5LB"        ,
                    Town = "LONDON"        ,
                    ChartDescription="OWNERS ACCOUNT/EXP PAID BY OWN",
                    AccountCompanyId="101CBL2",
                    CurrencyId="USD",
                    CountryId="USA",
                    Iban="1102"
                },
                new MappedBankAccountsMain
                {
                    Name = "Banca Intesa Spa"        ,
                    BenificiaryAccountNumber = "10393479"    ,
                    BenificiaryName = "VS GVA/MARINE ATLANTIC" ,
                    Description = "The user can use the Vessel dropdown if the accounting company is flagged as multi vessel. If not then the vessel name should be the default" ,
                    SwiftCode = "CITIGB"      ,
                    SortCode = "18-50-08"    ,
                    Address = "CITIGROUP CENTRE, CANARY WHARF"        ,
                    PostCode = "E14 5LB"        ,
                    Town = "LONDON"        ,
                },
                new MappedBankAccountsMain{
                    Name = "LLOYDS TSB"    ,
                    BenificiaryAccountNumber = "10393460"      ,
                    BenificiaryName = "VS GVA/MARINE PACIFIC"  ,
                    Description = "On selection of the bank account in Number 1 the bank account details will display the relevant information as displayed in screenshot." ,
                    SwiftCode = "CITIGB"      ,
                    SortCode = "18-50-08"    ,
                    Address = "CITIGROUP CENTRE, CANARY WHARF"        ,
                    PostCode = "E14 5LB"        ,
                    Town = "LONDON"        ,
                }
            };
            return tempList;
        }

        /// <summary>
        /// Returns five company accounts whose Status values are Pending (twice), Inactive, Active
        /// and Awaiting Approval. ManagementType is crew, technical or other. CoyId is a string,
        /// and one value, "C001", contains a letter. Several ShortName values end mid-word.
        /// </summary>
        public static IEnumerable<Accounts> GetVesselCompanyAccounts()
        {
            return new[]
            {
                new Accounts{ CoyId="1334"  , ShortName="TITLE SHIPPING CO. LTD., CYPRU"    , Status="Pending", ManagementType="Crew Management"},
                new Accounts{ CoyId="2746"  , ShortName="ALGONTARIO MARITIME CO. LTD.,"     , Status="Pending", ManagementType="Technical Management"},
                new Accounts{ CoyId="4289"  , ShortName="BONASSOLA MARITIME CO. LTD., C"   , Status="Inactive", ManagementType="Other"},
                new Accounts{ CoyId="2747"  , ShortName="FOREST OLYMPOS SHIPPING CO. LT"   , Status="Active", ManagementType="Technical Management"},
                new Accounts{ CoyId="C001"  , ShortName= "CAMARONERA MARITIME CO. LTD.,"   , Status="Awaiting Approval", ManagementType="Crew Management"}
            };
        }

        /// <summary>
        /// Returns 32 exchange-rate points in ascending date order, with rates between 0.6346 and
        /// 0.6794. The spacing is uneven: most points fall at month ends, but there are runs on
        /// consecutive days, and one month has no point at all. An axis that places points at equal
        /// intervals would therefore stretch those short runs, while a date-time axis keeps the
        /// real gaps.
        /// </summary>
        public static IEnumerable<CurrencyPreview> GetLineChartList()
        {
            // The list keeps insertion order, which here is also date order; nothing sorts the
            // points afterwards.
            List<CurrencyPreview> lsthighCharts = new List<CurrencyPreview>();

            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,1,31), Rate = 0.6639M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,2,28), Rate = 0.6483M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,3,31), Rate = 0.6762M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,4,30), Rate = 0.6511M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,5,30), Rate = 0.6547M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,6,30), Rate = 0.6346M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,7,31), Rate = 0.6388M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,8,1),  Rate = 0.6349M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,8,2),  Rate = 0.6489M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,8,3),  Rate = 0.6479M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,8,4),  Rate = 0.6429M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,8,5),  Rate = 0.6389M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,8,31), Rate = 0.6479M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,9,30), Rate = 0.6592M});
            // No point is added for the month before this one, so the gap here is two months
            // instead of one.
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,11,30),Rate = 0.6657M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2015,12,30),Rate = 0.6754M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,1,2),Rate = 0.6758M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,1,3),Rate = 0.6794M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,1,4),Rate = 0.6684M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,1,5),Rate = 0.6654M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,1,15),Rate = 0.6644M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,1,31),Rate = 0.6674M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,2,29),Rate = 0.6643M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,3,30),Rate = 0.6674M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,4,30),Rate = 0.6645M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,5,31),Rate = 0.6678M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,6,30),Rate = 0.6645M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,7,31),Rate = 0.6684M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,8,1),Rate = 0.6664M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,8,2),Rate = 0.6638M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,8,3),Rate = 0.6652M});
            lsthighCharts.Add(new CurrencyPreview { EffectiveDate = new DateTime(2016,8,31),Rate =0.6678M});
                

            return lsthighCharts;
        }

        /// <summary>
        /// Fills a recipient's first name, last name, email and location according to the role
        /// passed in. Any enum value without a case returns the object with none of these fields
        /// set.
        /// </summary>
        public static async Task<MemoRecipientDetails> GetMemoRecipientDetails(AccountingCompanyReceipients recipient)
        {
            // Created before the switch so that every path returns a non-null object, including
            // roles that have no case.
            var memoRecipient = new MemoRecipientDetails();

            switch (recipient)
            {
                // Each case overwrites the same four fields, and all five cases use the same
                // location. No field is ever left from a previous role because a new object is
                // made per call.
                case AccountingCompanyReceipients.Authorisers:
                    memoRecipient.FirstName = "Alan";
                    memoRecipient.LastName  = "Reid";
                    memoRecipient.Email     = "alan.reid@mail.example";
                    memoRecipient.Location  = "Glasgow";
                    break;
                case AccountingCompanyReceipients.Creator:
                    memoRecipient.FirstName = "Brian";
                    memoRecipient.LastName  = "Hart";
                    memoRecipient.Email     = "brian.hart@mail.example";
                    memoRecipient.Location  = "Glasgow";
                    break;
                case AccountingCompanyReceipients.CrewingContact:
                    memoRecipient.FirstName = "Carla";
                    memoRecipient.LastName  = "Moss";
                    memoRecipient.Email     = "carla.moss@mail.example";
                    memoRecipient.Location  = "Glasgow";
                    break;
                case AccountingCompanyReceipients.PurchasingContact:
                    memoRecipient.FirstName = "David";
                    memoRecipient.LastName  = "Lowe";
                    memoRecipient.Email     = "david.lowe@mail.example";
                    memoRecipient.Location  = "Glasgow";
                    break;
                // This case sets no Email, unlike the four cases above it, so callers see no email
                // address for this role.
                case AccountingCompanyReceipients.TechnicalController:
                    memoRecipient.FirstName = "Erin";
                    memoRecipient.LastName  = "Cole";
                    memoRecipient.Location  = "Glasgow";
                    break;
                
            }

            // Task.Run hands the already-built object back through a thread-pool task, so the
            // method completes asynchronously even though no work remains. Awaiting it yields the
            // same instance that the switch filled.
            return await Task.Run(() => memoRecipient);
        }

        /// <summary>
        /// Gets the chart accounts tree item.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <returns></returns>
        public static PagedResponse<EntityCollection<ChartDetailEntity>> GetChartOfAccountsTreeItem(PagedRequest pageRequest, ChartAccountDetailRequest request, string parent)
        {
            // The empty collection created here is replaced by the deserialised one below. If
            // reading fails, root becomes null rather than staying empty, because
            // DeSerializeObject returns default(T) for a reference type.
            EntityCollection<ChartDetailEntity> root = new EntityCollection<ChartDetailEntity>();

            // The response starts from PagingFunctions' defaults. When no tree is loaded, the
            // caller still receives this response object with only those defaults in it.
            PagedResponse<EntityCollection<ChartDetailEntity>> pageResponse = PagingFunctions.SetupPagedResponse<EntityCollection<ChartDetailEntity>>();

            PagingFunctions.ConvertSorts(pageRequest);

            // Sort conversion runs on the incoming request before defaults are applied.
            // SetDefaultRequestValues takes both arguments by reference, so it may replace either
            // object, and the later reads therefore go through these same variables rather than
            // through earlier copies.
            PagingFunctions.SetDefaultRequestValues<EntityCollection<ChartDetailEntity>>(ref pageRequest, ref pageResponse);

            // BaseDirectory is the folder the application was loaded from, so tree.txt must sit
            // beside the executable for any data to appear. The file name is appended with a
            // backslash, which is the Windows path form.
            var executableLocation  = AppDomain.CurrentDomain.BaseDirectory;

            // Despite the .txt extension, the content must be XmlSerializer output for
            // EntityCollection<ChartDetailEntity>; anything else ends in the catch inside
            // DeSerializeObject and a null root.
            root = DeSerializeObject<EntityCollection<ChartDetailEntity>>(executableLocation+ @"\tree.txt");

            // A null root means the file was missing, empty of usable XML or of the wrong shape.
            // In that case the response goes back with only the defaults set above.
            if (root != null)
            {
                // This is ceiling division, total pages = (records + size − 1) / size. With 45
                // records and a page size of 20 it gives (45 + 19) / 20 = 3. TotalRecords comes
                // from the response as prepared by the paging helpers, not from the number of
                // nodes read.
                int totalPages = (pageResponse.TotalRecords + pageRequest.PageSize - 1) / pageRequest.PageSize;

                // PageSize is overwritten with the count actually loaded. A file of 12 nodes
                // therefore reports a page size of 12, whatever size was requested.
                pageResponse.PageSize = root.Count;
                // PageNumber echoes the request after defaults were applied, so a request without
                // a page number reports the value SetDefaultRequestValues left in it.
                pageResponse.PageNumber = pageRequest.PageNumber;
                pageResponse.TotalPages = totalPages;
                pageResponse.Result = root;
            }
            return pageResponse;
        }

        /// <summary>
        /// Gets the master chart accounts tree item.
        /// </summary>
        /// <param name="pageRequest"></param>
        /// <param name="request"></param>
        /// <param name="parent">The parent.</param>
        /// <returns></returns>
        public static PagedResponse<EntityCollection<ChartDetailEntity>> GetMasterChartOfAccountsTreeItem(PagedRequest pageRequest, ChartAccountDetailRequest request, string parent)
        {
            // Follows the same flow as GetChartOfAccountsTreeItem but reads treeMaster.txt. The
            // two methods share no state and can be called in any order.
            EntityCollection<ChartDetailEntity> root = new EntityCollection<ChartDetailEntity>();
            
            // The paging setup repeats the steps of the other tree method in the same order:
            // response defaults first, then sort conversion, then request defaults by reference.
            PagedResponse<EntityCollection<ChartDetailEntity>> pageResponse = PagingFunctions.SetupPagedResponse<EntityCollection<ChartDetailEntity>>();

            PagingFunctions.ConvertSorts(pageRequest);

            PagingFunctions.SetDefaultRequestValues<EntityCollection<ChartDetailEntity>>(ref pageRequest, ref pageResponse);

            var executableLocation = AppDomain.CurrentDomain.BaseDirectory;

            // Reads the master-chart file from the application folder. A missing or malformed file
            // gives a null root and a response holding only defaults.
            root = DeSerializeObject<EntityCollection<ChartDetailEntity>>(executableLocation + @"\treeMaster.txt");

            if (root != null)
            {
                // This is the same ceiling division as above. For example, 40 records at a page
                // size of 20 gives (40 + 19) / 20 = 2 pages, so an exact multiple adds no extra
                // page.
                int totalPages = (pageResponse.TotalRecords + pageRequest.PageSize - 1) / pageRequest.PageSize;

                pageResponse.PageSize = root.Count;
                pageResponse.PageNumber = pageRequest.PageNumber;
                pageResponse.TotalPages = totalPages;
                pageResponse.Result = root;
            }
            return pageResponse;
        }


        /// <summary>
        /// Reads and constructs a set of objects from a file.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fileName">Name of the file.</param>
        /// <returns></returns>
        public static T DeSerializeObject<T>(string fileName)
        {
            // A null or empty name returns default(T) at once, without touching the file system.
            // For the tree methods that default is null.
            if (string.IsNullOrEmpty(fileName)) { return default(T); }
            // rootObject keeps this default if any later step throws, and that default is what the
            // method then returns.
            var rootObject = default(T);
            try
            {
                // The file is parsed into an XmlDocument, and its OuterXml is read again through a
                // StringReader, so the XML is parsed twice: once as a document and once by the
                // serializer.
                var doc = new XmlDocument();
                // Setting XmlResolver to null stops external DTDs and entities from being fetched
                // while the file loads. The XmlTextReader below does the same for the second
                // parse.
                doc.XmlResolver = null;
                doc.Load(fileName);
                string xmlString = doc.OuterXml;
                // The StringReader and XmlTextReader sit in using blocks, so both are disposed
                // even when Deserialize throws and control jumps to the catch.
                using (var sr = new StringReader(xmlString))
                {
                    Type outType = typeof(T);

                    // The serializer is built for the requested type. A file whose root element
                    // does not match what that type expects makes Deserialize throw, which ends in
                    // the catch.
                    XmlSerializer ser = new XmlSerializer(outType);
                    using (XmlReader reader = new XmlTextReader(sr) { XmlResolver = null })
                    {
                        rootObject = (T)ser.Deserialize(reader);
                        reader.Close();
                    }
                    sr.Close();
                }
            }
            catch (Exception)
            {

            }
            // Any exception from loading, parsing or deserialising is caught without rethrowing.
            // The caller therefore receives default(T) and cannot tell a missing file from
            // malformed content.
            return rootObject;
        }

        /// <summary>
        /// Returns three chart-master view models. The first two carry identical values, so a list
        /// built from them shows a repeated row. Codes 1243810 and 4000150 are two of the codes
        /// GetDummyAccCompanyDetails recognises, so either can be paired with filled-in company
        /// details.
        /// </summary>
        public static List<ChartMasterDetailResponseViewModel> GetDummyAccountDetails()
        {
            var accounts = new List<ChartMasterDetailResponseViewModel>();

            // This view model takes the response data first and the navigation context second.
            // DesignContext supplies the context used for most view-model rows in this class.
            accounts.Add(new ChartMasterDetailResponseViewModel(new ChartMasterDetailResponse() 
                                                                    {
                                                                         ChartDescription           = "EvraTo Glasgow",
                                                                         AccountCode                = "1243810",
                                                                         Description                = "Account Payable-sundries"
                                                                    }
                                                                    , NavigationContext.DesignContext()));
            // Same values as the entry above, so the list holds two rows that cannot be told apart
            // by code, chart or description.
            accounts.Add(new ChartMasterDetailResponseViewModel(new ChartMasterDetailResponse()
                                                                    {
                                                                          ChartDescription          = "EvraTo Glasgow",
                                                                          AccountCode               = "1243810",
                                                                          Description               = "Account Payable-sundries"
                                                                    }
                                                                    , NavigationContext.DesignContext()));
            accounts.Add(new ChartMasterDetailResponseViewModel(new ChartMasterDetailResponse()
                                                                    {
                                                                         ChartDescription           = "EvraTo Glasgow",
                                                                         AccountCode                = "4000150",
                                                                         Description                = "Pre.Year Exp.Autom/Allocation"
                                                                    }
                                                                    , NavigationContext.DesignContext()));
            return accounts;
        }

        /// <summary>
        /// Returns three posting accounts under parent "100", each wrapped in a view model with the
        /// design context. Two of them share the description CASH ON BOARD but differ in code, so
        /// grouping by description merges them, while grouping by code keeps all three apart.
        /// </summary>
        public static SpecialisedObservableCollection<ChartDetailResponseViewModel> GetDesignTimePostingAccounts() 
        {
            var startItems = new SpecialisedObservableCollection<ChartDetailResponseViewModel>();

            startItems.Add(new ChartDetailResponseViewModel(new ChartDetailResponse()
            {
                AccountCode = "1001",
                ChdParent = "100",
                Description = "CASH ON BOARD"
            },NavigationContext.DesignContext()));

            startItems.Add(new ChartDetailResponseViewModel(new ChartDetailResponse()
            {
                AccountCode = "10013",
                ChdParent = "100",
                Description = "CASH ON BOARD"
            }, NavigationContext.DesignContext()));

            startItems.Add(new ChartDetailResponseViewModel(new ChartDetailResponse()
            {
                AccountCode = "10018",
                ChdParent = "100",
                Description = "REFUNDABLE BONUSES"
            }, NavigationContext.DesignContext()));
            return startItems;
        }

        /// <summary>
        /// This is the client-chart counterpart of GetDesignTimePostingAccounts. It has the same
        /// three codes, parent and descriptions, stored in AccountNumber and CldParent of the
        /// client response type.
        /// </summary>
        public static SpecialisedObservableCollection<ClientChartDetailResponseViewModel> GetDesignTimeClientPostingAccounts()
        {
            var startItems = new SpecialisedObservableCollection<ClientChartDetailResponseViewModel>();

            startItems.Add(new ClientChartDetailResponseViewModel(new ClientChartDetailResponse()
            {
                AccountNumber = "1001",
                CldParent = "100",
                Description = "CASH ON BOARD"
            }, NavigationContext.DesignContext()));

            startItems.Add(new ClientChartDetailResponseViewModel(new ClientChartDetailResponse()
            {
                AccountNumber = "10013",
                CldParent = "100",
                Description = "CASH ON BOARD"
            }, NavigationContext.DesignContext()));

            startItems.Add(new ClientChartDetailResponseViewModel(new ClientChartDetailResponse()
            {
                AccountNumber = "10018",
                CldParent = "100",
                Description = "REFUNDABLE BONUSES"
            }, NavigationContext.DesignContext()));
            return startItems;
        }

        /// <summary>
        /// Gets the account types.
        /// </summary>
        /// <returns></returns>
        public static List<Lookup> GetAccountTypes()
        {
            // Identifiers "1" to "4" are strings, and the four descriptions are in alphabetical
            // order, so sorting by either field gives the list's own order.
            var lookups = new List<Lookup>();

            lookups.Add(new Lookup
            {
                Identifier  = "1",
                Description = "Asset"
            });

            lookups.Add(new Lookup
            {
                Identifier  = "2",
                Description = "Expense"
            });

            lookups.Add(new Lookup
            {
                Identifier  = "3",
                Description = "Income"
            });

            lookups.Add(new Lookup
            {
                Identifier  = "4",
                Description = "Liability"
            });

            return lookups;
        }

        /// <summary>
        /// Gets the account currency items.
        /// </summary>
        /// <returns></returns>
        public static List<Lookup> GetCurrencyList()
        {
            // Identifiers are ISO 4217 currency codes. Each description begins with its identifier
            // followed by a hyphen; for example, "USD" is shown as "USD-US Dollar".
            var lookups = new List<Lookup>();

            lookups.Add(new Lookup
            {
                Identifier  = "EUR",
                Description = "EUR-Euro"
            });

            lookups.Add(new Lookup
            {
                Identifier  = "GBP",
                Description = "GBP-Great Britain Pound Sterling"
            });

            lookups.Add(new Lookup
            {
                Identifier  = "USD",
                Description = "USD-US Dollar"
            });

            return lookups;
        }

        /// <summary>
        /// Returns two entries whose identifiers are the first letters of their descriptions: "P"
        /// for Posting and "S" for Summary.
        /// </summary>
        public static List<Lookup> GetSummaryPostingListTypes()
        {
            var lookups = new List<Lookup>();

            lookups.Add(new Lookup
            {
                Identifier = "P",
                Description = "Posting"
            });

            lookups.Add(new Lookup
            {
                Identifier = "S",
                Description = "Summary"
            });

            

            return lookups;
        }
        /// <summary>
        /// Gets the currency types.
        /// </summary>
        /// <returns></returns>
        public static List<Lookup> GetCurrencyTypes()
        {
            // Identifiers run from "0" to "2" for base, multi and single currency. Some
            // CurrencyType strings elsewhere in this class match these descriptions exactly, such
            // as "Single Currency". Others, such as "Multiple Currency" or "Base " with a trailing
            // space, match none of them.
            var lookups = new List<Lookup>();

            lookups.Add(new Lookup
            {
                Identifier = "0",
                Description = "Base Currency"
            });

            lookups.Add(new Lookup
            {
                Identifier = "1",
                Description = "Multi Currency"
            });

            lookups.Add(new Lookup
            {
                Identifier = "2",
                Description = "Single Currency"
            });

            return lookups;
        }

        /// <summary>
        ///  Loads the groups.
        /// </summary>

        public static List<Lookup> LoadGroups()
        {
            // Returns seven groups with identifiers "1" to "7". The descriptions are in
            // alphabetical order, so the list sorts the same way by either field.
            var lookups = new List<Lookup>();

            lookups.Add(new Lookup
            {
                Identifier = "1",
                Description = "Bunkers"
            });

            lookups.Add(new Lookup
            {
                Identifier = "2",
                Description = "Commission"
            });

            lookups.Add(new Lookup
            {
                Identifier = "3",
                Description = "Demurrage"
            });

            lookups.Add(new Lookup
            {
                Identifier = "4",
                Description = "Freight / Hire"
            });

            lookups.Add(new Lookup
            {
                Identifier = "5",
                Description = "Other Expenses"
            });

            lookups.Add(new Lookup
            {
                Identifier = "6",
                Description = "Other Income"
            });

            lookups.Add(new Lookup
            {
                Identifier = "7",
                Description = "Port Expenses"
            });

            return lookups;
        }

        /// <summary>
        ///  Loads the Cats.
        /// </summary>

        public static List<Lookup> LoadCats()
        {
            // Returns nine categories keyed by short codes. Some keys equal their description and
            // others do not; for example, "OIL" is shown as LUBOIL and "DD" as DRY DOCK. A
            // selected category must therefore be matched by Identifier, not by its text.
            var lookups = new List<Lookup>();

            lookups.Add(new Lookup
            {
                Identifier = "INSURE",
                Description = "INSURANCE"
            });

            lookups.Add(new Lookup
            {
                Identifier = "MAN",
                Description = "MAN"
            });

            lookups.Add(new Lookup
            {
                Identifier = "OIL",
                Description = "LUBOIL"
            });

            lookups.Add(new Lookup
            {
                Identifier = "VESSEL",
                Description = "VESSEL"
            });

            lookups.Add(new Lookup
            {
                Identifier = "WAGES",
                Description = "WAGES"
            });
            lookups.Add(new Lookup
            {
                Identifier = "DD",
                Description = "DRY DOCK"
            });
            lookups.Add(new Lookup
            {
                Identifier = "SS",
                Description = "SPECIAL SURVEY"
            });
            lookups.Add(new Lookup
            {
                Identifier = "IS",
                Description = "INTERMEDIATE SURVEY"
            });
            lookups.Add(new Lookup
            {
                Identifier = "",
                Description = "TECHNICAL"
            });
            
            return lookups;
        }

        /// <summary>
        /// Gets the client master account items.
        /// </summary>
        /// <returns></returns>
        public static SpecialisedObservableCollection<ProtoClientChartEntity> ClientMasterAccountStartItems()
        {
            // Fills 44 client charts. Codes "101" to "122" are added once, and then the same 22
            // entries are added again in the same order, so every code occurs twice and a lookup
            // by AccountCode finds two matches. All rows have type Asset and description Assets.
            // CurrencyType text varies in case, such as "Single " and "single ", and always ends
            // with a space. Only the single-currency rows name a currency.
            var startItems = new SpecialisedObservableCollection<ProtoClientChartEntity>();
            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "NORTHWIND ACCOUNT MAPPING",
                AccountCode = "101",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Seabright",
                AccountCode = "102",
                Type = "Asset",
                CurrencyType = "Single ",
                Currency = "USD",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "BLUE HARBOUR",
                AccountCode = "103",
                Type = "Asset",
                CurrencyType = "Multiple ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "CHRYSANTHEMUM",
                AccountCode = "104",
                Type = "Asset",
                CurrencyType = "Multiple ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "TIDEWAY CHART",
                AccountCode = "105",
                Type = "Asset",
                CurrencyType = "single ",
                Currency = "USD",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "ITM - FRONT BASE",
                AccountCode = "106",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "ITM - fleet Liability",
                AccountCode = "107",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "KESTREL A/S",
                AccountCode = "108",
                Type = "Asset",
                CurrencyType = "Single ",
                Currency = "USD",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "OFFSHORE",
                AccountCode = "109",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Meridian Energia",
                AccountCode = "110",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Patty O’Furniture",
                AccountCode = "111",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "A. Mused",
                AccountCode = "112",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Constance Noring",
                AccountCode = "113",
                Type = "Asset",
                CurrencyType = "Multiple ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Lois Di Nominator",
                AccountCode = "114",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Minnie Van Ryder",
                AccountCode = "115",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Lynn O’Leeum",
                AccountCode = "116",
                Type = "Asset",
                CurrencyType = "Multiple ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "P. Ann O’Recital",
                AccountCode = "117",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Chris Anthemum",
                AccountCode = "118",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            // Same client name as the entry before it, but with a different code and currency
            // type, so a name alone does not identify a row.
            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Chris Anthemum",
                AccountCode = "119",
                Type = "Asset",
                CurrencyType = "single ",
                Currency = "USD",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Ginger Plant",
                AccountCode = "120",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Wes Yabinlatelee",
                AccountCode = "121",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Toi Story",
                AccountCode = "122",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });


            // From here the 22 entries above are repeated unchanged, doubling the list to 44
            // items.
            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "NORTHWIND ACCOUNT MAPPING",
                AccountCode = "101",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Seabright",
                AccountCode = "102",
                Type = "Asset",
                CurrencyType = "Single ",
                Currency = "USD",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "BLUE HARBOUR",
                AccountCode = "103",
                Type = "Asset",
                CurrencyType = "Multiple ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "CHRYSANTHEMUM",
                AccountCode = "104",
                Type = "Asset",
                CurrencyType = "Multiple ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "TIDEWAY CHART",
                AccountCode = "105",
                Type = "Asset",
                CurrencyType = "single ",
                Currency = "USD",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "ITM - FRONT BASE",
                AccountCode = "106",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "ITM - fleet Liability",
                AccountCode = "107",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "KESTREL A/S",
                AccountCode = "108",
                Type = "Asset",
                CurrencyType = "Single ",
                Currency = "USD",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "OFFSHORE",
                AccountCode = "109",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Meridian Energia",
                AccountCode = "110",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Patty O’Furniture",
                AccountCode = "111",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "A. Mused",
                AccountCode = "112",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Constance Noring",
                AccountCode = "113",
                Type = "Asset",
                CurrencyType = "Multiple ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Lois Di Nominator",
                AccountCode = "114",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Minnie Van Ryder",
                AccountCode = "115",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Lynn O’Leeum",
                AccountCode = "116",
                Type = "Asset",
                CurrencyType = "Multiple ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "P. Ann O’Recital",
                AccountCode = "117",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Chris Anthemum",
                AccountCode = "118",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Chris Anthemum",
                AccountCode = "119",
                Type = "Asset",
                CurrencyType = "single ",
                Currency = "USD",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Ginger Plant",
                AccountCode = "120",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Wes Yabinlatelee",
                AccountCode = "121",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });

            startItems.Add(new ProtoClientChartEntity()
            {
                ClientAccountName = "Toi Story",
                AccountCode = "122",
                Type = "Asset",
                CurrencyType = "Base ",
                Currency = "",
                Description = "Assets"
            });


            return startItems;
        }

        /// <summary>
        /// Returns ten country items whose ids are random, so the ids differ between calls and
        /// cannot serve as stable keys across calls. A new Random with the default seed is created
        /// on every call instead of using the class's shared Random.
        /// </summary>
        public static SpecialisedObservableCollection<CountryEntityDummy> MaintainTaxCodeItems()
        {
            var taxCodesItems = new SpecialisedObservableCollection<CountryEntityDummy>();
            // Random.Next(99999, 999999) includes the lower bound and excludes the upper one,
            // giving values from 99999 to 999998. An id is therefore six digits long except in the
            // single case 99999. Draws are independent, so two countries may receive the same id.
            Random random = new Random();
            taxCodesItems.Add(new CountryEntityDummy()
            {
                Id = random.Next(99999, 999999).ToString(),
                Description = "India"
            });

            taxCodesItems.Add(new CountryEntityDummy()
            {
                Id = random.Next(99999, 999999).ToString(),
                Description = "Maderia"
            });

            taxCodesItems.Add(new CountryEntityDummy()
            {
                Id = random.Next(99999, 999999).ToString(),
                Description = "Canary Islands"
            });

            taxCodesItems.Add(new CountryEntityDummy()
            {
                Id = random.Next(99999, 999999).ToString(),
                Description = "Azores"
            });

            taxCodesItems.Add(new CountryEntityDummy()
            {
                Id = random.Next(99999, 999999).ToString(),
                Description = "Antarctic"
            });

            taxCodesItems.Add(new CountryEntityDummy()
            {
                Id = random.Next(99999, 999999).ToString(),
                Description = "Paragua"
            });

            taxCodesItems.Add(new CountryEntityDummy()
            {
                Id = random.Next(99999, 999999).ToString(),
                Description = "Aruba"
            });

            taxCodesItems.Add(new CountryEntityDummy()
            {
                Id = random.Next(99999, 999999).ToString(),
                Description = "Angola"
            });

            taxCodesItems.Add(new CountryEntityDummy()
            {
                Id = random.Next(99999, 999999).ToString(),
                Description = "Botswana"
            });

            taxCodesItems.Add(new CountryEntityDummy()
            {
                Id = random.Next(99999, 999999).ToString(),
                Description = "St. Lucia"
            });

            return taxCodesItems;
        }

        /// <summary>
        /// Returns five tax codes with random ids and today's date as text. Rates are strings from
        /// "5" to "20", so a plain text sort puts "5" after "20" and "18" unless the values are
        /// parsed as numbers first.
        /// </summary>
        public static SpecialisedObservableCollection<TaxCodesEntity> MaintainTaxCodeItemGetTaxCodeList()
        {
            var taxCodesItems = new SpecialisedObservableCollection<TaxCodesEntity>();
            // Next(9999, 99999) yields 9999 to 99998, so an id has four digits only when the draw
            // is 9999 and five otherwise.
            Random random = new Random();
            // In the "dd/MM/yyyy" format, the slash is the current culture's date separator, so a
            // culture that uses dots produces dots. Day 7 of month 3 gives "07/03" followed by the
            // four-digit year. EffectiveDate and EnteredOn each read DateTime.Now separately.
            taxCodesItems.Add(new TaxCodesEntity()
            {
                Id = random.Next(9999, 99999).ToString(),
                TaxCode = "Z",
                Description = "Zero-Rated",
                AltDescription = "India",
                TaxType = "QST",
                Type = "Single",
                Level = "Header",
                EffectiveDate = DateTime.Now.ToString("dd/MM/yyyy"),
                CurentRate = "18",
                EnteredBy = "Helen Ward",
                EnteredOn = DateTime.Now.ToString("dd/MM/yyyy")
            });

            // This row and the next set no TaxType, so a column bound to it shows nothing for
            // them.
            taxCodesItems.Add(new TaxCodesEntity()
            {
                Id = random.Next(9999, 99999).ToString(),
                TaxCode = "H",
                Description = "HDA",
                AltDescription = "China",
                Type = "Single",
                Level = "Line",
                EffectiveDate = DateTime.Now.ToString("dd/MM/yyyy"),
                CurentRate = "20",
                EnteredBy = "Ian Frost",
                EnteredOn = DateTime.Now.ToString("dd/MM/yyyy")
            });

            taxCodesItems.Add(new TaxCodesEntity()
            {
                Id = random.Next(9999, 99999).ToString(),
                TaxCode = "R",
                Description = "Reduced",
                AltDescription = "Belize",
                Type = "Single",
                Level = "Header",
                EffectiveDate = DateTime.Now.ToString("dd/MM/yyyy"),
                CurentRate = "18",
                EnteredBy = "Julia Penn",
                EnteredOn = DateTime.Now.ToString("dd/MM/yyyy")
            });

            taxCodesItems.Add(new TaxCodesEntity()
            {
                Id = random.Next(9999, 99999).ToString(),
                TaxCode = "T",
                Description = "TVA",
                AltDescription = "Austria",
                TaxType = "Standard Sale",
                Type = "Single",
                Level = "Line",
                EffectiveDate = DateTime.Now.ToString("dd/MM/yyyy"),
                CurentRate = "5",
                EnteredBy = "Kevin Shaw",
                EnteredOn = DateTime.Now.ToString("dd/MM/yyyy")
            });

            // This is the only row with Type Multi, and both its TaxType and TaxCode are "GST".
            taxCodesItems.Add(new TaxCodesEntity()
            {
                Id = random.Next(9999, 99999).ToString(),
                TaxCode = "GST",
                Description = "Goods and Services Tax",
                AltDescription = "Argentina",
                TaxType = "GST",
                Type = "Multi",
                Level = "Header",
                EffectiveDate = DateTime.Now.ToString("dd/MM/yyyy"),
                CurentRate = "10",
                EnteredBy = "Helen Ward",
                EnteredOn = DateTime.Now.ToString("dd/MM/yyyy")
            });

            return taxCodesItems;
        }

        /// <summary>
        /// Builds the period-end overview counts for four areas. Each area fills only some of its
        /// time buckets. Controller has no-date, one, three and six months. Roll-and-clear has one,
        /// three, six and twelve months. Exchange revaluation has no-date, one, three and six
        /// months, two of them zero.
        /// </summary>
        public static PeriodEndProcessOverviewCountResponseViewModel GetPeriodEndCountDetailsDesignTime()
        {
            PeriodEndProcessOverviewCountResponse response = new PeriodEndProcessOverviewCountResponse();
            response.ControllerNoDateCount = 50;
            response.ControllerSixMonthsCount = 35;
            response.ControllerOneMonthCount = 70;
            response.ControllerThreeMonthsCount = 80;

            response.RollAndClearOneMonthCount = 20;
            response.RollAndClearSixMonthsCount = 8;
            response.RollAndClearThreeMonthsCount = 54;
            response.RollAndClearTwelveMonthsCount = 15;

            // The two zero counts in this group give the view empty buckets next to populated
            // ones.
            response.ExchangeRevalNoDateCount = 0;
            response.ExchangeRevalSixMonthsCount = 20;
            response.ExchangeRevalThreeMonthsCount = 60;
            response.ExchangeRevalOneMonthCount = 0;

            // Accrual counts have no time buckets, only three kinds: purchase order, other and
            // invoice order.
            response.PoAccrualCount = 30;
            response.OtherAccrualCount = 15;
            response.InvoiceOrderAccrualCount = 81;

            // This constructor takes the navigation context first and the response second, unlike
            // the chart view models above, which take the response first.
            PeriodEndProcessOverviewCountResponseViewModel viewModel = new PeriodEndProcessOverviewCountResponseViewModel(NavigationContext.DesignContext(), response);
            return viewModel;
        }

        /// <summary>
        /// Returns three component tax codes, each at rate "6". Their ids come from the same 9999
        /// to 99998 range as the other tax-code list, so an id here can coincide with one there.
        /// </summary>
        public static SpecialisedObservableCollection<TaxCodesEntity> MaintainTaxCodeGetMultiTypeTaxCodeList()
        {
            var taxCodesItems = new SpecialisedObservableCollection<TaxCodesEntity>();
            Random random = new Random();
            taxCodesItems.Add(new TaxCodesEntity()
            {
                Id = random.Next(9999, 99999).ToString(),
                TaxCode = "CGST",
                Description = "Central Goods and Service Tax",
                AltDescription = "CGST",
                CurentRate  = "6"
            });

            taxCodesItems.Add(new TaxCodesEntity()
            {
                Id = random.Next(9999, 99999).ToString(),
                TaxCode = "SGST",
                Description = "State Goods and Service Tax",
                AltDescription = "SGST",
                CurentRate = "6"
            });

            taxCodesItems.Add(new TaxCodesEntity()
            {
                Id = random.Next(9999, 99999).ToString(),
                TaxCode = "IGST",
                Description = "Integrated Goods and Service Tax",
                AltDescription = "IGST",
                CurentRate = "6"
            });

            return taxCodesItems;
        }

        /// <summary>
        /// Returns three master-chart headers. The second and third share a description and differ
        /// only in company type, so ChhCoyType is what tells them apart.
        /// </summary>
        public static SpecialisedObservableCollection<ChartHeader> MasterChartAccountStartItems()
        {
            var startItems = new SpecialisedObservableCollection<ChartHeader>();

            startItems.Add(new ChartHeader()
            {
                ChhDesc         = "V.Ship Master Chart Of Accounts V1",
                ChhCoyType      = "Cargo"
            });

            startItems.Add(new ChartHeader()
            {
                ChhDesc         = "V.Ship Master Chart Of Accounts V3",
                ChhCoyType      = "Leisure"
            });

            startItems.Add(new ChartHeader()
            {
                ChhDesc         = "V.Ship Master Chart Of Accounts V3",
                ChhCoyType      = "Offshore"
            });
            return startItems;
        }

        /// <summary>
        /// Returns six client charts with codes "101" to "106", each mapped to between one and five
        /// account names; the last row maps to all five. Each row gets its own MappedAccount
        /// collection, so editing one row's mappings leaves the others unchanged.
        /// </summary>
        public static SpecialisedObservableCollection<ProtoClientChartEntity> MyClientAccountGrid()
        {
            var clientCharts = new SpecialisedObservableCollection<ProtoClientChartEntity>();
            // CurrencyType here uses the long form. This row's value ends with a space, while the
            // row with code "106" spells "Base Currency" without one.
            clientCharts.Add(new ProtoClientChartEntity()
            {
                AccountCode = "101",
                Type = "Asset",
                CurrencyType = "Base Currency ",
                Currency = "",
                Description = "Wages",
                MappedAccount = new SpecialisedObservableCollection<string>(new List<string> { "ASSETS", "ASSETS SUMMARY" })
            });

            clientCharts.Add(new ProtoClientChartEntity()
            {
                AccountCode = "102",
                Type = "Asset",
                CurrencyType = "Single Currency",
                Currency = "USD",
                Description = "Leave",
                MappedAccount = new SpecialisedObservableCollection<string>(new List<string> { "VLIABILITIES" })
            });

            clientCharts.Add(new ProtoClientChartEntity()
            {

                AccountCode = "103",
                Type = "Asset",
                CurrencyType = "Multiple Currency",
                Currency = "",
                Description = "Overtime/Bonus",
                MappedAccount = new SpecialisedObservableCollection<string>(new List<string> { "INCOME & VOYAGE EXPENSE" })
            });

            clientCharts.Add(new ProtoClientChartEntity()
            {

                AccountCode = "104",
                Type = "Asset",
                CurrencyType = "Multiple Currency",
                Currency = "",
                Description = "Bonuses",
                MappedAccount = new SpecialisedObservableCollection<string>(new List<string> { "OPERATION COST" })
            });

            clientCharts.Add(new ProtoClientChartEntity()
            {

                AccountCode = "105",
                Type = "Asset",
                CurrencyType = "Single Currency",
                Currency = "USD",
                Description = "Social Contribution",
                MappedAccount = new SpecialisedObservableCollection<string>(new List<string> { "INCOME & VOYAGE EXPENSE", "OPERATION COST" })
            });

            clientCharts.Add(new ProtoClientChartEntity()
            {
                AccountCode = "106",
                Type = "Asset",
                CurrencyType = "Base Currency",
                Currency = "",
                Description = "Extra Overtime",
                MappedAccount = new SpecialisedObservableCollection<string>(new List<string> { "ASSETS", "ASSETS SUMMARY", "LIABILITIES", "INCOME & VOYAGE EXPENSE", "OPERATION COST" })
            });
            return clientCharts;
        }

        /// <summary>
        /// Returns eight mapping rows split between two client accounts, five under the first and
        /// three under the second. In the first six rows AccountFrom equals AccountTo, a range of a
        /// single account.
        /// </summary>
        public static SpecialisedObservableCollection<ProtoClientChartMappingEntity> ClientMappingAccountGrid()
        {
            var mappingAccounts = new SpecialisedObservableCollection<ProtoClientChartMappingEntity>();

            mappingAccounts.Add(new ProtoClientChartMappingEntity()
            {
                ClientAccount = "0001201000",
                ClientDescription = "RETAINED (PROFIT) LOSS YTD",
                AccountFrom = "3303000",
                Description = "P&L CURRENT YEAR",
                AccountTo = "3303000"
            });

            mappingAccounts.Add(new ProtoClientChartMappingEntity()
            {
                ClientAccount = "0001201000",
                ClientDescription = "CREW ACC - BAL B/F",
                AccountFrom = "3122100",
                Description = "CREW ACCOUNT BALANCES",
                AccountTo = "3122100"
            });
            mappingAccounts.Add(new ProtoClientChartMappingEntity()
            {
                ClientAccount = "0001201000",
                ClientDescription = "CREW ACC - C/ADV",
                AccountFrom = "2292100",
                Description = "CREW ACCOUNT BALANCE - C/ADV",
                AccountTo = "2292100"
            });

            mappingAccounts.Add(new ProtoClientChartMappingEntity()
            {
                ClientAccount = "0001201000",
                ClientDescription = "CREW ACC - BONDED STORES",
                AccountFrom = "2292150",
                Description = "CREW A/C BALS - BONDED STORES",
                AccountTo = "2292150"
            });

            mappingAccounts.Add(new ProtoClientChartMappingEntity()
            {
                ClientAccount = "0001201000",
                ClientDescription = "CREW ACC - COMM COST",
                AccountFrom = "2292200",
                Description = "CREW A/C BALS - OTHERS",
                AccountTo = "2292200"
            });

            mappingAccounts.Add(new ProtoClientChartMappingEntity()
            {
                ClientAccount = "0004310021",
                ClientDescription = "CREW ACC - OTHERS",
                AccountFrom = "2292250",
                Description = "VESSEL'S CASH ACCOUNT - BASE",
                AccountTo = "2292250"
            });

            // From this row on, AccountTo no longer equals AccountFrom and uses a ten-digit code,
            // the same form as ClientAccount.
            mappingAccounts.Add(new ProtoClientChartMappingEntity()
            {
                ClientAccount = "0004310021",
                ClientDescription = "VESSELS CASH ACCOUNTS USD",
                AccountFrom = "1210100",
                Description = "ALLOTMENTS",
                AccountTo = "0004311010"
            });

            mappingAccounts.Add(new ProtoClientChartMappingEntity()
            {
                ClientAccount = "0004310021",
                ClientDescription = "CREW ALLOTMENT",
                AccountFrom = "3122200",
                Description = "PREPAYMENTS THIS YEAR",
                AccountTo = "0004323010"
            });
            return mappingAccounts;
        }

        /// <summary>
        /// Returns seven companies that use the chart, with CoyId ascending from "1311" to "1329"
        /// with gaps between. FinancialYear is stored as display text and is identical on every
        /// row, and ManagementType is either Full or Tech Management.
        /// </summary>
        public static SpecialisedObservableCollection<ProtoClientChartUsedByEntity> ClientUsedByAccountGrid()
        {
            var usedByChart = new SpecialisedObservableCollection<ProtoClientChartUsedByEntity>();
            usedByChart.Add(new ProtoClientChartUsedByEntity()
            {
                CoyId = "1311",
                Location = "EvraTo Glasgow",
                VesselName = "AARGAU",
                FinancialYear = "12 Jan 2018",
                ManagementType = "Full Management"
            });

            usedByChart.Add(new ProtoClientChartUsedByEntity()
            {
                CoyId = "1313",
                Location = "EvraTo Glasgow",
                VesselName = "ALICE",
                FinancialYear = "12 Jan 2018",
                ManagementType = "Full Management"
            });

            usedByChart.Add(new ProtoClientChartUsedByEntity()
            {
                CoyId = "1315",
                Location = "EvraTo Glasgow",
                VesselName = "AMI",
                FinancialYear = "12 Jan 2018",
                ManagementType = "Tech Management"
            });

            usedByChart.Add(new ProtoClientChartUsedByEntity()
            {
                CoyId = "1316",
                Location = "EvraTo Glasgow",
                VesselName = "CHRYSANTHEMUM",
                FinancialYear = "12 Jan 2018",
                ManagementType = "Full Management"
            });

            usedByChart.Add(new ProtoClientChartUsedByEntity()
            {
                CoyId = "1325",
                Location = "EvraTo Glasgow",
                VesselName = "FOUR AIDA",
                FinancialYear = "12 Jan 2018",
                ManagementType = "Full Management"
            });

            usedByChart.Add(new ProtoClientChartUsedByEntity()
            {
                CoyId = "1328",
                Location = "EvraTo Glasgow",
                VesselName = "FRONT KATHRINE",
                FinancialYear = "12 Jan 2018",
                ManagementType = "Tech Management"
            });

            usedByChart.Add(new ProtoClientChartUsedByEntity()
            {
                CoyId = "1329",
                Location = "EvraTo Glasgow",
                VesselName = "FHOENIX BEAUTY",
                FinancialYear = "12 Jan 2018",
                ManagementType = "Full Management"
            });

            return usedByChart;
        }

        /// <summary>
        ///  Loads the Deptartments.
        /// </summary>
        public static List<Lookup> LoadDepts()
        {
            // Returns four departments whose identifiers share a prefix and differ in a
            // three-digit suffix. The list is not in suffix order (005, 003, 001, 004), so a view
            // that keeps insertion order shows them in that order.
            var lookups = new List<Lookup>();

            lookups.Add(new Lookup
            {
                Identifier = "GLW005",
                Description = "OPERATIONS"
            });

            lookups.Add(new Lookup
            {
                Identifier = "GLW003",
                Description = "TECHNICAL"
            });

            lookups.Add(new Lookup
            {
                Identifier = "GLW001",
                Description = "CREW"
            });

            lookups.Add(new Lookup
            {
                Identifier = "GLW004",
                Description = "INSURANCE"
            });

            return lookups;
        }

        /// <summary>
        /// Fills details for one of four known account codes. For any other code, including null,
        /// it returns the entity without any of these five fields set. The tests are exact,
        /// case-sensitive string equality. They are separate ifs rather than else-if, but because
        /// the codes differ, at most one block runs.
        /// </summary>
        public static ProtoAccountingDetailsEntity GetDummyAccCompanyDetails(string accountCode)
        {
            var accountDetails = new ProtoAccountingDetailsEntity();
            // Codes 1243810 and 4000150 are the ones GetDummyAccountDetails produces, so its rows
            // resolve to the first two blocks here.
            if (accountCode == "1243810")
            {
                accountDetails.Currency         = "USD";
                accountDetails.CurrencyType     = "Single Currency";
                accountDetails.Description      = "Unninvoiced Debtors";
                accountDetails.AccountType      = "Asset";
                accountDetails.EntityReportAs   = "501M";
            }
            if (accountCode == "4000150")
            {
                accountDetails.Currency         = "GBP";
                accountDetails.CurrencyType     = "Single Currency";
                accountDetails.Description      = "SAL-PostFixtureFees";
                accountDetails.AccountType      = "Income";
                accountDetails.EntityReportAs   = "541M";
            }
            if (accountCode == "3065022")
            {
                accountDetails.Currency         = "GBP";
                accountDetails.CurrencyType     = "Single Currency";
                accountDetails.Description      = "Agency Malaysia";
                accountDetails.AccountType      = "Expense";
                accountDetails.EntityReportAs   = "51M";
            }
            if (accountCode == "4800100")
            {
                accountDetails.Currency         = "GBP";
                accountDetails.CurrencyType     = "Single Currency";
                accountDetails.Description      = "INC-Project-Revenue";
                accountDetails.AccountType      = "Income";
                accountDetails.EntityReportAs   = "32M";
            }
            return accountDetails;
        }

        /// <summary>
        /// Returns four operating-chart audit entries dated three or four days before now. They are
        /// not sorted by date, so the four-day-old entry sits between entries from three days ago.
        /// LogDateUTC converts a separate DateTime.Now reading of kind Local through the machine's
        /// time zone, so it matches LogDate in UTC only up to the ticks that pass between the two
        /// reads.
        /// </summary>
        public static ObservableCollection<OperatingChartAuditLogDetailViewModel> AuditLogs()
        {
            var auditLogs = new ObservableCollection<OperatingChartAuditLogDetailViewModel>();

            auditLogs.Add(new OperatingChartAuditLogDetailViewModel(NavigationContext.DesignContext())
            {
                Event           = "Chart Header Account Added.",
                ActionMessage   = "Client Recharge account '263236' added",
                LogDate         = DateTime.Now.AddDays(-3),
                LogDateUTC      = TimeZoneInfo.ConvertTimeToUtc(DateTime.Now.AddDays(-3)),
                UpdatedBy       = "Fiona Grant",
                UpdatorRole     = "Senior Accountant",

            });
            auditLogs.Add(new OperatingChartAuditLogDetailViewModel(NavigationContext.DesignContext())
            {
                Event           = "Chart Header Account Updated.",
                ActionMessage   = "Purchase Ledger account changed from '236532' to '9892235'",
                LogDate         = DateTime.Now.AddDays(-4),
                LogDateUTC      = TimeZoneInfo.ConvertTimeToUtc(DateTime.Now.AddDays(-4)),
                UpdatedBy       = "George Dunn",
                UpdatorRole     = "Accountant",

            });
            auditLogs.Add(new OperatingChartAuditLogDetailViewModel(NavigationContext.DesignContext())
            {
                Event           = "Chart Header Account Updated.",
                ActionMessage   = "Vessel Cash account changed from '5659556' to '263236'",
                LogDate         = DateTime.Now.AddDays(-3),
                LogDateUTC      = TimeZoneInfo.ConvertTimeToUtc(DateTime.Now.AddDays(-3)),
                UpdatedBy       = "Fiona Grant",
                UpdatorRole     = "Senior Accountant",

            });
            auditLogs.Add(new OperatingChartAuditLogDetailViewModel(NavigationContext.DesignContext())
            {
                Event           = "Chart Header Account Removed.",
                ActionMessage   = "Vessel Cash account '595656' removed",
                LogDate         = DateTime.Now.AddDays(-3),
                LogDateUTC      = TimeZoneInfo.ConvertTimeToUtc(DateTime.Now.AddDays(-3)),
                UpdatedBy       = "Fiona Grant",
                UpdatorRole     = "Senior Accountant",

            });

            return auditLogs;
        }

        /// <summary>
        /// Returns two controller log entries, newest first, three and four days before now. Each
        /// entry's UTC time is computed the same way as in AuditLogs.
        /// </summary>
        public static SpecialisedObservableCollection<ControllerAuditLogDetailViewModel> GetControllerLogs()
        {
            var logs = new SpecialisedObservableCollection<ControllerAuditLogDetailViewModel>();
            logs.Add(new ControllerAuditLogDetailViewModel(NavigationContext.DesignContext())
            {
                Event           = "Open Agents Ledger.",
                ActionMessage   = "Agents Ledger closed till 30th Sep 2018",
                LogDate         = DateTime.Now.AddDays(-3),
                LogDateUTC      = TimeZoneInfo.ConvertTimeToUtc(DateTime.Now.AddDays(-3)),
                UpdatedBy       = "Fiona Grant",
                UpdatorRole     = "Senior Accountant"
            });

            logs.Add(new ControllerAuditLogDetailViewModel(NavigationContext.DesignContext())
            {
                Event           = "Close Agents Ledger.",
                ActionMessage   = "Agents Ledger closed till 30th November 2018",
                LogDate         = DateTime.Now.AddDays(-4),
                LogDateUTC      = TimeZoneInfo.ConvertTimeToUtc(DateTime.Now.AddDays(-4)),
                UpdatedBy       = "George Dunn",
                UpdatorRole     = "Accountant"
            });

            return logs;
        }

        /// <summary>
        /// Returns a single client-chart log entry. Unlike the other audit rows, it is created with
        /// the parameterless constructor, so no navigation context is passed.
        /// </summary>
        public static SpecialisedObservableCollection<ClientChartAuditLogDetailViewModel> ClientAuditLogs()
        {
            var clientLog = new SpecialisedObservableCollection<ClientChartAuditLogDetailViewModel>();

            clientLog.Add(new ClientChartAuditLogDetailViewModel
            {
                ActionMessage   = "Client Chart Created",
                Event           = "Client Chart 'NORTHWIND ACCOUNT MAPPING' added",
                LogDate         = DateTime.Now.AddDays(-3),
                LogDateUTC      = TimeZoneInfo.ConvertTimeToUtc(DateTime.Now.AddDays(-3)),
                UpdatedBy       = "Fiona Grant",
                UpdatorRole     = "Senior Accountant"
            });

            return clientLog;
        }

        /// <summary>
        /// Returns two revaluation batches: one with 5 of 7 companies succeeding and one with all 5
        /// succeeding, giving a partial run and a complete run. Both share the same last
        /// revaluation date.
        /// </summary>
        public static List<ExchangeRevalBatchResponseViewModel> ExchangeRevalBatchList()
        {
            List<ExchangeRevalBatchResponseViewModel> exchangeRevalBatchList = new List<ExchangeRevalBatchResponseViewModel>
            {
                new ExchangeRevalBatchResponseViewModel
                {
                    // BatchCreationDate takes the current time, so this batch is the newest
                    // whenever the list is built; the second batch is ten days older.
                    BatchCreationDate = DateTime.Now,
                    BatchRequestId = "VGRP00000489",
                    BatchStatus = "Completed",
                    SuccessCount = 5,
                    TotalCount = 7,
                    CreatedBy = "Carla Moss",
                    LastRevaluationDate=new DateTime(2018, 5, 30)
                },
                new ExchangeRevalBatchResponseViewModel
                {
                    BatchCreationDate = DateTime.Now.AddDays(-10),
                    BatchRequestId = "VGRP00000490",
                    BatchStatus = "Completed",
                    SuccessCount = 5,
                    TotalCount = 5,
                    CreatedBy = "Carla Moss",
                    LastRevaluationDate = new DateTime(2018, 5, 30)
                }
            };

            return exchangeRevalBatchList;
        }

        /// <summary>
        /// Returns seven company summaries. The first two failed, carry error lists and have no
        /// LastReval; the first has two errors and the second has one. The other five succeeded and
        /// have a LastReval, and two of them also carry a warning.
        /// </summary>
        public static List<ProtoRevalCoySummaryEntity> ExchangeRevalCoySummaryList()
        {
            // Convert.ToDateTime parses each LastReval text with the current culture. Its English
            // month name must be recognised there, or a FormatException is thrown while the list
            // is built.
            List<ProtoRevalCoySummaryEntity> coyList = new List<ProtoRevalCoySummaryEntity>
            {
                new ProtoRevalCoySummaryEntity
                {
                    CompanyName = "COASTAL EUROPE LTD",
                    CoyId = "3237",
                    Errors = new List<string>{ "The threshold (100000) days for Open Periods / Roll & clear is exceeded","No Exchange difference control account exists" } ,
                    IsSuccessful = false
                },
                new ProtoRevalCoySummaryEntity
                {
                    CompanyName = "COASTAL EUROPE LTD",
                    CoyId = "3241",
                    Errors = new List<string>{ "No Exchange difference control account exists" } ,
                    IsSuccessful = false
                },
                new ProtoRevalCoySummaryEntity
                {
                    CompanyName = "FRONT BRABANT",
                    CoyId = "3146",
                    LastReval = Convert.ToDateTime("31 Mar 2018"),
                    IsSuccessful = true,
                    Warnings = new List<string>{ "Purchase control account is missing" }
                },
                new ProtoRevalCoySummaryEntity
                {
                    CompanyName = "CENTAURUS SHIPPING",
                    CoyId = "3247",
                    LastReval = Convert.ToDateTime("31 Mar 2018"),
                    IsSuccessful = true
                },
                new ProtoRevalCoySummaryEntity
                {
                    CompanyName = "AQUILA SHIPPING LLC",
                    CoyId = "3248",
                    LastReval = Convert.ToDateTime("31 Mar 2018"),
                    IsSuccessful = true,
                    Warnings = new List<string>{ "Purchase control account is missing" }
                },
                new ProtoRevalCoySummaryEntity
                {
                    CompanyName = "DRAGONERA  SHIPPING",
                    CoyId = "3326",
                    LastReval = Convert.ToDateTime("31 Mar 2018"),
                    IsSuccessful = true
                },
                new ProtoRevalCoySummaryEntity
                {
                    CompanyName = "CABRERA SHIPPING A/S",
                    CoyId = "3327",
                    LastReval = Convert.ToDateTime("31 Mar 2018"),
                    IsSuccessful = true
                }
            };

            return coyList;
        }

        /// <summary>
        /// Returns two root nodes at level 0 with parent "0", each holding one child. Children are
        /// nested through the node constructor's list and also carry their root's AccountCode in
        /// CmdParent. They leave CmdLevel unset.
        /// </summary>
        public static SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> GetChartMasterDesignData()
        {
            SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> tempList = new SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>>();

            // The second constructor argument is the child list, holding one node for each root
            // here.
            tempList.Add(new ChartMasterDetailResponseTreeNode(new ChartMasterDetailResponseViewModel() { AccountCode = "100M", CmdParent = "0", CmdLevel = 0, Description = "ASSET" },
                                                               new List<ChartMasterDetailResponseTreeNode> { new ChartMasterDetailResponseTreeNode(new ChartMasterDetailResponseViewModel() { AccountCode = "1001M", CmdParent = "100M", Description = "CASH ON BOARD" }) }));

            tempList.Add(new ChartMasterDetailResponseTreeNode(new ChartMasterDetailResponseViewModel() { AccountCode = "101M", CmdParent = "0", CmdLevel = 0, Description = "LIABILITIES" },
                                                               new List<ChartMasterDetailResponseTreeNode> { new ChartMasterDetailResponseTreeNode(new ChartMasterDetailResponseViewModel() { AccountCode = "10018", CmdParent = "101M", Description = "REFUNDABLE BONUSES" }) }));

            return tempList;
        }

        /// <summary>
        /// Returns three sales-ledger rows with status codes 20, 30 and 25, paired with the texts
        /// Invoice Posted, Invoice Paid and Select for Payment, and customer types E, V and C. The
        /// second row has negative amounts. In the third row, the functional amount differs from
        /// the invoice amount, 1124.84 against 1238.40, a ratio of about 0.908. Only the first row
        /// sets DocumentId, and only the second sets the customer status fields.
        /// </summary>
        public static List<SalesLedgerDetailsWrapperViewModel> GetEntitySalesLedgerInvoiceList()
        {
            // Each row wraps its invoice detail in a view model that takes the design context
            // first and the data second, the same order as the period-end count view model.
            var response = new List<SalesLedgerDetailsWrapperViewModel>
            {
                new SalesLedgerDetailsWrapperViewModel(NavigationContext.DesignContext(), new SalesLedgerInvoiceDetail
                {
                    CurrencyID = "EUR",
                    CustomerType = "E",
                    CustomerVoucherNumber = "15943072",
                    Customer = "OCEAN PRIMERO",
                    CustomerId = "123",
                    Status = "Invoice Posted",
                    StatusCode = 20,
                    Description = "RIX HAM AGP:SAMPLE/JOHN MR+1",
                    DueDate = new DateTime(2016, 10, 07),
                    VoucherNumber = "15943071",
                    InvoiceNumber = "709771",
                    InvoiceDate = new DateTime(2016, 9, 7),
                    InvoiceAmount = 186.36M,
                    FunctionalAmount = 186.36M,
                    DocumentId = "DOC123",
                }),

                new SalesLedgerDetailsWrapperViewModel(NavigationContext.DesignContext(), new SalesLedgerInvoiceDetail
                {
                    CurrencyID = "EUR",
                    CustomerStatus = "Invoice Paid",
                    CustomerStatusCode = 30,
                    CustomerType = "V",
                    CustomerVoucherNumber = "V5092887",
                    Customer = "HORIZON ARMONIA",
                    CustomerId = "LIMA00008022",
                    Status = "Invoice Paid",
                    StatusCode = 30,
                    Description = "IAH DOH COK:MORGAN/LEE MR",
                    DueDate = new DateTime(2016, 11, 7),
                    VoucherNumber = "V5084476",
                    StatementGroup = "EVRATO MONACO.",
                    InvoiceNumber = "695842",
                    InvoiceDate = new DateTime(2016, 8, 7),
                    InvoiceAmount = -448.78M,
                    FunctionalAmount = -448.78M

                }),

                new SalesLedgerDetailsWrapperViewModel(NavigationContext.DesignContext(), new SalesLedgerInvoiceDetail
                {
                    CurrencyID = "GBP",
                    Customer = "HANDYTANKERS GLORY",
                    CustomerId = "ENTITY000927",
                    CustomerType = "C",
                    Status = "Select for Payment",
                    StatusCode = 25,
                    Description = "COK BOM MIA BGI BOM LHR MIA:HOLLAND/MARK",
                    DueDate = new DateTime(2016, 10, 16),
                    VoucherNumber = "V5092703",
                    StatementGroup = "EVRATO MONACO.",
                    InvoiceNumber = "695842",
                    InvoiceDate = new DateTime(2016, 8, 12),
                    InvoiceAmount = 1238.40M,
                    FunctionalAmount = 1124.84M
                })


            };
            return response;
        }
    }
}
