/*
 * A single flag telling whether a chapter reference is required; it is false unless set.
 */
namespace EvraTo.Contracts.Custom.Inspections
{
    public class InspectionTypeDetail
    {
        public bool IsChapterReferenceRequired { get; set; }
    }
}
