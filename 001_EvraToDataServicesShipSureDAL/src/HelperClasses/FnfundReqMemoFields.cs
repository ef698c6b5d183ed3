namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for the FnfundReqMemo Entity.
	/// </summary>
	public class FnfundReqMemoFields
    {
        #region Class Member Declarations

        /// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FfmCreatedBy'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FfmCreatedBy); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FfmCreatedOn'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FfmCreatedOn); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FfmDate'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FfmDate); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FfmFrom'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmFrom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FfmFrom); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FfmId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FfmId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FfmMessage'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmMessage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FfmMessage); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FfmResolved'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmResolved { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FfmResolved); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FfmTitle'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmTitle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FfmTitle); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FfmTo'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmTo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FfmTo); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FfmToUserId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmToUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FfmToUserId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FfmUpdatedBy'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FfmUpdatedBy); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FfmUpdatedOn'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FfmUpdatedOn); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FntId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FntId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrdId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.FrdId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'Rowguid'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoFieldIndex.Rowguid); }}

		#endregion
	}
}
