namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Field Creation Class for entity VesselManagementDetailEntity
	/// </summary>
	public class VesselManagementDetailFields
	{
		/// <summary>
		/// Gets the CmpId property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 CmpId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.CmpId);}
		}
		
		/// <summary>
		/// Gets the CoyId property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 CoyId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.CoyId);}
		}
		
		/// <summary>
		/// Gets the Rowguid property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.Rowguid);}
		}

		/// <summary>
		/// Gets the VesId property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 VesId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.VesId);}
		}
		
		/// <summary>
		/// Gets the VlkIdInvoiceType property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 VlkIdInvoiceType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.VlkIdInvoiceType);}
		}
		
		/// <summary>
		/// Gets the WelnerenAcctEnd property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenAcctEnd
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenAcctEnd);}
		}
		
		/// <summary>
		/// Gets the WelnerenAcctStart property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenAcctStart
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenAcctStart);}
		}
		
		/// <summary>
		/// Gets the WelnerenAlternativeCode property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenAlternativeCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenAlternativeCode);}
		}
		
		/// <summary>
		/// Gets the WelnerenAltInvAddress property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenAltInvAddress
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenAltInvAddress);}
		}

		/// <summary>
		/// Gets the WelnerenAuthClientLevel property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenAuthClientLevel
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenAuthClientLevel);}
		}
		
		/// <summary>
		/// Gets the WelnerenAuthFreightLimit property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenAuthFreightLimit
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenAuthFreightLimit);}
		}
		
		/// <summary>
		/// Gets the WelnerenAuthLevel1 property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenAuthLevel1
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenAuthLevel1);}
		}
		
		/// <summary>
		/// Gets the WelnerenAuthLevel2 property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenAuthLevel2
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenAuthLevel2);}
		}

		/// <summary>
		/// Gets the WelnerenAuthLevel3 property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenAuthLevel3
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenAuthLevel3);}
		}
		
		/// <summary>
		/// Gets the WelnerenAuthMinOrderLevel property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenAuthMinOrderLevel
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenAuthMinOrderLevel);}
		}
		
		/// <summary>
		/// Gets the WelnerenAuthOfficeLimit property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenAuthOfficeLimit
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenAuthOfficeLimit);}
		}
		
		/// <summary>
		/// Gets the WelnerenAuthVesselLimit property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenAuthVesselLimit
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenAuthVesselLimit);}
		}

		/// <summary>
		/// Gets the WelnerenAuxcode property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenAuxcode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenAuxcode);}
		}
		
		/// <summary>
		/// Gets the WelnerenBenOwner property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenBenOwner
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenBenOwner);}
		}
		
		/// <summary>
		/// Gets the WelnerenContractCompany property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenContractCompany
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenContractCompany);}
		}
		
		/// <summary>
		/// Gets the WelnerenCreatedBy property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenCreatedBy);}
		}
		
		/// <summary>
		/// Gets the WelnerenCreatedOn property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenCreatedOn);}
		}
		
		/// <summary>
		/// Gets the WelnerenDeleted property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenDeleted
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenDeleted);}
		}

		/// <summary>
		/// Gets the WelnerenEnableVlinkService property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenEnableVlinkService
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenEnableVlinkService);}
		}
		
		/// <summary>
		/// Gets the WelnerenGroupEffectiveClient property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenGroupEffectiveClient
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenGroupEffectiveClient);}
		}
		
		/// <summary>
		/// Gets the WelnerenId property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenId);}
		}

		/// <summary>
		/// Gets the WelnerenIsFundingRequired property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenIsFundingRequired
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenIsFundingRequired);}
		}
		
		/// <summary>
		/// Gets the WelnerenManageActive property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenManageActive
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenManageActive);}
		}
		
		/// <summary>
		/// Gets the WelnerenManageEnd property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenManageEnd
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenManageEnd);}
		}
		
		/// <summary>
		/// Gets the WelnerenManageStart property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenManageStart
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenManageStart);}
		}
		
		/// <summary>
		/// Gets the WelnerenManEstdateEnd property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenManEstdateEnd
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenManEstdateEnd);}
		}
		
		/// <summary>
		/// Gets the WelnerenManEstdateStart property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenManEstdateStart
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenManEstdateStart);}
		}

		/// <summary>
		/// Gets the WelnerenOwner property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenOwner
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenOwner);}
		}
		
		/// <summary>
		/// Gets the WelnerenPurchEnd property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenPurchEnd
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenPurchEnd);}
		}

		/// <summary>
		/// Gets the WelnerenPurchStart property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenPurchStart
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenPurchStart);}
		}
		
		/// <summary>
		/// Gets the WelnerenRegOwner property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenRegOwner
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenRegOwner);}
		}
		
		/// <summary>
		/// Gets the WelnerenUpdatedBy property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenUpdatedBy);}
		}
		
		/// <summary>
		/// Gets the WelnerenUpdatedOn property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenUpdatedOn);}
		}

		/// <summary>
		/// Gets the WelnerenVesselName property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 WelnerenVesselName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.WelnerenVesselName);}
		}
		
		/// <summary>
		/// Gets the VmoId property of the Entity VesselManagementDetail<br/><br/></summary>
		public static EntityField2 VmoId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselManagementDetailFieldIndex.VmoId);}
		}
	}
}
