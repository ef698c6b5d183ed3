/*
 * One alternative number given as id, type and value strings.
 */
namespace EvraTo.Framework.Common.Model.PMSComponent
{
    public class ComponentAlternativeNumberResponse
    {
        public string AlternativeNumberId { get; set; }

        public string AlternativeNumberType { get; set; }

        public string AlternativeNumberValue { get; set; }
    }
}
