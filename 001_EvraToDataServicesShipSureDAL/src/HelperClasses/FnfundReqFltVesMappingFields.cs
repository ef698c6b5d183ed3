namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for the FnfundReqFltVesMapping Entity.
	/// </summary>
	public class FnfundReqFltVesMappingFields
    {
        #region Class Member Declarations

        /// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'BadId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BadId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.BadId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'CoyId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.CoyId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrdId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.FrdId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrmBgdStatus'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmBgdStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.FrmBgdStatus); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrmCreatedBy'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.FrmCreatedBy); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrmCreatedOn'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.FrmCreatedOn); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrmId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.FrmId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrmIsExcludeVesselFromFundRequest'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmIsExcludeVesselFromFundRequest { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.FrmIsExcludeVesselFromFundRequest); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrmIsOverrideBudgetPeriod'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmIsOverrideBudgetPeriod { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.FrmIsOverrideBudgetPeriod); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrmOverrideBdgDays'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmOverrideBdgDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.FrmOverrideBdgDays); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrmOverrideBudgetAmount'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmOverrideBudgetAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.FrmOverrideBudgetAmount); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrmUpdatedBy'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.FrmUpdatedBy); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrmUpdatedOn'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.FrmUpdatedOn); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'Rowguid'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.Rowguid); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'VesselId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.VesselId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'WelnerenId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WelnerenId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqFltVesMappingFieldIndex.WelnerenId); }}

		#endregion
	}
}
