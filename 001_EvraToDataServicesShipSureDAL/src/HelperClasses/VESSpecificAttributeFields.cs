namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VESSpecificAttributeEntity</summary>
	public class VESSpecificAttributeFields
	{
		/// <summary>Creates a new instance of the EntityField object for the field Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each access builds a fresh EntityField2 from the factory. Keep the returned object
			// in a local when the same field, with the same alias or settings, must appear more
			// than once in a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.Rowguid);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field SsmId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsmId
		{
			// The property's type is fixed as EntityField2. The concrete object comes from the
			// factory and is cast, so a different return type shows up as InvalidCastException
			// here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.SsmId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VesId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.VesId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VlkIdLookupCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdLookupCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.VlkIdLookupCode);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field WelnerenId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WelnerenId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.WelnerenId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VseAttribute</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseAttribute
		{
			// The column is chosen only by the VESSpecificAttributeFieldIndex member passed in.
			// The property name plays no part in that choice.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.VseAttribute);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VseCreatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.VseCreatedBy);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VseCreatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.VseCreatedOn);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VseDeleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.VseDeleted);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VseId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.VseId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VseRefId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseRefId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.VseRefId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VseUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.VseUpdatedBy);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VseUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.VseUpdatedOn);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VseValueBit</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseValueBit
		{
			// VseValueBit, VseValueDate and VseValueInt are three separate fields, each built from
			// its own index. Reading one does not involve the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.VseValueBit);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VseValueDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseValueDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.VseValueDate);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VseValueInt</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseValueInt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESSpecificAttributeFieldIndex.VseValueInt);}
		}				
	}
}
