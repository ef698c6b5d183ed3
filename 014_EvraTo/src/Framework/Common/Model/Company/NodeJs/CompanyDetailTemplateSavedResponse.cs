/*
 * Reports a save result as an acknowledgement flag and the id of the stored object.
 */
namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class CompanyDetailTemplateSavedResponse
    {
        public string objectId { get; set; }
        public bool acknowledged { get; set; }
    }
}
