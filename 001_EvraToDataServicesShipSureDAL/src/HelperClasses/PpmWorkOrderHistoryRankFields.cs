namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmWorkOrderHistoryRankEntity</summary>
	public class PpmWorkOrderHistoryRankFields
	{
		/// <summary>Creates a new PhrHours field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhrHours
		{
			// PhrHours comes back as a field definition, not a value, and any aggregate over it
			// must be built by the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryRankFieldIndex.PhrHours);}
		}
		
		/// <summary>Creates a new PhrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryRankFieldIndex.PhrId);}
		}
		
		/// <summary>Creates a new PhrThirdPartyPosition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhrThirdPartyPosition
		{
			// PhrThirdPartyPosition sits alongside RnkId and RnkIdCrewRank as a separate column.
			// This class does not say which of them a row fills in.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryRankFieldIndex.PhrThirdPartyPosition);}
		}
		
		/// <summary>Creates a new PhrUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhrUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryRankFieldIndex.PhrUpdatedBy);}
		}
		
		/// <summary>Creates a new PhrUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhrUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryRankFieldIndex.PhrUpdatedOn);}
		}
		
		/// <summary>Creates a new PwhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwhId
		{
			// Joins to the other history helpers go through this PwhId field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryRankFieldIndex.PwhId);}
		}
		
		/// <summary>Creates a new RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// RnkId and RnkIdCrewRank are two distinct enum members and produce different fields,
			// so pick the one that matches the join target.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryRankFieldIndex.RnkId);}
		}
		
		/// <summary>Creates a new RnkIdCrewRank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkIdCrewRank
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryRankFieldIndex.RnkIdCrewRank);}
		}
	
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryRankFieldIndex.Rowguid);}
		}
	}
}
