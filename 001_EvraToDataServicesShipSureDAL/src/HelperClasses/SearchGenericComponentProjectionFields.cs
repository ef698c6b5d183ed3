namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory for the SearchGenericComponentProjection projection.</summary>
	public class SearchGenericComponentProjectionFields
	{
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.ComponentId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.ComponentId);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.ComponentName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.ComponentName);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.ComponentCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.ComponentCode);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.ParentComponentId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentComponentId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.ParentComponentId);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.SystemAreaId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.SystemAreaId);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.SystemAreaName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.SystemAreaName);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.IsActive. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.IsActive);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.IsCritical. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.IsCritical);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.MakerId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.MakerId);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.MakerName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.MakerName);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.DesignerId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DesignerId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.DesignerId);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.Designer. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Designer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.Designer);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.TypeId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.TypeId);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.ModelType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModelType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.ModelType);}}
		/// <summary>Creates a new EntityField2 instance which represents SearchGenericComponentProjection.TotalRecords. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericComponentProjectionFieldIndex.TotalRecords);}}
	}
}
