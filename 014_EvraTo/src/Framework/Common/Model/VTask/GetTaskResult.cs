/*
 * Wraps one TaskResponseV6 in a public field named result.
 */
namespace EvraTo.Framework.Common.Model.VTask
{
    public class GetTaskResult
    {
        public TaskResponseV6 result;
    }
}
