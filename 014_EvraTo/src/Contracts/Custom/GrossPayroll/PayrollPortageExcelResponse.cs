/*
 * Holds one row of data for a portage Excel export: a column header, the crew member and rank,
 * period and sign dates, a value, accumulator figures and sort keys. All fields except the strings
 * are non-nullable. Unset numbers therefore read zero, and unset dates read DateTime.MinValue.
 */
using System;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollPortageExcelResponse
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
        public int OnBoardDays { get; set; }

        public decimal TotalValue { get; set; }
        public decimal PreviousBalance { get; set; }
        public bool IsDeduction { get; set; }
        public string RankShortCode { get; set; }
        public string PSNCode { get; set; }

        public string PSN_ID { get; set; }

        public string Crew_ID { get; set; }

        public string Pay_ID { get; set; }
        /// <summary>
        /// RankSortSequence and ColumnIdForSort are the numeric keys available for ordering rows
        /// and columns.
        /// </summary>
        public long RankSortSequence { get; set; }
        public bool IsContractEarnings { get; set; }


        public int ColumnIdForSort { get; set; }
        public string Set_ID { get; set; }

        /// <summary>
        /// Accumulator figures are plain decimals, so an unset value cannot be told apart from
        /// zero.
        /// </summary>
        public decimal Accumulator_PLAValue { get; set; }

        public decimal AccumulatorEarnedAsOfPreviousMonth { get; set; }
        

        public bool IsAccumulativeColumn { get; set; }

        public bool IsLeaver { get; set; }
        public int PSN_Attribute { get; set; }

        public string PPC_Id { get; set; }

        public string Crew_PCN { get; set; }
    }
}
