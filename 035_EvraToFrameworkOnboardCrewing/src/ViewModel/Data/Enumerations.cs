/*
 * Groups the crewing view model's fixed code lists as nested enums, each member tagged with
 * EnumValueData, which pairs a display Name with a KeyValue string. Every member thus carries
 * three separate things: its integer value, its label and its key. These often differ, so code
 * that reads the attribute and code that casts the enum get different answers. Enumerations has no
 * fields or methods; a nested static class holding a string constant sits beside the enums.
 * Several lists give one key to more than one member, so a key does not always lead back to a
 * single member.
 */
using System.Linq;
using Microsoft.Practices.Unity;
using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// Acts as a container, so each list is reached as a nested type, for example
    /// Enumerations.Month.March.
    /// </summary>
    public class Enumerations
    {

        /// <summary>
        /// Values run from 0 to 3, while each key is a single character; ThirdPartyAgent's key is
        /// the digit "3" although its value is 2.
        /// </summary>
        public enum EmploymentIcons
        {

            [EnumValueData(Name = "Owner", KeyValue = "O")]
            Owner = 0,

            [EnumValueData(Name = "Direct Employment", KeyValue = "D")]
            DirectEmployment = 1,

            [EnumValueData(Name = "Third Party Agent", KeyValue = "3")]
            ThirdPartyAgent = 2,

            [EnumValueData(Name = "Portage", KeyValue = "P")]
            Portage = 3
        }
        /// <summary>
        /// Holds a single member, so the enum's use is to attach one fixed key string to a name;
        /// that member is 0, the enum's default.
        /// </summary>
        public enum NotToBeReEmployedId
        {
            [EnumValueData(Name = "NotToBeReEmployedId", KeyValue = "VSHP00000001")]
            NotToBeReEmployedId = 0
        }
        /// <summary>
        /// Likewise a single member with value 0, whose key is the single character "X".
        /// </summary>
        public enum NotToBeReEmployedIdIcon
        {

            [EnumValueData(Name = "NotToBeReEmployedIdIcon", KeyValue = "X")]
            NotToBeReEmployedIdIcon = 0

        }
        /// <summary>
        /// Keys are three-digit, zero-padded strings that run one ahead of the values:
        /// OpeningBalance is 0 with key "001", and CashAdvanceToCrew is 2 with key "003".
        /// </summary>
        public enum TransacionTypeDetails
        {

            [EnumValueData(Name = "Opening Balance", KeyValue = "001")]
            OpeningBalance = 0,

            [EnumValueData(Name = "Welfare Other Transactions", KeyValue = "002")]
            WelfareOtherTrans = 1,

            [EnumValueData(Name = "Cash Advance to Crew", KeyValue = "003")]
            CashAdvanceToCrew = 2,


        }
        /// <summary>
        /// Members 0 to 3 repeat TransactionTypePurchases and members 4 to 8 repeat
        /// TransactionTypeSales, with the same names and keys, so the keys restart at "1" for the
        /// sales half. Key "1", for example, belongs to both CommissiononSlopchest and SalesCrew,
        /// and only the enum value tells them apart.
        /// </summary>
        public enum SlopchestChildtype
        {

            [EnumValueData(Name = "Commission on Slopchest", KeyValue = "1")]
            CommissiononSlopchest = 0,

            /// <summary>
            /// The Name ends in a space, as in TransactionTypePurchases, so text compared against
            /// it must include that space.
            /// </summary>
            [EnumValueData(Name = "Received from suppliers ", KeyValue = "2")]
            ReceivedfromSuppliers = 1,

            [EnumValueData(Name = "Purchases", KeyValue = "3")]
            Purchases = 2,

            [EnumValueData(Name = "Stock in hand", KeyValue = "4")]
            StockinHand = 3,

            [EnumValueData(Name = "Sales-Crew", KeyValue = "1")]
            SalesCrew = 4,

            [EnumValueData(Name = "Sales-Offsigner ", KeyValue = "2")]
            SalesOffsigner = 5,

            [EnumValueData(Name = "Sales-Charterers", KeyValue = "3")]
            SalesCharterers = 6,
            [EnumValueData(Name = "Sales-Owners", KeyValue = "4")]
            SalesOwners = 7,

            /// <summary>
            /// Shares key "4" with SalesOwners, so reading the key alone cannot separate these two
            /// members.
            /// </summary>
            [EnumValueData(Name = "Sales-Transfer to galley", KeyValue = "4")]
            SalesTransfertoGalley = 8

        }
        /// <summary>
        /// Its single member is 1, not 0, so default(FieldForValidation) is not a named member.
        /// </summary>
        public enum FieldForValidation
        {
            [EnumValueData(Name = "SelectedDocument", KeyValue = "SelectedDocument")]
            SelectedDocument = 1
        }
        /// <summary>
        /// Every Name and KeyValue here starts with a space, as in " Complete". A string match
        /// against them must keep that space, while Enum.ToString gives the member name without it.
        /// </summary>
        public enum CustomTrackerStatus
        {
            [EnumValueData(Name = " NotStarted", KeyValue = " NotStarted")]
            NotStarted = 0,

            [EnumValueData(Name = " InProgress", KeyValue = " InProgress")]
            InProgress = 1,

            [EnumValueData(Name = " Complete", KeyValue = " Complete")]
            Complete = 2,

            [EnumValueData(Name = " Error", KeyValue = " Error")]
            Error = 3,
        }

        /// <summary>
        /// Keys are "1" for the first three members and "2" for the other eight, the same two keys
        /// TransactionType gives Receipts and Payments. The key therefore splits the list into two
        /// groups rather than identifying a member.
        /// </summary>
        public enum Childtype
        {
            [EnumValueData(Name = "Balance Cash In Hand", KeyValue = "1")]
            BalanceCashinHand = 0,

            [EnumValueData(Name = "Cash Returned from Welfare", KeyValue = "1")]
            FromWelfare = 1,

            [EnumValueData(Name = "Others", KeyValue = "1")]
            Others = 2,

            [EnumValueData(Name = "Cash Returned to(Specify Party)", KeyValue = "2")]
            ReturntoSpecifyparty = 3,

            [EnumValueData(Name = "Purchases", KeyValue = "2")]
            Purchases = 4,

            [EnumValueData(Name = "Commission on Sale of Slopchest", KeyValue = "2")]
            CommisionOnSaleOfSlopchest = 5,

            [EnumValueData(Name = "Welfare", KeyValue = "2")]
            Welfare = 6,

            [EnumValueData(Name = "Cash Advance to Crew", KeyValue = "2")]
            CashAdvanceToCrew = 7,

            [EnumValueData(Name = "Cash to OffSigners", KeyValue = "2")]
            CashToOffsigners = 8,

            [EnumValueData(Name = "Provisions", KeyValue = "2")]
            Provisions = 9,

            [EnumValueData(Name = "From ship's cash box", KeyValue = "2")]
            FromShipsCashbox = 10,
        }
        /// <summary>
        /// Keys run one ahead of the values, so Receipts is 0 with key "1"; the sign in each Name
        /// shows the direction of the money.
        /// </summary>
        public enum TransactionType
        {
            [EnumValueData(Name = "Receipts(+)", KeyValue = "1")]
            Receipts = 0,

            [EnumValueData(Name = "Payments(-)", KeyValue = "2")]
            Payments = 1,
        }
        /// <summary>
        /// Eight members with keys "1" to "8", each one more than its value; for example
        /// TransferToGalley is 6 with key "7".
        /// </summary>
        public enum TransactionTypeSlopchest
        {
            [EnumValueData(Name = "Stock in Hand", KeyValue = "1")]
            StockInHand = 0,


            [EnumValueData(Name = "Purchases", KeyValue = "2")]
            Purchases = 1,


            [EnumValueData(Name = "Received from Suppliers", KeyValue = "3")]
            ReceivedFromSuppliers = 2,



            [EnumValueData(Name = "Sales-Crew", KeyValue = "4")]
            SalesCrew = 3,


            [EnumValueData(Name = "Charterers-Account", KeyValue = "5")]
            ChartersAccount = 4,


            [EnumValueData(Name = "Owners-Account", KeyValue = "6")]
            OwnersAccount = 5,


            [EnumValueData(Name = "Transfer to Galley", KeyValue = "7")]
            TransferToGalley = 6,


            [EnumValueData(Name = "Commission on Slopchest", KeyValue = "8")]
            CommissionOnslopchest = 7,


        }
        /// <summary>
        /// Purchases is 0 with key "1" and Sales is 1 with key "2", and each Name carries its sign
        /// as in TransactionType.
        /// </summary>
        public enum SlopchestTransactionType
        {
            [EnumValueData(Name = "Purchases (+)", KeyValue = "1")]
            Purchases = 0,


            [EnumValueData(Name = "Sales (-)", KeyValue = "2")]
            Sales = 1,



        }

        /// <summary>
        /// Each key is the value plus one: StockinHand is 3 with key "4". ReceivedfromSuppliers has
        /// a Name ending in a space.
        /// </summary>
        public enum TransactionTypePurchases
        {
            [EnumValueData(Name = "Commission on Slopchest", KeyValue = "1")]
            CommissiononSlopchest = 0,


            [EnumValueData(Name = "Received from suppliers ", KeyValue = "2")]
            ReceivedfromSuppliers = 1,


            [EnumValueData(Name = "Purchases", KeyValue = "3")]
            Purchases = 2,


            [EnumValueData(Name = "Stock in hand", KeyValue = "4")]
            StockinHand = 3

        }
        /// <summary>
        /// Keys are the value plus one up to SalesOwners (3, key "4"); SalesTransfertoGalley is 4
        /// but repeats key "4".
        /// </summary>
        public enum TransactionTypeSales
        {
            [EnumValueData(Name = "Sales-Crew", KeyValue = "1")]
            SalesCrew = 0,


            [EnumValueData(Name = "Sales-Offsigner ", KeyValue = "2")]
            SalesOffsigner = 1,


            [EnumValueData(Name = "Sales-Charterers", KeyValue = "3")]
            SalesCharterers = 2,


            [EnumValueData(Name = "Sales-Owners", KeyValue = "4")]
            SalesOwners = 3,

            [EnumValueData(Name = "Sales-Transfer to galley", KeyValue = "4")]
            SalesTransfertoGalley = 4
        }

        /// <summary>
        /// Name holds the nationality, while each key is the ISO 3166-1 alpha-3 code of the
        /// country, such as "PHL" for Filipino.
        /// </summary>
        public enum PreferredNationalities
        {
            [EnumValueData(Name = "Filipino", KeyValue = "PHL")]
            Filipino = 0,

            [EnumValueData (Name = "Indian", KeyValue = "IND")]
            Indian = 1,

            [EnumValueData(Name = "Latvian", KeyValue = "LVA")]
            Latvian = 2,

            [EnumValueData(Name = "Russian", KeyValue = "RUS")]
            Russian = 3,

            [EnumValueData(Name = "Ukrainian", KeyValue = "UKR")]
            Ukrainian = 4,

            [EnumValueData(Name = "Polish", KeyValue = "POL")]
            Polish = 5,

        }

        /// <summary>
        /// Values start at 1, so a cast gives the calendar month number: (int)Month.March is 3 and
        /// its key is "3". There is no member 0, so default(Month) is unnamed. Name is the
        /// three-letter abbreviation.
        /// </summary>
        public enum Month
        {

            [EnumValueData(Name = "Jan", KeyValue = "1")]
            January = 1,

            [EnumValueData(Name = "Feb", KeyValue = "2")]
            February = 2,

            [EnumValueData(Name = "Mar", KeyValue = "3")]
            March = 3,

            [EnumValueData(Name = "Apr", KeyValue = "4")]
            April = 4,

            [EnumValueData(Name = "May", KeyValue = "5")]
            May = 5,

            [EnumValueData(Name = "Jun", KeyValue = "6")]
            June = 6,

            [EnumValueData(Name = "Jul", KeyValue = "7")]
            July = 7,

            [EnumValueData(Name = "Aug", KeyValue = "8")]
            August = 8,

            [EnumValueData(Name = "Sep", KeyValue = "9")]
            September = 9,

            [EnumValueData(Name = "Oct", KeyValue = "10")]
            October = 10,

            [EnumValueData(Name = "Nov", KeyValue = "11")]
            November = 11,

            [EnumValueData(Name = "Dec", KeyValue = "12")]
            December = 12
        }
        /// <summary>
        /// Value and key both equal the day number, while Name is padded to two digits: Day05 has
        /// value 5, Name "05" and key "5". There is no member 0, and all 31 days are listed with no
        /// tie to any month's length.
        /// </summary>
        public enum Day

        {
            [EnumValueData(Name = "01", KeyValue = "1")]
            Day01 = 1,

            [EnumValueData(Name = "02", KeyValue = "2")]
            Day02 = 2,

            [EnumValueData(Name = "03", KeyValue = "3")]
            Day03 = 3,

            [EnumValueData(Name = "04", KeyValue = "4")]
            Day04 = 4,

            [EnumValueData(Name = "05", KeyValue = "5")]
            Day05 = 5,

            [EnumValueData(Name = "06", KeyValue = "6")]
            Day06 = 6,

            [EnumValueData(Name = "07", KeyValue = "7")]
            Day07 = 7,

            [EnumValueData(Name = "08", KeyValue = "8")]
            Day08 = 8,

            [EnumValueData(Name = "09", KeyValue = "9")]
            Day09 = 9,

            [EnumValueData(Name = "10", KeyValue = "10")]
            Day10 = 10,

            [EnumValueData(Name = "11", KeyValue = "11")]
            Day11 = 11,

            [EnumValueData(Name = "12", KeyValue = "12")]
            Day12 = 12,

            [EnumValueData(Name = "13", KeyValue = "13")]
            Day13 = 13,

            [EnumValueData(Name = "14", KeyValue = "14")]
            Day14 = 14,

            [EnumValueData(Name = "15", KeyValue = "15")]
            Day15 = 15,

            [EnumValueData(Name = "16", KeyValue = "16")]
            Day16 = 16,

            [EnumValueData(Name = "17", KeyValue = "17")]
            Day17 = 17,

            [EnumValueData(Name = "18", KeyValue = "18")]
            Day18 = 18,

            [EnumValueData(Name = "19", KeyValue = "19")]
            Day19 = 19,

            [EnumValueData(Name = "20", KeyValue = "20")]
            Day20 = 20,

            [EnumValueData(Name = "21", KeyValue = "21")]
            Day21 = 21,

            [EnumValueData(Name = "22", KeyValue = "22")]
            Day22= 22,

            [EnumValueData(Name = "23", KeyValue = "23")]
            Day23 = 23,

            [EnumValueData(Name = "24", KeyValue = "24")]
            Day24 = 24,

            [EnumValueData(Name = "25", KeyValue = "25")]
            Day25 = 25,

            [EnumValueData(Name = "26", KeyValue = "26")]
            Day26 = 26,

            [EnumValueData(Name = "27", KeyValue = "27")]
            Day27 = 27,

            [EnumValueData(Name = "28", KeyValue = "28")]
            Day28 = 28,

            [EnumValueData(Name = "29", KeyValue = "29")]
            Day29 = 29,

            [EnumValueData(Name = "30", KeyValue = "30")]
            Day30 = 30,

            [EnumValueData(Name = "31", KeyValue = "31")]
            Day31 = 31
        }

        /// <summary>
        /// Payroll enumerations.
        /// </summary>
        public static class GrossPayroll
        {
            /// <summary>
            /// Whether a crew member is signed on (SasId): 1 on board, 2 signed off.
            /// </summary>
            public enum SignOnStatus
            {
                /// <summary>
                /// Name and key are both "Onboard", the same text as the
                /// SignificationTypeCodes.Onboard constant.
                /// </summary>
                [EnumValueData(Name = "Onboard", KeyValue = "Onboard")]
                Onboard = 1,

                /// <summary>
                /// The Name has a space and the key does not, so "Signed Off" is for display and
                /// "SignedOff" is the key to match.
                /// </summary>
                [EnumValueData(Name = "Signed Off", KeyValue = "SignedOff")]
                SignedOff = 2
            }
        }

        /// <summary>
        /// The status of a crew document; the key is its status id (DocStastusId).
        /// </summary>
        public enum CrewDocumentStatus
        {
            /// <summary>
            /// No value is given, so Valid is 0, the enum's default.
            /// </summary>
            [EnumValueData(Name = "Valid", KeyValue = "Valid")]
            Valid
        }

        /// <summary>
        /// The entity type ids (EttId) a crew document is filed under.
        /// </summary>
        public static class SignificationTypeCodes
        {
            /// <summary>
            /// A document issued on board.
            /// </summary>
            public const string Onboard = "Onboard";
        }


    }
}
