/*
 * Registers LLBLGen Pro field metadata for four elements: PosportrepEntity,
 * PosPortRunningHourEntity, PosPortTugEntity and PosSeaBreakEntity. Each Init method first ties
 * the element name to its FieldIndex enum, then adds one field info per column, with the field
 * index counting up from zero. The methods keep no state of their own. Everything goes into the
 * FieldInfoProviderBase tables, keyed by the element name string, so that literal must be spelled
 * identically in every call of a method. After the CLR type, the arguments are: primary key,
 * foreign key, read-only, nullable, field index, max length, scale and precision.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits PosportrepEntity's FieldInfo objects</summary>
		private void InitPosportrepEntityInfos()
		{
			// Links the enum type to the element name before any field is added. The index
			// argument of each following call is meant to line up with the matching member of
			// PosportrepFieldIndex, so adding, removing or reordering a column here needs the same
			// change in the enum.
			base.AddFieldIndexEnumForElementName(typeof(PosportrepFieldIndex), "PosportrepEntity");
			// PosId and VesId (index 70) are the only fields flagged as both primary key and
			// foreign key, so together they form this entity's composite key. Neither is nullable,
			// and both are strings limited to 12 characters; length applies only to strings, so
			// scale and precision stay 0.
			base.AddElementFieldInfo("PosportrepEntity", "PosId", typeof(string), true, true, false, false,  0, 12, 0, 0);
			// The nullable decimal columns carry scale 1 and precision 9. That allows up to 8
			// digits before the decimal point and 1 after, for example 12345678.9. The nullable
			// flag is true to match the Nullable<decimal> CLR type.
			base.AddElementFieldInfo("PosportrepEntity", "PprAddOilBalTank", typeof(System.Nullable<decimal>), false, false, false, true,  1, 0, 1, 9);
			base.AddElementFieldInfo("PosportrepEntity", "PprAddOilCofferd", typeof(System.Nullable<decimal>), false, false, false, true,  2, 0, 1, 9);
			base.AddElementFieldInfo("PosportrepEntity", "PprAddOilDuct", typeof(System.Nullable<decimal>), false, false, false, true,  3, 0, 1, 9);
			base.AddElementFieldInfo("PosportrepEntity", "PprAddOilOther", typeof(System.Nullable<decimal>), false, false, false, true,  4, 0, 1, 9);
			base.AddElementFieldInfo("PosportrepEntity", "PprAddOilVoidSpace", typeof(System.Nullable<decimal>), false, false, false, true,  5, 0, 1, 9);
			// Float columns are registered with precision 24 and scale 0, the single-precision
			// float width, and with a nullable CLR type. Most numeric columns of this entity
			// follow this pattern.
			base.AddElementFieldInfo("PosportrepEntity", "PprBilgeArr", typeof(System.Nullable<float>), false, false, false, true,  6, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprBilgeDep", typeof(System.Nullable<float>), false, false, false, true,  7, 0, 0, 24);
			// A non-nullable Byte with precision 3, since the largest byte value, 255, has three
			// digits. The nullable flag is false to match the plain System.Byte type, so a value
			// must always be present. PprHoseDrop and PprTopLine are registered the same way.
			base.AddElementFieldInfo("PosportrepEntity", "PprBottomLine", typeof(System.Byte), false, false, false, false,  8, 0, 0, 3);
			base.AddElementFieldInfo("PosportrepEntity", "PprConstDwt", typeof(System.Nullable<float>), false, false, false, true,  9, 0, 0, 24);
			// The numbered Rt/Rtt pairs run 1 to 4 for Dg, with a single Dg5Rt and no Dg5Rtt. The
			// indexes stay contiguous (10 to 18), so nothing is skipped in the enum.
			base.AddElementFieldInfo("PosportrepEntity", "PprDg1Rt", typeof(System.Nullable<float>), false, false, false, true,  10, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprDg1Rtt", typeof(System.Nullable<float>), false, false, false, true,  11, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprDg2Rt", typeof(System.Nullable<float>), false, false, false, true,  12, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprDg2Rtt", typeof(System.Nullable<float>), false, false, false, true,  13, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprDg3Rt", typeof(System.Nullable<float>), false, false, false, true,  14, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprDg3Rtt", typeof(System.Nullable<float>), false, false, false, true,  15, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprDg4Rt", typeof(System.Nullable<float>), false, false, false, true,  16, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprDg4Rtt", typeof(System.Nullable<float>), false, false, false, true,  17, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprDg5Rt", typeof(System.Nullable<float>), false, false, false, true,  18, 0, 0, 24);
			// The arrival and departure entries of a pair need not share a type. PprDoArr is a
			// nullable float, while PprDoDep (next) is a nullable decimal with scale 3 and
			// precision 10. Code that compares or copies between them has to convert between float
			// and decimal. The same split holds for the Fo and Go pairs.
			base.AddElementFieldInfo("PosportrepEntity", "PprDoArr", typeof(System.Nullable<float>), false, false, false, true,  19, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprDoDep", typeof(System.Nullable<decimal>), false, false, false, true,  20, 0, 3, 10);
			base.AddElementFieldInfo("PosportrepEntity", "PprDrftAftA", typeof(System.Nullable<float>), false, false, false, true,  21, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprDrftAftD", typeof(System.Nullable<float>), false, false, false, true,  22, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprDrftFwdA", typeof(System.Nullable<float>), false, false, false, true,  23, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprDrftFwdD", typeof(System.Nullable<float>), false, false, false, true,  24, 0, 0, 24);
			// A nullable string limited to 15 characters. Strings take their limit from the max
			// length argument and leave scale and precision at 0.
			base.AddElementFieldInfo("PosportrepEntity", "PprDropTank", typeof(string), false, false, false, true,  25, 15, 0, 0);
			// Date-time fields carry no length, scale or precision, so all three are 0. Here only
			// nullability distinguishes them.
			base.AddElementFieldInfo("PosportrepEntity", "PprEtcEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true,  26, 0, 0, 0);
			base.AddElementFieldInfo("PosportrepEntity", "PprEtcStart", typeof(System.Nullable<System.DateTime>), false, false, false, true,  27, 0, 0, 0);
			base.AddElementFieldInfo("PosportrepEntity", "PprFoArr", typeof(System.Nullable<float>), false, false, false, true,  28, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprFoDep", typeof(System.Nullable<decimal>), false, false, false, true,  29, 0, 3, 10);
			base.AddElementFieldInfo("PosportrepEntity", "PprFwArr", typeof(System.Nullable<float>), false, false, false, true,  30, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprFwCons", typeof(System.Nullable<float>), false, false, false, true,  31, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprFwDep", typeof(System.Nullable<float>), false, false, false, true,  32, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprFwgRt", typeof(System.Nullable<float>), false, false, false, true,  33, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprFwgRtt", typeof(System.Nullable<float>), false, false, false, true,  34, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprFwSuppl", typeof(System.Nullable<float>), false, false, false, true,  35, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprFwTechArr", typeof(System.Nullable<float>), false, false, false, true,  36, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprFwTechCons", typeof(System.Nullable<float>), false, false, false, true,  37, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprFwTechDep", typeof(System.Nullable<float>), false, false, false, true,  38, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprFwTechSuppl", typeof(System.Nullable<float>), false, false, false, true,  39, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprGoArr", typeof(System.Nullable<float>), false, false, false, true,  40, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprGoDep", typeof(System.Nullable<decimal>), false, false, false, true,  41, 0, 3, 10);
			base.AddElementFieldInfo("PosportrepEntity", "PprHoseDrop", typeof(System.Byte), false, false, false, false,  42, 0, 0, 3);
			// PprId is a plain nullable string here, not part of the key, even though its name
			// resembles the key fields of the other entities.
			base.AddElementFieldInfo("PosportrepEntity", "PprId", typeof(string), false, false, false, true,  43, 12, 0, 0);
			base.AddElementFieldInfo("PosportrepEntity", "PprLsfoArr", typeof(System.Nullable<float>), false, false, false, true,  44, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprLsfoCons", typeof(System.Nullable<float>), false, false, false, true,  45, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprLsfoDep", typeof(System.Nullable<float>), false, false, false, true,  46, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprLsfoSuppl", typeof(System.Nullable<float>), false, false, false, true,  47, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprMe1Rt", typeof(System.Nullable<float>), false, false, false, true,  48, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprMe1Rtt", typeof(System.Nullable<float>), false, false, false, true,  49, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprMe2Rt", typeof(System.Nullable<float>), false, false, false, true,  50, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprMe2Rtt", typeof(System.Nullable<float>), false, false, false, true,  51, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprMe3Rt", typeof(System.Nullable<float>), false, false, false, true,  52, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprMe3Rtt", typeof(System.Nullable<float>), false, false, false, true,  53, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprSloobAr", typeof(System.Nullable<float>), false, false, false, true,  54, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprSloobDep", typeof(System.Nullable<float>), false, false, false, true,  55, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprSludgeArr", typeof(System.Nullable<float>), false, false, false, true,  56, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprSludgeDep", typeof(System.Nullable<float>), false, false, false, true,  57, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprTopLine", typeof(System.Byte), false, false, false, false,  58, 0, 0, 3);
			base.AddElementFieldInfo("PosportrepEntity", "PprUpdatedBy", typeof(string), false, false, false, true,  59, 20, 0, 0);
			base.AddElementFieldInfo("PosportrepEntity", "PprUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  60, 0, 0, 0);
			// PprWatDenArr is a nullable Int32 with precision 10, the digit count of int.MaxValue
			// (2147483647). The similarly named PprWatDenArr1 (index 62) is a separate nullable
			// float, and both are registered side by side. The Dep pair at indexes 63 and 64
			// repeats the same split.
			base.AddElementFieldInfo("PosportrepEntity", "PprWatDenArr", typeof(System.Nullable<System.Int32>), false, false, false, true,  61, 0, 0, 10);
			base.AddElementFieldInfo("PosportrepEntity", "PprWatDenArr1", typeof(System.Nullable<float>), false, false, false, true,  62, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprWatDenDep", typeof(System.Nullable<System.Int32>), false, false, false, true,  63, 0, 0, 10);
			base.AddElementFieldInfo("PosportrepEntity", "PprWatDenDep1", typeof(System.Nullable<float>), false, false, false, true,  64, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprWbalclA", typeof(System.Nullable<float>), false, false, false, true,  65, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprWbalclD", typeof(System.Nullable<float>), false, false, false, true,  66, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprWbaldA", typeof(System.Nullable<float>), false, false, false, true,  67, 0, 0, 24);
			base.AddElementFieldInfo("PosportrepEntity", "PprWbaldD", typeof(System.Nullable<float>), false, false, false, true,  68, 0, 0, 24);
			// Rowguid is a non-nullable Guid with no length or precision. It is not flagged as a
			// key, so identity still rests on PosId and VesId. Every entity in this class
			// registers a Rowguid column the same way.
			base.AddElementFieldInfo("PosportrepEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  69, 0, 0, 0);
			// The last index, 70, means 71 fields in total, so PosportrepFieldIndex is expected to
			// hold the same members in the same order.
			base.AddElementFieldInfo("PosportrepEntity", "VesId", typeof(string), true, true, false, false,  70, 12, 0, 0);
		}

		/// <summary>Inits PosPortRunningHourEntity's FieldInfo objects</summary>
		private void InitPosPortRunningHourEntityInfos()
		{
			// Unlike the other three entities, this one's primary key is only PrhId (index 6).
			// PosId, PsfId and VesId are foreign keys but nullable and outside the key, so a
			// running-hour row can exist without them set.
			base.AddFieldIndexEnumForElementName(typeof(PosPortRunningHourFieldIndex), "PosPortRunningHourEntity");
			base.AddElementFieldInfo("PosPortRunningHourEntity", "PosId", typeof(string), false, true, false, true,  0, 12, 0, 0);
			// The created and updated audit fields here are non-nullable: strings of up to 20
			// characters and plain DateTime values. In the other entities the updated pair is
			// nullable, so saves of this entity must supply all four.
			base.AddElementFieldInfo("PosPortRunningHourEntity", "PrhCreatedBy", typeof(string), false, false, false, false,  1, 20, 0, 0);
			base.AddElementFieldInfo("PosPortRunningHourEntity", "PrhCreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			// PrhDaily and PrhTotal are decimal(10,2), allowing up to 8 integer digits and 2
			// decimals, for example 12345678.90. PrhPowerOutput (index 8) widens precision to 18
			// at the same scale.
			base.AddElementFieldInfo("PosPortRunningHourEntity", "PrhDaily", typeof(System.Nullable<decimal>), false, false, false, true,  3, 0, 2, 10);
			base.AddElementFieldInfo("PosPortRunningHourEntity", "PrhDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			// PrhDeleted is a nullable Boolean, so a soft-delete flag can be true, false or unset.
			// PtgDeleted and SpbDeleted follow the same shape.
			base.AddElementFieldInfo("PosPortRunningHourEntity", "PrhDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  5, 0, 0, 0);
			base.AddElementFieldInfo("PosPortRunningHourEntity", "PrhId", typeof(string), true, false, false, false,  6, 12, 0, 0);
			base.AddElementFieldInfo("PosPortRunningHourEntity", "PrhPartName", typeof(string), false, false, false, false,  7, 12, 0, 0);
			base.AddElementFieldInfo("PosPortRunningHourEntity", "PrhPowerOutput", typeof(System.Nullable<decimal>), false, false, false, true,  8, 0, 2, 18);
			base.AddElementFieldInfo("PosPortRunningHourEntity", "PrhTotal", typeof(System.Nullable<decimal>), false, false, false, true,  9, 0, 2, 10);
			base.AddElementFieldInfo("PosPortRunningHourEntity", "PrhUpdatedBy", typeof(string), false, false, false, false,  10, 20, 0, 0);
			base.AddElementFieldInfo("PosPortRunningHourEntity", "PrhUpdatedOn", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("PosPortRunningHourEntity", "PsfId", typeof(string), false, true, false, true,  12, 12, 0, 0);
			base.AddElementFieldInfo("PosPortRunningHourEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("PosPortRunningHourEntity", "VesId", typeof(string), false, true, false, true,  14, 12, 0, 0);
		}

		/// <summary>Inits PosPortTugEntity's FieldInfo objects</summary>
		private void InitPosPortTugEntityInfos()
		{
			// The primary key combines PosId, PtgId and VesId, the three entries flagged true in
			// the first boolean. PosId and VesId are also foreign keys, while PtgId is not.
			base.AddFieldIndexEnumForElementName(typeof(PosPortTugFieldIndex), "PosPortTugEntity");
			base.AddElementFieldInfo("PosPortTugEntity", "PosId", typeof(string), true, true, false, false,  0, 12, 0, 0);
			// PsfId is nullable and, unlike in PosPortRunningHourEntity, is not flagged as a
			// foreign key here.
			base.AddElementFieldInfo("PosPortTugEntity", "PsfId", typeof(string), false, false, false, true,  1, 12, 0, 0);
			// PtgAd holds a single character (max length 1) and may be null.
			base.AddElementFieldInfo("PosPortTugEntity", "PtgAd", typeof(string), false, false, false, true,  2, 1, 0, 0);
			base.AddElementFieldInfo("PosPortTugEntity", "PtgDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  3, 0, 0, 0);
			base.AddElementFieldInfo("PosPortTugEntity", "PtgId", typeof(string), true, false, false, false,  4, 12, 0, 0);
			// PtgMadeFast and PtgReleased are both nullable DateTime values, so a row can record
			// one without the other.
			base.AddElementFieldInfo("PosPortTugEntity", "PtgMadeFast", typeof(System.Nullable<System.DateTime>), false, false, false, true,  5, 0, 0, 0);
			// PtgName allows up to 50 characters, the longest fixed string length in this entity.
			base.AddElementFieldInfo("PosPortTugEntity", "PtgName", typeof(string), false, false, false, true,  6, 50, 0, 0);
			base.AddElementFieldInfo("PosPortTugEntity", "PtgReleased", typeof(System.Nullable<System.DateTime>), false, false, false, true,  7, 0, 0, 0);
			base.AddElementFieldInfo("PosPortTugEntity", "PtgUpdatedBy", typeof(string), false, false, false, true,  8, 20, 0, 0);
			base.AddElementFieldInfo("PosPortTugEntity", "PtgUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  9, 0, 0, 0);
			base.AddElementFieldInfo("PosPortTugEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("PosPortTugEntity", "VesId", typeof(string), true, true, false, false,  11, 12, 0, 0);
		}

		/// <summary>Inits PosSeaBreakEntity's FieldInfo objects</summary>
		private void InitPosSeaBreakEntityInfos()
		{
			// The key has four parts: PosId, SpaId, SpbId and VesId. Of these, PosId, SpaId and
			// VesId are also foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(PosSeaBreakFieldIndex), "PosSeaBreakEntity");
			// The registration order here is alphabetical, so the key columns sit at scattered
			// indexes (4, 7, 17, 37) rather than at the start. Code that indexes the field array
			// has to go by the enum, not by position assumptions.
			base.AddElementFieldInfo("PosSeaBreakEntity", "PgrId", typeof(string), false, false, false, true,  0, 12, 0, 0);
			// PlaId is a nullable foreign key limited to 3 characters, shorter than the 12 used by
			// the other identifier strings.
			base.AddElementFieldInfo("PosSeaBreakEntity", "PlaId", typeof(string), false, true, false, true,  1, 3, 0, 0);
			// A nullable foreign key. Here the foreign-key flag is set without the key flag, so
			// the relation is optional.
			base.AddElementFieldInfo("PosSeaBreakEntity", "PlkIdBreakInPassageType", typeof(string), false, true, false, true,  2, 12, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "PlkIdOffHireType", typeof(string), false, true, false, true,  3, 12, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "PosId", typeof(string), true, true, false, false,  4, 12, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "PtrId", typeof(string), false, false, false, true,  5, 12, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpaId", typeof(string), true, true, false, false,  7, 12, 0, 0);
			// SpbApprovedHrs is decimal(18,2), up to 16 integer digits and 2 decimals.
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbApprovedHrs", typeof(System.Nullable<decimal>), false, false, false, true,  8, 0, 2, 18);
			// A max length of 2147483647 equals int.MaxValue, which leaves SpbComment effectively
			// unbounded in length, unlike every other string in this class.
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbComment", typeof(string), false, false, false, true,  9, 2147483647, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  10, 0, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbDo", typeof(System.Nullable<float>), false, false, false, true,  11, 0, 0, 24);
			// SpbDur is a 5-character string, registered next to a separate float field SpbDurD.
			// SpbOut and SpbOutD (indexes 27 and 28) pair a nullable Byte with a float in the same
			// way.
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbDur", typeof(string), false, false, false, true,  12, 5, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbDurD", typeof(System.Nullable<float>), false, false, false, true,  13, 0, 0, 24);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbFoMe", typeof(System.Nullable<float>), false, false, false, true,  14, 0, 0, 24);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true,  15, 0, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbGo", typeof(System.Nullable<float>), false, false, false, true,  16, 0, 0, 24);
			// SpbId is primary key only, not foreign key, so it is the entity's own identifier
			// within the composite key.
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbId", typeof(string), true, false, false, false,  17, 12, 0, 0);
			// Latitude and longitude parts are split into two nullable Int16 fields with precision
			// 5 (int16 max 32767 has five digits) and a one-character string third part. SpbLong1
			// to SpbLong3 at indexes 23 to 25 repeat the layout.
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbLat1", typeof(System.Nullable<System.Int16>), false, false, false, true,  18, 0, 0, 5);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbLat2", typeof(System.Nullable<System.Int16>), false, false, false, true,  19, 0, 0, 5);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbLat3", typeof(string), false, false, false, true,  20, 1, 0, 0);
			// SpbLng has scale 3 and SpbLngcargo scale 2, both at precision 18, so the two round
			// differently despite similar names.
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbLng", typeof(System.Nullable<decimal>), false, false, false, true,  21, 0, 3, 18);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbLngcargo", typeof(System.Nullable<decimal>), false, false, false, true,  22, 0, 2, 18);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbLong1", typeof(System.Nullable<System.Int16>), false, false, false, true,  23, 0, 0, 5);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbLong2", typeof(System.Nullable<System.Int16>), false, false, false, true,  24, 0, 0, 5);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbLong3", typeof(string), false, false, false, true,  25, 1, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbLsfo", typeof(System.Nullable<float>), false, false, false, true,  26, 0, 0, 24);
			// A nullable Byte with precision 3 (max 255). It differs from the non-nullable Byte
			// fields of PosportrepEntity.
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbOut", typeof(System.Nullable<System.Byte>), false, false, false, true,  27, 0, 0, 3);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbOutD", typeof(System.Nullable<float>), false, false, false, true,  28, 0, 0, 24);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbOutServ", typeof(string), false, false, false, true,  29, 5, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbPortNew", typeof(string), false, false, false, true,  30, 12, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbTo", typeof(System.Nullable<System.DateTime>), false, false, false, true,  31, 0, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbTotRev", typeof(System.Nullable<float>), false, false, false, true,  32, 0, 0, 24);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbTotRev1", typeof(System.Nullable<float>), false, false, false, true,  33, 0, 0, 24);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbTotRev2", typeof(System.Nullable<float>), false, false, false, true,  34, 0, 0, 24);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbUpdatedBy", typeof(string), false, false, false, true,  35, 20, 0, 0);
			base.AddElementFieldInfo("PosSeaBreakEntity", "SpbUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  36, 0, 0, 0);
			// VesId closes the key set here. The remaining field, VlkIdBreakInPassageType, is a
			// nullable foreign key only.
			base.AddElementFieldInfo("PosSeaBreakEntity", "VesId", typeof(string), true, true, false, false,  37, 12, 0, 0);
			// The final index 38 gives 39 fields, which PosSeaBreakFieldIndex must mirror in
			// order.
			base.AddElementFieldInfo("PosSeaBreakEntity", "VlkIdBreakInPassageType", typeof(string), false, true, false, true,  38, 12, 0, 0);
		}
	}
}
