namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Field Creation Class for entity VesselOfficeGroupEntity
	/// </summary>
	public class VesselOfficeGroupFields
	{
		/// <summary>
		/// Gets the OgrId property of the Entity VesselOfficeGroup<br/><br/></summary>
		public static EntityField2 OgrId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeGroupFieldIndex.OgrId);}
		}
		
		/// <summary>
		/// Gets the OgrName property of the Entity VesselOfficeGroup<br/><br/></summary>
		public static EntityField2 OgrName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeGroupFieldIndex.OgrName);}
		}
		
		/// <summary>
		/// Gets the OgrOpsMan property of the Entity VesselOfficeGroup<br/><br/></summary>
		public static EntityField2 OgrOpsMan
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeGroupFieldIndex.OgrOpsMan);}
		}
		
		/// <summary>
		/// Gets the OgrTechMan property of the Entity VesselOfficeGroup<br/><br/></summary>
		public static EntityField2 OgrTechMan
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeGroupFieldIndex.OgrTechMan);}
		}
		
		/// <summary>
		/// Gets the OgrUpdatedBy property of the Entity VesselOfficeGroup<br/><br/></summary>
		public static EntityField2 OgrUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeGroupFieldIndex.OgrUpdatedBy);}
		}

		/// <summary>
		/// Gets the OgrUpdatedOn property of the Entity VesselOfficeGroup<br/><br/></summary>
		public static EntityField2 OgrUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeGroupFieldIndex.OgrUpdatedOn);}
		}
		
		/// <summary>
		/// Gets the Rowguid property of the Entity VesselOfficeGroup<br/><br/></summary>
		public static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselOfficeGroupFieldIndex.Rowguid);}
		}
	}
}
