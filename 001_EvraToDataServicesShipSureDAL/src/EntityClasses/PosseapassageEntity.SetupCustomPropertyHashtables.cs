/*
 * Fills the two static custom property tables of the Posseapassage entity: an entity-level map of
 * names to values, and a map from each field name to a name-to-value map of that field's own. The
 * one private static method writes both static fields of the partial class, so anything that reads
 * them sees what the most recent run left there. No field in the list is given a custom property
 * value, so every listed field resolves to an empty set of properties.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Posseapassage'. <br/><br/>
	/// 
	/// </summary>
	public partial class PosseapassageEntity : CommonEntityBase
	{
		/// <summary>CPH for the 'Posseapassage' to support custom property hashtables (for custom properties and field to customproperties). </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are replaced outright rather than cleared, so each call starts
			// from empty maps and never merges with entries from an earlier call. The entity-level
			// custom property map gets no entries here and stays empty.
			_customProperties = new Dictionary<string, string>();
			// Keys are field names and must match the entity's field names exactly, because
			// lookups by field name go through this map. Dictionary.Add throws ArgumentException
			// on a duplicate key, so each field name may appear only once in the list below;
			// adding a name twice fails the whole setup at the point of the second Add.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// A single local is reused for every field, but each field gets its own instance
			// because a new dictionary is assigned before every Add. Sharing one instance between
			// fields would make a property added to one field show up on all of them.
			Dictionary<string, string> fieldHashtable;
			// Every per-field map is created empty. A field with no custom properties still gets
			// an entry, so a lookup by any listed field name finds an empty map rather than a
			// missing key, and callers of this table need no separate check for fields without
			// extra settings.
			fieldHashtable = new Dictionary<string, string>();
			// The order of the Add calls has no effect on lookups, since Dictionary is keyed by
			// name. The list runs alphabetically by field name, which makes a missing or
			// duplicated field easier to spot when the field list changes.
			_fieldsCustomProperties.Add("Dwt", fieldHashtable);
			// To drop a field from the table, remove both its assignment and its Add. Removing
			// only the assignment would give that field the same map object as the field before
			// it.
			fieldHashtable = new Dictionary<string, string>();
			// MunIdUnit is the field that GetRelationInfoMeasurementunit compares with MunId of
			// the measurement unit. Its entry here has no settings and plays no part in that
			// filter.
			_fieldsCustomProperties.Add("MunIdUnit", fieldHashtable);
			// Worked case: without this assignment, the OceId entry below would receive the same
			// dictionary already stored under MunIdUnit. A value later put into either map would
			// then show up under both names.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// PlaId is compared with the activity type's PlaId in GetRelationInfoPosactivitytype.
			// Here it is only a key whose map stays empty.
			_fieldsCustomProperties.Add("PlaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// PlkIdRouteChangeReason is one of two fields that point into the attribute lookup
			// table. The other, SpaSecurity, appears far below under S, because the list is
			// ordered by field name and not by relation.
			_fieldsCustomProperties.Add("PlkIdRouteChangeReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// PosId is one of the three key fields, with SpaId and VesId, that the filters for the
			// child comments, sea breaks and running hours compare. With VesId alone it also picks
			// the position list record.
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Rowguid is listed like any other field; it gets its own empty map and no special
			// treatment here.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// From here on the names carry the Spa prefix. The sort order ignores case, which is
			// why SpaDisToGr follows SpaDistLog and SpaForeDeckWet sits between SpaFoOther and
			// SpaFoRob, even though lookups themselves are case-sensitive.
			_fieldsCustomProperties.Add("SpaAirTemp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaAuxLubeOilConsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaAuxLubeOilProduction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaAuxLubeOilRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaAvgBhp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaBadWeatherDist", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaBadWeatherHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaBallastQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaBarMovement is the field GetRelationInfoPosbarmovement compares with PbmId.
			_fieldsCustomProperties.Add("SpaBarMovement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaBarPressure", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaBilgeProductionQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaBreakD", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaBreakTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaBunkerFuelQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCapacityBilge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCapacityCow", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCapacitySewage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCapacitySlops", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCapacitySludge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCargoQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCargoReefer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCcpPerc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaClock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaClyLubeOilConsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaClyLubeOilProduction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaClyLubeOilRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCourse", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCrankCaseConsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The key SpaCrankCaseProdcution is spelled as it stands and must stay identical to
			// the field name it stands for. Correcting the spelling here alone would break lookups
			// for that field, and lookups under the corrected spelling would not find this entry.
			_fieldsCustomProperties.Add("SpaCrankCaseProdcution", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCrankCaseRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCurDir", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCurrent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The Dg names come in Rt and Rtt pairs for each number, as do the Me, Fwg, Shg and
			// Tra names further down. Each half of a pair is its own key and needs its own
			// assignment and Add.
			_fieldsCustomProperties.Add("SpaDg1Rt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDg1Rtt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDg2Rt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDg2Rtt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDg3Rt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDg3Rtt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDg4Rt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDg4Rtt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDg5Rt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDg5Rtt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDistByEngine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDistGo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDistLog", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDisToGr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaDo is a key on its own and covers none of the longer SpaDo names that follow;
			// each of those has a separate entry.
			_fieldsCustomProperties.Add("SpaDo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoBall", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoBallCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoBoiler", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoBoilerCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaDobr has a lower-case b. Ignoring case puts it between SpaDoBoilerCp and
			// SpaDoCargHeat, and lookups must use this exact casing.
			_fieldsCustomProperties.Add("SpaDobr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoCargHeat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoCargHeatCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoDeball", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoDeballCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoDiesAlt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoDiesAltCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoInert", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The keys SpaDoInsertCp and SpaFoInsertCp stand next to SpaDoInert and SpaFoInert.
			// Both spellings are separate keys, and each must match its own field name exactly.
			_fieldsCustomProperties.Add("SpaDoInsertCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaDoMebrCp has an entry here, but no SpaDoMebr key appears in this list, while the
			// Fo group below has both SpaFoMebr and SpaFoMebrCp. The map holds only the names
			// added, so a lookup for any name not added here finds no entry.
			_fieldsCustomProperties.Add("SpaDoMebrCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoMecp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoSul", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoTnkClean", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoTnkCleanCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoTurbAlt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDoTurbAltCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDraftMeanD", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDraftMidD", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDrftAftD", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDrftFwdD", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaRenteviaEntryDate and SpaRenteviaExitDate sit here, between the Drft and El
			// names, rather than among the R names. Their place in the list has no effect on
			// lookups, so a search for them by position in the sorted order will miss them.
			_fieldsCustomProperties.Add("SpaRenteviaEntryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaRenteviaExitDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaElDiesAlt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaElMeload", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaElShaftGen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaElTurbAlt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaEtaDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Names that differ only in their group part, such as SpaDoBall, SpaFoBall and
			// SpaGoBoiler, are unrelated keys, each with its own separate map.
			_fieldsCustomProperties.Add("SpaFoBall", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoBallCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoBoiler", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoBoilerCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoCargHeat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoCargHeatCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoDeball", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoDeballCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoDiesAlt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoDiesAltCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoInert", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoInsertCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoMe", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoMebr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoMebrCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoMecp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaForeDeckWet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoSul", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoTnkClean", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoTnkCleanCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoTurbAlt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFoTurbAltCp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFreeCapacityBilge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFreeCapacityCow", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFreeCapacitySewage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFreeCapacitySlops", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFreeCapacitySludge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFwCons", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFwGener", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFwgRt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFwgRtt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFwRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFwTechCons", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFwTechGener", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFwTechRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGeneralLubeOilConsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGeneralLubeOilProduction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGeneralLubeOilRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGoBoiler", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGoCargHeat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGoDeball", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGoDiesAlt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGoInert", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGoMe", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGoMebr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGoOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGoRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGoSul", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaGoTnkClean", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaId is listed in alphabetical position among the other fields and gets no special
			// treatment.
			_fieldsCustomProperties.Add("SpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaIsIncompleteEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaLat1 to SpaLat3 and SpaLong1 to SpaLong3 are six distinct keys. The SpaNewLat and
			// SpaNewLong names further down are six more, each listed once.
			_fieldsCustomProperties.Add("SpaLat1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLat2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLat3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngBoiler", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngCargoHeat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngDeball", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngDiesAlt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngEql", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngInert", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngMainEng", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngMainEngBreak", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngTnkClean", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLong1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLong2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLong3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLsfoBoiler", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLsfoCargHeat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLsfoDeball", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLsfoDiesAlt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLsfoInert", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLsfoMe", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaLsfoMeb and SpaLsfoMebr are two separate keys, and each needs its own entry
			// matching its field name.
			_fieldsCustomProperties.Add("SpaLsfoMeb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLsfoMebr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLsfoOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLsfoRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLsfoSul", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLsfoTnkClean", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaMainEngineLoad", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaMe1Rt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaMe1Rtt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaMe2Rt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaMe2Rtt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaMe3Rt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaMe3Rtt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaNewLat1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaNewLat2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaNewLat3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaNewLong1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaNewLong2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaNewLong3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaNewShipTime and SpaShipTime are separate keys, just as the SpaNewLat names are
			// separate from the SpaLat names.
			_fieldsCustomProperties.Add("SpaNewShipTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaOldEospDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaOutServD", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaOutServTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaPitchRoll is the field GetRelationInfoPitchAndRoll compares with ProId.
			_fieldsCustomProperties.Add("SpaPitchRoll", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaPortNew and SpaPortOld are the fields that ConstructFilterForUCSpaPortNew and
			// ConstructFilterForUCSpaPortOld match on. Those filters read the field values
			// themselves, not these maps.
			_fieldsCustomProperties.Add("SpaPortNew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaPortOld", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaReferenceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaReferenceInfo and SpaRefInfo are separate keys. SpaRefInfo comes second because,
			// at the fourth letter after Spa, e sorts before i.
			_fieldsCustomProperties.Add("SpaReferenceInfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaRefInfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaRevRollover and SpaTotRevRolOv are separate keys even though the names are close.
			// Each must keep the exact casing and spelling of its field, because Dictionary uses
			// case-sensitive ordinal string comparison by default.
			_fieldsCustomProperties.Add("SpaRevRollover", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The keys SpaRobbilge, SpaRobcow, SpaRobsewage, SpaRobslops and SpaRobsludge use a
			// lower-case letter after Rob. Default key comparison is case-sensitive, so a lookup
			// with different casing would not find these entries.
			_fieldsCustomProperties.Add("SpaRobbilge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaRobcow", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaRobsewage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaRobslops", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaRobsludge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaRouteChanged", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaRpm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSeaDir", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSeaHeig", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSeaState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSeaTemp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaSecurity is the field the security relation compares with PlkId of the attribute
			// lookup table, the same table that PlkIdRouteChangeReason points into.
			_fieldsCustomProperties.Add("SpaSecurity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSewageProductionQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSfoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaShgRt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaShgRtt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaShipTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSlipObs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSlipTrue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSlopProductionQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSludgeProductionQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSpeedOverGround", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSteamD", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSteamTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSulphur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSwellDir", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSwellHeig", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSwellLen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaTimeZone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaTotalLng", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaTotRev, SpaTotRev1, SpaTotRev2 and SpaTotRevBreak are separate keys. The numbered
			// names come before SpaTotRevBreak because digits sort before letters.
			_fieldsCustomProperties.Add("SpaTotRev", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaTotRev1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaTotRev2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaTotRevBreak", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaTotRevRolOv", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaTraRt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaTraRtt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaTrueWindDir and SpaTrueWindDirection are two distinct keys, each with its own
			// empty map. Merging them here would leave one of the two field names without an
			// entry.
			_fieldsCustomProperties.Add("SpaTrueWindDir", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaTrueWindDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaTrueWindSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaWaveDir is the field GetRelationInfoPosWave compares with WavId.
			_fieldsCustomProperties.Add("SpaWaveDir", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaWindDir", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// SpaWindForce is the field GetRelationInfoWindForce compares with PwfId. Its entry
			// here carries no settings for that relation.
			_fieldsCustomProperties.Add("SpaWindForce", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaWindSpeed", fieldHashtable);
			// This final fresh map is the one stored for VesId, the third key field that the child
			// collection filters compare alongside PosId and SpaId.
			fieldHashtable = new Dictionary<string, string>();
			// VesId is the last entry. After this line the per-field map holds one empty
			// dictionary for each name added above, and the entity-level map is still empty.
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
	}
}
