/*
 * Declares one asynchronous, cancellable call that maps a crew nationality request to a list of
 * nationality detail responses.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface INationalityAPI
{
    Task<List<NationalityDetailsResponse>> GetNationalityDetails(CrewNationalityRequest request, CancellationToken token);
}
