namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesSewageHoldingTankEntity</summary>
	public class VesSewageHoldingTankFields
	{
		/// <summary>Creates a new instance of the EntityField object for the field Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A new field object is created on every access, as in the other field classes. Two
			// reads of Rowguid are two distinct objects, so settings applied to one are not seen
			// by the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesSewageHoldingTankFieldIndex.Rowguid);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VesId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Only the VesSewageHoldingTankFieldIndex member selects the column. The property name
			// is not used, so renaming the property leaves the mapped column unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesSewageHoldingTankFieldIndex.VesId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VlkIdTankType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdTankType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesSewageHoldingTankFieldIndex.VlkIdTankType);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VshCompart</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VshCompart
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesSewageHoldingTankFieldIndex.VshCompart);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VshDeleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VshDeleted
		{
			// This is built the same way as every other getter. Any filter a caller builds on this
			// field is composed outside this class; nothing here adds a condition.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesSewageHoldingTankFieldIndex.VshDeleted);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VshId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VshId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesSewageHoldingTankFieldIndex.VshId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VshIsIoppTank</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VshIsIoppTank
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesSewageHoldingTankFieldIndex.VshIsIoppTank);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VshRemarks</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VshRemarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesSewageHoldingTankFieldIndex.VshRemarks);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VshSpecificGravity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VshSpecificGravity
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesSewageHoldingTankFieldIndex.VshSpecificGravity);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VshUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VshUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesSewageHoldingTankFieldIndex.VshUpdatedBy);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VshUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VshUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesSewageHoldingTankFieldIndex.VshUpdatedOn);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VshVolume</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VshVolume
		{
			// The explicit cast fails at run time, not at compile time, if the factory's return
			// type for this index is not EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesSewageHoldingTankFieldIndex.VshVolume);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VshWeight</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VshWeight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesSewageHoldingTankFieldIndex.VshWeight);}
		}				
	}
}
