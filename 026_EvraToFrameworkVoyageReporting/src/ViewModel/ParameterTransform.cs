/*
 * Turns a module's navigation parameter into a string-keyed dictionary. A JSON string is parsed,
 * and a PositionListId in it triggers a vessel service lookup whose response is expanded into a
 * fixed set of keys. A VesselId in the JSON then overwrites that key as a string. A
 * Dictionary<string, object> comes back as the same instance, and null or any other type yields
 * null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel
{
    /// <summary>
    /// Parameter Transformation
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseViewModel" />
    /// <seealso cref="EvraTo.Framework.Common.Module.Helper.Data.Interface.ITransform{System.Threading.Tasks.Task{System.Collections.Generic.Dictionary{System.String,System.Object}}}" />
    public class ParameterTransform : BaseViewModel, ITransform<Task<Dictionary<string, object>>>
    {
        /// <summary>
        /// Executes the <see cref="ParameterTransform"/>.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>a task parameter collection</returns>
        public async Task<Dictionary<string, object>> Transform(object parameter)
        {
            // param per module to be transformed here
            var param = new Dictionary<string, object>();

            // Invalid JSON throws from JsonConvert and is not caught here. JSON with neither key
            // returns the empty dictionary created above.
            if(parameter is string)
            {
                var paramObject = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(parameter));
           
                // A JSON null literal deserialises to null, which also ends with the empty
                // dictionary.
                if (paramObject != null)
                {
                    if (paramObject.ContainsKey("PositionListId"))
                    {
                        // Convert.ToString turns a numeric JSON value such as 42 into "42" before
                        // it goes into the request.
                        var result = await GetVoyageNavigationParameterDetailAsync(Convert.ToString(paramObject["PositionListId"]));
                        // A null result, as from a cancelled call, keeps the empty dictionary, so
                        // only VesselId can still be added.
                        if (result != null)
                        {
                            param = TransformToVoyageNavigationParameter(result);
                        }
                    }

                    // The indexer adds or overwrites, so this works whether or not the lookup
                    // filled param. UserMenuItemParam still carries the service's id.
                    if (paramObject.ContainsKey("VesselId"))
                    {
                        param["VesselId"] = paramObject["VesselId"].ToString();
                    }
                }
            }
            else if (parameter is Dictionary<string, object>)
            {
                param = TransformToVoyageWithOtherNavigationParameter(parameter);
            }
            else
            {
                param = parameter as Dictionary<string, object>;
            }
           

            return param;
        }


        private async Task<VoyageNavigationParameterResponse> GetVoyageNavigationParameterDetailAsync(string posId)
        {
            //method cancellation
            ReleaseCurrentCancelationToken();
            // The current token is released before a new one is created, so this call runs under a
            // fresh token from the base view model.
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                // invoke service
                var service = VMService.DataService;
                var response = await service.VesselServiceCoreAPI.GetVoyageNavigationParameterDetail(new VoyageNavigationParameterRequest
                {
                    PosId = posId
                }, cancelToken);

                return response;

            }
            catch (OperationCanceledException)
            {
                //its' ok , this is just a cancelled call. an new one is generted
            }

            // Reached only after cancellation; any other exception from the service propagates to
            // Transform's caller.
            return null;
        }

        private Dictionary<string, object> TransformToVoyageNavigationParameter(VoyageNavigationParameterResponse result)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("VesselId", result.VesselId);
            parameters.Add("VesselName", result.VesselName);
            // Wraps the same id and name in a VesselPreview.
            parameters.Add("UserMenuItemParam", new VesselPreview { Id = result.VesselId, Name = result.VesselName });
            parameters.Add("PosId", result.PosId);
            parameters.Add("PlaId", result.PlaId);
            parameters.Add("IsAutoOpenView", true);
            parameters.Add("StartDate", result.StartDate);
            // Without EndDate, the range ends three months after StartDate. AddMonths keeps the
            // day of month but clamps it to the target month's length, so a start on the 31st may
            // end on the 30th. If StartDate is also null, .Value throws InvalidOperationException.
            parameters.Add("EndDate", result.EndDate.HasValue ? result.EndDate.Value : result.StartDate.Value.AddMonths(3));
            return parameters;
        }


        /// <summary>
        /// The same reference comes back whether or not VesselId is present, or null when the
        /// argument is not a Dictionary&lt;string, object&gt;.
        /// </summary>
        private Dictionary<string, object> TransformToVoyageWithOtherNavigationParameter(object parameter)
        {
            var parameters = parameter as Dictionary<string, object>;
            if(parameters != null)
            {
                if (parameters.ContainsKey("VesselId"))
                {
                    return parameters;
                }
            }
            
            return parameter as Dictionary<string, object>;
        }

    }
}
