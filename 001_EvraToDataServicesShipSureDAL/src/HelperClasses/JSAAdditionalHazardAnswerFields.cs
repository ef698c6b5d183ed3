namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity JSAAdditionalHazardAnswerEntity</summary>
	public partial class JSAAdditionalHazardAnswerFields
	{
		/// <summary>Creates a new JahIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JSAAdditionalHazardAnswerFieldIndex.JahId); }}
		/// <summary>Creates a new JarCancelledField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JarCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JSAAdditionalHazardAnswerFieldIndex.JarCancelled); }}
		/// <summary>Creates a new JarCommentField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JarComment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JSAAdditionalHazardAnswerFieldIndex.JarComment); }}
		/// <summary>Creates a new JarCreatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JarCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JSAAdditionalHazardAnswerFieldIndex.JarCreatedBy); }}
		/// <summary>Creates a new JarCreatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JarCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JSAAdditionalHazardAnswerFieldIndex.JarCreatedOn); }}
		/// <summary>Creates a new JarIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JarId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JSAAdditionalHazardAnswerFieldIndex.JarId); }}
		/// <summary>Creates a new JarRiskField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JarRisk { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JSAAdditionalHazardAnswerFieldIndex.JarRisk); }}
		/// <summary>Creates a new JarUpdatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JarUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JSAAdditionalHazardAnswerFieldIndex.JarUpdatedBy); }}
		/// <summary>Creates a new JarUpdatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JarUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JSAAdditionalHazardAnswerFieldIndex.JarUpdatedOn); }}
		/// <summary>Creates a new RatIdLikelihoodField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RatIdLikelihood { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JSAAdditionalHazardAnswerFieldIndex.RatIdLikelihood); }}
		/// <summary>Creates a new RatIdSeverityField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RatIdSeverity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JSAAdditionalHazardAnswerFieldIndex.RatIdSeverity); }}
		/// <summary>Creates a new RhtIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JSAAdditionalHazardAnswerFieldIndex.RhtId); }}
		/// <summary>Creates a new RowguidField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JSAAdditionalHazardAnswerFieldIndex.Rowguid); }}
	}
}
