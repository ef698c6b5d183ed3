/*
 * Declares help URL calls: two reads return a VHelpResponse, one for a request and one default
 * that needs no input, and two writes report success as a bool.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.VHelp;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IVHelpAPI
{
    Task<VHelpResponse> GetHelpURL(
        VHelpRequest request, CancellationToken token);
    
    Task<bool> MapHelpURL(
        VHelpRequest request, CancellationToken token);
    
    
    Task<bool> UpdateHelpURL(
        VHelpUpdateRequest request, CancellationToken token);
 
    Task<VHelpResponse> GetDefaultHelpURL(
        CancellationToken token);
}
