/*
 * Holds one target for a sub-category over a start and end date, with its target type, category
 * names and a comment.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SeempTargetDetail 
    {
        public string StmId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string TargetTypeId { get; set; }
        public string TargetTypeName { get; set; }
        /// <summary>
        /// Target is kept as a string even when IsNumeric is true, and Unit is carried separately.
        /// </summary>
        public string Target { get; set; }
        public bool IsDeleted { get; set; }
        public string ScaIdSubCategory { get; set; }
        public string SubCategoryName { get; set; }
        public string CategoryName { get; set; }
        public string Comment { get; set; }
        public bool IsNumeric { get; set; }
        public string Unit { get; set; }
    }
}
