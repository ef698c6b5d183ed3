namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewOptimiserRunDefaultValueHeaderEntity</summary>
	public class CrewOptimiserRunDefaultValueHeaderFields
	{
		/// <summary>Creates a new CrewOptimiserRunDefaultValueHeaderEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueHeaderFieldIndex.Rowguid); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueHeaderEntity.RvhCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvhCreatedBy {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhCreatedBy); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueHeaderEntity.RvhCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvhCreatedOn {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhCreatedOn); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueHeaderEntity.RvhDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvhDescription {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhDescription); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueHeaderEntity.RvhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvhId {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhId); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueHeaderEntity.RvhShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvhShortCode {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhShortCode); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueHeaderEntity.RvhUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvhUpdatedBy {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhUpdatedBy); }}
		/// <summary>Creates a new CrewOptimiserRunDefaultValueHeaderEntity.RvhUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RvhUpdatedOn {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRunDefaultValueHeaderFieldIndex.RvhUpdatedOn); }}
	}
}
