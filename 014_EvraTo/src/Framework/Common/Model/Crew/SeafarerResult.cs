/*
 * Generic envelope holding a count, a success flag, a typed Results payload, one Error naming a
 * property and its message, and a free message.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class SeafarerResult<T>
    {
        public int Count { get; set; }

        public bool Success { get; set; }

        public T Results { get; set; }

        public Error Error { get; set; }

        public string Message { get; set; }

    }

    public class Error
    {
        public string PropertyName { get; set; }

        public string ErrorMessage { get; set; }

    }
}
