/*
 * Wraps a JSAJobDetail to save, with a RefetchAfterSave flag that defaults to false.
 */
using EvraTo.Contracts.Custom.JobSafetyAnalysis;

namespace EvraTo.Framework.Common.Model.VesselJSA
{
    public class SaveJSAJobDetailRequest
    {
        public JSAJobDetail Request { get; set; }
        public bool RefetchAfterSave { get; set; } = false;
    }
}
