namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for the FnfundReqExtraOrdItem Entity.
	/// </summary>
	public class FnfundReqExtraOrdItemFields
    {
        #region Class Member Declarations

        /// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FeiCreatedBy'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeiCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraOrdItemFieldIndex.FeiCreatedBy); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FeiCreatedOn'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeiCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraOrdItemFieldIndex.FeiCreatedOn); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FeiDesc'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeiDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraOrdItemFieldIndex.FeiDesc); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FeiId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeiId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraOrdItemFieldIndex.FeiId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FeiIsDeleted'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeiIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraOrdItemFieldIndex.FeiIsDeleted); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FeiUpdatedBy'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeiUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraOrdItemFieldIndex.FeiUpdatedBy); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FeiUpdatedOn'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeiUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraOrdItemFieldIndex.FeiUpdatedOn); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FltId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FltId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraOrdItemFieldIndex.FltId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrsId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraOrdItemFieldIndex.FrsId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'Rowguid'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraOrdItemFieldIndex.Rowguid); }}

		#endregion
	}
}
