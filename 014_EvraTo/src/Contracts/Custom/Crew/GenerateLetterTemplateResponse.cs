/*
 * Collects per-form results in a list plus an error message; nothing here stops both from being
 * set.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class GenerateLetterTemplateResponse
    {
        public List<GenerateFormTemplateResponse> GenerateFormTemplateResponseList { get; set; }
        public string ErrorMessage { get; set; }
    }
}
