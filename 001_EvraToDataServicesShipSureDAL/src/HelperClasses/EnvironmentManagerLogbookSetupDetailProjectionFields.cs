namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Represents the item fields in the 'EnvironmentManagerLogbookSetupDetailProjection' projection.<br/><br/></summary>
	public class EnvironmentManagerLogbookSetupDetailProjectionFields
	{
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'LogbookTypeId' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the LogbookTypeId item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LogbookTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.LogbookTypeId);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'LogbookTypeName' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the LogbookTypeName item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LogbookTypeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.LogbookTypeName);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'AnnexureId' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the AnnexureId item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AnnexureId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.AnnexureId);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'SortOrder' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the SortOrder item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.SortOrder);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'DisplayOrder' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the DisplayOrder item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.DisplayOrder);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'PendingCount' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the PendingCount item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.PendingCount);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'ApprovalPendingCount' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the ApprovalPendingCount item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovalPendingCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.ApprovalPendingCount);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'LogbookStartDate' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the LogbookStartDate item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LogbookStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.LogbookStartDate);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'UserFirstName' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the UserFirstName item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserFirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.UserFirstName);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'UserLastName' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the UserLastName item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserLastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.UserLastName);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'RoleIdentifier' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the RoleIdentifier item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.RoleIdentifier);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'PrimaryRole' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the PrimaryRole item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrimaryRole { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.PrimaryRole);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'RankId' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the RankId item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.RankId);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'RankShortCode' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the RankShortCode item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.RankShortCode);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'RankDescription' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the RankDescription item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.RankDescription);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'PathToStorePdf' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the PathToStorePdf item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PathToStorePdf { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.PathToStorePdf);}}
		/// <summary>Creates a new EnvironmentManagerLogbookSetupDetailProjectionFields instance that represents the 'IsActivated' item field.</summary>
		/// <returns>A new instance of EnvironmentManagerLogbookSetupDetailProjectionFields which represents the IsActivated item field.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActivated { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.IsActivated);}}
	}
}
