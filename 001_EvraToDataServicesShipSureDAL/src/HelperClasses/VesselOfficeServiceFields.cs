namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Field Creation Class for entity VesselOfficeServiceEntity
	/// </summary>
	public class VesselOfficeServiceFields
	{
		/// <summary>
		/// Gets the CmpId property of the Entity VesselOfficeService<br/><br/></summary>
		public static EntityField2 CmpId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeServiceFieldIndex.CmpId);}
		}
		
		/// <summary>
		/// Gets the RoleIdentifier property of the Entity VesselOfficeService<br/><br/></summary>
		public static EntityField2 RoleIdentifier
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeServiceFieldIndex.RoleIdentifier);}
		}
		
		/// <summary>
		/// Gets the Rowguid property of the Entity VesselOfficeService<br/><br/></summary>
		public static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeServiceFieldIndex.Rowguid);}
		}
		
		/// <summary>
		/// Gets the WelnerenId property of the Entity VesselOfficeService<br/><br/></summary>
		public static EntityField2 WelnerenId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeServiceFieldIndex.WelnerenId);}
		}

		/// <summary>
		/// Gets the VosDeleted property of the Entity VesselOfficeService<br/><br/></summary>
		public static EntityField2 VosDeleted
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeServiceFieldIndex.VosDeleted);}
		}
		
		/// <summary>
		/// Gets the VosId property of the Entity VesselOfficeService<br/><br/></summary>
		public static EntityField2 VosId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeServiceFieldIndex.VosId);}
		}

		/// <summary>
		/// Gets the VosPrimary property of the Entity VesselOfficeService<br/><br/></summary>
		public static EntityField2 VosPrimary
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeServiceFieldIndex.VosPrimary);}
		}
		
		/// <summary>
		/// Gets the VosUpdatedBy property of the Entity VesselOfficeService<br/><br/></summary>
		public static EntityField2 VosUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeServiceFieldIndex.VosUpdatedBy);}
		}
		
		/// <summary>
		/// Gets the VosUpdatedOn property of the Entity VesselOfficeService<br/><br/></summary>
		public static EntityField2 VosUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeServiceFieldIndex.VosUpdatedOn);}
		}
		
		/// <summary>
		/// Gets the VosValidFrom property of the Entity VesselOfficeService<br/><br/></summary>
		public static EntityField2 VosValidFrom
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeServiceFieldIndex.VosValidFrom);}
		}

		/// <summary>
		/// Gets the VosValidTo property of the Entity VesselOfficeService<br/><br/></summary>
		public static EntityField2 VosValidTo
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeServiceFieldIndex.VosValidTo);}
		}
		
		/// <summary>
		/// Gets the VotId property of the Entity VesselOfficeService<br/><br/></summary>
		public static EntityField2 VotId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeServiceFieldIndex.VotId);}
		}
	}
}
