namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class which is used for creating EntityField objects for the ApiClientUserAccessRight Entity.</summary>
	/// <remarks>Creates <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.EntityField2"/> objects</remarks>
	public class ApiClientUserAccessRightFields
	{
		/// <summary>Creates a new ApiClientUserAccessRight.CreatedBy field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// The value is cast to EntityField2 on every access. A factory result of another type
			// fails at run time here, not when the program is built.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserAccessRightFieldIndex.CreatedBy);}
		}
		
		/// <summary>Creates a new ApiClientUserAccessRight.CreatedOn field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserAccessRightFieldIndex.CreatedOn);}
		}
		
		/// <summary>Creates a new ApiClientUserAccessRight.EntityIdentifier field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntityIdentifier
		{
			// EntityIdentifier and EntityType are separate fields. Conditions meant to apply to
			// both must use both properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserAccessRightFieldIndex.EntityIdentifier);}
		}
		
		/// <summary>Creates a new ApiClientUserAccessRight.EntityType field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntityType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserAccessRightFieldIndex.EntityType);}
		}
		
		/// <summary>Creates a new ApiClientUserAccessRight.Id field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			// Id here comes from ApiClientUserAccessRightFieldIndex. It is not interchangeable
			// with ApiClientUserFields.Id, which resolves through a different enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserAccessRightFieldIndex.Id);}
		}
	}
}
