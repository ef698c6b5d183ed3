/*
 * Four lookup codes with values 0 to 3, each KeyValue equal to its member name; Name is the spaced
 * form except for NoonCommentCategory, whose Name has no spaces.
 */
namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum VoyageAttributeLookupCode
    {
        [EnumValueData(Name = "NoonCommentCategory", KeyValue = "NoonCommentCategory")]
        NoonCommentCategory = 0,  
        [EnumValueData(Name = "Comments Category", KeyValue = "CommentsCategory")]
        CommentsCategory = 1,
        [EnumValueData(Name = "Noon Report Comment Category Items", KeyValue = "NoonReportCommentCategoryItems")]
        NoonReportCommentCategoryItems = 2,
        [EnumValueData(Name = "Noon Report Comment Category", KeyValue = "NoonReportCommentCategory")]
        NoonReportCommentCategory = 3
    }
}
