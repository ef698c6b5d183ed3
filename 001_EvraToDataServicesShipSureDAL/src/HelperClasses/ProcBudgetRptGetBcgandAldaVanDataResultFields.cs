namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcBudgetRptGetBcgandAldaVanDataResultEntity</summary>
	public class ProcBudgetRptGetBcgandAldaVanDataResultFields
	{
		/// <summary>Returns a new IEntityField object which targets the VtyId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.VtyId);}}
		/// <summary>Returns a new IEntityField object which targets the VtgId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtgId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.VtgId);}}
		/// <summary>Returns a new IEntityField object which targets the VesselType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.VesselType);}}
		/// <summary>Returns a new IEntityField object which targets the VesSubType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesSubType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.VesSubType);}}
		/// <summary>Returns a new IEntityField object which targets the FromAge field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromAge { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.FromAge);}}
		/// <summary>Returns a new IEntityField object which targets the ToAge field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToAge { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.ToAge);}}
		/// <summary>Returns a new IEntityField object which targets the FromDwt field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromDwt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.FromDwt);}}
		/// <summary>Returns a new IEntityField object which targets the ToDwt field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToDwt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.ToDwt);}}
		/// <summary>Returns a new IEntityField object which targets the AccountName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.AccountName);}}
		/// <summary>Returns a new IEntityField object which targets the AccDesc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.AccDesc);}}
		/// <summary>Returns a new IEntityField object which targets the Cost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.Cost);}}
		/// <summary>Returns a new IEntityField object which targets the BbtId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.BbtId);}}
	}
}
