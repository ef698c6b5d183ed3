/*
 * Returns the SetId and RequestId produced for one generated form.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class GenerateFormTemplateResponse
    {
        public string SetId { get; set; }
        public string RequestId { get; set; }
    }

}
