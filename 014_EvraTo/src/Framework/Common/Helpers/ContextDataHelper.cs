/*
 * Reads and writes the data held on the navigation service's active context, and builds source
 * parameters from an entity by reading its public properties through reflection. The context
 * getters and setters look up INavigationService through ServiceLocator on every call, and return
 * null or skip the write when no context is active. GenerateSourceParameters returns property
 * values as a dictionary, and GenerateSourceTags flattens a wider set into a comma-separated
 * key:value string. GetAllSourceParameters goes the other way, copying values from a JSON object
 * back onto an object with the help of ChangeType.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Helpers
{
    public static class ContextDataHelper
    {
        /// <summary>
        /// Holds the id last passed to SetCurrentContextID; it is shared by every caller because
        /// the class is static.
        /// </summary>
        static string _currentContextId
        {
            get;
            set;
        }
        /// <summary>
        /// To get All params which will be used in comments, documents, actions
        /// </summary>
        /// <returns></returns>
        public static string[] GetCurrentContextData()
        {
            // ActiveContext is null when no page context is open, so callers must expect a null
            // array; a non-null context is assumed to carry a non-null ContextData.
            var currentContext = ServiceLocator.Current.GetInstance<INavigationService>().ActiveContext;
            if (currentContext != null)
            {
                return currentContext.ContextData.ContextData;
            }

            return null;

        }
        public static CreateChannelParameters GetCurrentChatData()
        {
            // Same lookup as GetCurrentContextData, but returns the chat channel parameters stored
            // on the active context, or null without one.
            var currentContext = ServiceLocator.Current.GetInstance<INavigationService>().ActiveContext;
            if (currentContext != null)
            {
                return currentContext.ContextData.ChatData;
            }

            return null;

        }
        public static void SetCurrentContextData(string[] currentContextData)
        {
            // The array reference is stored as given, so a caller that changes it later also
            // changes what GetCurrentContextData returns.
            var currentContext = ServiceLocator.Current.GetInstance<INavigationService>().ActiveContext;
            if (currentContext != null)
            {
                currentContext.ContextData.ContextData = currentContextData;

            }
            // To refresh add new chat option in chat module
            Messenger.Default.Send<bool>(true, "VChat_Menu_item");
        }
        /// <summary>
        /// Stores the ticket parameters on the active context and does nothing without one; unlike
        /// the chat setters it sends no refresh message.
        /// </summary>
        public static void SetCurrenTicketData(CreateTicketParameters createTicketParameters)
        {
            var currentContext = ServiceLocator.Current.GetInstance<INavigationService>().ActiveContext;
            if (currentContext != null)
            {
                currentContext.ContextData.TicketData = createTicketParameters;
            }
        }
        public static void SetCurrenChatData(CreateChannelParameters createChannelParameters)
        {
            // The refresh message below is sent even when there is no active context and nothing
            // was stored.
            var currentContext = ServiceLocator.Current.GetInstance<INavigationService>().ActiveContext;
            if (currentContext != null)
            {
                currentContext.ContextData.ChatData = createChannelParameters;
            }
            // To refresh add new chat option in chat module
            Messenger.Default.Send<bool>(true, "VChat_Menu_item");
        }

        /// <summary>
        /// To set the current context id and refresh the chat menu
        /// </summary>
        public static void SetCurrentContextID(string contextID)
        {
            // The id is stored whether or not a navigation context is active, and the chat menu is
            // told to refresh straight after.
            _currentContextId = contextID;
            Messenger.Default.Send<bool>(true, "VChat_Menu_item");
        }

        /// <summary>
        /// Calls everytime while opening the page
        /// It generates the sourceparams based on page type
        /// To return if there is any additional params need to pass.
        /// </summary>
        /// <param name="obj"> entity obj </param>
        /// <param name="vmName"> view model name </param>
        /// <param name="extraParameters"> if it is required to get extra params</param>
        /// <param name="addCommonParams"> If all common keys comes with list of all possible keys, else need to pass specicfic keys</param>
        /// <returns></returns>
        public static Dictionary<string, object> GenerateSourceParameters(object obj,string vmName=null, List<string> extraParameters = null,bool addCommonParams = true)
        { 
            // Every key goes in with Dictionary.Add, so a second property that maps to the same
            // key throws ArgumentException, for example an entity with both VesselId and VesId, or
            // "VesselId" also listed in extraParameters. obj must not be null, because its type is
            // read at once.
            Dictionary<string, object> sourceParams = new Dictionary<string, object>();
            var requiredParams = GetAllowedParams(extraParameters);
            if(extraParameters ==null)
                extraParameters = new List<string>();
            // Only public instance properties are found here, and the three passes below all scan
            // this same array.
            var entityObj = obj.GetType().GetProperties();
            if (!string.IsNullOrWhiteSpace(vmName))
            {
                // Only this one view model name has a special mapping: its Identifier property is
                // stored under "IncidentId", and every other name adds nothing in this step.
                if (vmName == "HazOccPreviewResponseViewModel")
                {
                   foreach (var property in entityObj)
                  {
                        if (property.Name.Equals("Identifier", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);
                            sourceParams.Add("IncidentId", itemValue);
                        }                       
                 }
                }
            }
            // With addCommonParams false only the view model mapping and extraParameters
            // contribute, so the result may be empty.
            if (addCommonParams)
            {
                foreach (var property in entityObj)
                {
                    // Each common key accepts two spellings, matched without regard to case, and
                    // both are stored under one key; a property named vesid, for example, is
                    // stored as "VesselId".
                    if (property.Name.Equals("VesselId", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("VesId", StringComparison.OrdinalIgnoreCase))
                    {
                        var itemValue = property.GetValue(obj);

                        sourceParams.Add("VesselId", itemValue);
                    }
                    else if (property.Name.Equals("CrewId", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("CrwId", StringComparison.OrdinalIgnoreCase))
                    {
                        var itemValue = property.GetValue(obj);

                        sourceParams.Add("CrewId", itemValue);
                    }
                    else if (property.Name.Equals("CoyId", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("AccountingCompanyId", StringComparison.OrdinalIgnoreCase))
                    {
                        var itemValue = property.GetValue(obj);

                        sourceParams.Add("CoyId", itemValue);
                    }
                    else if (property.Name.Equals("OrderNo", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("OrderNumber", StringComparison.OrdinalIgnoreCase))
                    {
                        var itemValue = property.GetValue(obj);

                        sourceParams.Add("OrderNo", itemValue);
                    }
                }
            }
            if (extraParameters.Any())
            {
                foreach (var property in entityObj)
                {
                    // Unlike the common names, List.Contains compares exactly, so "vesselId" does
                    // not match a property named VesselId; the entry is keyed by the property's
                    // own name.
                    if (extraParameters.Contains(property.Name))
                    {
                        var itemValue = property.GetValue(obj);

                        sourceParams.Add(property.Name, itemValue);
                    }

                }
            }

            return sourceParams;
        }

        /// <summary>
        /// Returns "" when obj is null; otherwise the result always holds at least the two fixed
        /// keys added at the end. The key names here differ from GenerateSourceParameters, for
        /// example VESSEL instead of VesselId and CREW instead of CrewId.
        /// </summary>
        public static string GenerateSourceTags(object obj,string vmName =null, List<string> extraParameters = null, bool addCommonParams = true)
        {
            if (obj != null)
            {
                Dictionary<string, object> sourceParams = new Dictionary<string, object>();
                if (extraParameters == null)
                    extraParameters = new List<string>();
                var entityObj = obj.GetType().GetProperties();
                // Same special case as in GenerateSourceParameters: for this view model,
                // Identifier becomes "IncidentId", which does not collide with the HAZOCC key that
                // an IncidentId property would produce below.
                if (!string.IsNullOrWhiteSpace(vmName))
                {
                    if (vmName == "HazOccPreviewResponseViewModel")
                    {
                        foreach (var property in entityObj)
                        {
                            if (property.Name.Equals("Identifier", StringComparison.OrdinalIgnoreCase))
                            {
                                var itemValue = property.GetValue(obj);
                                sourceParams.Add("IncidentId", itemValue);
                            }
                        }
                    }
                }
                if (addCommonParams)
                {
                    foreach (var property in entityObj)
                    {
                        // The order of these branches matters. Each property feeds at most one
                        // tag, and duplicate tag keys throw, except OFFICE and FLEET, where the
                        // last matching property wins, for example OfficeId together with Office.
                        if (property.Name.Equals("VesselId", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("VesId", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add("VESSEL", itemValue);
                        }
                        else if (property.Name.Equals("OrderNumber", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add("ORDER", itemValue);
                        }
                        else if (property.Name.Equals("AccountingCompanyId", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("CoyId", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add("CoyId", itemValue);
                        }
                        else if (property.Name.Equals("OfficeId", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("Office", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("OffId", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams["OFFICE"] = itemValue;
                        }
                        else if (property.Name.Equals("FleetId", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("Fleet", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("FltId", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams["FLEET"] = itemValue;
                        }
                        else if (property.Name.Equals("CrwId", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("CrewId", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("CREW", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add("CREW", itemValue);
                        }
                        else if (property.Name.Equals("LineupId", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("LnpId", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("LINEUP", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add("LINEUP", itemValue);
                        }
                        else if (property.Name.Equals("InspectionId", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add("INSPECTION", itemValue);
                        }
                        else if (property.Name.Equals("TechOfficeId", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add("TECHOFFICE", itemValue);
                        }
                        else if (property.Name.Equals("InspectionDate", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add("INSPECTIONDATE", itemValue);
                        }
                        else if (property.Name.Equals("HazoccId", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("IncidentId", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add("HAZOCC", itemValue);
                        }
                        else if (property.Name.Equals("HazoccNo", StringComparison.OrdinalIgnoreCase) || property.Name.Equals("HazoccNumber", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add("HAZOCCNUMBER", itemValue);
                        }
                        else if (property.Name.Equals("VesselName", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add("VESSELNAME", itemValue);
                        }
                        else if (property.Name.Equals("DefectNumber", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add("DEFECTNUMBER", itemValue);
                        }
                        else if (property.Name.Equals("DefectId", StringComparison.OrdinalIgnoreCase))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add("DEFECT", itemValue);
                        }
                    }
                }
                // Extra parameters are matched by exact, case-sensitive property name and keyed by
                // that name, so an extra name that is also a tag key already present makes Add
                // throw.
                if (extraParameters.Any())
                {
                    foreach (var property in entityObj)
                    {
                        if (extraParameters.Contains(property.Name))
                        {
                            var itemValue = property.GetValue(obj);

                            sourceParams.Add(property.Name, itemValue);
                        }

                    }
                }
                // These two entries are added on every call, after all property-derived keys, so
                // they are the last pairs in the string.
                sourceParams.Add("sourceappid", 1);
                sourceParams.Add("customerid", 1);
                if (sourceParams != null && sourceParams.Any())
                {
                    // Worked example: an entity with VesselId 5 serializes to
                    // {"VESSEL":5,"sourceappid":1,"customerid":1}; the steps below remove the
                    // outer braces and then all double quotes, giving
                    // VESSEL:5,sourceappid:1,customerid:1.
                    string sourceParamsJson = Newtonsoft.Json.JsonConvert.SerializeObject(sourceParams);
                    // Only the first character is checked and only the first "{" removed, so any
                    // braces inside nested object values stay in place.
                    if (sourceParamsJson.FirstOrDefault().ToString() == "{")
                    {
                        int curlyOpenIndex = sourceParamsJson.IndexOf("{");
                        sourceParamsJson = sourceParamsJson.Remove(curlyOpenIndex, 1);
                    }
                    if (sourceParamsJson.LastOrDefault().ToString() == "}")
                    {
                        int curlyOpenIndex = sourceParamsJson.LastIndexOf("}");
                        sourceParamsJson = sourceParamsJson.Remove(curlyOpenIndex, 1);
                    }
                    // Every double quote is removed, including any that appear inside string
                    // values, so a string value and a number look the same in the output.
                    sourceParamsJson = sourceParamsJson.Replace("\"", "");
                    return sourceParamsJson.Trim(); ;
                }

            }
            return "";
        }

        /// <summary>
        /// Returns a new list on every call; these are the types GetAllSourceParameters converts
        /// directly with ChangeType instead of deserializing them from JSON text.
        /// </summary>
        public static List<Type> GetBaseDataType()
        {
            List<Type> baseData = new List<Type>();
            baseData.Add(typeof(string));
            baseData.Add(typeof(int));
            baseData.Add(typeof(Single));
            baseData.Add(typeof(char));
            baseData.Add(typeof(bool));
            return baseData;
        }

        /// <summary>
        /// Returns null unless parameter is a JSON object containing an IsFromSS value that
        /// converts to true. When it does, the result depends on obj: a value of a base type yields
        /// the converted BaseDataTypeData entry, a Dictionary&lt;string, object&gt; yields a new
        /// dictionary, and any other object has its matching properties set in place and is itself
        /// returned. Any exception outside the per-property loop, including a null obj, ends in
        /// null.
        /// </summary>
        public static object GetAllSourceParameters(object obj, string parameter)     
        {
            try
            {
                // IsJson accepts only a JSON object, so a JSON array or a plain value goes
                // straight to the null return below.
                if (IsJson(parameter))
                {
                    PropertyInfo[] properties = obj.GetType().GetProperties();                    

                    // Newtonsoft leaves nested JSON objects and arrays as JToken values in this
                    // dictionary and reads whole numbers as long, which is why later steps call
                    // ToString on a value before deserializing it, or convert it with ChangeType.
                    var param = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(parameter));
                    List<Type> baseData = GetBaseDataType();

                    if (param != null && param.ContainsKey("IsFromSS"))
                    {
                        // IsFromSS may arrive as a JSON boolean or as text such as "true";
                        // Convert.ChangeType handles both, and a value it cannot convert throws
                        // and is caught as a null result.
                        var isFromDashboard = (bool)ChangeType(param["IsFromSS"], typeof(bool));

                        if (isFromDashboard)
                        {
                            // A boxed string, int, float, char or bool cannot be updated in place,
                            // so a new value is built from BaseDataTypeData and returned instead.
                            if (baseData.Contains(obj.GetType()))
                            {
                                if (param.ContainsKey("BaseDataTypeData"))
                                    return ChangeType(param["BaseDataTypeData"], obj.GetType());
                                return null;
                            }

                            // The exact type is compared, so a subclass of Dictionary<string,
                            // object> is treated like any other object and goes through the
                            // property loop.
                            if (obj.GetType() == typeof(Dictionary<string, object>))
                            {
                                Dictionary<string, object> result = new Dictionary<string, object>();
                                var source = obj as Dictionary<string, object>;
                                foreach (var item in param.Where(x => x.Key != "IsFromSS"))
                                {
                                    if (source.ContainsKey(item.Key))
                                    {
                                        var existing = source.FirstOrDefault(x => x.Key == item.Key);
                                        // The target type comes from the value already in the
                                        // source dictionary; a null value there makes GetType
                                        // throw, and the outer catch then returns null for the
                                        // whole call.
                                        var valueType = existing.Value.GetType();
                                        // A class other than string is rebuilt from the JSON text
                                        // of the incoming value; value types and strings are
                                        // converted directly, so 7 read as a long becomes an int 7
                                        // when the existing value is an int.
                                        if (valueType.IsClass && baseData.Contains(valueType) == false)
                                        {
                                            var entity = Newtonsoft.Json.JsonConvert.DeserializeObject(item.Value.ToString(), valueType);
                                            result.Add(existing.Key, entity);
                                        }
                                        else
                                            result.Add(existing.Key, ChangeType(item.Value, valueType));
                                    }
                                    else
                                        result.Add(item.Key, item.Value);
                                }
                                return result;
                            }

                            // Only public properties whose names match a JSON key exactly are
                            // written; the IsFromSS key is skipped here only if obj has no
                            // property of that name.
                            foreach (var prop in properties)
                            {
                                try
                                {
                                    if (param.ContainsKey(prop.Name))
                                    {
                                        // Example: with {"IsFromSS":true,"VesselId":12} and an int
                                        // VesselId property, ChangeType turns the long 12 into the
                                        // int 12; a property of a class type instead gets a new
                                        // object deserialized from the nested JSON text.
                                        if (prop.PropertyType.IsClass && baseData.Contains(prop.PropertyType) == false)
                                        {
                                            var type = prop.PropertyType;
                                            var entity = Newtonsoft.Json.JsonConvert.DeserializeObject(param[prop.Name].ToString(), type);
                                            prop.SetValue(obj, entity);

                                        }
                                        else
                                            prop.SetValue(obj, ChangeType(param[prop.Name], prop.PropertyType));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A property that fails to convert or set keeps its old value,
                                    // and the loop carries on with the next property.
                                    var e = ex;
                                }
                            }
                            return obj;
                        }
                    }
                    // Reached when IsFromSS is missing or converts to false.
                    return null;
                }
                return null;
            }
            catch (Exception e)
            {
                return null;

            }
        }
        /// <summary>
        /// Any parse failure, including null input or JSON that is not an object, gives false
        /// rather than an exception.
        /// </summary>
        private static bool IsJson(string jsonString)
        {
            try
            {
                JObject o = JObject.Parse(jsonString);
                return true; ;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Adds enum and Nullable&lt;T&gt; handling on top of Convert.ChangeType, which supports
        /// neither directly.
        /// </summary>
        private static object ChangeType(object value, Type conversion)
        {
            var t = conversion; 

            // Enums are converted through int: a value of 3L or "3" becomes 3 and then the enum
            // member with that number, so enums backed by other integer types are still read as
            // int first.
            if (t.IsEnum)
            {
                int enumVal = 0;
                enumVal = (int)ChangeType(value, (enumVal).GetType());
                return Enum.ToObject(t, enumVal);
            }

            // For a Nullable<T> target a null value yields null; any other value is converted to
            // T, and boxing that T is equivalent to boxing the nullable form.
            if (t.IsGenericType && t.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
            {
                if (value == null)
                {
                    return null;
                }

                t = Nullable.GetUnderlyingType(t);
            }

            // Throws when value cannot be converted to t, for example null for a non-nullable
            // value type or text that is not a number for int; callers catch this.
            return Convert.ChangeType(value, t);
        }
        //Different params allowed in the relaation 
        private static List<string> GetAllowedParams(List<string> extraParameters)
        {
            // The four common keys always come first, followed by any extra names in the order
            // given.
            var allowedParamsList = new List<string>();
            allowedParamsList.Add("VesselId");
            allowedParamsList.Add("CrewId");
            allowedParamsList.Add("CoyId");
            allowedParamsList.Add("OrderNo");
            if (extraParameters != null && extraParameters.Any())
            {
                allowedParamsList.AddRange(extraParameters);
            }
            return allowedParamsList;
        }
    }
}
