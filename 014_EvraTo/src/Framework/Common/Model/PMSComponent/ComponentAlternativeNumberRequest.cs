/*
 * Carries the single PtrId used to look up alternative numbers.
 */
namespace EvraTo.Framework.Common.Model.PMSComponent
{
    public class ComponentAlternativeNumberRequest
    {
        public string PtrId { get; set; }
    }
}
