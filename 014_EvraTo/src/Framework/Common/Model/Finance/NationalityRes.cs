/*
 * Response row carrying a single NatId string and nothing else.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class NationalityRes
    {
        public string NatId { get; set; }
    }
}
