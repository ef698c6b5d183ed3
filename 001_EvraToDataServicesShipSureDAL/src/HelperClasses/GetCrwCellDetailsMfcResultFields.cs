namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetCrwCellDetailsMfcResult</summary>
	public class GetCrwCellDetailsMfcResultFields
	{
		/// <summary>Creates a new GetCrwCellDetailsMfcResultFields Class</summary>
		public GetCrwCellDetailsMfcResultFields()
		{
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'CplId' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplId
		{
			// Each read calls the factory again instead of returning a cached field. Callers can
			// therefore set an alias or an aggregate on the returned field without changing what
			// later reads of this property return.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.CplId);}
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'CrwId' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.CrwId);}
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'Name' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.Name);}
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'DocId' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.DocId);}
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'Pcn' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pcn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.Pcn);}
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'Rank' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rank
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.Rank);}
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'DocDesc' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.DocDesc);}
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'VesName' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.VesName);}
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'VesId' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'MfcExpiry' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfcExpiry
		{
			// MfcExpiry and MfcIssued refer to separate columns. Filters on certificate validity
			// must use the expiry field, and swapping the two properties would still compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.MfcExpiry);}
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'MfcIssued' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfcIssued
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.MfcIssued);}
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'SignoffDate' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignoffDate
		{
			// This property only describes the SignoffDate column. Whether that column may be
			// empty depends on the stored query's result, not on anything here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.SignoffDate);}
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'RnkSequencenumber' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkSequencenumber
		{
			// Use RnkSequencenumber to order results by rank. Sorting on Rank would order the rows
			// by its text instead.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.RnkSequencenumber);}
		}
		
		/// <summary>Creates a new EntityField2 instance which refers to the field 'IsCrewLock' of the actual persistent entity type 'GetCrwCellDetailsMfcResult'. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewLock
		{
			// IsCrewLock is exposed only so callers can filter or sort on it. This class never
			// reads its value or acts on it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrwCellDetailsMfcResultFieldIndex.IsCrewLock);}
		}
	}
}
