/*
 * Repeats the portage Excel row fields and adds vessel id and name, movement type, travel days and
 * allowance figures. It does not inherit from PayrollPortageExcelResponse, so a change to a shared
 * field must be made in each class.
 */
using System;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollPortageMultiVesselExcelResponse
    {
        public string ColumnHeaderName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddelName { get; set; }
        public string CrewRankDescription { get; set; }
        public bool IsOfficer { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }

        public DateTime SignOffDate { get; set; }
        public DateTime SignOnDate { get; set; }
        /// <summary>
        /// OnBoardDays is a decimal here, where the single-vessel row uses an int, so fractional
        /// days fit.
        /// </summary>
        public decimal OnBoardDays { get; set; }

        public decimal TravelDays { get; set; }

        public decimal TotalValue { get; set; }
        public decimal PreviousBalance { get; set; }
        public bool IsDeduction { get; set; }
        public string RankShortCode { get; set; }
        public string PSNCode { get; set; }

        public string PSN_ID { get; set; }

        public string Crew_ID { get; set; }

        public string Pay_ID { get; set; }
        public long RankSortSequence { get; set; }
        public bool IsContractEarnings { get; set; }


        public int ColumnIdForSort { get; set; }
        public string Set_ID { get; set; }

        public decimal Accumulator_PLAValue { get; set; }

        public decimal AccumulatorEarnedAsOfPreviousMonth { get; set; }


        public bool IsAccumulativeColumn { get; set; }

        public bool IsLeaver { get; set; }
        public int PSN_Attribute { get; set; }

        public string PPC_Id { get; set; }

        /// <summary>
        /// VesselId and VesselName let rows from several vessels share one list.
        /// </summary>
        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string MovementType { get; set; }

        /// <summary>
        /// Allowance days, the IsAllowance flag and cost per day are independent values, and the
        /// class computes nothing from them.
        /// </summary>
        public decimal AllowanceDays { get; set; }

        public bool IsAllowance { get; set; } 

        public decimal AllowanceCostPerDay { get; set; } 


    }
}
