/*
 * Reports Completed out of Total as ints, with a message.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class RunwayCompletionStatusResponse
    {
        public int Total { get; set; }
        public int Completed { get; set; }
        public string Message { get; set; }
    }
}
