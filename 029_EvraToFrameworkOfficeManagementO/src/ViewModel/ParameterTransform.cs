/*
 * Turns a navigation parameter into start parameters for the office MOC module. A JSON string is
 * parsed into a key/value map and known keys are copied across. The nested selected-vessel object
 * is parsed a second time, and its fields are cleaned of JSON punctuation by TrimString. A
 * parameter that is already a start-parameters object is passed through, and anything else yields
 * a default object.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel
{
    public class ParameterTransform : BaseViewModel, ITransform<Task<OfficeManagementOfChangeStartParameters>>
    {
        public async Task<OfficeManagementOfChangeStartParameters> Transform(object parameter)
        {
            OfficeManagementOfChangeStartParameters trackParams = new OfficeManagementOfChangeStartParameters();

            // Only string input is parsed as JSON; null or any other type falls to the next branch
            // or keeps the defaults.
            if (parameter != null && parameter is string)
            {
                Dictionary<string, object> param = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(parameter));
                if (param != null)
                {
                    if (param.ContainsKey("ModId"))
                    {
                        trackParams.ModId = param["ModId"].ToString();
                    }
                    if (param.ContainsKey("VesselId"))
                    {
                        trackParams.VesselId = param["VesselId"].ToString();
                    }
                    if (param.ContainsKey("IsStatusFilterAll"))
                    {
                        // Json.NET boxes a JSON true as a bool whose ToString is "True", so only
                        // that spelling maps to true; a string "true" in lowercase maps to false.
                        trackParams.IsStatusFilterAll = param["IsStatusFilterAll"].ToString() == "True" ? true : false;
                    }
                    if (param.ContainsKey("IsTypeFilterAll"))
                    {
                        trackParams.IsTypeFilterAll = param["IsTypeFilterAll"].ToString() == "True" ? true : false;
                    }
                    if (param.ContainsKey("SelectedVessel"))
                    {
                        if (trackParams.SelectedVessel == null)
                        {
                            trackParams.SelectedVessel = new UserMenuItem();
                        }

                        // Json.NET gives nested objects as JSON tokens, so the value is turned
                        // back into JSON text and parsed again into its own map.
                        var SelectedVesselDict = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(param["SelectedVessel"]));

                        // A null or empty map leaves the vessel item with no identifier or text.
                        if (SelectedVesselDict != null && SelectedVesselDict.Count > 0)
                        {
                            // A missing key yields null rather than an empty string.
                            trackParams.SelectedVessel.Identifier = SelectedVesselDict.ContainsKey("Identifier") == true ? TrimString(SelectedVesselDict["Identifier"].ToString()) : null;
                            trackParams.SelectedVessel.DisplayText = SelectedVesselDict.ContainsKey("DisplayText") == true ? TrimString(SelectedVesselDict["DisplayText"].ToString()) : null;
                        }
                    }
                }
            }
            else if (parameter is OfficeManagementOfChangeStartParameters)
            {
                trackParams = TransformToMOCWithOtherNavigationParameter(parameter);
            }

            return trackParams;
        }

        /// <summary>
        /// Returns the argument cast to the parameters type; both paths hand back the same
        /// instance.
        /// </summary>
        private OfficeManagementOfChangeStartParameters TransformToMOCWithOtherNavigationParameter(object parameter)
        {
            var tmp = parameter as OfficeManagementOfChangeStartParameters;

            if (tmp != null && tmp.SelectedVessel != null && !string.IsNullOrWhiteSpace(tmp.SelectedVessel.Identifier))
            {
                return tmp;
            }

            return parameter as OfficeManagementOfChangeStartParameters;
        }

        private string TrimString(string str)
        {
            // Strips square brackets, quotes, backslashes and the newline-indent-backslash
            // sequence, then trims, so a value printed as [\r\n  "ABC"\r\n] becomes ABC.
            return str?.Replace("[", "").Replace("\r\n  \\", "").Replace("\"", "").Replace("\\", "").Replace("]", "").Trim();
        }
    }
}
