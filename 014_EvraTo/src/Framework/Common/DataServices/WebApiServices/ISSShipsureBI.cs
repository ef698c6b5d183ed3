/*
 * Declares two asynchronous calls, a read and a save, for BI report configurations. Both have the
 * same signatures as the pair on ISSSharedAPI, so one class can satisfy both interfaces with a
 * single implementation.
 */
using RestSharp;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSShipsureBI
    {

        Task<List<BiReportConfiguration>> GetBiReportConfigurations(CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<BiReportConfiguration>>> SaveBiReportConfigurations(List<BiReportConfiguration> biReportConfigurations, CancellationToken token);
    }

   
}
