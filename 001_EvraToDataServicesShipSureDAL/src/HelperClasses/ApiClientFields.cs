namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class which is used for creating EntityField objects for the ApiClient Entity.</summary>
	/// <remarks>Creates <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.EntityField2"/> objects</remarks>
	public class ApiClientFields
	{
		/// <summary>Creates a new ApiClient.AccessCodeLifeTime field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccessCodeLifeTime
		{
			// AccessCodeLifeTime, TokenLifeTime and RefreshTokenLifetime use different casing.
			// Each must match its own index member exactly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientFieldIndex.AccessCodeLifeTime);}
		}
		
		/// <summary>Creates a new ApiClient.Active field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Active
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientFieldIndex.Active);}
		}
		
		/// <summary>Creates a new ApiClient.AllowedOrigin field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowedOrigin
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientFieldIndex.AllowedOrigin);}
		}
		
		/// <summary>Creates a new ApiClient.ClientId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientFieldIndex.ClientId);}
		}
		
		/// <summary>Creates a new ApiClient.ClientName field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientFieldIndex.ClientName);}
		}
		
		/// <summary>Creates a new ApiClient.ClientSecret field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientSecret
		{
			// This yields the descriptor for the ClientSecret field, not its value. Use of the
			// field is up to the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientFieldIndex.ClientSecret);}
		}
		
		/// <summary>Creates a new ApiClient.CredentialCheckFrequency field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CredentialCheckFrequency
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientFieldIndex.CredentialCheckFrequency);}
		}
		
		/// <summary>Creates a new ApiClient.RedirectUri field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RedirectUri
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientFieldIndex.RedirectUri);}
		}
		
		/// <summary>Creates a new ApiClient.RefreshTokenLifetime field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RefreshTokenLifetime
		{
			// The lower-case "t" in "Lifetime" matches ApiClientFieldIndex. Aligning the name with
			// the neighbouring properties also requires renaming the index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientFieldIndex.RefreshTokenLifetime);}
		}
		
		/// <summary>Creates a new ApiClient.Rowguid field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new ApiClient.TokenLifeTime field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TokenLifeTime
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientFieldIndex.TokenLifeTime);}
		}
		
		/// <summary>Creates a new ApiClient.UseClientSecret field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UseClientSecret
		{
			// UseClientSecret and ClientSecret are separate fields, each reached through its own
			// index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientFieldIndex.UseClientSecret);}
		}
	}
}
