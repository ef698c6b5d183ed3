/*
 * Carries the DhmId, company id and two DhmHfm code values sent when adding or editing a default
 * Hfm entry.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AddEditDefaultHfmRequest
    {
        public string DhmId { get; set; }
        public string CoyId { get; set; }
        public string DhmHfmC1 { get; set; }
        public string DhmHfmC3 { get; set; }
    }
}
