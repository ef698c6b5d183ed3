namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for the FNFundReqGLVoucherMaping Entity.
	/// </summary>
	public class FNFundReqGLVoucherMapingFields
    {
        #region Class Member Declarations

        /// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'CoyId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNFundReqGLVoucherMapingFieldIndex.CoyId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrmId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNFundReqGLVoucherMapingFieldIndex.FrmId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FvmCreatedBy'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FvmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNFundReqGLVoucherMapingFieldIndex.FvmCreatedBy); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FvmCreatedOn'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FvmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNFundReqGLVoucherMapingFieldIndex.FvmCreatedOn); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FvmId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FvmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNFundReqGLVoucherMapingFieldIndex.FvmId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FvmUpdatedBy'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FvmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNFundReqGLVoucherMapingFieldIndex.FvmUpdatedBy); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FvmUpdatedOn'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FvmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNFundReqGLVoucherMapingFieldIndex.FvmUpdatedOn); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FvmVoucherNo'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FvmVoucherNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNFundReqGLVoucherMapingFieldIndex.FvmVoucherNo); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'Rowguid'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNFundReqGLVoucherMapingFieldIndex.Rowguid); }}

		#endregion
	}
}
