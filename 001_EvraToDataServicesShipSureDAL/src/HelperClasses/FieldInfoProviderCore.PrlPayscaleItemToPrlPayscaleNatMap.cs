#pragma warning disable 1591

using System;
using System.Data.Common;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Info Provider class for all entities.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Registers PrlPayscaleItemEntity with 112 field entries. The entity has a single
		/// 12-character string key, PswId, and a run of one hundred decimal PswCol fields that
		/// share identical settings.
		/// </summary>
		private void InitPrlPayscaleItemEntityInfos()
		{
			// The element name string is what links this enum registration to the field entries
			// that follow. Every call in this method repeats "PrlPayscaleItemEntity" character for
			// character.
			base.AddFieldIndexEnumForElementName(typeof(PrlPayscaleItemFieldIndex), "PrlPayscaleItemEntity");
			// CreatedBy is an optional string of at most 20 characters. Scale and precision stay 0
			// because it is not numeric.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.CreatedBy, 20, 0, 0);
			// Throughout these methods, a value-type field flagged nullable is given a Nullable<T>
			// .NET type, and a non-nullable one the plain type. CreatedOn can therefore hold null,
			// and length, scale and precision are all 0 for a DateTime.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.CreatedOn, 0, 0, 0);
			// PhaId here is an optional 12-character string flagged neither key nor foreign key.
			// In PrlPayscaleNatMapEntity, by contrast, a field of the same name is both primary
			// and foreign key.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PhaId", typeof(System.String), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PhaId, 12, 0, 0);
			// PswActive is a three-state value: true, false or null.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswActive", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswActive, 0, 0, 0);
			// Every PswCol field is an optional decimal with scale 2 and precision 18. That leaves
			// at most 16 digits before the point and 2 after it. For example, 1234567890123456.78
			// uses all 18 digits, while 12345678901234567.00 needs 19 and exceeds the registered
			// precision.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol1", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol1, 0, 2, 18);
			// The entries follow the string order of the field names, not numeric order. So
			// PswCol10 and PswCol100 follow PswCol1, and PswCol2 comes only after PswCol19. Each
			// call passes its own PrlPayscaleItemFieldIndex value, so moving a line does not
			// change the index a field is registered with.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol10", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol10, 0, 2, 18);
			// PswCol100 is the highest-numbered column, yet it sits third in the run because
			// "PswCol100" sorts before "PswCol11" as text.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol100", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol100, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol11", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol11, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol12", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol12, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol13", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol13, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol14", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol14, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol15", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol15, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol16", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol16, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol17", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol17, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol18", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol18, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol19", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol19, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol2", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol2, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol20", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol20, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol21", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol21, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol22", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol22, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol23", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol23, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol24", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol24, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol25", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol25, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol26", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol26, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol27", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol27, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol28", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol28, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol29", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol29, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol3", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol3, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol30", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol30, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol31", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol31, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol32", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol32, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol33", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol33, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol34", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol34, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol35", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol35, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol36", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol36, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol37", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol37, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol38", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol38, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol39", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol39, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol4", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol4, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol40", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol40, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol41", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol41, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol42", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol42, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol43", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol43, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol44", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol44, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol45", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol45, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol46", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol46, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol47", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol47, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol48", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol48, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol49", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol49, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol5", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol5, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol50", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol50, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol51", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol51, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol52", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol52, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol53", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol53, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol54", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol54, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol55", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol55, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol56", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol56, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol57", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol57, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol58", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol58, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol59", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol59, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol6", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol6, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol60", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol60, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol61", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol61, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol62", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol62, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol63", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol63, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol64", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol64, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol65", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol65, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol66", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol66, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol67", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol67, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol68", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol68, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol69", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol69, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol7", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol7, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol70", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol70, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol71", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol71, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol72", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol72, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol73", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol73, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol74", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol74, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol75", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol75, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol76", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol76, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol77", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol77, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol78", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol78, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol79", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol79, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol8", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol8, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol80", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol80, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol81", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol81, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol82", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol82, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol83", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol83, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol84", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol84, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol85", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol85, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol86", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol86, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol87", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol87, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol88", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol88, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol89", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol89, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol9", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol9, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol90", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol90, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol91", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol91, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol92", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol92, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol93", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol93, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol94", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol94, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol95", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol95, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol96", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol96, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol97", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol97, 0, 2, 18);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol98", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol98, 0, 2, 18);
			// PswCol99 closes the run of one hundred columns, PswCol1 through PswCol100. Adding
			// another column means adding a call like these, and that call only compiles if
			// PrlPayscaleItemFieldIndex has a matching member.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCol99", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCol99, 0, 2, 18);
			// PswCopiedFrom is optional and has the same 12-character size as PswId.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswCopiedFrom", typeof(System.String), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.PswCopiedFrom, 12, 0, 0);
			// PswId is the primary key (first flag true) and is not nullable. Apart from RnkId, it
			// is the only string in this entity that cannot be null.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswId", typeof(System.String), true, false, false, false,  (int)PrlPayscaleItemFieldIndex.PswId, 12, 0, 0);
			// From PswPersonal through Rowguid, every field is registered non-nullable. That is
			// why a plain Boolean is used here instead of Nullable<Boolean>.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswPersonal", typeof(System.Boolean), false, false, false, false,  (int)PrlPayscaleItemFieldIndex.PswPersonal, 0, 0, 0);
			// PswYear is an Int32 with precision 10, the number of digits in Int32.MaxValue
			// (2147483647). Scale stays 0 for an integer.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "PswYear", typeof(System.Int32), false, false, false, false,  (int)PrlPayscaleItemFieldIndex.PswYear, 0, 0, 10);
			// RnkId is a required 12-character string, but this metadata does not flag it as a
			// foreign key.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "RnkId", typeof(System.String), false, false, false, false,  (int)PrlPayscaleItemFieldIndex.RnkId, 12, 0, 0);
			// Rowguid is a non-nullable Guid with lengths of 0. All six entities in these methods
			// register a Rowguid field with exactly these settings, and in none is it part of the
			// key.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrlPayscaleItemFieldIndex.Rowguid, 0, 0, 0);
			// UpdatedBy and UpdatedOn mirror CreatedBy and CreatedOn: a 20-character string and a
			// Nullable<DateTime>, both optional.
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleItemEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PrlPayscaleItemFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary>
		/// Registers PRLPayscaleItemDayMappingEntity with ten fields. Its element name is written
		/// with an upper-case "PRL" prefix, unlike PrlPayscaleItemEntity, and each call in this
		/// method repeats that exact spelling.
		/// </summary>
		private void InitPRLPayscaleItemDayMappingEntityInfos()
		{
			// Unlike PrlPayscaleItemEntity, all ten fields of this entity are registered
			// non-nullable, including the created and updated fields.
			base.AddFieldIndexEnumForElementName(typeof(PRLPayscaleItemDayMappingFieldIndex), "PRLPayscaleItemDayMappingEntity");
			// PsdCreatedBy and PsdUpdatedBy use the same 20-character size as the by-fields of the
			// other entities here.
			base.AddElementFieldInfo("PRLPayscaleItemDayMappingEntity", "PsdCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLPayscaleItemDayMappingFieldIndex.PsdCreatedBy, 20, 0, 0);
			// PsdCreatedOn is a plain DateTime rather than Nullable<DateTime>, which matches its
			// false nullable flag.
			base.AddElementFieldInfo("PRLPayscaleItemDayMappingEntity", "PsdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPayscaleItemDayMappingFieldIndex.PsdCreatedOn, 0, 0, 0);
			// PsdDayPsncode has 32 characters, the same size as PsnCode further down.
			base.AddElementFieldInfo("PRLPayscaleItemDayMappingEntity", "PsdDayPsncode", typeof(System.String), false, false, false, false,  (int)PRLPayscaleItemDayMappingFieldIndex.PsdDayPsncode, 32, 0, 0);
			// PsdDayPsnid is a required foreign key (second flag true) of 12 characters. It is one
			// of two foreign keys in this entity; PsnId is the other.
			base.AddElementFieldInfo("PRLPayscaleItemDayMappingEntity", "PsdDayPsnid", typeof(System.String), false, true, false, false,  (int)PRLPayscaleItemDayMappingFieldIndex.PsdDayPsnid, 12, 0, 0);
			// PsdId is the entity's only primary-key field, a 12-character string.
			base.AddElementFieldInfo("PRLPayscaleItemDayMappingEntity", "PsdId", typeof(System.String), true, false, false, false,  (int)PRLPayscaleItemDayMappingFieldIndex.PsdId, 12, 0, 0);
			base.AddElementFieldInfo("PRLPayscaleItemDayMappingEntity", "PsdUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLPayscaleItemDayMappingFieldIndex.PsdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPayscaleItemDayMappingEntity", "PsdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPayscaleItemDayMappingFieldIndex.PsdUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLPayscaleItemDayMappingEntity", "PsnCode", typeof(System.String), false, false, false, false,  (int)PRLPayscaleItemDayMappingFieldIndex.PsnCode, 32, 0, 0);
			// PsnId is the second required foreign key. Each mapping row therefore carries two
			// foreign-key values, PsdDayPsnid and PsnId, and two 32-character code fields beside
			// them.
			base.AddElementFieldInfo("PRLPayscaleItemDayMappingEntity", "PsnId", typeof(System.String), false, true, false, false,  (int)PRLPayscaleItemDayMappingFieldIndex.PsnId, 12, 0, 0);
			base.AddElementFieldInfo("PRLPayscaleItemDayMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLPayscaleItemDayMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers PRLPayScaleItemStatusMapEntity with nine fields. Its element name spells
		/// "PayScale" with a capital S, unlike "Payscale" in PrlPayscaleItemEntity and
		/// PrlPayscaleMapEntity, and every call below repeats that spelling.
		/// </summary>
		private void InitPRLPayScaleItemStatusMapEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PRLPayScaleItemStatusMapFieldIndex), "PRLPayScaleItemStatusMapEntity");
			// MapCancelled is a required Boolean, so each row must hold an explicit true or false.
			base.AddElementFieldInfo("PRLPayScaleItemStatusMapEntity", "MapCancelled", typeof(System.Boolean), false, false, false, false,  (int)PRLPayScaleItemStatusMapFieldIndex.MapCancelled, 0, 0, 0);
			base.AddElementFieldInfo("PRLPayScaleItemStatusMapEntity", "MapCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLPayScaleItemStatusMapFieldIndex.MapCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPayScaleItemStatusMapEntity", "MapCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPayScaleItemStatusMapFieldIndex.MapCreatedOn, 0, 0, 0);
			// MapId is the single-field primary key, 12 characters long.
			base.AddElementFieldInfo("PRLPayScaleItemStatusMapEntity", "MapId", typeof(System.String), true, false, false, false,  (int)PRLPayScaleItemStatusMapFieldIndex.MapId, 12, 0, 0);
			base.AddElementFieldInfo("PRLPayScaleItemStatusMapEntity", "MapUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLPayScaleItemStatusMapFieldIndex.MapUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPayScaleItemStatusMapEntity", "MapUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPayScaleItemStatusMapFieldIndex.MapUpdatedOn, 0, 0, 0);
			// PptId is both a foreign key and nullable (second and fourth flags true), so a row
			// may leave it empty. Its 12-character size matches the PptId key registered for
			// PRLPayScaleItemTemplateEntity.
			base.AddElementFieldInfo("PRLPayScaleItemStatusMapEntity", "PptId", typeof(System.String), false, true, false, true,  (int)PRLPayScaleItemStatusMapFieldIndex.PptId, 12, 0, 0);
			// PsnId is also an optional foreign key. As far as these flags go, a row may have both
			// PptId and PsnId null at the same time.
			base.AddElementFieldInfo("PRLPayScaleItemStatusMapEntity", "PsnId", typeof(System.String), false, true, false, true,  (int)PRLPayScaleItemStatusMapFieldIndex.PsnId, 12, 0, 0);
			base.AddElementFieldInfo("PRLPayScaleItemStatusMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLPayScaleItemStatusMapFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers PRLPayScaleItemTemplateEntity with nine fields keyed by the 12-character
		/// PptId.
		/// </summary>
		private void InitPRLPayScaleItemTemplateEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PRLPayScaleItemTemplateFieldIndex), "PRLPayScaleItemTemplateEntity");
			// PptCancelled is a required Boolean. Like the status map, this entity keeps its
			// created and updated fields non-nullable.
			base.AddElementFieldInfo("PRLPayScaleItemTemplateEntity", "PptCancelled", typeof(System.Boolean), false, false, false, false,  (int)PRLPayScaleItemTemplateFieldIndex.PptCancelled, 0, 0, 0);
			base.AddElementFieldInfo("PRLPayScaleItemTemplateEntity", "PptCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLPayScaleItemTemplateFieldIndex.PptCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPayScaleItemTemplateEntity", "PptCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPayScaleItemTemplateFieldIndex.PptCreatedOn, 0, 0, 0);
			// PptDefault is the one optional value-type field here, a three-state
			// Nullable<Boolean>.
			base.AddElementFieldInfo("PRLPayScaleItemTemplateEntity", "PptDefault", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPayScaleItemTemplateFieldIndex.PptDefault, 0, 0, 0);
			// PptDesc is optional and, at up to 256 characters, the longest string in this method.
			base.AddElementFieldInfo("PRLPayScaleItemTemplateEntity", "PptDesc", typeof(System.String), false, false, false, true,  (int)PRLPayScaleItemTemplateFieldIndex.PptDesc, 256, 0, 0);
			// PptId is the primary key and is not flagged as a foreign key in this entity, unlike
			// the PptId of the status map.
			base.AddElementFieldInfo("PRLPayScaleItemTemplateEntity", "PptId", typeof(System.String), true, false, false, false,  (int)PRLPayScaleItemTemplateFieldIndex.PptId, 12, 0, 0);
			base.AddElementFieldInfo("PRLPayScaleItemTemplateEntity", "PptUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLPayScaleItemTemplateFieldIndex.PptUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PRLPayScaleItemTemplateEntity", "PptUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPayScaleItemTemplateFieldIndex.PptUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PRLPayScaleItemTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLPayScaleItemTemplateFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers PrlPayscaleMapEntity with fifteen fields: the key PmmId, two required foreign
		/// keys PsnId and PteId, and a mix of optional and required settings.
		/// </summary>
		private void InitPrlPayscaleMapEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PrlPayscaleMapFieldIndex), "PrlPayscaleMapEntity");
			// PmmCalculationValue has scale 0 and precision 18. Although its type is decimal, the
			// metadata allows no digits after the point and up to 18 digits in all, unlike the
			// PswCol fields, which have scale 2.
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PmmCalculationValue", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPayscaleMapFieldIndex.PmmCalculationValue, 0, 0, 18);
			// PmmCancelled is a required Boolean, while the created and updated fields of this
			// entity are optional.
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PmmCancelled", typeof(System.Boolean), false, false, false, false,  (int)PrlPayscaleMapFieldIndex.PmmCancelled, 0, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PmmCreatedBy", typeof(System.String), false, false, false, true,  (int)PrlPayscaleMapFieldIndex.PmmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PmmCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PrlPayscaleMapFieldIndex.PmmCreatedOn, 0, 0, 0);
			// PmmDescOverride is an optional string of up to 128 characters.
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PmmDescOverride", typeof(System.String), false, false, false, true,  (int)PrlPayscaleMapFieldIndex.PmmDescOverride, 128, 0, 0);
			// PmmFormulae is an optional string of up to 256 characters. The next field,
			// PmmFormulaeOverride, is registered separately as a required Boolean.
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PmmFormulae", typeof(System.String), false, false, false, true,  (int)PrlPayscaleMapFieldIndex.PmmFormulae, 256, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PmmFormulaeOverride", typeof(System.Boolean), false, false, false, false,  (int)PrlPayscaleMapFieldIndex.PmmFormulaeOverride, 0, 0, 0);
			// PmmId is the single-field primary key, 12 characters long.
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PmmId", typeof(System.String), true, false, false, false,  (int)PrlPayscaleMapFieldIndex.PmmId, 12, 0, 0);
			// Despite its name, PmmNullable is a required Boolean. The fourth argument, false,
			// makes the field itself non-nullable, whatever value it stores.
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PmmNullable", typeof(System.Boolean), false, false, false, false,  (int)PrlPayscaleMapFieldIndex.PmmNullable, 0, 0, 0);
			// PmmSeq is an Int64 with precision 19, the number of digits in Int64.MaxValue
			// (9223372036854775807).
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PmmSeq", typeof(System.Int64), false, false, false, false,  (int)PrlPayscaleMapFieldIndex.PmmSeq, 0, 0, 19);
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PmmUpdatedBy", typeof(System.String), false, false, false, true,  (int)PrlPayscaleMapFieldIndex.PmmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PmmUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PrlPayscaleMapFieldIndex.PmmUpdatedOn, 0, 0, 0);
			// PsnId and PteId are both foreign keys, 12 characters each, and both are required
			// here. The status map's foreign keys, by contrast, are optional.
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PsnId", typeof(System.String), false, true, false, false,  (int)PrlPayscaleMapFieldIndex.PsnId, 12, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "PteId", typeof(System.String), false, true, false, false,  (int)PrlPayscaleMapFieldIndex.PteId, 12, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrlPayscaleMapFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers PrlPayscaleNatMapEntity, the only entity in these methods whose primary key
		/// spans two fields.
		/// </summary>
		private void InitPrlPayscaleNatMapEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PrlPayscaleNatMapFieldIndex), "PrlPayscaleNatMapEntity");
			// Cancelled is a required Boolean.
			base.AddElementFieldInfo("PrlPayscaleNatMapEntity", "Cancelled", typeof(System.Boolean), false, false, false, false,  (int)PrlPayscaleNatMapFieldIndex.Cancelled, 0, 0, 0);
			// NatId is both primary key and foreign key (first two flags true) and, at 6
			// characters, the shortest string registered anywhere here. Together with PhaId it
			// forms the key, so a row is identified by the pair, for example one NatId value
			// combined with one PhaId value, and not by either field alone.
			base.AddElementFieldInfo("PrlPayscaleNatMapEntity", "NatId", typeof(System.String), true, true, false, false,  (int)PrlPayscaleNatMapFieldIndex.NatId, 6, 0, 0);
			// PhaId, 12 characters, is the second half of the composite key and is also flagged as
			// a foreign key. Like NatId, it is non-nullable.
			base.AddElementFieldInfo("PrlPayscaleNatMapEntity", "PhaId", typeof(System.String), true, true, false, false,  (int)PrlPayscaleNatMapFieldIndex.PhaId, 12, 0, 0);
			// Rowguid is registered with the same settings as in the other entities and is not
			// part of the composite key.
			base.AddElementFieldInfo("PrlPayscaleNatMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrlPayscaleNatMapFieldIndex.Rowguid, 0, 0, 0);
			// This entity registers only UpdatedBy and UpdatedOn, both optional, and has no
			// created-by or created-on fields.
			base.AddElementFieldInfo("PrlPayscaleNatMapEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)PrlPayscaleNatMapFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("PrlPayscaleNatMapEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PrlPayscaleNatMapFieldIndex.UpdatedOn, 0, 0, 0);
		}
	}
}
