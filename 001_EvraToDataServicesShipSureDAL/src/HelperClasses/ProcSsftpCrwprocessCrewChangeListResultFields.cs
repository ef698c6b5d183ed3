namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity ProcSsftpCrwprocessCrewChangeListResultEntity</summary>
	public class ProcSsftpCrwprocessCrewChangeListResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.IsUpdateOnSignerRank field instance</summary>
		public static EntityField2 IsUpdateOnSignerRank
		{
			// Each read calls the factory again and nothing is cached in this class, so store the
			// result in a local when one field object is needed more than once in a query.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.IsUpdateOnSignerRank);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.IsSignOff field instance</summary>
		public static EntityField2 IsSignOff
		{
			// The field index enum value selects which result-set column the field maps to, so
			// renaming or reordering enum members changes what this property returns.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.IsSignOff);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.IsSignOn field instance</summary>
		public static EntityField2 IsSignOn
		{
			// IsSignOn and IsSignOff are separate columns, and nothing here keeps them exclusive;
			// filters should test each one explicitly.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.IsSignOn);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.BerthId field instance</summary>
		public static EntityField2 BerthId
		{
			// Properties are static and hold no state, so they can be read from any thread without
			// setup.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.BerthId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.VesselId field instance</summary>
		public static EntityField2 VesselId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.VesselId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.BerthRankId field instance</summary>
		public static EntityField2 BerthRankId
		{
			// BerthRankId and BerthRankShortCode come from the same result row but are separate
			// fields; filtering on one does not constrain the other here.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.BerthRankId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.BerthRankShortCode field instance</summary>
		public static EntityField2 BerthRankShortCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.BerthRankShortCode);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.PortId field instance</summary>
		public static EntityField2 PortId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.PortId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.SignOffReasonId field instance</summary>
		public static EntityField2 SignOffReasonId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.SignOffReasonId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.SignOnDate field instance</summary>
		public static EntityField2 SignOnDate
		{
			// Each date field is a fresh field object per read, so adding a filter or sort to it
			// does not affect other queries that read the same property.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.SignOnDate);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.SignOffDate field instance</summary>
		public static EntityField2 SignOffDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.SignOffDate);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.IsBerthExpired field instance</summary>
		public static EntityField2 IsBerthExpired
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.IsBerthExpired);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.OverlapDays field instance</summary>
		public static EntityField2 OverlapDays
		{
			// OverlapDays is exposed as returned by the procedure; no range or sign check happens
			// at this layer.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OverlapDays);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.ContractLength field instance</summary>
		public static EntityField2 ContractLength
		{
			// ContractLength alone carries no unit; pair it with ContractLengthUnit when comparing
			// or sorting lengths.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.ContractLength);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.ContractLengthUnit field instance</summary>
		public static EntityField2 ContractLengthUnit
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.ContractLengthUnit);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.ContractStartDate field instance</summary>
		public static EntityField2 ContractStartDate
		{
			// ContractStartDate and ContractEndDate are independent fields; this class does not
			// enforce that start precedes end.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.ContractStartDate);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.ContractEndDate field instance</summary>
		public static EntityField2 ContractEndDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.ContractEndDate);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.OnSignerTravelDays field instance</summary>
		public static EntityField2 OnSignerTravelDays
		{
			// OnSignerTravelDays and OffSignerTravelDays are distinct columns for the two crew
			// members in a change.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OnSignerTravelDays);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.OffSignerTravelDays field instance</summary>
		public static EntityField2 OffSignerTravelDays
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OffSignerTravelDays);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.OffSignerServiceId field instance</summary>
		public static EntityField2 OffSignerServiceId
		{
			// The off-signer identity fields, from ServiceId through LastName, describe the same
			// person, so keep them together when projecting.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OffSignerServiceId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.OffSignerCrewId field instance</summary>
		public static EntityField2 OffSignerCrewId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OffSignerCrewId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.OffSignerFirstName field instance</summary>
		public static EntityField2 OffSignerFirstName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OffSignerFirstName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.OffSignerLastName field instance</summary>
		public static EntityField2 OffSignerLastName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OffSignerLastName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.OnSignerServiceId field instance</summary>
		public static EntityField2 OnSignerServiceId
		{
			// The on-signer fields mirror the off-signer block, with an extra rank field,
			// OnSignerRankId.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OnSignerServiceId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.OnSignerCrewId field instance</summary>
		public static EntityField2 OnSignerCrewId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OnSignerCrewId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.OnSignerFirstName field instance</summary>
		public static EntityField2 OnSignerFirstName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OnSignerFirstName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.OnSignerLastName field instance</summary>
		public static EntityField2 OnSignerLastName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OnSignerLastName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.OnSignerRankId field instance</summary>
		public static EntityField2 OnSignerRankId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.OnSignerRankId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwprocessCrewChangeListResultEntity.IsOffSigner field instance</summary>
		public static EntityField2 IsOffSigner
		{
			// IsOffSigner is a separate column from IsSignOff, and this class does not link their
			// values.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwprocessCrewChangeListResultFieldIndex.IsOffSigner);}
		}
	}
}
