/*
 * Registers the field metadata of the PosseapassageEntity element with LLBLGen Pro's field info
 * provider. The one method first ties the PosseapassageFieldIndex enum to the element name, then
 * adds one entry per field in index order, from 0 up to 243. Each entry gives the field name, its
 * .NET type, flags for primary key, foreign key, read-only and nullable, the field index, a
 * maximum length for strings, and scale and precision for numbers. The method is private, so it
 * runs only when code inside FieldInfoProviderCore calls it. Every call names the element with the
 * same string that the enum registration uses.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field information provider. Provides meta data about how a field of a given entity is mapped onto the database.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region Private methods

		#region InitPosseapassageEntityInfos
				
		/// <summary>Inits PosseapassageEntity's FieldInfo objects</summary>
		private void InitPosseapassageEntityInfos()
		{
			// Registers the index enum before any field is added, under the exact element name
			// that every call below repeats. A call that spelled the name differently would file
			// its field under a different element. The integer indexes passed below are then
			// positions that this enum can name.
			this.AddFieldIndexEnumForElementName(typeof(PosseapassageFieldIndex), "PosseapassageEntity");
			// After the type, the arguments are: primary key, foreign key, read-only, nullable,
			// field index, maximum length, scale and precision. Dwt is not a key, is nullable, has
			// index 0 and length 0, since length applies only to strings. It is decimal(18,2): 18
			// digits with 2 after the point leaves 16 before it, so the largest value is
			// 9999999999999999.99.
			this.AddElementFieldInfo("PosseapassageEntity", "Dwt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  0, 0, 2, 18);
			// This is the first foreign-key entry. The second flag is true while the first is
			// false, so the field points elsewhere without being part of this entity's key. It
			// holds up to 6 characters. Scale and precision are 0 because they only describe
			// numeric fields.
			this.AddElementFieldInfo("PosseapassageEntity", "MunIdUnit", typeof(System.String), false, true, false, true,  1, 6, 0, 0);
			// OceId is a string of up to 5 characters, and unlike PlaId and MunIdUnit around it,
			// it carries no foreign-key flag.
			this.AddElementFieldInfo("PosseapassageEntity", "OceId", typeof(System.String), false, false, false, true,  2, 5, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "PlaId", typeof(System.String), false, true, false, true,  3, 3, 0, 0);
			// This is a foreign-key string of up to 12 characters, the same length given to the
			// three key fields PosId, SpaId and VesId.
			this.AddElementFieldInfo("PosseapassageEntity", "PlkIdRouteChangeReason", typeof(System.String), false, true, false, true,  4, 12, 0, 0);
			// PosId is flagged as both primary key and foreign key, and it is the first entry with
			// nullable false. It is one of three primary-key fields, with SpaId at index 141 and
			// VesId at index 243. A row is therefore identified by all three values together, each
			// a string of up to 12 characters.
			this.AddElementFieldInfo("PosseapassageEntity", "PosId", typeof(System.String), true, true, false, false,  5, 12, 0, 0);
			// The type is plain System.Guid, not Nullable<Guid>, and the nullable flag matches
			// with false. Throughout this list, each Nullable<T> type comes with nullable true,
			// and each plain Byte or Guid comes with false. Length, scale and precision are all 0
			// because none of them applies to a Guid.
			this.AddElementFieldInfo("PosseapassageEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			// decimal(13,3): 13 digits in total, 3 of them after the point, leaves 10 before it,
			// so the largest value is 9999999999.999.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaAirTemp", typeof(System.Nullable<System.Decimal>), false, false, false, true,  7, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaAuxLubeOilConsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  8, 0, 3, 13);
			// This production quantity is decimal(18,3), while the consumption and ROB fields
			// beside it are decimal(13,3). That gives 15 integer digits instead of 10. Each entry
			// carries its own precision, so related fields must not be assumed to share one.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaAuxLubeOilProduction", typeof(System.Nullable<System.Decimal>), false, false, false, true,  9, 0, 3, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaAuxLubeOilRob", typeof(System.Nullable<System.Decimal>), false, false, false, true,  10, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaAvgBhp", typeof(System.Nullable<System.Decimal>), false, false, false, true,  11, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaBadWeatherDist", typeof(System.Nullable<System.Decimal>), false, false, false, true,  12, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaBadWeatherHrs", typeof(System.Nullable<System.Decimal>), false, false, false, true,  13, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaBallastQty", typeof(System.Nullable<System.Decimal>), false, false, false, true,  14, 0, 2, 18);
			// This is a foreign-key string of up to 12 characters. It is a text code, unlike the
			// decimal SpaBarPressure two entries below.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaBarMovement", typeof(System.String), false, true, false, true,  15, 12, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaBarPressure", typeof(System.Nullable<System.Decimal>), false, false, false, true,  16, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaBilgeProductionQty", typeof(System.Nullable<System.Decimal>), false, false, false, true,  17, 0, 3, 18);
			// Every Single entry has scale 0 and precision 24. The 24 counts binary digits of a
			// 4-byte float's significand, not decimal places. It limits accuracy to about seven
			// significant decimal digits rather than limiting the range.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaBreakD", typeof(System.Nullable<System.Single>), false, false, false, true,  18, 0, 0, 24);
			// This is a free string of up to 5 characters, not a numeric or date type.
			// SpaOutServTime and SpaSteamTime are declared the same way.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaBreakTime", typeof(System.String), false, false, false, true,  19, 5, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaBunkerFuelQty", typeof(System.Nullable<System.Decimal>), false, false, false, true,  20, 0, 3, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCapacityBilge", typeof(System.Nullable<System.Decimal>), false, false, false, true,  21, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCapacityCow", typeof(System.Nullable<System.Decimal>), false, false, false, true,  22, 0, 3, 13);
			// SpaCurDir is a plain string of up to 7 characters, while SpaCurrent on the next
			// entry is a one-character foreign key.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCapacitySewage", typeof(System.Nullable<System.Decimal>), false, false, false, true,  23, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCapacitySlops", typeof(System.Nullable<System.Decimal>), false, false, false, true,  24, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCapacitySludge", typeof(System.Nullable<System.Decimal>), false, false, false, true,  25, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCargoQty", typeof(System.Nullable<System.Decimal>), false, false, false, true,  26, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCargoReefer", typeof(System.Nullable<System.Decimal>), false, false, false, true,  27, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCcpPerc", typeof(System.Nullable<System.Single>), false, false, false, true,  28, 0, 0, 24);
			// decimal(4,2) is the narrowest decimal here: 2 digits before the point and 2 after,
			// so values run up to 99.99.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaClock", typeof(System.Nullable<System.Decimal>), false, false, false, true,  29, 0, 2, 4);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaClyLubeOilConsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  30, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaClyLubeOilProduction", typeof(System.Nullable<System.Decimal>), false, false, false, true,  31, 0, 3, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaClyLubeOilRob", typeof(System.Nullable<System.Decimal>), false, false, false, true,  32, 0, 3, 13);
			// This free-text field allows up to 250 characters, the longest bounded length in this
			// list.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaComment", typeof(System.String), false, false, false, true,  33, 250, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCourse", typeof(System.Nullable<System.Single>), false, false, false, true,  34, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCrankCaseConsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  35, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCrankCaseProdcution", typeof(System.Nullable<System.Decimal>), false, false, false, true,  36, 0, 3, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCrankCaseRob", typeof(System.Nullable<System.Decimal>), false, false, false, true,  37, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCurDir", typeof(System.String), false, false, false, true,  38, 7, 0, 0);
			// This is a one-character foreign-key string. The other single-character fields
			// flagged as foreign keys follow the same pattern, for example SpaPitchRoll, SpaSeaDir
			// and SpaWindDir.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaCurrent", typeof(System.String), false, true, false, true,  39, 1, 0, 0);
			// DateTime entries pass 0 for length, scale and precision, since none applies to a
			// date.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  40, 0, 0, 0);
			// Nullable<bool> gives three states: true, false and null for no value.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  41, 0, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDesc", typeof(System.String), false, false, false, true,  42, 50, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDg1Rt", typeof(System.Nullable<System.Single>), false, false, false, true,  43, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDg1Rtt", typeof(System.Nullable<System.Single>), false, false, false, true,  44, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDg2Rt", typeof(System.Nullable<System.Single>), false, false, false, true,  45, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDg2Rtt", typeof(System.Nullable<System.Single>), false, false, false, true,  46, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDg3Rt", typeof(System.Nullable<System.Single>), false, false, false, true,  47, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDg3Rtt", typeof(System.Nullable<System.Single>), false, false, false, true,  48, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDg4Rt", typeof(System.Nullable<System.Single>), false, false, false, true,  49, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDg4Rtt", typeof(System.Nullable<System.Single>), false, false, false, true,  50, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDg5Rt", typeof(System.Nullable<System.Single>), false, false, false, true,  51, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDg5Rtt", typeof(System.Nullable<System.Single>), false, false, false, true,  52, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDistByEngine", typeof(System.Nullable<System.Decimal>), false, false, false, true,  53, 0, 3, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDistGo", typeof(System.Nullable<System.Single>), false, false, false, true,  54, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDistLog", typeof(System.Nullable<System.Single>), false, false, false, true,  55, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDisToGr", typeof(System.Nullable<System.Single>), false, false, false, true,  56, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDo", typeof(System.Nullable<System.Single>), false, false, false, true,  57, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoBall", typeof(System.Nullable<System.Single>), false, false, false, true,  58, 0, 0, 24);
			// Byte with precision 3, because 255, the largest byte, has three digits. It is not
			// nullable. Every field here whose name ends in Cp or cp is declared this way, while
			// the Single quantities beside them are nullable.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoBallCp", typeof(System.Byte), false, false, false, false,  59, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoBoiler", typeof(System.Nullable<System.Single>), false, false, false, true,  60, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoBoilerCp", typeof(System.Byte), false, false, false, false,  61, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDobr", typeof(System.Nullable<System.Single>), false, false, false, true,  62, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoCargHeat", typeof(System.Nullable<System.Single>), false, false, false, true,  63, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoCargHeatCp", typeof(System.Byte), false, false, false, false,  64, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoDeball", typeof(System.Nullable<System.Single>), false, false, false, true,  65, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoDeballCp", typeof(System.Byte), false, false, false, false,  66, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoDiesAlt", typeof(System.Nullable<System.Single>), false, false, false, true,  67, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoDiesAltCp", typeof(System.Byte), false, false, false, false,  68, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoInert", typeof(System.Nullable<System.Single>), false, false, false, true,  69, 0, 0, 24);
			// The name is kept as it stands. Entries are matched by this exact string, so renaming
			// it here alone would separate it from anything that refers to the field by name.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoInsertCp", typeof(System.Byte), false, false, false, false,  70, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoMebrCp", typeof(System.Byte), false, false, false, false,  71, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoMecp", typeof(System.Byte), false, false, false, false,  72, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoRob", typeof(System.Nullable<System.Single>), false, false, false, true,  73, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoSul", typeof(System.Nullable<System.Single>), false, false, false, true,  74, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoTnkClean", typeof(System.Nullable<System.Single>), false, false, false, true,  75, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoTnkCleanCp", typeof(System.Byte), false, false, false, false,  76, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoTurbAlt", typeof(System.Nullable<System.Single>), false, false, false, true,  77, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDoTurbAltCp", typeof(System.Byte), false, false, false, false,  78, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDraftMeanD", typeof(System.Nullable<System.Decimal>), false, false, false, true,  79, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDraftMidD", typeof(System.Nullable<System.Decimal>), false, false, false, true,  80, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDrftAftD", typeof(System.Nullable<System.Single>), false, false, false, true,  81, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaDrftFwdD", typeof(System.Nullable<System.Single>), false, false, false, true,  82, 0, 0, 24);
			// Indexes follow the order of the calls, not the order of the names. This field sits
			// at 83, between SpaDrftFwdD and SpaElDiesAlt. Inserting or moving an entry means
			// renumbering every later index and keeping the registered enum in the same order.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaRenteviaEntryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  83, 0, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaRenteviaExitDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  84, 0, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaElDiesAlt", typeof(System.Nullable<System.Single>), false, false, false, true,  85, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaElMeload", typeof(System.Nullable<System.Single>), false, false, false, true,  86, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaElShaftGen", typeof(System.Nullable<System.Single>), false, false, false, true,  87, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaElTurbAlt", typeof(System.Nullable<System.Single>), false, false, false, true,  88, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaEtaDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  89, 0, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoBall", typeof(System.Nullable<System.Single>), false, false, false, true,  90, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoBallCp", typeof(System.Byte), false, false, false, false,  91, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoBoiler", typeof(System.Nullable<System.Single>), false, false, false, true,  92, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoBoilerCp", typeof(System.Byte), false, false, false, false,  93, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoCargHeat", typeof(System.Nullable<System.Single>), false, false, false, true,  94, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoCargHeatCp", typeof(System.Byte), false, false, false, false,  95, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoDeball", typeof(System.Nullable<System.Single>), false, false, false, true,  96, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoDeballCp", typeof(System.Byte), false, false, false, false,  97, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoDiesAlt", typeof(System.Nullable<System.Single>), false, false, false, true,  98, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoDiesAltCp", typeof(System.Byte), false, false, false, false,  99, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoInert", typeof(System.Nullable<System.Single>), false, false, false, true,  100, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoInsertCp", typeof(System.Byte), false, false, false, false,  101, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoMe", typeof(System.Nullable<System.Single>), false, false, false, true,  102, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoMebr", typeof(System.Nullable<System.Single>), false, false, false, true,  103, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoMebrCp", typeof(System.Byte), false, false, false, false,  104, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoMecp", typeof(System.Byte), false, false, false, false,  105, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoOther", typeof(System.Nullable<System.Single>), false, false, false, true,  106, 0, 0, 24);
			// This one-character string has no foreign-key flag, unlike most one-character fields
			// in this list.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaForeDeckWet", typeof(System.String), false, false, false, true,  107, 1, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoRob", typeof(System.Nullable<System.Single>), false, false, false, true,  108, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoSul", typeof(System.Nullable<System.Single>), false, false, false, true,  109, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoTnkClean", typeof(System.Nullable<System.Single>), false, false, false, true,  110, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoTnkCleanCp", typeof(System.Byte), false, false, false, false,  111, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoTurbAlt", typeof(System.Nullable<System.Single>), false, false, false, true,  112, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFoTurbAltCp", typeof(System.Byte), false, false, false, false,  113, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFreeCapacityBilge", typeof(System.Nullable<System.Decimal>), false, false, false, true,  114, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFreeCapacityCow", typeof(System.Nullable<System.Decimal>), false, false, false, true,  115, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFreeCapacitySewage", typeof(System.Nullable<System.Decimal>), false, false, false, true,  116, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFreeCapacitySlops", typeof(System.Nullable<System.Decimal>), false, false, false, true,  117, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFreeCapacitySludge", typeof(System.Nullable<System.Decimal>), false, false, false, true,  118, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFwCons", typeof(System.Nullable<System.Single>), false, false, false, true,  119, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFwGener", typeof(System.Nullable<System.Single>), false, false, false, true,  120, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFwgRt", typeof(System.Nullable<System.Single>), false, false, false, true,  121, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFwgRtt", typeof(System.Nullable<System.Single>), false, false, false, true,  122, 0, 0, 24);
			// decimal(10,3) leaves 7 integer digits, a largest value of 9999999.999. It is a
			// decimal even though the neighbouring fresh-water entries are Single.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFwRob", typeof(System.Nullable<System.Decimal>), false, false, false, true,  123, 0, 3, 10);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFwTechCons", typeof(System.Nullable<System.Single>), false, false, false, true,  124, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFwTechGener", typeof(System.Nullable<System.Single>), false, false, false, true,  125, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaFwTechRob", typeof(System.Nullable<System.Single>), false, false, false, true,  126, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGeneralLubeOilConsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  127, 0, 3, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGeneralLubeOilProduction", typeof(System.Nullable<System.Decimal>), false, false, false, true,  128, 0, 3, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGeneralLubeOilRob", typeof(System.Nullable<System.Decimal>), false, false, false, true,  129, 0, 3, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGoBoiler", typeof(System.Nullable<System.Single>), false, false, false, true,  130, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGoCargHeat", typeof(System.Nullable<System.Single>), false, false, false, true,  131, 0, 0, 24);
			// Entries of the same name family do not share one type. The Go fields mix Single and
			// decimal(18,2), and Deball, Inert and TnkClean are decimals while Boiler and Me are
			// Singles.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGoDeball", typeof(System.Nullable<System.Decimal>), false, false, false, true,  132, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGoDiesAlt", typeof(System.Nullable<System.Single>), false, false, false, true,  133, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGoInert", typeof(System.Nullable<System.Decimal>), false, false, false, true,  134, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGoMe", typeof(System.Nullable<System.Single>), false, false, false, true,  135, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGoMebr", typeof(System.Nullable<System.Single>), false, false, false, true,  136, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGoOther", typeof(System.Nullable<System.Single>), false, false, false, true,  137, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGoRob", typeof(System.Nullable<System.Single>), false, false, false, true,  138, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGoSul", typeof(System.Nullable<System.Single>), false, false, false, true,  139, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaGoTnkClean", typeof(System.Nullable<System.Decimal>), false, false, false, true,  140, 0, 2, 18);
			// SpaId is the second primary-key field. Unlike PosId and VesId it is not a foreign
			// key, and it is not nullable, with a string of up to 12 characters.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaId", typeof(System.String), true, false, false, false,  141, 12, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaIsIncompleteEvent", typeof(System.Nullable<System.Boolean>), false, false, false, true,  142, 0, 0, 0);
			// Int16 with precision 5, because 32767, the largest Int16, has five digits. The full
			// range is -32768 to 32767.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLat1", typeof(System.Nullable<System.Int16>), false, false, false, true,  143, 0, 0, 5);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLat2", typeof(System.Nullable<System.Int16>), false, false, false, true,  144, 0, 0, 5);
			// This one-character string completes a pair of Int16 values. Like SpaLong3, it is not
			// flagged as a foreign key.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLat3", typeof(System.String), false, false, false, true,  145, 1, 0, 0);
			// The Lng fields mix decimal(13,3), decimal(18,2) and, for SpaLngEql, Single. Each
			// must be handled with its own declared type.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLngBoiler", typeof(System.Nullable<System.Decimal>), false, false, false, true,  146, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLngCargoHeat", typeof(System.Nullable<System.Decimal>), false, false, false, true,  147, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLngDeball", typeof(System.Nullable<System.Decimal>), false, false, false, true,  148, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLngDiesAlt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  149, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLngEql", typeof(System.Nullable<System.Single>), false, false, false, true,  150, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLngInert", typeof(System.Nullable<System.Decimal>), false, false, false, true,  151, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLngMainEng", typeof(System.Nullable<System.Decimal>), false, false, false, true,  152, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLngMainEngBreak", typeof(System.Nullable<System.Decimal>), false, false, false, true,  153, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLngOther", typeof(System.Nullable<System.Decimal>), false, false, false, true,  154, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLngRob", typeof(System.Nullable<System.Decimal>), false, false, false, true,  155, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLngTnkClean", typeof(System.Nullable<System.Decimal>), false, false, false, true,  156, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLong1", typeof(System.Nullable<System.Int16>), false, false, false, true,  157, 0, 0, 5);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLong2", typeof(System.Nullable<System.Int16>), false, false, false, true,  158, 0, 0, 5);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLong3", typeof(System.String), false, false, false, true,  159, 1, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLsfoBoiler", typeof(System.Nullable<System.Single>), false, false, false, true,  160, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLsfoCargHeat", typeof(System.Nullable<System.Single>), false, false, false, true,  161, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLsfoDeball", typeof(System.Nullable<System.Decimal>), false, false, false, true,  162, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLsfoDiesAlt", typeof(System.Nullable<System.Single>), false, false, false, true,  163, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLsfoInert", typeof(System.Nullable<System.Decimal>), false, false, false, true,  164, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLsfoMe", typeof(System.Nullable<System.Single>), false, false, false, true,  165, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLsfoMeb", typeof(System.Nullable<System.Single>), false, false, false, true,  166, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLsfoMebr", typeof(System.Nullable<System.Single>), false, false, false, true,  167, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLsfoOther", typeof(System.Nullable<System.Single>), false, false, false, true,  168, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLsfoRob", typeof(System.Nullable<System.Single>), false, false, false, true,  169, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLsfoSul", typeof(System.Nullable<System.Single>), false, false, false, true,  170, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaLsfoTnkClean", typeof(System.Nullable<System.Decimal>), false, false, false, true,  171, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaMainEngineLoad", typeof(System.Nullable<System.Decimal>), false, false, false, true,  172, 0, 3, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaMe1Rt", typeof(System.Nullable<System.Single>), false, false, false, true,  173, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaMe1Rtt", typeof(System.Nullable<System.Single>), false, false, false, true,  174, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaMe2Rt", typeof(System.Nullable<System.Single>), false, false, false, true,  175, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaMe2Rtt", typeof(System.Nullable<System.Single>), false, false, false, true,  176, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaMe3Rt", typeof(System.Nullable<System.Single>), false, false, false, true,  177, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaMe3Rtt", typeof(System.Nullable<System.Single>), false, false, false, true,  178, 0, 0, 24);
			// decimal(6,3) leaves 3 integer digits, so the largest value is 999.999. The five
			// SpaNew entries after it are declared the same way.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaNewLat1", typeof(System.Nullable<System.Decimal>), false, false, false, true,  179, 0, 3, 6);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaNewLat2", typeof(System.Nullable<System.Decimal>), false, false, false, true,  180, 0, 3, 6);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaNewLat3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  181, 0, 3, 6);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaNewLong1", typeof(System.Nullable<System.Decimal>), false, false, false, true,  182, 0, 3, 6);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaNewLong2", typeof(System.Nullable<System.Decimal>), false, false, false, true,  183, 0, 3, 6);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaNewLong3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  184, 0, 3, 6);
			// decimal(6,2) caps the value at 9999.99, whereas SpaShipTime further down is an Int32
			// with precision 10.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaNewShipTime", typeof(System.Nullable<System.Decimal>), false, false, false, true,  185, 0, 2, 6);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaOldEospDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  186, 0, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaOutServD", typeof(System.Nullable<System.Single>), false, false, false, true,  187, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaOutServTime", typeof(System.String), false, false, false, true,  188, 5, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaPitchRoll", typeof(System.String), false, true, false, true,  189, 1, 0, 0);
			// This is a foreign-key string of up to 20 characters, and SpaPortOld below is
			// declared the same way.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaPortNew", typeof(System.String), false, true, false, true,  190, 20, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaPortOld", typeof(System.String), false, true, false, true,  191, 20, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaReferenceId", typeof(System.String), false, false, false, true,  192, 60, 0, 0);
			// A maximum length of 2147483647 equals Int32.MaxValue, so the metadata sets no
			// practical cap on string length. SpaRefInfo uses the same value.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaReferenceInfo", typeof(System.String), false, false, false, true,  193, 2147483647, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaRefInfo", typeof(System.String), false, false, false, true,  194, 2147483647, 0, 0);
			// This is a Byte like the Cp fields, but declared Nullable<byte> with nullable true,
			// so it can hold null where they cannot.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaRevRollover", typeof(System.Nullable<System.Byte>), false, false, false, true,  195, 0, 0, 3);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaRobbilge", typeof(System.Nullable<System.Decimal>), false, false, false, true,  196, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaRobcow", typeof(System.Nullable<System.Decimal>), false, false, false, true,  197, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaRobsewage", typeof(System.Nullable<System.Decimal>), false, false, false, true,  198, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaRobslops", typeof(System.Nullable<System.Decimal>), false, false, false, true,  199, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaRobsludge", typeof(System.Nullable<System.Decimal>), false, false, false, true,  200, 0, 3, 13);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaRouteChanged", typeof(System.Nullable<System.Boolean>), false, false, false, true,  201, 0, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaRpm", typeof(System.Nullable<System.Single>), false, false, false, true,  202, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSeaDir", typeof(System.String), false, true, false, true,  203, 1, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSeaHeig", typeof(System.String), false, true, false, true,  204, 1, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSeaState", typeof(System.String), false, true, false, true,  205, 1, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSeaTemp", typeof(System.Nullable<System.Decimal>), false, false, false, true,  206, 0, 3, 13);
			// This is a foreign-key string of up to 12 characters.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSecurity", typeof(System.String), false, true, false, true,  207, 12, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSewageProductionQty", typeof(System.Nullable<System.Decimal>), false, false, false, true,  208, 0, 2, 18);
			// decimal(6,3) caps the value at 999.999.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSfoc", typeof(System.Nullable<System.Decimal>), false, false, false, true,  209, 0, 3, 6);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaShgRt", typeof(System.Nullable<System.Single>), false, false, false, true,  210, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaShgRtt", typeof(System.Nullable<System.Single>), false, false, false, true,  211, 0, 0, 24);
			// Int32 with precision 10, because 2147483647, the largest Int32, has ten digits.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaShipTime", typeof(System.Nullable<System.Int32>), false, false, false, true,  212, 0, 0, 10);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSlipObs", typeof(System.Nullable<System.Single>), false, false, false, true,  213, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSlipTrue", typeof(System.Nullable<System.Single>), false, false, false, true,  214, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSlopProductionQty", typeof(System.Nullable<System.Decimal>), false, false, false, true,  215, 0, 3, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSludgeProductionQty", typeof(System.Nullable<System.Decimal>), false, false, false, true,  216, 0, 3, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSpeed", typeof(System.Nullable<System.Single>), false, false, false, true,  217, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSpeedOverGround", typeof(System.Nullable<System.Decimal>), false, false, false, true,  218, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSteamD", typeof(System.Nullable<System.Single>), false, false, false, true,  219, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSteamTime", typeof(System.String), false, false, false, true,  220, 5, 0, 0);
			// decimal(18,3) leaves 15 digits before the point.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSulphur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  221, 0, 3, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSwellDir", typeof(System.String), false, true, false, true,  222, 1, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSwellHeig", typeof(System.String), false, true, false, true,  223, 1, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaSwellLen", typeof(System.String), false, true, false, true,  224, 1, 0, 0);
			// This is a plain string of up to 20 characters with no foreign-key flag.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaTimeZone", typeof(System.String), false, false, false, true,  225, 20, 0, 0);
			// decimal(8,2) gives 6 integer digits, so the largest value is 999999.99.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaTotalLng", typeof(System.Nullable<System.Decimal>), false, false, false, true,  226, 0, 2, 8);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaTotRev", typeof(System.Nullable<System.Single>), false, false, false, true,  227, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaTotRev1", typeof(System.Nullable<System.Single>), false, false, false, true,  228, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaTotRev2", typeof(System.Nullable<System.Single>), false, false, false, true,  229, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaTotRevBreak", typeof(System.Nullable<System.Single>), false, false, false, true,  230, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaTotRevRolOv", typeof(System.Nullable<System.Single>), false, false, false, true,  231, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaTraRt", typeof(System.Nullable<System.Single>), false, false, false, true,  232, 0, 0, 24);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaTraRtt", typeof(System.Nullable<System.Single>), false, false, false, true,  233, 0, 0, 24);
			// SpaTrueWindDir is a one-character foreign key, while SpaTrueWindDirection on the
			// next entry is a decimal(18,2). The two names carry different types.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaTrueWindDir", typeof(System.String), false, true, false, true,  234, 1, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaTrueWindDirection", typeof(System.Nullable<System.Decimal>), false, false, false, true,  235, 0, 2, 18);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaTrueWindSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true,  236, 0, 3, 13);
			// The read-only flag is false on every entry in this list, so none of the fields,
			// including these update fields, is declared read-only.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaUpdatedBy", typeof(System.String), false, false, false, true,  237, 20, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  238, 0, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaWaveDir", typeof(System.String), false, true, false, true,  239, 1, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaWindDir", typeof(System.String), false, true, false, true,  240, 1, 0, 0);
			// This is a foreign-key string of up to 2 characters, one longer than the other wind
			// and sea codes.
			this.AddElementFieldInfo("PosseapassageEntity", "SpaWindForce", typeof(System.String), false, true, false, true,  241, 2, 0, 0);
			this.AddElementFieldInfo("PosseapassageEntity", "SpaWindSpeed", typeof(System.Nullable<System.Single>), false, false, false, true,  242, 0, 0, 24);
			// VesId is the last entry, at index 243, which makes 244 fields in all. It is the
			// third primary-key field and, like PosId, also a foreign key and not nullable.
			this.AddElementFieldInfo("PosseapassageEntity", "VesId", typeof(System.String), true, true, false, false,  243, 12, 0, 0);
		}
				
		#endregion

		#endregion
	}
}
