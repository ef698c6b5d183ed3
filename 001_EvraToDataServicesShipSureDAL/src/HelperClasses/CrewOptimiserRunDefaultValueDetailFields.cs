namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewOptimiserRunDefaultValueDetailEntity</summary>
	public class CrewOptimiserRunDefaultValueDetailFields
	{
		/// <summary>Creates a new CrewOptimiserRunDefaultValueDetailEntity.RdvCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdvCancelled {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueDetailFieldIndex.RdvCancelled); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueDetailEntity.RdvCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdvCreatedBy {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueDetailFieldIndex.RdvCreatedBy); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueDetailEntity.RdvCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdvCreatedOn {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueDetailFieldIndex.RdvCreatedOn); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueDetailEntity.RdvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdvId {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueDetailFieldIndex.RdvId); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueDetailEntity.RdvUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdvUpdatedBy {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueDetailFieldIndex.RdvUpdatedBy); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueDetailEntity.RdvUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdvUpdatedOn {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueDetailFieldIndex.RdvUpdatedOn); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueDetailEntity.RdvValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdvValue {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueDetailFieldIndex.RdvValue); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueDetailEntity.RdvVesType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdvVesType {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueDetailFieldIndex.RdvVesType); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueDetailFieldIndex.Rowguid); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueDetailEntity.RvhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvhId {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueDetailFieldIndex.RvhId); }}
	}
}
