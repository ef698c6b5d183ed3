/*
 * Holds a single string result, with no other fields or logic.
 */
namespace EvraTo.Framework.Common.Model.VUtilities
{
    public class GenerateShortValueResponse
    {
        public string result { get; set; }
    }
}
