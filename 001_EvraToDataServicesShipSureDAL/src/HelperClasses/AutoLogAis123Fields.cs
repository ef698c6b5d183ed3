namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AutoLogAis123Entity</summary>
	public class AutoLogAis123Fields
	{
		/// <summary>Creates a new AisCourseOverGround field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisCourseOverGround
		{
			// All accessors here take members of AutoLogAis123FieldIndex. Every column except
			// Rowguid carries the Ais prefix, so the property names must follow the enum members
			// exactly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisCourseOverGround);}
		}
		
		/// <summary>Creates a new AisCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisCreatedBy);}
		}
		
		/// <summary>Creates a new AisCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisCreatedOn);}
		}
		
		/// <summary>Creates a new AisId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisId
		{
			// AisId is this entity's own identifier column. Its name differs from the plain Id
			// used by the user task classes, so generic code cannot assume a field called Id.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisId);}
		}
		
		/// <summary>Creates a new AisLatitude field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisLatitude
		{
			// AisLatitude and AisLongitude are separate fields. Swapping their index members would
			// compile but transpose positions in every query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisLatitude);}
		}
		
		/// <summary>Creates a new AisLongitude field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisLongitude
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisLongitude);}
		}
		
		/// <summary>Creates a new AisManeuverIndicator field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisManeuverIndicator
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisManeuverIndicator);}
		}
		
		/// <summary>Creates a new AisMessageType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisMessageType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisMessageType);}
		}
		
		/// <summary>Creates a new AisMmsi field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisMmsi
		{
			// AisMmsi also appears in AutoLogInemoextremeFields as AieMmsi. The two come from
			// different index enums and belong to different entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisMmsi);}
		}
		
		/// <summary>Creates a new AisNavigationalStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisNavigationalStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisNavigationalStatus);}
		}
		
		/// <summary>Creates a new AisPositionAccuracy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisPositionAccuracy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisPositionAccuracy);}
		}
		
		/// <summary>Creates a new AisRaimflag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisRaimflag
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisRaimflag);}
		}
		
		/// <summary>Creates a new AisRateOfTurn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisRateOfTurn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisRateOfTurn);}
		}
		
		/// <summary>Creates a new AisReceivedDateTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisReceivedDateTime
		{
			// AisReceivedDateTime is a separate column from AisCreatedOn and AisUpdatedOn.
			// Filtering on the wrong one of these changes which rows match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisReceivedDateTime);}
		}
		
		/// <summary>Creates a new AisRepeatIndicator field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisRepeatIndicator
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisRepeatIndicator);}
		}
		
		/// <summary>Creates a new AisSlotTimeout field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisSlotTimeout
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisSlotTimeout);}
		}
		
		/// <summary>Creates a new AisSpare field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisSpare
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisSpare);}
		}
		
		/// <summary>Creates a new AisSpeedOverGround field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisSpeedOverGround
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisSpeedOverGround);}
		}
		
		/// <summary>Creates a new AisSubmessage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisSubmessage
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisSubmessage);}
		}
		
		/// <summary>Creates a new AisSyncState field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisSyncState
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisSyncState);}
		}
		
		/// <summary>Creates a new AisTrueHeading field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisTrueHeading
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisTrueHeading);}
		}
		
		/// <summary>Creates a new AisUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisUpdatedBy);}
		}
		
		/// <summary>Creates a new AisUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AisUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.AisUpdatedOn);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid has no Ais prefix, unlike every other field in this class. The accessor name
			// matches AutoLogAis123FieldIndex.Rowguid as it stands.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogAis123FieldIndex.Rowguid);}
		}
		
	}
}
