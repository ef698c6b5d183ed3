///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Generated on      :5/28/2019 12:50:35 PM
// Code is generated using LLBLGen Pro version: 5.5
// Code is generated using templates: SD.TemplateBindings
//////////////////////////////////////////////////////////////
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity <see cref="BudgetBidRequestVessel"/></summary>
	public class BudgetBidRequestVesselFields
	{
		/// <summary>Creates a new BbvCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbvCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestVesselFieldIndex.BbvCreatedBy); }
		}
		/// <summary>Creates a new BbvCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbvCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestVesselFieldIndex.BbvCreatedOn); }
		}
		/// <summary>Creates a new BbvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbvId
		{
			// BbvId comes from this entity's enum. It is a different field from BidId below, which
			// is also held on this entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestVesselFieldIndex.BbvId); }
		}
		/// <summary>Creates a new BbvImoNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbvImoNumber
		{
			// Each access returns whatever the factory builds for BbvImoNumber. This class adds no
			// conversion or check of its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestVesselFieldIndex.BbvImoNumber); }
		}
		/// <summary>Creates a new BbvUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbvUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestVesselFieldIndex.BbvUpdatedBy); }
		}
		/// <summary>Creates a new BbvUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbvUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestVesselFieldIndex.BbvUpdatedOn); }
		}
		/// <summary>Creates a new BbvVesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbvVesselName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestVesselFieldIndex.BbvVesselName); }
		}
		/// <summary>Creates a new BidId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidId
		{
			// This BidId belongs to BudgetBidRequestVessel. To relate vessels to crew or budget
			// options by BidId, pair it with BidId from that other entity's own field class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestVesselFieldIndex.BidId); }
		}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast to EntityField2 is unchecked at compile time, so a factory result of
			// another type fails here at run time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestVesselFieldIndex.Rowguid); }
		}
	
		/// <summary>CTor</summary>
		public BudgetBidRequestVesselFields()
		{
		}
	}
}
