/*
 * Declares one asynchronous, cancellable lookup of form details by a form id string.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.VForms;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IVFormsAPI
{
    Task<FormDetailResponse> GetFormDetails(
        string formId, CancellationToken token);
}
