/*
 * Carries one grading-scale entry for an inspection template as settable properties with no logic.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class InspectionTemplateScaleDetail
    {
        public string SclId { get; set; }
        public string TplId { get; set; }
        public string ScaleDescription { get; set; }
        public string IALScaleDescription { get; set; }
        public string IALGradingScaleType { get; set; }
        public string IALScaleType { get; set; }
        /// <summary>
        /// ScaleValue is a nullable int while ScaleFromValue and ScaleToValue are nullable
        /// decimals, so null marks an absent value rather than zero.
        /// </summary>
        public int? ScaleValue { get; set; }
        public decimal? ScaleSequence { get; set; }
        /// <summary>
        /// The three flags are non-nullable, so a new instance starts with each of them false.
        /// </summary>
        public bool IsFindingRequired { get; set; }
        public bool IsCommentRequired { get; set; }
        public bool IsDeleted { get; set; }
        public string ColorId { get; set; }
        public string ColorDescription { get; set; }
        public decimal? ScaleToValue { get; set; }
        public decimal? ScaleFromValue { get; set; }
    }
}
