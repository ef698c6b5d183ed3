/*
 * Describes one scale option under an appraisal question: the scale's name, colour and
 * description, the section and subsection text, and selection and training flags. Each question
 * lists these in AppraisalItemDetailList.
 */
namespace EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer
{
    public class AppraisalItemDetailsResponse
    {
        public string AidId { get; set; }
        public string AihId { get; set; }
        public string AslId { get; set; }
        public string ScaleColor { get; set; }
        public string ScaleDescription { get; set; }
        /// <summary>
        /// Null means no selection state was given, which differs from an explicit false.
        /// </summary>
        public bool? IsSelected { get; set; }
        public bool? IsDeleted { get; set; }
        public bool IsTrainingRequired { get; set; }
        public string SectionDescription { get; set; }
        public string SubSectionDescription { get; set; }
        public string ScaleName { get; set; }
    }
}
