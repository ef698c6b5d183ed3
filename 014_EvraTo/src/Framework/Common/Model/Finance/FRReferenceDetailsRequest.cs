/*
 * Pairs an FrdId with its FR reference string.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class FRReferenceDetailsRequest
    {
        public string FrdId { get; set; }
        public string FRReference { get; set; }
    }
}
