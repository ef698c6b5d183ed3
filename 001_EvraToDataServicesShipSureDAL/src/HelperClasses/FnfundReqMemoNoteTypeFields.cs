namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for the FnfundReqMemoNoteType Entity.
	/// </summary>
	public class FnfundReqMemoNoteTypeFields
    {
        #region Class Member Declarations

        /// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FntCreatedBy'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FntCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoNoteTypeFieldIndex.FntCreatedBy); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FntCreatedOn'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FntCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoNoteTypeFieldIndex.FntCreatedOn); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FntId'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoNoteTypeFieldIndex.FntId); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FntMessage'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FntMessage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoNoteTypeFieldIndex.FntMessage); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FntName'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FntName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoNoteTypeFieldIndex.FntName); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FntReplyRequested'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FntReplyRequested { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoNoteTypeFieldIndex.FntReplyRequested); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FntUpdatedBy'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FntUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoNoteTypeFieldIndex.FntUpdatedBy); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'FntUpdatedOn'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FntUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoNoteTypeFieldIndex.FntUpdatedOn); }}
		/// <summary>
        /// Gets a EntityField2 instance which represents the entity's field 'Rowguid'.
        /// </summary>
        /// <value>EntityField2 instance.</value>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqMemoNoteTypeFieldIndex.Rowguid); }}

		#endregion
	}
}
