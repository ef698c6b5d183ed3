/*
 * Pairs a ModelId with its ModelName.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ModelDetailResponse
    {
        public string ModelId { get; set; }
        public string ModelName { get; set; }
    }
}
