/*
 * Turns a navigation argument into an OfficeHazOccNavigationParameter for the office
 * hazardous-occurrence views. A string argument is read as a JSON key/value map. An IncidentId key
 * first loads that incident's details from the vessel HazOcc data service, which seed the vessel,
 * the selected incident, the search text and a one-year date window. The remaining keys then
 * overlay the vessel, type classifications, date range, filter lists and "filter all" flags.
 * TrimString and TrimList strip JSON array syntax from values that arrive as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.ViewModel;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.DataServices;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel
{
    /// <summary>
    /// Navigation transform that derives from BaseViewModel so it can use the shared data service
    /// and the view model's cancellation token.
    /// </summary>
    public class ParameterTransform : BaseViewModel, ITransform<Task<OfficeHazOccNavigationParameter>>
    {
        /// <summary>
        /// Handles three kinds of input: a JSON string, which is parsed and mapped key by key; an
        /// OfficeHazOccNavigationParameter, which comes back unchanged; and anything else,
        /// including null, which yields null.
        /// </summary>
        public async Task<OfficeHazOccNavigationParameter> Transform(object parameter)
        {
            OfficeHazOccNavigationParameter hazOccNavigationParameter = null;
            // A string that parses to null, such as "null", falls through and returns null. Text
            // that is not valid JSON makes the deserializer throw, and the exception is not caught
            // here.
            if ((parameter != null) && (parameter is string param))
            {
                var navigationParam = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(param));
                if (navigationParam != null)
                {
                    hazOccNavigationParameter = new OfficeHazOccNavigationParameter();
                    // Records whether incident details were found, so the default end date and
                    // one-year start below do not overwrite the incident's own window.
                    bool incidentLoaded = false;
                    if (navigationParam.ContainsKey("IncidentId"))
                    {
                        HazOccNavigationParameterResponse hazOccNavigationParameter1 = await GetHazOccNavigationParameterDetailAsync(navigationParam["IncidentId"].ToString());
                        if (hazOccNavigationParameter1 != null)
                        {
                            // Replaces the blank parameter, so a loaded incident becomes the base
                            // that every later key overlays.
                            hazOccNavigationParameter = TransformToHazOccNavigationParameter(hazOccNavigationParameter1);
                            incidentLoaded = true;
                        }
                    }

                    if (navigationParam.ContainsKey("VesselId"))
                    {
                        hazOccNavigationParameter.VesselId = navigationParam["VesselId"].ToString();
                        // VesselIds is only rewritten when a filter exists; VesselId itself is
                        // always set.
                        if (hazOccNavigationParameter.IncidentFilter != null)
                        {
                            hazOccNavigationParameter.IncidentFilter.VesselIds = new List<string>()
                            {
                                hazOccNavigationParameter.VesselId
                            };
                        }
                    }
                    if (navigationParam.ContainsKey("TypeId"))
                    {
                        var typeIds = navigationParam["TypeId"].ToString();
                        // A comma means a list, possibly JSON-array text, so brackets, quotes and
                        // escapes are stripped from each item; a single value is stripped the same way.
                        if (typeIds.Contains(","))
                        {
                            var classificationIds = typeIds.Split(',');
                            hazOccNavigationParameter.TypeClassificationIds = new List<HazOccTypeDetailResponse>() { };
                            foreach (string typeId in classificationIds)
                            {
                                hazOccNavigationParameter.TypeClassificationIds.Add(new HazOccTypeDetailResponse
                                {
                                    ParentId = typeId.Replace("[", "").Replace("\r\n  \\", "").Replace("\"", "")
                                        .Replace("\\", "").Replace("]", "").Trim()
                                });
                            }
                        }
                        else
                        {
                            hazOccNavigationParameter.TypeClassificationIds = new List<HazOccTypeDetailResponse>() { new HazOccTypeDetailResponse { ParentId = TrimString(typeIds) } };
                        }
                    }
                    // Dates and the nested filter are applied only when an IncidentFilter is
                    // present. With a loaded incident, ToDate still moves the end date, but the
                    // start keeps the incident date unless an interval type is given.
                    if (hazOccNavigationParameter.IncidentFilter != null)
                    {
                        if (navigationParam.ContainsKey("ToDate"))
                        {
                            hazOccNavigationParameter.IncidentFilter.EndDateTime = Convert.ToDateTime(navigationParam["ToDate"]);
                        }
                        else if (!incidentLoaded)
                        {

                            // With no ToDate and no found incident, the range ends at midnight
                            // today, with the time dropped.
                            hazOccNavigationParameter.IncidentFilter.EndDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                        }
                        // The start is computed from the end date already settled above, so ToDate
                        // must be processed first. Interval types other than Monthly and Yearly
                        // leave StartDateTime unchanged.
                        if (navigationParam.ContainsKey("FromDateIntervalType"))
                        {
                            if (navigationParam["FromDateIntervalType"].ToString() == EnumsHelper.GetKeyValue<JobIntervalType>(JobIntervalType.Monthly))
                            {
                                // FromDateInterval is added as given, so it must be negative to
                                // reach back. For example, Monthly with -3 puts the start three
                                // months before the end date.
                                hazOccNavigationParameter.IncidentFilter.StartDateTime = hazOccNavigationParameter.IncidentFilter.EndDateTime.AddMonths(Convert.ToInt32(navigationParam["FromDateInterval"]));
                            }
                            else if (navigationParam["FromDateIntervalType"].ToString() == EnumsHelper.GetKeyValue<JobIntervalType>(JobIntervalType.Yearly))
                            {
                                hazOccNavigationParameter.IncidentFilter.StartDateTime = hazOccNavigationParameter.IncidentFilter.EndDateTime.AddYears(Convert.ToInt32(navigationParam["FromDateInterval"]));
                            }
                        }
                        else if (!incidentLoaded)
                        {

                            // Without an interval type or a found incident, the range covers one
                            // year back from the end date.
                            hazOccNavigationParameter.IncidentFilter.StartDateTime = hazOccNavigationParameter.IncidentFilter.EndDateTime.AddYears(-1);

                        }

                        if (navigationParam.ContainsKey("IncidentFilter"))
                        {
                            // IncidentFilter holds nested JSON text that is parsed as its own map.
                            // An empty map leaves the filter untouched.
                            var IncidentFilterparam = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(navigationParam["IncidentFilter"]));
                            if (IncidentFilterparam != null && IncidentFilterparam.Count > 0)
                            {
                                // The cast needs IncidentDeleted to be a JSON boolean. A quoted
                                // "true" would fail to unbox.
                                hazOccNavigationParameter.IncidentFilter.IncidentDeleted = IncidentFilterparam.ContainsKey("IncidentDeleted") ? (bool)IncidentFilterparam["IncidentDeleted"] : false;
                                // IncidentStatus is taken only for deleted incidents. Otherwise it
                                // keeps whatever value it already had.
                                if (hazOccNavigationParameter.IncidentFilter.IncidentDeleted)
                                {
                                    hazOccNavigationParameter.IncidentFilter.IncidentStatus = IncidentFilterparam.ContainsKey("IncidentStatus") ? TrimList(IncidentFilterparam["IncidentStatus"].ToString()) : null;
                                }
                                // Each value has array syntax stripped and is split on commas into
                                // a list; a missing key clears the field to null.
                                hazOccNavigationParameter.IncidentFilter.IncidentTypes = IncidentFilterparam.ContainsKey("IncidentTypes") ? TrimList(IncidentFilterparam["IncidentTypes"].ToString()) : null;
                                hazOccNavigationParameter.IncidentFilter.IncidentSeverity = IncidentFilterparam.ContainsKey("IncidentSeverity") ? TrimList(IncidentFilterparam["IncidentSeverity"].ToString()) : null;
                                // The incident id is taken from the outer map, not from the nested
                                // filter, and is stripped of array syntax.
                                hazOccNavigationParameter.IncidentFilter.IncidentIds = navigationParam.ContainsKey("IncidentId") ? new List<string>() { TrimString(navigationParam["IncidentId"].ToString()) } : null;
                            }
                        }
                    }
                    // This runs after the nested filter, so a top-level IncidentSeverity replaces
                    // the nested one. Its items are split on commas and added untrimmed, with no
                    // bracket or quote stripping.
                    if (navigationParam.ContainsKey("IncidentSeverity"))
                    {
                        hazOccNavigationParameter.IncidentFilter.IncidentSeverity = new List<string>();
                        var typeIds = navigationParam["IncidentSeverity"].ToString();
                        var classificationIds = typeIds.Split(',');
                        if (classificationIds != null && classificationIds.Length > 0)
                        {
                            hazOccNavigationParameter.IncidentFilter.IncidentSeverity.AddRange(classificationIds);
                        }
                    }
                    if (navigationParam.ContainsKey("IsSeverityFilterAll"))
                    {
                        // Only the exact text "True" counts. A JSON true deserializes to a bool
                        // whose ToString gives "True", but a string "true" gives false.
                        hazOccNavigationParameter.IsSeverityFilterAll = (navigationParam["IsSeverityFilterAll"].ToString() == "True");
                    }
                    if (navigationParam.ContainsKey("IsStatusFilterAll"))
                    {
                        hazOccNavigationParameter.IsStatusFilterAll = (navigationParam["IsStatusFilterAll"].ToString() == "True");
                    }
                    if (navigationParam.ContainsKey("IsTypeFilterAll"))
                    {
                        hazOccNavigationParameter.IsTypeFilterAll = (navigationParam["IsTypeFilterAll"].ToString() == "True");
                    }
                }
            }
            else if (parameter is OfficeHazOccNavigationParameter)
            {
                // Both return paths of the helper give back this same instance.
                hazOccNavigationParameter = TransformToHazOccWithOtherNavigationParameter(parameter);
            }
            else
            {
                // Any other non-string type, including null, becomes null through the as-cast.
                hazOccNavigationParameter = parameter as OfficeHazOccNavigationParameter;
            }
            return hazOccNavigationParameter;
        }
        /// <summary>
        /// Returns the argument cast to OfficeHazOccNavigationParameter, whether or not it has a
        /// VesselId.
        /// </summary>
        private OfficeHazOccNavigationParameter TransformToHazOccWithOtherNavigationParameter(object parameter)
        {
            var navigationParam = parameter as OfficeHazOccNavigationParameter;
            if (navigationParam != null && !string.IsNullOrWhiteSpace(navigationParam.VesselId))
            {
                return  navigationParam;
            }
            return (parameter as OfficeHazOccNavigationParameter);
        }
        #region Private Methods
        //Gets HazOccNavigationParameter from IMRIRNo
        private async Task<HazOccNavigationParameterResponse> GetHazOccNavigationParameterDetailAsync(string incidentId)
        {
            // Replaces the view model's current cancellation token before the request, and the new
            // token is handed to the service call.
            this.ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = this.CreateCurrentCancelationToken();
            try
            {
                IDataService service = this.VMService.DataService;

                var response = await service.VesselHazoccService.GetHazOccNavigationParameterDetail(
                    new HazOccNavigationParameterRequest { ImrId = incidentId }, cancelToken);
                return response;
            }
            catch (OperationCanceledException)
            {
            }

            // A cancelled request gives null, the same as no data, so Transform keeps its blank
            // parameter. Other exceptions propagate.
            return null;
        }
        //Transforms HazOccNavigationParameterResponse into OfficeHazOccNavigationParameter
        private OfficeHazOccNavigationParameter TransformToHazOccNavigationParameter(HazOccNavigationParameterResponse response)
        {
            // Builds a filter window from the incident date to one year later, scoped to the
            // incident's vessel, and carries over its deleted flag.
            OfficeHazOccNavigationParameter parameter = new OfficeHazOccNavigationParameter();
            parameter.VesselId = response.VesselId;
            parameter.IncidentFilter.StartDateTime = response.IncidentDate;
            parameter.IncidentFilter.EndDateTime = response.IncidentDate.AddYears(1);
            parameter.SelectedIncidentId = response.ImrId;
            parameter.HazOccSearchText = response.ReferenceNumber;
            parameter.IncidentFilter.VesselIds = new List<string>()
                                            {
                                                response.VesselId
                                            };
            parameter.IncidentFilter.IncidentDeleted = response.IsDeleted;
            return parameter;
        }
        private string TrimString(string str)
        {
            // Removes "[", "]", double quotes, backslashes and the CR-LF-two-spaces-backslash
            // sequence, then trims the result. For example, ["A","B"] becomes A,B. Null in gives
            // null out.
            return str?.Replace("[", "").Replace("\r\n  \\", "").Replace("\"", "")
                                    .Replace("\\", "").Replace("]", "").Trim();
        }
        private List<string> TrimList(string str)
        {
            // Strips the text with TrimString, then splits on commas and trims each item. For
            // example, ["X", "Y"] becomes a list of X and Y.
            return str == null ? null : TrimString(str).Split(',').Select(s => s.Trim()).ToList();
        }
        #endregion
    }
}
