/*
 * Groups the budget view model's fixed choices as nested enums, each member tagged through
 * EnumValueData with a display Name and a KeyValue string. The enums hold no logic of their own,
 * so a member carries its text and its key together wherever it is passed. Member integers follow
 * declaration order from zero. Inserting a member therefore shifts the numbers of every member
 * after it, while their tagged strings stay unchanged.
 */
using System;

using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    /// <summary>
    /// Static and used only as a container, so each nested enum is reached as Enumerations.X;
    /// moving one out changes every qualified use.
    /// </summary>
    public static class Enumerations
    {
        /// <summary>
        /// Header actions come in add, edit and clone sets for plain, wages, wages type and airfare
        /// type headers. Names repeat across the sets, since every add member carries "Add Year".
        /// Only KeyValue, which equals the member name in each case here, tells the members apart.
        /// </summary>
        public enum MaintainerHeaderActions
        {
            [EnumValueData(Name = "Add Year", KeyValue = "Add")]
            Add,
            [EnumValueData(Name = "Edit Year", KeyValue = "Edit")]
            Edit,
            [EnumValueData(Name = "Clone Year", KeyValue = "Clone")]
            Clone,

             [EnumValueData(Name = "Add Year", KeyValue = "AddWagesHeader")]
            AddWagesHeader,
            [EnumValueData(Name = "Edit Year", KeyValue = "EditWagesHeader")]
            EditWagesHeader,
            [EnumValueData(Name = "Clone Year", KeyValue = "CloneWagesHeader")]
            CloneWagesHeader,

            [EnumValueData(Name = "Add Year", KeyValue = "AddWagesTypeHeader")]
            AddWagesTypeHeader,
            [EnumValueData(Name = "Edit Year", KeyValue = "EditWagesTypeHeader")]
            EditWagesTypeHeader,
            [EnumValueData(Name = "Clone Year", KeyValue = "CloneWagesTypeHeader")]
            CloneWagesTypeHeader,

             [EnumValueData(Name = "Clone Year", KeyValue = "CloneAirfareTypeHeader")]
            CloneAirfareTypeHeader,

              [EnumValueData(Name = "Add Year", KeyValue = "AddAirfareTypeHeader")]
            AddAirfareTypeHeader,

              [EnumValueData(Name = "Edit Year", KeyValue = "EditAirfareTypeHeader")]
            EditAirfareTypeHeader,


        }
        /// <summary>
        /// The last two members each pair CBA applicability with one more condition, presence in
        /// data or in other crew cost, as a single key; KeyValue equals the member name throughout.
        /// </summary>
        public enum BudgetSplitupType
        {
            [EnumValueData(Name = "Applicable For CBA", KeyValue = "ApplicableForCBA")]
            ApplicableForCBA,
            [EnumValueData(Name = "Exist In Data", KeyValue = "ExistInData")]
            ExistInData,
            [EnumValueData(Name = "Applicable For CBA and Exist In Data", KeyValue = "ApplicableForCBAnExistInData")]
            ApplicableForCBAnExistInData,
            [EnumValueData(Name = "Applicable For CBA and Exist In Other Crew Cost", KeyValue = "ApplicableForCBAnExistInOtherCrewCost")]
            ApplicableForCBAnExistInOtherCrewCost,
        }

        /// <summary>
        /// Each member covers a TEU band whose Name gives the range and whose KeyValue holds only
        /// the lower bound: 101-500 is keyed "101". Bands join without gaps, each starting one
        /// above the previous upper bound, as 500 then 501. The last band, keyed "3501", shows no
        /// upper bound in its Name.
        /// </summary>
        public enum TEUFilter
        {
            [EnumValueData(Name = "0-100", KeyValue = "0")]
            ZeroToHundred,

            [EnumValueData(Name = "101-500", KeyValue = "101")]
            OneHundredAndOneToFiveHundred,

            [EnumValueData(Name = "501-1000", KeyValue = "501")]
            FiveHundredAndOneToOneThousend,

            [EnumValueData(Name = "1001-1500", KeyValue = "1001")]
            OneThousendOneToOneThousendFivehundred,

            [EnumValueData(Name = "1501-2000", KeyValue = "1501")]
            OneThousendFivehundredAndOneToTwoThousand,

            [EnumValueData(Name = "2001-2500", KeyValue = "2001")]
            TwoThousandOneToTwoThousandFiveHundred,

            [EnumValueData(Name = "2501-3000", KeyValue = "2501")]
            TwoThousandFiveHundredAndOneToThreeThousand,

            [EnumValueData(Name = "3001-3500", KeyValue = "3001")]
            ThreeThousandOneToThreeThousandFiveHundred,

            [EnumValueData(Name = "3501", KeyValue = "3501")]
            ThreeThousandFiveHundredAndOne,


        }

        /// <summary>
        /// Two bottom-axis choices whose Name and KeyValue are the same string.
        /// </summary>
        public enum GraphBottomAxisFilter
        {

            [EnumValueData(Name = "Office", KeyValue = "Office")]
            Office,

            [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
            Vessel,
        }

        /// <summary>
        /// KeyValue runs "1" to "5" in declaration order, while the enum integers run 0 to 4.
        /// BudgetOption is therefore integer 4 but key "5", so the two values are not
        /// interchangeable.
        /// </summary>
        public enum DummyBidRequestMenuItemType
        {
            [EnumValueData(Name = "Year", KeyValue = "1")]
            Year,

            [EnumValueData(Name = "Vessel Type", KeyValue = "2")]
            VesselType,

            [EnumValueData(Name = "Vessel Sub Type", KeyValue = "3")]
            VesselSubType,

            [EnumValueData(Name = "Bid Request", KeyValue = "4")]
            BidRequest,

            [EnumValueData(Name = "Budget Option", KeyValue = "5")]
            BudgetOption,
        }

        /// <summary>
        /// Statuses use one-letter keys. The letters A, D, C and R recur in BudgetOptionStatus,
        /// which has no Open member, so the key "O" appears only here.
        /// </summary>
        public enum BidRequestStatus
        {

            [EnumValueData(Name = "Approved", KeyValue = "A")]
            Approved,

            [EnumValueData(Name = "Draft", KeyValue = "D")]
            Draft,

            [EnumValueData(Name = "Closed", KeyValue = "C")]
            Closed,

            [EnumValueData(Name = "Rejected", KeyValue = "R")]
            Rejected,

            [EnumValueData(Name = "Open", KeyValue = "O")]
            Open,

        }

        /// <summary>
        /// Two-letter keys; RFP is keyed "RP", not its own name.
        /// </summary>
        public enum BidRequestType
        {
            [EnumValueData(Name = "Client Request", KeyValue = "CR")]
            ClientRequest,

            [EnumValueData(Name = "RFP", KeyValue = "RP")]
            RFP,

            [EnumValueData(Name = "Benchmark", KeyValue = "BM")]
            Benchmark,
        }

        public enum BudgetOptionStatus
        {
            [EnumValueData(Name = "Approved", KeyValue = "A")]
            Approved,

            [EnumValueData(Name = "Draft", KeyValue = "D")]
            Draft,

            [EnumValueData(Name = "Closed", KeyValue = "C")]
            Closed,

            [EnumValueData(Name = "Rejected", KeyValue = "R")]
            Rejected,
        }

        /// <summary>
        /// Filter keys "1" and "2" are strings, while the enum integers are 0 and 1.
        /// </summary>
        public enum BudgetOptionsFilters
        {
            [EnumValueData(Name = "Only Won", KeyValue = "1")]
            OnlyWon,

            [EnumValueData(Name = "All Approved", KeyValue = "2")]
            AllApproved,
        }

        /// <summary>
        /// Trading areas are keyed by twelve-character codes sharing one prefix; the codes carry no
        /// meaning within this file beyond telling the areas apart.
        /// </summary>
        public enum TradingArea
        {
            [EnumValueData(Name = "World Wide", KeyValue = "GLAS00000001")]
            WorldWide,

            [EnumValueData(Name = "West Africa", KeyValue = "GLAS00000002")]
            WestAfrica,

            [EnumValueData(Name = "East Africa", KeyValue = "GLAS00000003")]
            EastAfrica,
        }

        /// <summary>
        /// KeyValue holds a seven-digit account number as a string. Unlike the other enums, the
        /// Names here are written without spaces, such as OtherCrewCost.
        /// </summary>
        public enum PostingAccountId
        {
            [EnumValueData(Name = "Victualling", KeyValue = "5090100")]
            Victualling,

            [EnumValueData(Name = "OtherCrewCost", KeyValue = "5060900")]
            OtherCrewCost,

            [EnumValueData(Name = "CrewTraining", KeyValue = "5050200")]
            CrewTraining,
        }

        /// <summary>
        /// Menu items mix two key forms: twelve-character prefixed codes for the first thirteen
        /// members and short numeric strings for the rest. Keys are not in sorted order, and the
        /// last three member names switch to upper case with underscores. Victualling here has a
        /// different key from PostingAccountId.Victualling, so keys from the two enums are not
        /// interchangeable.
        /// </summary>
        public enum BudgetOptionMenuItem
        {
            [EnumValueData(Name = "CREW", KeyValue = "GLAS00000185")]
            Crew,
            [EnumValueData(Name = "TECHNICAL", KeyValue = "GLAS00000183")]
            Technical,
            [EnumValueData(Name = "SAFETY & RISK", KeyValue = "GLAS00000182")]
            SafetyAndRisk,
            [EnumValueData(Name = "ADMINISTRATION / OVERHEADS", KeyValue = "GLAS00000181")]
            AdministrationOrOverheads,
            [EnumValueData(Name = "CREW WAGES", KeyValue = "GLAS00000176")]
            CrewWages,
            [EnumValueData(Name = "CREW TRAVEL", KeyValue = "GLAS00000175")]
            CrewTravel,
            [EnumValueData(Name = "OTHER CREW COSTS", KeyValue = "GLAS00000173")]
            OtherCrewCosts,
            [EnumValueData(Name = "VICTUALLING", KeyValue = "GLAS00000170")]
            Victualling,
            [EnumValueData(Name = "LUBOILS", KeyValue = "GLAS00000162")]
            Luboils,
            [EnumValueData(Name = "WAGES", KeyValue = "GLAS00000152")]
            Wages,
            [EnumValueData(Name = "LUBOILS PURCHASES", KeyValue = "GLAS00000080")]
            LuboilsPurchases,
            [EnumValueData(Name = "MANNING COSTS", KeyValue = "GLAS00000172")]
            ManningCosts,
            [EnumValueData(Name = "RECRUITMENT", KeyValue = "GLAS00000140")]
            Recruitment,
            [EnumValueData(Name = "STORES", KeyValue = "541")]
            Stores,
            [EnumValueData(Name = "SPARES", KeyValue = "543")]
            Spares,
            [EnumValueData(Name = "REPAIRS", KeyValue = "549")]
            Repairs,
            /// <summary>
            /// Insurance has the only two-digit key. The three-digit keys 521, 523 and 525 further
            /// down begin with the same two digits.
            /// </summary>
            [EnumValueData(Name = "INSURANCE", KeyValue = "52")]
            Insurance,
            [EnumValueData(Name = "S & Q AUDITS", KeyValue = "561")]
            SQAudits,
            [EnumValueData(Name = "S & Q OPS", KeyValue = "563")]
            SQOps,
            [EnumValueData(Name = "S & Q ADMIN", KeyValue = "564")]
            SQAdmin,
            [EnumValueData(Name = "REGISTRATION EXPENSES", KeyValue = "581")]
            RegistrationExpenses,
            [EnumValueData(Name = "MANAGEMENT FEES", KeyValue = "582")]
            ManagementFees,
            [EnumValueData(Name = "MANAGEMENT EXPENSES", KeyValue = "583")]
            ManagementExpenses,
            [EnumValueData(Name = "HULL & MACHINERY PREMIUMS", KeyValue = "521")]
            HullAndMachineryPremiums,
            [EnumValueData(Name = "P & I PREMIUMS", KeyValue = "523")]
            PIPremiums,
            [EnumValueData(Name = "DEDUCTIBLES", KeyValue = "525")]
            Deductibles,
            [EnumValueData(Name = "SURVEYS & SERVICES", KeyValue = "547")]
            SURVEYS_AND_SERVICES,
            [EnumValueData(Name = "OTHER COSTS", KeyValue = "585")]
            OTHER_COSTS,
            [EnumValueData(Name = "HOTEL DEPT", KeyValue = "542")]
            HOTEL_DEPT
        }

        /// <summary>
        /// Two copy sources, each keyed by its own member name.
        /// </summary>
        public enum CopyFrom
        {
            [EnumValueData(Name = "Indicative Budgets", KeyValue = "IndicativeBudgets")]
            IndicativeBudgets,

            [EnumValueData(Name = "Operational Budgets", KeyValue = "OperationalBudgets")]
            OperationalBudgets
        }

        /// <summary>
        /// Two choices, vessel type and crew rank, each keyed by its member name.
        /// </summary>
        public enum ManningPerVesselTyeCrewRank
        {
            [EnumValueData(Name = "Vessel Type", KeyValue = "VesselType")]
            VesselType,

            [EnumValueData(Name = "Crew Rank", KeyValue = "CrewRank")]
            CrewRank
        }

        /// <summary>
        /// Keys "1" and "2" again run one above the enum integers 0 and 1.
        /// </summary>
        public enum LubeoilsMainEngine
        {
            [EnumValueData(Name = "Main Engine Crank Case Oil", KeyValue = "1")]
            MainEngineCrankCaseOil,

            [EnumValueData(Name = "Main Engine Cylinder Oil", KeyValue = "2")]
            MainEngineCylinderOil
        }

        public enum ArithmeticOperation
        {
            [EnumValueData(Name = "Division", KeyValue = "Division")]
            Division
        }

        /// <summary>
        /// Existing and new budget choices, each keyed by its member name.
        /// </summary>
        public enum BudgetTypeMenuTree
        {
            [EnumValueData(Name = "Existing Budget", KeyValue = "ExistingBudget")]
            ExistingBudget,

            [EnumValueData(Name = "New Budget", KeyValue = "NewBudget")]
            NewBudget
        }

        /// <summary>
        /// A single member, keyed with the one letter "B".
        /// </summary>
        public enum RefreshSource
        {
            [EnumValueData(Name = "Budget", KeyValue = "B")]
            Budget
        }

        /// <summary>
        /// Add and Less are keyed by their own names and have the integers 0 and 1.
        /// </summary>
        public enum AddLessCostAction
        {
            [EnumValueData(Name = "Add", KeyValue = "Add")]
            Add,

            [EnumValueData(Name = "Less", KeyValue = "Less")]
            Less
        }

        /// <summary>
        /// One scope member, whose key "ManPerJoin" is shorter than its member name ManPerJoining.
        /// </summary>
        public enum TravelPortAgencyScope
        {
            [EnumValueData(Name = "Man per Joining ", KeyValue = "ManPerJoin")]
            ManPerJoining
        }
    }
}
