/*
 * Provides static EntityField2 descriptors for the members of ChartMasterLinkFieldIndex. Each
 * getter passes the enum member of the same name to EntityFieldFactory.Create and casts the
 * result, and the class holds no cached values. Several names repeat ones in
 * ChartMasterHeaderFields, but they resolve through a different enum, so they stand for different
 * fields.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class ChartMasterLinkFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdAccDesc
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterLinkFieldIndex.ChdAccDesc);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdAccId
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterLinkFieldIndex.ChdAccId);}
		}

		/// <summary>
		/// ChhId and CmhId differ by one letter in both the property name and the enum member.
		/// Mixing them up still compiles and selects the other field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterLinkFieldIndex.ChhId);}
		}

		/// <summary>
		/// This class has CmhAccdesc beside ChdAccDesc and CmhAccid beside ChdAccId, with different
		/// prefixes and casings. Each property must keep passing its own exact enum member.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccdesc
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterLinkFieldIndex.CmhAccdesc);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccid
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterLinkFieldIndex.CmhAccid);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhChartType
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterLinkFieldIndex.CmhChartType);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhId
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterLinkFieldIndex.CmhId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmlId
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterLinkFieldIndex.CmlId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmlUpdatedBy
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterLinkFieldIndex.CmlUpdatedBy);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmlUpdatedOn
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterLinkFieldIndex.CmlUpdatedOn);}
		}

		/// <summary>
		/// This Rowguid passes ChartMasterLinkFieldIndex.Rowguid, not the member of the same name
		/// used by the header class. The class a caller qualifies with decides which field it gets.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterLinkFieldIndex.Rowguid);}
		}
	}
}
