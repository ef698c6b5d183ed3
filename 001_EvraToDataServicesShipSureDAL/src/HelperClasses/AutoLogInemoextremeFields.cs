namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AutoLogInemoextremeEntity</summary>
	public class AutoLogInemoextremeFields
	{
		/// <summary>Creates a new AieCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AieCreatedBy
		{
			// All accessors here use AutoLogInemoextremeFieldIndex. The Aie prefix is kept on
			// every column except Rowguid.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogInemoextremeFieldIndex.AieCreatedBy);}
		}
		
		/// <summary>Creates a new AieCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AieCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogInemoextremeFieldIndex.AieCreatedOn);}
		}
		
		/// <summary>Creates a new AieExtremeCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AieExtremeCategory
		{
			// AieExtremeCategory and AieExtremeType are distinct columns with distinct index
			// members. Neither is derived from the other in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogInemoextremeFieldIndex.AieExtremeCategory);}
		}
		
		/// <summary>Creates a new AieExtremeType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AieExtremeType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogInemoextremeFieldIndex.AieExtremeType);}
		}
		
		/// <summary>Creates a new AieId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AieId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogInemoextremeFieldIndex.AieId);}
		}
		
		/// <summary>Creates a new AieMmsi field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AieMmsi
		{
			// AieMmsi has the same name stem as AisMmsi in AutoLogAis123Fields. Each field is
			// still created from its own entity's index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogInemoextremeFieldIndex.AieMmsi);}
		}
		
		/// <summary>Creates a new AiePitch field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AiePitch
		{
			// AiePitch and AieRoll are separate columns. Exchanging their index members would
			// compile but swap the values that queries read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogInemoextremeFieldIndex.AiePitch);}
		}
		
		/// <summary>Creates a new AieReceivedDateTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AieReceivedDateTime
		{
			// This is the received time, kept apart from AieCreatedOn and AieUpdatedOn.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogInemoextremeFieldIndex.AieReceivedDateTime);}
		}
		
		/// <summary>Creates a new AieRoll field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AieRoll
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogInemoextremeFieldIndex.AieRoll);}
		}
		
		/// <summary>Creates a new AieUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AieUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogInemoextremeFieldIndex.AieUpdatedBy);}
		}
		
		/// <summary>Creates a new AieUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AieUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogInemoextremeFieldIndex.AieUpdatedOn);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid keeps no Aie prefix, to match AutoLogInemoextremeFieldIndex.Rowguid.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AutoLogInemoextremeFieldIndex.Rowguid);}
		}
		
	}
}
