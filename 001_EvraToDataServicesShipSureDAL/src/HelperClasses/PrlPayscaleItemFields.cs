using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlPayscaleItemEntity</summary>
	public class PrlPayscaleItemFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the PswPersonal field.</summary>
		public static EntityField2 PswPersonal {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswPersonal);}}
		/// <summary>Returns a new IEntityField2 object for the PswYear field.</summary>
		public static EntityField2 PswYear {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswYear);}}
		/// <summary>Returns a new IEntityField2 object for the CreatedBy field.</summary>
		public static EntityField2 CreatedBy {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.CreatedBy);}}
		/// <summary>Returns a new IEntityField2 object for the CreatedOn field.</summary>
		public static EntityField2 CreatedOn {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.CreatedOn);}}
		/// <summary>Returns a new IEntityField2 object for the PhaId field.</summary>
		public static EntityField2 PhaId {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PhaId);}}
		/// <summary>Returns a new IEntityField2 object for the PswActive field.</summary>
		public static EntityField2 PswActive {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswActive);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol1 field.</summary>
		public static EntityField2 PswCol1 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol1);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol10 field.</summary>
		public static EntityField2 PswCol10 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol10);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol100 field.</summary>
		public static EntityField2 PswCol100 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol100);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol11 field.</summary>
		public static EntityField2 PswCol11 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol11);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol12 field.</summary>
		public static EntityField2 PswCol12 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol12);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol13 field.</summary>
		public static EntityField2 PswCol13 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol13);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol14 field.</summary>
		public static EntityField2 PswCol14 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol14);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol15 field.</summary>
		public static EntityField2 PswCol15 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol15);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol16 field.</summary>
		public static EntityField2 PswCol16 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol16);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol17 field.</summary>
		public static EntityField2 PswCol17 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol17);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol18 field.</summary>
		public static EntityField2 PswCol18 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol18);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol19 field.</summary>
		public static EntityField2 PswCol19 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol19);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol2 field.</summary>
		public static EntityField2 PswCol2 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol2);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol20 field.</summary>
		public static EntityField2 PswCol20 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol20);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol21 field.</summary>
		public static EntityField2 PswCol21 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol21);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol22 field.</summary>
		public static EntityField2 PswCol22 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol22);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol23 field.</summary>
		public static EntityField2 PswCol23 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol23);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol24 field.</summary>
		public static EntityField2 PswCol24 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol24);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol25 field.</summary>
		public static EntityField2 PswCol25 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol25);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol26 field.</summary>
		public static EntityField2 PswCol26 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol26);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol27 field.</summary>
		public static EntityField2 PswCol27 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol27);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol28 field.</summary>
		public static EntityField2 PswCol28 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol28);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol29 field.</summary>
		public static EntityField2 PswCol29 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol29);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol3 field.</summary>
		public static EntityField2 PswCol3 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol3);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol30 field.</summary>
		public static EntityField2 PswCol30 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol30);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol31 field.</summary>
		public static EntityField2 PswCol31 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol31);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol32 field.</summary>
		public static EntityField2 PswCol32 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol32);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol33 field.</summary>
		public static EntityField2 PswCol33 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol33);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol34 field.</summary>
		public static EntityField2 PswCol34 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol34);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol35 field.</summary>
		public static EntityField2 PswCol35 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol35);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol36 field.</summary>
		public static EntityField2 PswCol36 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol36);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol37 field.</summary>
		public static EntityField2 PswCol37 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol37);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol38 field.</summary>
		public static EntityField2 PswCol38 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol38);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol39 field.</summary>
		public static EntityField2 PswCol39 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol39);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol4 field.</summary>
		public static EntityField2 PswCol4 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol4);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol40 field.</summary>
		public static EntityField2 PswCol40 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol40);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol41 field.</summary>
		public static EntityField2 PswCol41 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol41);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol42 field.</summary>
		public static EntityField2 PswCol42 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol42);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol43 field.</summary>
		public static EntityField2 PswCol43 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol43);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol44 field.</summary>
		public static EntityField2 PswCol44 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol44);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol45 field.</summary>
		public static EntityField2 PswCol45 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol45);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol46 field.</summary>
		public static EntityField2 PswCol46 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol46);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol47 field.</summary>
		public static EntityField2 PswCol47 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol47);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol48 field.</summary>
		public static EntityField2 PswCol48 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol48);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol49 field.</summary>
		public static EntityField2 PswCol49 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol49);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol5 field.</summary>
		public static EntityField2 PswCol5 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol5);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol50 field.</summary>
		public static EntityField2 PswCol50 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol50);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol51 field.</summary>
		public static EntityField2 PswCol51 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol51);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol52 field.</summary>
		public static EntityField2 PswCol52 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol52);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol53 field.</summary>
		public static EntityField2 PswCol53 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol53);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol54 field.</summary>
		public static EntityField2 PswCol54 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol54);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol55 field.</summary>
		public static EntityField2 PswCol55 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol55);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol56 field.</summary>
		public static EntityField2 PswCol56 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol56);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol57 field.</summary>
		public static EntityField2 PswCol57 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol57);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol58 field.</summary>
		public static EntityField2 PswCol58 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol58);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol59 field.</summary>
		public static EntityField2 PswCol59 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol59);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol6 field.</summary>
		public static EntityField2 PswCol6 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol6);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol60 field.</summary>
		public static EntityField2 PswCol60 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol60);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol61 field.</summary>
		public static EntityField2 PswCol61 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol61);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol62 field.</summary>
		public static EntityField2 PswCol62 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol62);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol63 field.</summary>
		public static EntityField2 PswCol63 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol63);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol64 field.</summary>
		public static EntityField2 PswCol64 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol64);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol65 field.</summary>
		public static EntityField2 PswCol65 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol65);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol66 field.</summary>
		public static EntityField2 PswCol66 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol66);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol67 field.</summary>
		public static EntityField2 PswCol67 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol67);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol68 field.</summary>
		public static EntityField2 PswCol68 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol68);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol69 field.</summary>
		public static EntityField2 PswCol69 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol69);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol7 field.</summary>
		public static EntityField2 PswCol7 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol7);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol70 field.</summary>
		public static EntityField2 PswCol70 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol70);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol71 field.</summary>
		public static EntityField2 PswCol71 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol71);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol72 field.</summary>
		public static EntityField2 PswCol72 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol72);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol73 field.</summary>
		public static EntityField2 PswCol73 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol73);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol74 field.</summary>
		public static EntityField2 PswCol74 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol74);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol75 field.</summary>
		public static EntityField2 PswCol75 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol75);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol76 field.</summary>
		public static EntityField2 PswCol76 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol76);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol77 field.</summary>
		public static EntityField2 PswCol77 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol77);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol78 field.</summary>
		public static EntityField2 PswCol78 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol78);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol79 field.</summary>
		public static EntityField2 PswCol79 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol79);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol8 field.</summary>
		public static EntityField2 PswCol8 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol8);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol80 field.</summary>
		public static EntityField2 PswCol80 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol80);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol81 field.</summary>
		public static EntityField2 PswCol81 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol81);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol82 field.</summary>
		public static EntityField2 PswCol82 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol82);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol83 field.</summary>
		public static EntityField2 PswCol83 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol83);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol84 field.</summary>
		public static EntityField2 PswCol84 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol84);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol85 field.</summary>
		public static EntityField2 PswCol85 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol85);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol86 field.</summary>
		public static EntityField2 PswCol86 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol86);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol87 field.</summary>
		public static EntityField2 PswCol87 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol87);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol88 field.</summary>
		public static EntityField2 PswCol88 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol88);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol89 field.</summary>
		public static EntityField2 PswCol89 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol89);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol9 field.</summary>
		public static EntityField2 PswCol9 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol9);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol90 field.</summary>
		public static EntityField2 PswCol90 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol90);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol91 field.</summary>
		public static EntityField2 PswCol91 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol91);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol92 field.</summary>
		public static EntityField2 PswCol92 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol92);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol93 field.</summary>
		public static EntityField2 PswCol93 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol93);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol94 field.</summary>
		public static EntityField2 PswCol94 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol94);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol95 field.</summary>
		public static EntityField2 PswCol95 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol95);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol96 field.</summary>
		public static EntityField2 PswCol96 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol96);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol97 field.</summary>
		public static EntityField2 PswCol97 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol97);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol98 field.</summary>
		public static EntityField2 PswCol98 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol98);}}
		/// <summary>Returns a new IEntityField2 object for the PswCol99 field.</summary>
		public static EntityField2 PswCol99 {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCol99);}}
		/// <summary>Returns a new IEntityField2 object for the PswCopiedFrom field.</summary>
		public static EntityField2 PswCopiedFrom {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswCopiedFrom);}}
		/// <summary>Returns a new IEntityField2 object for the PswId field.</summary>
		public static EntityField2 PswId {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.PswId);}}
		/// <summary>Returns a new IEntityField2 object for the RnkId field.</summary>
		public static EntityField2 RnkId {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.RnkId);}}
		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.Rowguid);}}
		/// <summary>Returns a new IEntityField2 object for the UpdatedBy field.</summary>
		public static EntityField2 UpdatedBy {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.UpdatedBy);}}
		/// <summary>Returns a new IEntityField2 object for the UpdatedOn field.</summary>
		public static EntityField2 UpdatedOn {get { return (EntityField2)EntityFieldFactory.Create(PrlPayscaleItemFieldIndex.UpdatedOn);}}
		#endregion
	}
}
