/*
 * Converts a navigation parameter of unknown type into a DrillsAndCampaignsParameter for the
 * drills and campaigns module. A JSON string yields a fresh default parameter, an existing
 * parameter object is passed through, and any other input yields null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel
{
    public class ParameterTransform : BaseViewModel, ITransform<Task<DrillsAndCampaignsParameter>>
    {
        /// <summary>
        /// Returns the same instance for a DrillsAndCampaignsParameter input and null for null or
        /// unrelated types, because `as` fails there.
        /// </summary>
        public async Task<DrillsAndCampaignsParameter> Transform(object parameter)
        {
            DrillsAndCampaignsParameter param = new();

            if (parameter is string str)
            {
                // Malformed JSON makes JsonConvert throw here; the parsed values are not copied
                // into the result.
                var findressParameter = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(parameter));

                if (findressParameter != null && findressParameter.ContainsKey("VdcId"))
                {
                    await Task.CompletedTask;
                }
            }
            else if (parameter is DrillsAndCampaignsParameter)
            {
                param = TransformToDrillCampaignWithOtherNavigationParameter(parameter);
            }
            else
            {
                param = parameter as DrillsAndCampaignsParameter;
            }

            return param;
        }

        /// <summary>
        /// Both branches return the given instance unchanged, whether or not VesselId is filled in.
        /// </summary>
        private DrillsAndCampaignsParameter TransformToDrillCampaignWithOtherNavigationParameter(object parameter)
        {
            var param = parameter as DrillsAndCampaignsParameter;

            if (param != null && !string.IsNullOrWhiteSpace(param.VesselId))
            {
                return param;
            }

            return parameter as DrillsAndCampaignsParameter;
        }
    }
}
