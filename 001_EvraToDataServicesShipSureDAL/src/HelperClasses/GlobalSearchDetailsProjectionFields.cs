namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GlobalSearchDetailsProjectionEntity</summary>
	public class GlobalSearchDetailsProjectionFields
	{
		/// <summary>Returns a new IEntityField object which targets the Smnid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Smnid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.Smnid);}}
		/// <summary>Returns a new IEntityField object which targets the MenuName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.MenuName);}}
		/// <summary>Returns a new IEntityField object which targets the ToolTip field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToolTip { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.ToolTip);}}
		/// <summary>Returns a new IEntityField object which targets the ParentSmnid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentSmnid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.ParentSmnid);}}
		/// <summary>Returns a new IEntityField object which targets the IsQuickLink field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsQuickLink { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.IsQuickLink);}}
		/// <summary>Returns a new IEntityField object which targets the NavigationType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NavigationType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.NavigationType);}}
		/// <summary>Returns a new IEntityField object which targets the WpfmoduleName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpfmoduleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.WpfmoduleName);}}
		/// <summary>Returns a new IEntityField object which targets the WpfviewName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpfviewName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.WpfviewName);}}
		/// <summary>Returns a new IEntityField object which targets the WpficonGeometryName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpficonGeometryName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.WpficonGeometryName);}}
		/// <summary>Returns a new IEntityField object which targets the WpfnavigationParametersJson field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpfnavigationParametersJson { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.WpfnavigationParametersJson);}}
		/// <summary>Returns a new IEntityField object which targets the MenuSequence field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuSequence { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.MenuSequence);}}
		/// <summary>Returns a new IEntityField object which targets the MenuSequenceDec field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuSequenceDec { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.MenuSequenceDec);}}
		/// <summary>Returns a new IEntityField object which targets the ModuleIdentifier field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleIdentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.ModuleIdentifier);}}
		/// <summary>Returns a new IEntityField object which targets the IsVesselView field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsVesselView { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.IsVesselView);}}
		/// <summary>Returns a new IEntityField object which targets the MenuPath field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuPath { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSearchDetailsProjectionFieldIndex.MenuPath);}}
	}
}
