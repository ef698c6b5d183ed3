/*
 * Aggregate figures reported per voyage. Each member carries an EnumValueData Name and KeyValue
 * plus a second attribute holding a SortOrder. Numeric values are explicit (0 to 16) and separate
 * from SortOrder, so ordering by value and ordering by SortOrder give different lists.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EUMRVVoyageAggregationPoints
    {
        /// <summary>
        /// For values 0 to 13, SortOrder is always the value plus one, so this block lists in the
        /// same order either way.
        /// </summary>
        [EnumValueData(Name = "Number of Reports", KeyValue = "NumberofReports")]
        [EUMRVVoyageAggregationPoints(SortOrder = 1)]
        NumberofReports = 0,

        [EnumValueData(Name = "Total Distance Travelled (NM)", KeyValue = "TotalDistanceTravelledNM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 2)]
        TotalDistanceTravelledNM = 1,

        [EnumValueData(Name = "Total Time Spent At Sea (Hours)", KeyValue = "TotalTimeSpentAtSeaHours")]
        [EUMRVVoyageAggregationPoints(SortOrder = 3)]
        TotalTimeSpentAtSeaHours = 2,

        [EnumValueData(Name = "Total Transport Work (Tonne.NM)", KeyValue = "TotalTransportWorkMTNM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 4)]
        TotalTransportWorkMTNM = 3,

        [EnumValueData(Name = "Total Transport Work (MT3.NM)", KeyValue = "TotalTransportWorkMT3NM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 5)]
        TotalTransportWorkMT3NM = 4,

        [EnumValueData(Name = "Total Transport Work (Pax.NM)", KeyValue = "TotalTransportWorkPAXNM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 6)]
        TotalTransportWorkPAXNM = 5,

        [EnumValueData(Name = "Fuel Consumption per Distance Travelled (kg/NM)", KeyValue = "FuelConsumptionperDistanceTravelledkgperNM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 7)]
        FuelConsumptionperDistanceTravelledkgperNM = 6,

        [EnumValueData(Name = "Fuel Consumption per Transport Work (g/Tonne.NM)", KeyValue = "FuelConsumptionperTransportWorkgperMTNM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 8)]
        FuelConsumptionperTransportWorkgperMTNM = 7,

        [EnumValueData(Name = "Fuel Consumption per Transport Work (g/M3-NM)", KeyValue = "FuelConsumptionperTransportWorkgMT3NM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 9)]
        FuelConsumptionperTransportWorkgMT3NM = 8,

        [EnumValueData(Name = "Fuel Consumption per Transport Work (g/PAX-NM)", KeyValue = "FuelConsumptionperTransportWorkgPAXNM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 10)]
        FuelConsumptionperTransportWorkgPAXNM = 9,

        [EnumValueData(Name = "CO2 Emissions per Distance Travelled (kg/NM)", KeyValue = "CO2EmissionsperDistanceTravelledkgNM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 11)]
        CO2EmissionsperDistanceTravelledkgNM = 10,

        [EnumValueData(Name = "CO2 Emissions per Transport Work (g/Tonne.NM)", KeyValue = "CO2EmissionsperTransportWorkgMTNM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 12)]
        CO2EmissionsperTransportWorkgMTNM = 11,

        [EnumValueData(Name = "CO2 Emissions per Transport Work (g/M3-NM)", KeyValue = "CO2EmissionsperTransportWorkgMT3NM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 13)]
        CO2EmissionsperTransportWorkgMT3NM = 12,

        [EnumValueData(Name = "CO2 Emissions per Transport Work (g/PAX-NM)", KeyValue = "CO2EmissionsperTransportWorkgPAXNM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 14)]
        CO2EmissionsperTransportWorkgPAXNM = 13,

        /// <summary>
        /// The three anchorage members (values 14 to 16) reuse SortOrder 3, 5 and 9. By value they
        /// come last, but by SortOrder each ties with an earlier member; for example, this one ties
        /// with TotalTimeSpentAtSeaHours at 3. The order within a tie rests on the code that sorts.
        /// </summary>
        [EnumValueData(Name = "Total Time Spent At Anchorage", KeyValue = "TotalTimeSpentAtAnchorage")]
        [EUMRVVoyageAggregationPoints(SortOrder = 3)]
        TotalTimeSpentAtAnchorage = 14,

        /// <summary>
        /// SortOrder 5 is shared with TotalTransportWorkMT3NM.
        /// </summary>
        [EnumValueData(Name = "Fuel Consumption on Anchorage(MT)", KeyValue = "FuelConsumptiononAnchoragekgNM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 5)]
        FuelConsumptiononAnchoragekgNM = 15,

        /// <summary>
        /// SortOrder 9 is shared with FuelConsumptionperTransportWorkgMT3NM.
        /// </summary>
        [EnumValueData(Name = "CO2 Emissions on Anchorage (MT)", KeyValue = "CO2EmissionsonAnchoragekgNM")]
        [EUMRVVoyageAggregationPoints(SortOrder = 9)]
        CO2EmissionsonAnchoragekgNM = 16



    }
}
