/*
 * Declares one async call that takes an ImsCounterReadingRequest and yields an
 * ImsCounterReadingResponse of IMS counter readings.
 */
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface IMarineEngineLogBookAPIService
    {
        Task<Model.MarineEngineLogBookAPI.IMSIntegration.ImsCounterReadingResponse> GetImsCounterReading(Model.MarineEngineLogBookAPI.IMSIntegration.ImsCounterReadingRequest request);
    }
}
