/*
 * Holds one row of vessel operating-cost data (office, fleet, vessel, client, crew, budget period
 * and cost amounts) as a view-model object, and supplies a fixed sample list of such rows. Each
 * property pairs a private field with a setter that hands the field by reference to the base
 * class's Set helper, together with an expression naming the property. Every assignment, including
 * those made in object initializers, therefore goes through that helper. GetDummyDetails builds
 * twenty-one rows from literal strings, shared integer cost locals and end dates measured back
 * from the current day. It returns them in the order they were added. It reads no state from the
 * instance it is called on, so a freshly constructed instance is enough to call it.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    /// <summary>
    /// Descriptive members sit beside nullable budget and actual cost amounts. Until they are
    /// assigned, the string, DateTime? and decimal? members are null and the int members are 0. The
    /// nullable types let a cost or date be marked as absent rather than zero, while an int such as
    /// VesTEU cannot tell 0 apart from "never set".
    /// </summary>
    public class BudgetOpexDetails : BaseViewModel
    {
        /// <summary>
        /// Backing field for OfficeId. Like every other field in this class, it is written only
        /// through Set in its property's setter and never assigned directly anywhere else here.
        /// </summary>
        private string _officeId;
        public string OfficeId
        {
            get { return _officeId; }
            // Passing the field by ref lets Set perform the assignment itself. The lambda names
            // the property in a form the compiler checks, so removing or renaming OfficeId without
            // updating this call fails to compile instead of passing a stale string. Every later
            // setter follows the same pattern with its own field and property.
            set { Set(() => OfficeId, ref _officeId, value); }
        }

        private string _officeName;
        public string OfficeName
        {
            get { return _officeName; }
            set { Set(() => OfficeName, ref _officeName, value); }
        }

        /// <summary>
        /// FltId, ClientId and VesTypeId are never assigned by GetDummyDetails, so every sample row
        /// leaves them null. Code that reads sample data should use FleetName, ClientName and
        /// VesTypeDescription instead, because those are filled on every row.
        /// </summary>
        private string _fltId;
        public string FltId
        {
            get { return _fltId; }
            set { Set(() => FltId, ref _fltId, value); }
        }

        /// <summary>
        /// In the sample rows, FleetName holds a prefix and a group label joined by " / ", for
        /// example "SING / FLEET 3". Fleets are identified only by this text, because FltId stays
        /// null.
        /// </summary>
        private string _fleetName;
        public string FleetName
        {
            get { return _fleetName; }
            set { Set(() => FleetName, ref _fleetName, value); }
        }

        /// <summary>
        /// VesId is not unique within the sample list. One value appears on rows with different
        /// vessel names and different offices, so grouping or looking up rows by VesId alone would
        /// merge unrelated vessels.
        /// </summary>
        private string _vesId;
        public string VesId
        {
            get { return _vesId; }
            set { Set(() => VesId, ref _vesId, value); }
        }

        private string _vesselName;
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        private string _clientId;
        public string ClientId
        {
            get { return _clientId; }
            set { Set(() => ClientId, ref _clientId, value); }
        }

        private string _clientName;
        public string ClientName
        {
            get { return _clientName; }
            set { Set(() => ClientName, ref _clientName, value); }
        }

        private string _vesTypeId;
        public string VesTypeId
        {
            get { return _vesTypeId; }
            set { Set(() => VesTypeId, ref _vesTypeId, value); }
        }

        private string _vesTypeDescription;
        public string VesTypeDescription
        {
            get { return _vesTypeDescription; }
            set { Set(() => VesTypeDescription, ref _vesTypeDescription, value); }
        }

        /// <summary>
        /// Non-nullable int, so an unassigned age reads as 0. Every sample row sets it explicitly.
        /// </summary>
        private int _vesselAge;
        public int VesselAge
        {
            get { return _vesselAge; }
            set { Set(() => VesselAge, ref _vesselAge, value); }
        }

        private int _vesselSummerDWT;
        public int VesselSummerDWT
        {
            get { return _vesselSummerDWT; }
            set { Set(() => VesselSummerDWT, ref _vesselSummerDWT, value); }
        }

        /// <summary>
        /// A VesTEU of 0, as on the first sample row, cannot be told apart from a row that never
        /// set it, because the field is a plain int.
        /// </summary>
        private int _vesTEU;
        public int VesTEU
        {
            get { return _vesTEU; }
            set { Set(() => VesTEU, ref _vesTEU, value); }
        }

        /// <summary>
        /// Sample values differ in letter casing ("None", "CapeSize", "OFFSHORE"). Any grouping or
        /// filtering on VesselSize has to decide how to treat case.
        /// </summary>
        private string _vesselSize;
        public string VesselSize
        {
            get { return _vesselSize; }
            set { Set(() => VesselSize, ref _vesselSize, value); }
        }

        /// <summary>
        /// Sample rows use 12, 15 or 25 here. The rows from the first two offices all use 25, and
        /// only the later offices vary it.
        /// </summary>
        private int _vesselAVGCompliment;
        public int VesselAVGCompliment
        {
            get { return _vesselAVGCompliment; }
            set { Set(() => VesselAVGCompliment, ref _vesselAVGCompliment, value); }
        }

        private string _vesselOfficerNationality;
        public string VesselOfficerNationality
        {
            get { return _vesselOfficerNationality; }
            set { Set(() => VesselOfficerNationality, ref _vesselOfficerNationality, value); }
        }

        private string _vesselRatingNationality;
        public string VesselRatingNationality
        {
            get { return _vesselRatingNationality; }
            set { Set(() => VesselRatingNationality, ref _vesselRatingNationality, value); }
        }

        /// <summary>
        /// Every sample row uses the same fixed start value. Only the end date, and with it the day
        /// count, varies from row to row.
        /// </summary>
        private DateTime? _vesBudgetStartDate;
        public DateTime? VesBudgetStartDate
        {
            get { return _vesBudgetStartDate; }
            set { Set(() => VesBudgetStartDate, ref _vesBudgetStartDate, value); }
        }

        /// <summary>
        /// Sample rows set this to today or to today moved back one to four months. The returned
        /// list therefore differs depending on the day it is built.
        /// </summary>
        private DateTime? _vesBudgetEndDate;
        public DateTime? VesBudgetEndDate
        {
            get { return _vesBudgetEndDate; }
            set { Set(() => VesBudgetEndDate, ref _vesBudgetEndDate, value); }
        }

        /// <summary>
        /// A stored value, not computed from the two dates. Nothing in this class recalculates it
        /// when VesBudgetStartDate or VesBudgetEndDate is changed later, so callers that edit a
        /// date must set this too.
        /// </summary>
        private int _vesselDaysInBudget;
        public int VesselDaysInBudget
        {
            get { return _vesselDaysInBudget; }
            set { Set(() => VesselDaysInBudget, ref _vesselDaysInBudget, value); }
        }

        /// <summary>
        /// Nullable, so null means "no amount" rather than 0. The sample rows fill all six per-row
        /// cost members with whole-number amounts converted from int.
        /// </summary>
        private decimal? _actualOperatingCost;
        public decimal? ActualOpeartingCost
        {
            get { return _actualOperatingCost; }
            set { Set(() => ActualOpeartingCost, ref _actualOperatingCost, value); }
        }

        private decimal? _budgetOperatingCost;
        public decimal? BudgetOperatingCost
        {
            get { return _budgetOperatingCost; }
            set { Set(() => BudgetOperatingCost, ref _budgetOperatingCost, value); }
        }

        private decimal? _budgetOtherCost;
        public decimal? BudgetOtherCost
        {
            get { return _budgetOtherCost; }
            set { Set(() => BudgetOtherCost, ref _budgetOtherCost, value); }
        }

        private decimal? _actualOtherCost;
        public decimal? ActualOtherCost
        {
            get { return _actualOtherCost; }
            set { Set(() => ActualOtherCost, ref _actualOtherCost, value); }
        }

        private decimal? _budgetSundryCost;
        public decimal? BudgetSundryCost
        {
            get { return _budgetSundryCost; }
            set { Set(() => BudgetSundryCost, ref _budgetSundryCost, value); }
        }

        private decimal? _actualSundryCost;
        public decimal? ActualSundryCost
        {
            get { return _actualSundryCost; }
            set { Set(() => ActualSundryCost, ref _actualSundryCost, value); }
        }

        /// <summary>
        /// The six Total members are plain stored values. No code here sums the per-row costs into
        /// them, and GetDummyDetails never assigns any of them, so every sample row leaves them
        /// null.
        /// </summary>
        private decimal? _totalActualOperatingCost;
        public decimal? TotalActualOpeartingCost
        {
            get { return _totalActualOperatingCost; }
            set { Set(() => TotalActualOpeartingCost, ref _totalActualOperatingCost, value); }
        }

        private decimal? _totalBudgetOperatingCost;
        public decimal? TotalBudgetOperatingCost
        {
            get { return _totalBudgetOperatingCost; }
            set { Set(() => TotalBudgetOperatingCost, ref _totalBudgetOperatingCost, value); }
        }

        private decimal? _totalBudgetOtherCost;
        public decimal? TotalBudgetOtherCost
        {
            get { return _totalBudgetOtherCost; }
            set { Set(() => TotalBudgetOtherCost, ref _totalBudgetOtherCost, value); }
        }

        private decimal? _totalActualOtherCost;
        public decimal? TotalActualOtherCost
        {
            get { return _totalActualOtherCost; }
            set { Set(() => TotalActualOtherCost, ref _totalActualOtherCost, value); }
        }

        private decimal? _totalBudgetSundryCost;
        public decimal? TotalBudgetSundryCost
        {
            get { return _totalBudgetSundryCost; }
            set { Set(() => TotalBudgetSundryCost, ref _totalBudgetSundryCost, value); }
        }

        private decimal? _totalActualSundryCost;
        public decimal? TotalActualSundryCost
        {
            get { return _totalActualSundryCost; }
            set { Set(() => TotalActualSundryCost, ref _totalActualSundryCost, value); }
        }


        /// <summary>
        /// Parameterless constructor used by the object initializers in GetDummyDetails. It sets
        /// nothing, so each member keeps its default until the initializer assigns it.
        /// </summary>
        public BudgetOpexDetails() { }
        /// <summary>
        /// Builds a new list of new instances on every call, so changes a caller makes to returned
        /// rows never show up in a later call. The result depends on DateTime.Today at the moment
        /// of the call, but on no instance state.
        /// </summary>
        public List<BudgetOpexDetails> GetDummyDetails()
        {
            // Integer cost amounts shared between rows. Many rows reuse one local: pet (2500), for
            // example, supplies BudgetOperatingCost on six rows. Changing a local's value
            // therefore changes every row that references it. Each int converts implicitly to
            // decimal? on assignment.
            int pek = 224;
            int pel = 320;
            int pem = 150;
            int pen = 300;
            int peo = 200;
            int pep = 50;
            int peq = 500;
            int per = 621;
            int pes = 400;
            int pet = 2500;
            int peu = 1621;
            int pev = 1150;
            int pew = 2400;
            int pex = 1300;
            int pey = 4500;
            int pez = 2621;
            int pfa = 850;
            int pfb = 4400;
            int pfc = 2300;
            int pfd = 900;
            int pfe = 2021;
            int pff = 1400;
            int pfg = 2200;
            int pfh = 450;
            int pfi = 160;
            int pfj = 280;
            int pfk = 2450;
            int pfl = 1160;
            int pfm = 1320;
            int pfn = 1200;
            int pfo = 1280;
            int pfp = 3450;
            int pfq = 3020;
            int pfr = 3300;
            int pfs = 1000;
            int pft = 2880;
            int pfu = 4000;
            int pfv = 2160;
            int pfw = 1020;
            int pfx = 3800;
            int pfy = 1700;
            int pfz = 1080;
            int pga = 4700;
            int pgb = 2060;
            int pgc = 820;
            int pgd = 1900;
            int pge = 980;
            int pgf = 220;
            int pgg = 80;
            int pgh = 100;
            int pgi = 650;
            int pgj = 700;
            int pgk = 250;
            int pgl = 1100;
            int pgm = 550;
            int pgn = 340;
            int pgo = 750;
            int pgp = 600;
            int pgq = 580;
            int pgr = 3500;
            int pgs = 1650;
            int pgt = 3980;
            int pgu = 1550;
            int pgv = 540;
            int pgw = 5500;
            int pgx = 2650;
            int pgy = 1750;
            int pgz = 4980;
            int pha = 2550;
            int phb = 1540;
            int phc = 40;
            int phd = 2980;
            int phe = 840;
            int phf = 1450;
            int phg = 1850;
            int phh = 1840;
            // The list starts empty, and rows are appended in the order written below, which is
            // also the order returned.
            var list = new List<BudgetOpexDetails>();
            // The day count uses the same start and end expressions given to the two date members.
            // TimeSpan.Days counts whole days, and both values are at midnight, so an end 45 days
            // after the start yields 45. If an end ever fell before the start, the count would be
            // negative.
            list.Add(new BudgetOpexDetails() { OfficeId = "SYST00000001",OfficeName= "Northbay Marine Office",FleetName = "Glas / Group 1",VesId = "GLAS00010948",VesselName = "PHOENIX BEAUTY", ClientName = "CLIENT ALPHA",
                VesTypeDescription = "NONE",VesselAge = 10,VesselSummerDWT = 169150,VesTEU = 0,VesselSize = "None",VesselAVGCompliment = 25,VesselOfficerNationality = "Ukranians",VesselRatingNationality = "Ukranians",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today,VesselDaysInBudget = (DateTime.Today - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pek,
                BudgetSundryCost = pel,
                BudgetOtherCost = pem,
                ActualOpeartingCost = pen,
                ActualSundryCost = peo,
                ActualOtherCost = pep
            });
            // AddMonths(-3) moves back three calendar months, clamping the day to the length of
            // the target month. With today on the 31st, for example, the end lands on the 30th of
            // a 30-day month. That shortens the day count by roughly 89 to 92 days compared with
            // an end of today.
            list.Add(new BudgetOpexDetails() { OfficeId = "SYST00000001",OfficeName= "Northbay Marine Office",FleetName = "Glas / Group 3",VesId = "GLAS00010948",VesselName = "TALVILIX ELBE", ClientName = "CLIENT BRAVO",
                VesTypeDescription = "NONE",VesselAge = 15,VesselSummerDWT = 13250,VesTEU = 140,VesselSize = "CapeSize",VesselAVGCompliment = 25,VesselOfficerNationality = "POLAND",VesselRatingNationality = "POLAND",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-3),VesselDaysInBudget = (DateTime.Today.AddMonths(-3) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = peq,
                BudgetSundryCost = per,
                BudgetOtherCost = pem,
                ActualOpeartingCost = pes,
                ActualSundryCost = pen,
                ActualOtherCost = pen
            });
            // This row and the next are identical except for VesId. A view keyed by vessel name or
            // client would show CABO FUJI twice, with the same costs each time.
            list.Add(new BudgetOpexDetails() { OfficeId = "SYST00000001",OfficeName= "Northbay Marine Office",FleetName = "Glas / Group 1",VesId = "GLAS00010948",VesselName = "CABO FUJI", ClientName = "CLIENT CHARLIE",
                VesTypeDescription = "NONE",VesselAge = 15,VesselSummerDWT = 13250,VesTEU = 140,VesselSize = "CapeSize",VesselAVGCompliment = 25,VesselOfficerNationality = "URUGUAY",VesselRatingNationality = "URUGUAY",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-1),VesselDaysInBudget = (DateTime.Today.AddMonths(-1) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pet,
                BudgetSundryCost = peu,
                BudgetOtherCost = pev,
                ActualOpeartingCost = pew,
                ActualSundryCost = pex,
                ActualOtherCost = pex
            });
            // Shares VesId with the ASHADA and MARINA rows that follow, so this value also repeats
            // across different vessel names.
            list.Add(new BudgetOpexDetails() { OfficeId = "SYST00000001",OfficeName= "Northbay Marine Office",FleetName = "Glas / Group 1",VesId = "GLAS00019510",VesselName = "CABO FUJI", ClientName = "CLIENT CHARLIE",
                VesTypeDescription = "NONE",VesselAge = 15,VesselSummerDWT = 13250,VesTEU = 140,VesselSize = "CapeSize",VesselAVGCompliment = 25,VesselOfficerNationality = "URUGUAY",VesselRatingNationality = "URUGUAY",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-1),VesselDaysInBudget = (DateTime.Today.AddMonths(-1) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pet,
                BudgetSundryCost = peu,
                BudgetOtherCost = pev,
                ActualOpeartingCost = pew,
                ActualSundryCost = pex,
                ActualOtherCost = pex
            });
            // Unlike most rows, every cost here comes from a distinct local. BudgetOtherCost (pfa,
            // 850) is the only one reused on later rows.
            list.Add(new BudgetOpexDetails() { OfficeId = "SYST00000001", OfficeName = "Northbay Marine Office", FleetName = "Glas / Group 1",VesId = "GLAS00019510",VesselName = "ASHADA", ClientName = "CLIENT DELTA",
                VesTypeDescription = "NONE",VesselAge = 15,VesselSummerDWT = 16250,VesTEU = 940,VesselSize = "CapeSize",VesselAVGCompliment = 25,VesselOfficerNationality = "USA",VesselRatingNationality = "USA",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-1),VesselDaysInBudget = (DateTime.Today.AddMonths(-1) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pey,
                BudgetSundryCost = pez,
                BudgetOtherCost = pfa,
                ActualOpeartingCost = pfb,
                ActualSundryCost = pfc,
                ActualOtherCost = pfd
            });
            // Same office and client as the previous row, but a different fleet label. Sums
            // grouped by fleet and by client split this pair differently.
            list.Add(new BudgetOpexDetails() { OfficeId = "SYST00000001",OfficeName= "Northbay Marine Office",FleetName = "Glas / Group 6",VesId = "GLAS00019510",VesselName = "MARINA", ClientName = "CLIENT DELTA",
                VesTypeDescription = "NONE",VesselAge = 15,VesselSummerDWT = 16250,VesTEU = 940,VesselSize = "CapeSize",VesselAVGCompliment = 25,VesselOfficerNationality = "USA",VesselRatingNationality = "USA",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-1),VesselDaysInBudget = (DateTime.Today.AddMonths(-1) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pet,
                BudgetSundryCost = pfe,
                BudgetOtherCost = pfa,
                ActualOpeartingCost = pff,
                ActualSundryCost = pfg,
                ActualOtherCost = pfd
            });
            // Rows are grouped by office in contiguous runs: six for the first office, then five
            // each for the other three. Anything relying on row order, such as a grouped grid,
            // sees each office as one block.
            list.Add(new BudgetOpexDetails() { OfficeId = "SYST00000004",OfficeName= "Eastbay Marine Office",FleetName = "SING / FLEET 3",VesId = "GLAS00010948",VesselName = "FRONT KATHRINE", ClientName = "CLIENT BRAVO",
                VesTypeDescription = "NONE",VesselAge = 19,VesselSummerDWT = 9542,VesTEU = 230,VesselSize = "OFFSHORE",VesselAVGCompliment = 25,VesselOfficerNationality = "POLAND",VesselRatingNationality = "POLAND",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-3),VesselDaysInBudget = (DateTime.Today.AddMonths(-3) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pfh,
                BudgetSundryCost = pfi,
                BudgetOtherCost = pel,
                ActualOpeartingCost = pen,
                ActualSundryCost = peo,
                ActualOtherCost = pfj
            });
            // Reuses pfc (2300) as ActualOpeartingCost, the same local that supplies
            // ActualSundryCost on the ASHADA row. Editing pfc changes both rows.
            list.Add(new BudgetOpexDetails() { OfficeId = "SYST00000004",OfficeName= "Eastbay Marine Office",FleetName = "SING / FLEET 3",VesId = "GLAS00010948",VesselName = "OCEAN PROMISE", ClientName = "CLIENT ECHO",
                VesTypeDescription = "NONE",VesselAge = 22,VesselSummerDWT = 9542,VesTEU = 1230,VesselSize = "OFFSHORE",VesselAVGCompliment = 25,VesselOfficerNationality = "ARGENTINA",VesselRatingNationality = "ARGENTINA",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-3),VesselDaysInBudget = (DateTime.Today.AddMonths(-3) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pfk,
                BudgetSundryCost = pfl,
                BudgetOtherCost = pfm,
                ActualOpeartingCost = pfc,
                ActualSundryCost = pfn,
                ActualOtherCost = pfo
            });
            // VesId here appears on no other row, unlike the repeated values on the preceding
            // rows.
            list.Add(new BudgetOpexDetails() { OfficeId = "SYST00000004",OfficeName= "Eastbay Marine Office",FleetName = "SING / FLEET 1",VesId = "GLAS00016662",VesselName = "TEMPA TRADER", ClientName = "CLIENT BRAVO",
                VesTypeDescription = "NONE",VesselAge = 19,VesselSummerDWT = 9542,VesTEU = 230,VesselSize = "OFFSHORE",VesselAVGCompliment = 25,VesselOfficerNationality = "POLAND",VesselRatingNationality = "POLAND",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-1),VesselDaysInBudget = (DateTime.Today.AddMonths(-1) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pfp,
                BudgetSundryCost = pfl,
                BudgetOtherCost = pfq,
                ActualOpeartingCost = pfr,
                ActualSundryCost = pfs,
                ActualOtherCost = pft
            });
            // This row and the next share VesId but differ in vessel, client and fleet. Both use
            // pfx (3800) for ActualOpeartingCost.
            list.Add(new BudgetOpexDetails() { OfficeId = "SYST00000004",OfficeName= "Eastbay Marine Office",FleetName = "SING / FLEET 1",VesId = "HAMB00000180",VesselName = "BW CLYDE", ClientName = "CLIENT FOXTROT",
                VesTypeDescription = "NONE",VesselAge = 19,VesselSummerDWT = 19542,VesTEU = 2230,VesselSize = "OFFSHORE",VesselAVGCompliment = 25,VesselOfficerNationality = "POLAND",VesselRatingNationality = "POLAND",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-1),VesselDaysInBudget = (DateTime.Today.AddMonths(-1) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pfu,
                BudgetSundryCost = pfv,
                BudgetOtherCost = pfw,
                ActualOpeartingCost = pfx,
                ActualSundryCost = pfy,
                ActualOtherCost = pfz
            });
            list.Add(new BudgetOpexDetails() { OfficeId = "SYST00000004",OfficeName= "Eastbay Marine Office",FleetName = "SING / FLEET 2",VesId = "HAMB00000180",VesselName = "AMI", ClientName = "CLIENT GOLF",
                VesTypeDescription = "NONE",VesselAge = 19,VesselSummerDWT = 19542,VesTEU = 2030,VesselSize = "OFFSHORE",VesselAVGCompliment = 25,VesselOfficerNationality = "POLAND",VesselRatingNationality = "POLAND",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-1),VesselDaysInBudget = (DateTime.Today.AddMonths(-1) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pga,
                BudgetSundryCost = pgb,
                BudgetOtherCost = pgc,
                ActualOpeartingCost = pfx,
                ActualSundryCost = pgd,
                ActualOtherCost = pge
            });
            
            // The Westbay rows are the first to fill VesTypeDescription with a real type instead
            // of "NONE", and the first to vary VesselAVGCompliment.
            list.Add(new BudgetOpexDetails() { OfficeId = "GLAS00070300",OfficeName = "Westbay Fleet Office",FleetName = "COPE / TECH 3",VesId = "GLAS00010948",VesselName = "NORDIC NORA", ClientName = "CLIENT HOTEL",
                VesTypeDescription = "Container Vessel",VesselAge = 5,VesselSummerDWT = 25301,VesTEU = 250,VesselSize = "CapeSize",VesselAVGCompliment = 12,VesselOfficerNationality = "France",VesselRatingNationality = "France",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-2),VesselDaysInBudget = (DateTime.Today.AddMonths(-2) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pfj,
                BudgetSundryCost = pgf,
                BudgetOtherCost = pgg,
                ActualOpeartingCost = pen,
                ActualSundryCost = pen,
                ActualOtherCost = pgh
            });
            // ActualSundryCost and the first row's ActualOpeartingCost both come from pen (300).
            // Several rows take one or two of their actual costs from that local.
            list.Add(new BudgetOpexDetails() { OfficeId = "GLAS00070300",OfficeName = "Westbay Fleet Office",FleetName = "COPE / TECH 3",VesId = "GLAS00003817",VesselName = "MARIA WELNOREL", ClientName = "CLIENT HOTEL",
                VesTypeDescription = "Container Vessel",VesselAge = 15,VesselSummerDWT = 32150,VesTEU = 250,VesselSize = "CapeSize",VesselAVGCompliment = 12,VesselOfficerNationality = "France",VesselRatingNationality = "France",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-2),VesselDaysInBudget = (DateTime.Today.AddMonths(-2) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pgi,
                BudgetSundryCost = pel,
                BudgetOtherCost = pfj,
                ActualOpeartingCost = pgj,
                ActualSundryCost = pen,
                ActualOtherCost = pgk
            });
            // The end date moves back four months, so this row's day count is the smallest of the
            // three Westbay rows that use fewer months.
            list.Add(new BudgetOpexDetails() { OfficeId = "GLAS00070300",OfficeName = "Westbay Fleet Office",FleetName = "COPE / TECH 3",VesId = "GLAS00019076",VesselName = "DAGMAR WELNOREL", ClientName = "CLIENT HOTEL",
                VesTypeDescription = "Container Vessel",VesselAge = 15,VesselSummerDWT = 65412,VesTEU = 350,VesselSize = "CapeSize",VesselAVGCompliment = 15,VesselOfficerNationality = "France",VesselRatingNationality = "France",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-4),VesselDaysInBudget = (DateTime.Today.AddMonths(-4) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pgl,
                BudgetSundryCost = pgi,
                BudgetOtherCost = pfh,
                ActualOpeartingCost = pge,
                ActualSundryCost = pgm,
                ActualOtherCost = pgn
            });
            // VesselSummerDWT is far smaller here than on the other rows in this office. Any
            // size-based grouping should use VesselSize, which stays "CapeSize".
            list.Add(new BudgetOpexDetails() { OfficeId = "GLAS00070300",OfficeName = "Westbay Fleet Office",FleetName = "COPE / TECH 2",VesId = "RIGA00000076",VesselName = "JETTE WELNOREL", ClientName = "CLIENT HOTEL",
                VesTypeDescription = "Container Vessel",VesselAge = 5,VesselSummerDWT = 145,VesTEU = 1500,VesselSize = "CapeSize",VesselAVGCompliment = 25,VesselOfficerNationality = "France",VesselRatingNationality = "France",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-1),VesselDaysInBudget = (DateTime.Today.AddMonths(-1) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pet,
                BudgetSundryCost = pgo,
                BudgetOtherCost = pgi,
                ActualOpeartingCost = pfg,
                ActualSundryCost = pgp,
                ActualOtherCost = pgq
            });
            // Shares VesId with the second GRAND row of the next office, so the same VesId spans
            // two offices.
            list.Add(new BudgetOpexDetails() { OfficeId = "GLAS00070300",OfficeName = "Westbay Fleet Office",FleetName = "COPE / TECH 2",VesId = "GLAS00015120",VesselName = "NORDIC AKI", ClientName = "CLIENT HOTEL",
                VesTypeDescription = "Container Vessel",VesselAge = 15,VesselSummerDWT = 32014,VesTEU = 750,VesselSize = "CapeSize",VesselAVGCompliment = 15,VesselOfficerNationality = "France",VesselRatingNationality = "France",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-4),VesselDaysInBudget = (DateTime.Today.AddMonths(-4) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pgr,
                BudgetSundryCost = pgs,
                BudgetOtherCost = pfa,
                ActualOpeartingCost = pgt,
                ActualSundryCost = pgu,
                ActualOtherCost = pgv
            });
            // This row and the next are identical except for VesId. Both take all six costs from
            // the same locals, so totals for client KILO count GRAND twice.
            list.Add(new BudgetOpexDetails() { OfficeId = "MONA00002997",OfficeName = "SOUTHBAY FLEET OFFICE",FleetName = "COPE / TECH 2",VesId = "VGRP00018400",VesselName = "GRAND", ClientName = "CLIENT KILO",
                VesTypeDescription = "Container Vessel",VesselAge = 10,VesselSummerDWT = 12014,VesTEU = 1750,VesselSize = "CapeSize",VesselAVGCompliment = 15,VesselOfficerNationality = "France",VesselRatingNationality = "France",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-4),VesselDaysInBudget = (DateTime.Today.AddMonths(-4) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pgw,
                BudgetSundryCost = pgx,
                BudgetOtherCost = pgy,
                ActualOpeartingCost = pgz,
                ActualSundryCost = pha,
                ActualOtherCost = phb
            });
            list.Add(new BudgetOpexDetails() { OfficeId = "MONA00002997",OfficeName = "SOUTHBAY FLEET OFFICE",FleetName = "COPE / TECH 2",VesId = "GLAS00015120",VesselName = "GRAND", ClientName = "CLIENT KILO",
                VesTypeDescription = "Container Vessel",VesselAge = 10,VesselSummerDWT = 12014,VesTEU = 1750,VesselSize = "CapeSize",VesselAVGCompliment = 15,VesselOfficerNationality = "France",VesselRatingNationality = "France",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-4),VesselDaysInBudget = (DateTime.Today.AddMonths(-4) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pgw,
                BudgetSundryCost = pgx,
                BudgetOtherCost = pgy,
                ActualOpeartingCost = pgz,
                ActualSundryCost = pha,
                ActualOtherCost = phb
            });
            // phc (40) is the smallest cost in the list. All costs for this client still come from
            // shared locals, such as pgw (5500), which supplies BudgetOperatingCost on three rows.
            list.Add(new BudgetOpexDetails() { OfficeId = "MONA00002997",OfficeName = "SOUTHBAY FLEET OFFICE",FleetName = "COPE / TECH 2",VesId = "GLAS00005528",VesselName = "OCEAN PROBE", ClientName = "CLIENT LIMA",
                VesTypeDescription = "Container Vessel",VesselAge = 10,VesselSummerDWT = 12014,VesTEU = 2750,VesselSize = "CapeSize",VesselAVGCompliment = 25,VesselOfficerNationality = "France",VesselRatingNationality = "France",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-4),VesselDaysInBudget = (DateTime.Today.AddMonths(-4) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pgw,
                BudgetSundryCost = pgi,
                BudgetOtherCost = pem,
                ActualOpeartingCost = pgz,
                ActualSundryCost = pgk,
                ActualOtherCost = phc
            });
            // Every row from here to the end uses an end date four months back, so these rows
            // share the same VesselDaysInBudget.
            list.Add(new BudgetOpexDetails() { OfficeId = "MONA00002997",OfficeName = "SOUTHBAY FLEET OFFICE",FleetName = "COPE / TECH 2",VesId = "VGRP00018405",VesselName = "FORTIES", ClientName = "CLIENT LIMA",
                VesTypeDescription = "Container Vessel",VesselAge = 10,VesselSummerDWT = 12014,VesTEU = 2750,VesselSize = "CapeSize",VesselAVGCompliment = 25,VesselOfficerNationality = "France",VesselRatingNationality = "France",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-4),VesselDaysInBudget = (DateTime.Today.AddMonths(-4) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pet,
                BudgetSundryCost = pgi,
                BudgetOtherCost = pfa,
                ActualOpeartingCost = phd,
                ActualSundryCost = pgm,
                ActualOtherCost = phe
            });
            // The last row appended, and so the last element of the returned list. Its
            // ActualOpeartingCost reuses phd (2980) from the row above.
            list.Add(new BudgetOpexDetails() { OfficeId = "MONA00002997",OfficeName = "SOUTHBAY FLEET OFFICE",FleetName = "COPE / TECH 2",VesId = "VGRP00018486",VesselName = "CARLTON", ClientName = "CLIENT LIMA",
                VesTypeDescription = "Container Vessel",VesselAge = 12,VesselSummerDWT = 10140,VesTEU = 3750,VesselSize = "CapeSize",VesselAVGCompliment = 25,VesselOfficerNationality = "ARGENTINA",VesselRatingNationality = "ARGENTINA",
                VesBudgetStartDate = new DateTime(2020,1,1),VesBudgetEndDate = DateTime.Today.AddMonths(-4),VesselDaysInBudget = (DateTime.Today.AddMonths(-4) - new DateTime(2020,1,1)).Days,
                BudgetOperatingCost = pet,
                BudgetSundryCost = phf,
                BudgetOtherCost = phg,
                ActualOpeartingCost = phd,
                ActualSundryCost = pgu,
                ActualOtherCost = phh
            });
            // Returns the list directly. Nothing here keeps a reference to it, so the caller owns
            // it and may sort or modify it freely.
            return list;
        }
    }
}
