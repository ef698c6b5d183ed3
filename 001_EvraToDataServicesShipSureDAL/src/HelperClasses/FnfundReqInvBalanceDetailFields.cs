namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for the FnfundReqInvBalanceDetail Entity.
	/// </summary>
	public class FnfundReqInvBalanceDetailFields
    {
        #region Class Member Declarations

        /// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FnlId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqInvBalanceDetailFieldIndex.FnlId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FrmId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqInvBalanceDetailFieldIndex.FrmId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'IbdAmount'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IbdAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqInvBalanceDetailFieldIndex.IbdAmount); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'IbdCreatedBy'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IbdCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqInvBalanceDetailFieldIndex.IbdCreatedBy); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'IbdCreatedOn'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IbdCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqInvBalanceDetailFieldIndex.IbdCreatedOn); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'IbdId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IbdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqInvBalanceDetailFieldIndex.IbdId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'IbdUpdatedBy'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IbdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqInvBalanceDetailFieldIndex.IbdUpdatedBy); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'IbdUpdatedOn'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IbdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqInvBalanceDetailFieldIndex.IbdUpdatedOn); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'Rowguid'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqInvBalanceDetailFieldIndex.Rowguid); }}

		#endregion
	}
}
