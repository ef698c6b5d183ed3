/*
 * Wraps a single integer result held in a public field, not a property.
 */
namespace EvraTo.Framework.Common.Model.VTask
{
    public class CreateTaskResult
    {
        public int result;
    }
}
