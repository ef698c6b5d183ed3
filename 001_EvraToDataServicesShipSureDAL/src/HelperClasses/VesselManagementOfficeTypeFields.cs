namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Field Creation Class for entity VesselManagementOfficeTypeEntity
	/// </summary>
	public class VesselManagementOfficeTypeFields
	{
		/// <summary>
		/// Gets the IsForBudget property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 IsForBudget
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.IsForBudget);}
		}
		
		/// <summary>
		/// Gets the Rowguid property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.Rowguid);}
		}

		/// <summary>
		/// Gets the VmoApplicableForGeneratingCompany property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 VmoApplicableForGeneratingCompany
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.VmoApplicableForGeneratingCompany);}
		}
		
		/// <summary>
		/// Gets the VmoCrew property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 VmoCrew
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.VmoCrew);}
		}
		
		/// <summary>
		/// Gets the VmoDesc property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 VmoDesc
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.VmoDesc);}
		}
		
		/// <summary>
		/// Gets the VmoDescForBudget property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 VmoDescForBudget
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.VmoDescForBudget);}
		}

		/// <summary>
		/// Gets the VmoGroup property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 VmoGroup
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.VmoGroup);}
		}
		
		/// <summary>
		/// Gets the VmoId property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 VmoId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.VmoId);}
		}
		
		/// <summary>
		/// Gets the VmoIsClientMandatory property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 VmoIsClientMandatory
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.VmoIsClientMandatory);}
		}
		
		/// <summary>
		/// Gets the VmoIsTechFleetMandatory property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 VmoIsTechFleetMandatory
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.VmoIsTechFleetMandatory);}
		}
		
		/// <summary>
		/// Gets the VmoIsTechOffMandatory property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 VmoIsTechOffMandatory
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.VmoIsTechOffMandatory);}
		}

		/// <summary>
		/// Gets the VmoNeedElevatedAccess property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 VmoNeedElevatedAccess
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.VmoNeedElevatedAccess);}
		}

		/// <summary>
		/// Gets the VmoSequence property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 VmoSequence
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.VmoSequence);}
		}
		
		/// <summary>
		/// Gets the VmoTech property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 VmoTech
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.VmoTech);}
		}
		
		/// <summary>
		/// Gets the VmoThird property of the Entity VesselManagementOfficeType<br/><br/></summary>
		public static EntityField2 VmoThird
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementOfficeTypeFieldIndex.VmoThird);}
		}
	}
}
