namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class which is used for creating EntityField objects for the ApiAuthorizationCode Entity.</summary>
	/// <remarks>Creates <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.EntityField2"/> objects</remarks>
	public class ApiAuthorizationCodeFields
	{
		/// <summary>Creates a new ApiAuthorizationCode.AuthorizationCodeToken field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuthorizationCodeToken
		{
			// Only a field descriptor is produced here. No token or ticket value passes through
			// this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiAuthorizationCodeFieldIndex.AuthorizationCodeToken);}
		}
		
		/// <summary>Creates a new ApiAuthorizationCode.AuthorizationTicket field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuthorizationTicket
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiAuthorizationCodeFieldIndex.AuthorizationTicket);}
		}
		
		/// <summary>Creates a new ApiAuthorizationCode.IssuedUtc field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IssuedUtc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiAuthorizationCodeFieldIndex.IssuedUtc);}
		}
		
		/// <summary>Creates a new ApiAuthorizationCode.Rowguid field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid resolves through ApiAuthorizationCodeFieldIndex, so it is distinct from the
			// Rowguid properties of the other entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiAuthorizationCodeFieldIndex.Rowguid);}
		}
	}
}
