/*
 * Turns an incoming navigation parameter into a DrydockNavigationParameter. A JSON string is
 * parsed into a dictionary, and VesselId, DrydockId and the nested SelectedUserMenuItem identifier
 * are copied out. An existing DrydockNavigationParameter is passed through, and any other value,
 * including null, yields null. The method is async but awaits nothing, so its task completes
 * synchronously.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.ModuleNavigation.Drydock;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Drydock.ViewModel
{
    public class ParameterTransform : BaseViewModel, ITransform<Task<DrydockNavigationParameter>>
    {
        public async Task<DrydockNavigationParameter> Transform(object parameter)
        {
            var trasformedData = new DrydockNavigationParameter();
            if (parameter is string)
            {
                var paramObject =
                    JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(parameter));
                if (paramObject != null)
                {
                    if (paramObject.ContainsKey("VesselId"))
                    {
                        // Values are read from the dictionary with ToString, so a key that is
                        // present with a null value leaves the field null.
                        trasformedData.VesselId = paramObject["VesselId"]?.ToString();
                    }
                    
                    if (paramObject.ContainsKey("DrydockId"))
                    {
                        trasformedData.DrydockId = paramObject["DrydockId"]?.ToString();
                    }

                    // The nested value comes back from Newtonsoft as a JSON token, so
                    // Convert.ToString gives its JSON text, which is parsed a second time.
                    if (paramObject.ContainsKey("SelectedUserMenuItem"))
                    {
                        if (trasformedData.SelectedUserMenuItem == null)
                        {
                            trasformedData.SelectedUserMenuItem = new UserMenuItem();
                        }

                        var SelectedVesselDict =
                            JsonConvert.DeserializeObject<Dictionary<string, object>>(
                                Convert.ToString(paramObject["SelectedUserMenuItem"]));
                        // Only Identifier is copied, and an absent key sets it to null; the menu
                        // item's other fields keep their defaults.
                        if (SelectedVesselDict != null && SelectedVesselDict.Count > 0)
                        {
                            // For an Identifier holding the array ["abc"], the token text is
                            // "[\r\n  \"abc\"\r\n]"; TrimString removes the brackets and quotes
                            // and trims whitespace, giving "abc".
                            trasformedData.SelectedUserMenuItem.Identifier = SelectedVesselDict
                                .ContainsKey("Identifier")
                                ? TrimString(SelectedVesselDict["Identifier"]?.ToString())
                                : null;
                        }
                    }
                }
            } 
            else if (parameter is DrydockNavigationParameter)
            {
                // The parameter is non-null here, so the helper returns this same instance.
                trasformedData = TransformToDryDockWithOtherNavigationParameter(parameter);
            }
            else
            {
                // Any other type, including null, gives null through the as-cast.
                trasformedData = parameter as DrydockNavigationParameter;
            }
            return trasformedData;
        }
        
        private DrydockNavigationParameter TransformToDryDockWithOtherNavigationParameter(object parameter)
        {
            DrydockNavigationParameter result = parameter as DrydockNavigationParameter;
            
            if (result != null && !string.IsNullOrWhiteSpace(result.VesselId))
            {
                return result;
            }
            // A null or non-matching parameter yields a new empty parameter; otherwise the
            // instance itself is returned.
            return parameter as DrydockNavigationParameter ?? new DrydockNavigationParameter();
        }

        private string TrimString(string str)
        {
            // Removes every square bracket, double quote and backslash anywhere in the string, not
            // only at its ends; null stays null.
            return str?.Replace("[", "").Replace("\r\n  \\", "").Replace("\"", "").Replace("\\", "")
                .Replace("]", "").Trim();
        }
    }
}
