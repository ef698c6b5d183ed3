/*
 * Carries one request's id and run type, with its parameters held as a single string and a file
 * name beside them.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class OptimiserRequestParameterDetails
    {
        public string RequestId { get; set; }
        public string RequestParameter { get; set; }
        public string RequestFileName { get; set; }
        public int RequestRunType { get; set; }
    }
}
