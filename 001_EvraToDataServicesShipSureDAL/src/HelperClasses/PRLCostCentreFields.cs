using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLCostCentreEntity</summary>
	public class PRLCostCentreFields
	{
		/// <summary>Creates a new PRLCostCentreFields</summary>
		public PRLCostCentreFields()
		{
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the BnkId field.</summary>
		public static EntityField2 BnkId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.BnkId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenActive field.</summary>
		public static EntityField2 CenActive { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.CenActive))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenComments field.</summary>
		public static EntityField2 CenComments { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.CenComments))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenDefault field.</summary>
		public static EntityField2 CenDefault { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.CenDefault))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenDescription field.</summary>
		public static EntityField2 CenDescription { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.CenDescription))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenId field.</summary>
		public static EntityField2 CenId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.CenId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenInHouse field.</summary>
		public static EntityField2 CenInHouse { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.CenInHouse))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenIsAps field.</summary>
		public static EntityField2 CenIsAps { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.CenIsAps))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenIsPaymentCard field.</summary>
		public static EntityField2 CenIsPaymentCard { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.CenIsPaymentCard))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenSeq field.</summary>
		public static EntityField2 CenSeq { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.CenSeq))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenShortCode field.</summary>
		public static EntityField2 CenShortCode { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.CenShortCode))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenUpdatedBy field.</summary>
		public static EntityField2 CenUpdatedBy { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.CenUpdatedBy))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenUpdatedOn field.</summary>
		public static EntityField2 CenUpdatedOn { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.CenUpdatedOn))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CoyId field.</summary>
		public static EntityField2 CoyId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.CoyId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.Rowguid))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the SitId field.</summary>
		public static EntityField2 SitId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLCostCentreFieldIndex.SitId))); } }
	}
}
