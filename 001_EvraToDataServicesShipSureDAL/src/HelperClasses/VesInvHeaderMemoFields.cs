namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>
    /// Field Creation Class for entity VesInvHeaderMemoEntity
    /// </summary>
    public class VesInvHeaderMemoFields
    {
        /// <summary>
        /// Creates a new VesInvHeaderMemoEntity.InvId field instance
        /// </summary>
        public static EntityField2 InvId{ get { return (EntityField2)EntityFieldFactory.Create(VesInvHeaderMemoFieldIndex.InvId);}}

        /// <summary>
        /// Creates a new VesInvHeaderMemoEntity.MntId field instance
        /// </summary>
        public static EntityField2 MntId{ get { return (EntityField2)EntityFieldFactory.Create(VesInvHeaderMemoFieldIndex.MntId);}}

        /// <summary>
        /// Creates a new VesInvHeaderMemoEntity.Rowguid field instance
        /// </summary>
        public static EntityField2 Rowguid{ get { return (EntityField2)EntityFieldFactory.Create(VesInvHeaderMemoFieldIndex.Rowguid);}}

        /// <summary>
        /// Creates a new VesInvHeaderMemoEntity.VhmDateEntered field instance
        /// </summary>
        public static EntityField2 VhmDateEntered{ get { return (EntityField2)EntityFieldFactory.Create(VesInvHeaderMemoFieldIndex.VhmDateEntered);}}

        /// <summary>
        /// Creates a new VesInvHeaderMemoEntity.VhmFromUserId field instance
        /// </summary>
        public static EntityField2 VhmFromUserId{ get { return (EntityField2)EntityFieldFactory.Create(VesInvHeaderMemoFieldIndex.VhmFromUserId);}}

        /// <summary>
        /// Creates a new VesInvHeaderMemoEntity.VhmId field instance
        /// </summary>
        public static EntityField2 VhmId{ get { return (EntityField2)EntityFieldFactory.Create(VesInvHeaderMemoFieldIndex.VhmId);}}

        /// <summary>
        /// Creates a new VesInvHeaderMemoEntity.VhmMessage field instance
        /// </summary>
        public static EntityField2 VhmMessage{ get { return (EntityField2)EntityFieldFactory.Create(VesInvHeaderMemoFieldIndex.VhmMessage);}}

        /// <summary>
        /// Creates a new VesInvHeaderMemoEntity.VhmReplied field instance
        /// </summary>
        public static EntityField2 VhmReplied{ get { return (EntityField2)EntityFieldFactory.Create(VesInvHeaderMemoFieldIndex.VhmReplied);}}

        /// <summary>
        /// Creates a new VesInvHeaderMemoEntity.VhmTitle field instance
        /// </summary>
        public static EntityField2 VhmTitle{ get { return (EntityField2)EntityFieldFactory.Create(VesInvHeaderMemoFieldIndex.VhmTitle);}}

        /// <summary>
        /// Creates a new VesInvHeaderMemoEntity.VhmToUserId field instance
        /// </summary>
        public static EntityField2 VhmToUserId{ get { return (EntityField2)EntityFieldFactory.Create(VesInvHeaderMemoFieldIndex.VhmToUserId);}}

        /// <summary>
        /// Creates a new VesInvHeaderMemoEntity.VhmUpdatedBy field instance
        /// </summary>
        public static EntityField2 VhmUpdatedBy{ get { return (EntityField2)EntityFieldFactory.Create(VesInvHeaderMemoFieldIndex.VhmUpdatedBy);}}

        /// <summary>
        /// Creates a new VesInvHeaderMemoEntity.VhmUpdatedOn field instance
        /// </summary>
        public static EntityField2 VhmUpdatedOn{ get { return (EntityField2)EntityFieldFactory.Create(VesInvHeaderMemoFieldIndex.VhmUpdatedOn);}}
    }
}
