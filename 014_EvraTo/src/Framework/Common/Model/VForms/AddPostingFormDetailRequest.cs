/*
 * Request shape of three string values, with no validation or behaviour of its own.
 */
namespace EvraTo.Framework.Common.Model.VForms
{
    public class AddPostingFormDetailRequest
    {
        public string ChhId { get; set; }

        public string ChdParent { get; set; }

        public string ChdPosting { get; set; }
    }
}
