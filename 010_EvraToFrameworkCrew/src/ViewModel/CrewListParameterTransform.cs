/*
 * Turns a navigation parameter into a UserVesselHierarchyItem describing a single vessel, returned
 * as an already completed task. A JSON string supplies only VesselId and VesselName. A
 * Dictionary<string, object> can also carry lineup, travel type, historical-lineup and
 * tab-selection values. Both paths build a childless vessel UserMenuItem, and any other input,
 * including null or whitespace, yields a null item.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel
{
	public class CrewListParameterTransform : BaseViewModel, ITransform<Task<UserVesselHierarchyItem>>
	{
		public Task<UserVesselHierarchyItem> Transform(object parameter)
		{
			UserVesselHierarchyItem userItem = null;
			string vesselId = null;
			string vesselName = null;
			if (parameter != null)
			{
				// A whitespace-only string fails this test and does not match the dictionary
				// branch, so the result stays null.
				if (parameter is string && !String.IsNullOrWhiteSpace(Convert.ToString(parameter)))
				{
					// Values come back as objects, and Convert.ToString turns numbers into text.
					// For example, {"VesselId": 42} gives "42". JSON "null" deserializes to null,
					// so the item is still built with null id and name.
					var deserializedParameter = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(parameter));
					if (deserializedParameter != null)
					{
						vesselId = deserializedParameter.ContainsKey("VesselId") ? Convert.ToString(deserializedParameter["VesselId"]) : null;
						vesselName = deserializedParameter.ContainsKey("VesselName") ? Convert.ToString(deserializedParameter["VesselName"]) : null;
					}
					var userMenuItem = new UserMenuItem
					{
						Identifier = vesselId,
						HasChildren = false,
						UserMenuItemType = UserMenuItemType.Vessel,
						DisplayText = vesselName
					};
					userItem = new UserVesselHierarchyItem(NavigationContext, null, userMenuItem)
					{
						VesselId = vesselId,
						VesselName = vesselName
					};
				}
				else if (parameter is Dictionary<string, object>)
				{
					var internalParameter = parameter as Dictionary<string, object>;
					// Unlike the JSON path, 'as string' yields null for any value that is not a
					// string. An int VesselId of 42 therefore gives null here.
					vesselId = internalParameter.ContainsKey("VesselId") ? (internalParameter["VesselId"] as string) : null;
					vesselName = internalParameter.ContainsKey("VesselName") ? (internalParameter["VesselName"] as string) : null;

					var userMenuItem = new UserMenuItem
					{
						Identifier = vesselId,
						HasChildren = false,
						UserMenuItemType = UserMenuItemType.Vessel,
						DisplayText = vesselName
					};

					userItem = new UserVesselHierarchyItem(NavigationContext, null, userMenuItem)
					{
						VesselId = vesselId,
						VesselName = vesselName,
						LineupId = internalParameter.ContainsKey("LineupId") ? (internalParameter["LineupId"] as string) : null,
						CrewTravelType = internalParameter.ContainsKey("TravelType") ? internalParameter["TravelType"] as TravelType? : null,
						SetLineupTypeToHistorical = internalParameter.ContainsKey("SetLineupTypeToHistorical") ? Convert.ToBoolean(internalParameter["SetLineupTypeToHistorical"]) as bool? : null,
						IsPlanningViewTabSelected = internalParameter.ContainsKey("IsPlanningViewTabSelected") ? Convert.ToBoolean(internalParameter["IsPlanningViewTabSelected"]) : false,
						SelectedTabViewModel= internalParameter.ContainsKey("SelectedTabViewModel") ? internalParameter["SelectedTabViewModel"] as string : null,
						SelectedSubTabViewModel= internalParameter.ContainsKey("SelectedSubTabViewModel") ? internalParameter["SelectedSubTabViewModel"] as string : null
					};
				}
			}

			return Task.FromResult(userItem);
		}
	}
}
