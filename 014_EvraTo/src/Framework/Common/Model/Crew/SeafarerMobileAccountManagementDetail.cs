/*
 * Generic envelope that wraps a result of type T together with a count, a success flag, an error
 * object and message text.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using EvraTo.Framework.Common.Model;
    public class SeafarerMobileAccountManagementDetail<T> 
    {
        public int Count { get; set; }
        public bool Success { get; set; }
        public T Results { get; set; }
        public Error Error { get; set; }
        public string Message { get; set; }
    }
}
