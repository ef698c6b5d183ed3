/*
 * Pairs a MakerId with its MakerName.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class MakerDetailResponse
    {
        public string MakerId { get; set; }

        public string MakerName { get; set; }
    }
}
