/*
 * Turns a navigation parameter into a ManagementOfChangeStartParameter, either by parsing a JSON
 * object string or by handing back an object that already has that type. The string path reads
 * each optional key separately, so absent keys leave defaults untouched, and it parses the nested
 * SelectedVessel entry a second time to get a cleaned Identifier. Any other input type, or JSON
 * text that parses to null, yields null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel
{
    /// <summary>
    /// Transforms navigation parameters into Management of Change start parameters.
    /// </summary>
    public class ParameterTransform : BaseViewModel, ITransform<Task<ManagementOfChangeStartParameter>>
    {
        /// <summary>
        /// Transform Parameters.
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        /// <returns>Transformed parameter</returns>
        public async Task<ManagementOfChangeStartParameter> Transform(object parameter)
        {
            // Remains null for input that is neither a string nor a start parameter.
            ManagementOfChangeStartParameter startParameter = null;

            if (parameter is string)
            {
                // Malformed JSON makes the deserializer throw here rather than return null.
                var param = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(parameter));
                if (param != null)
                {
                    startParameter = new ManagementOfChangeStartParameter();

                    if (param.ContainsKey(Constant.ModId))
                    {
                        startParameter.ModId = param[Constant.ModId].ToString();
                    }

                    if (param.ContainsKey("VesselId"))
                    {
                        startParameter.VesselId = param["VesselId"].ToString();
                    }

                    if (param.ContainsKey("IsStatusFilterAll"))
                    {
                        // Only the text "True" sets the flag: a JSON boolean true is boxed as bool
                        // and prints "True", but the string "true" gives false.
                        startParameter.IsStatusFilterAll = param["IsStatusFilterAll"].ToString() == "True" ? true : false;
                    }

                    if (param.ContainsKey("IsTypeFilterAll"))
                    {
                        startParameter.IsTypeFilterAll = param["IsTypeFilterAll"].ToString() == "True" ? true : false;
                    }

                    if (param.ContainsKey("SelectedVessel"))
                    {
                        // Creates the vessel item only when none is present yet.
                        if (startParameter.SelectedVessel == null)
                        {
                            startParameter.SelectedVessel = new UserMenuItem();
                        }

                        // A nested JSON object arrives as a token, so its text is parsed again to
                        // read its fields.
                        Dictionary<string, object> SelectedVesselDict = JsonConvert.DeserializeObject<Dictionary<string, object>>
                            (Convert.ToString(param["SelectedVessel"]));

                        // An empty object leaves Identifier at its default.
                        if (SelectedVesselDict != null && SelectedVesselDict.Count > 0)
                        {
                            startParameter.SelectedVessel.Identifier = SelectedVesselDict.ContainsKey("Identifier") ? TrimString(SelectedVesselDict["Identifier"].ToString()) : null;
                        }
                    }
                }
            }
            else if (parameter is ManagementOfChangeStartParameter)
            {
                // Passes typed parameters through instead of rebuilding them.
                startParameter = TransformToMOCWithOtherNavigationParameter(parameter);
            }

            return startParameter;
        }

        /// <summary>
        /// Returns the incoming instance itself, cast to the start parameter type, whether or not
        /// it carries a vessel identifier.
        /// </summary>
        private ManagementOfChangeStartParameter TransformToMOCWithOtherNavigationParameter(object parameter)
        {
            if (parameter is ManagementOfChangeStartParameter param && param.SelectedVessel != null && !string.IsNullOrWhiteSpace(param.SelectedVessel.Identifier))
            {
                return param;
            }

            return parameter as ManagementOfChangeStartParameter;
        }

        private string TrimString(string str)
        {
            // Strips brackets, quotes and backslashes, then trims; an identifier sent as the array
            // ["V1"] prints as "[\r\n  \"V1\"\r\n]" and ends as "V1", while null stays null.
            return str?.Replace("[", "").Replace("\r\n  \\", "").Replace("\"", "").Replace("\\", "").Replace("]", "").Trim();
        }
    }
}
