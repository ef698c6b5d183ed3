/*
 * Reports an update's outcome as a success flag and error text.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class UpdateResponse
    {
        public bool isSuccess { get; set; }
        public string error { get; set; }
    }
}
