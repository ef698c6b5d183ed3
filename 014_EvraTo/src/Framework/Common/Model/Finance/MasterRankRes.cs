/*
 * Response row carrying a single RnkId string and nothing else.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class MasterRankRes
    {
        public string RnkId { get; set; }
    }
}
