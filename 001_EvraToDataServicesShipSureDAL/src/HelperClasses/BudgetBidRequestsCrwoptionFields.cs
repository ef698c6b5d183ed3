///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Generated on      :5/28/2019 12:50:35 PM
// Code is generated using LLBLGen Pro version: 5.5
// Code is generated using templates: SD.TemplateBindings
//////////////////////////////////////////////////////////////
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity <see cref="BudgetBidRequestsCrwoption"/></summary>
	public class BudgetBidRequestsCrwoptionFields
	{
		/// <summary>Creates a new BidId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidId
		{
			// BidId here is built from this entity's own index enum. The BidId properties on
			// BudgetBidRequestVesselFields and BudgetBudgetOptionFields point at other entities,
			// so in a join take each side's field from its own class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsCrwoptionFieldIndex.BidId); }
		}
		/// <summary>Creates a new CopCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopCreatedBy
		{
			// Nothing is cached in this class. Every read of a property calls the factory again,
			// so keep the result in a local when the same field object has to be reused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsCrwoptionFieldIndex.CopCreatedBy); }
		}
		/// <summary>Creates a new CopCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsCrwoptionFieldIndex.CopCreatedOn); }
		}
		/// <summary>Creates a new CopId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopId
		{
			// CopId also exists on BudgetBudgetOptionFields, bound to that entity's enum. The two
			// are not interchangeable even though the names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsCrwoptionFieldIndex.CopId); }
		}
		/// <summary>Creates a new CopOptionNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopOptionNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsCrwoptionFieldIndex.CopOptionNumber); }
		}
		/// <summary>Creates a new CopUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsCrwoptionFieldIndex.CopUpdatedBy); }
		}
		/// <summary>Creates a new CopUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsCrwoptionFieldIndex.CopUpdatedOn); }
		}
		/// <summary>Creates a new NatIdOfficers field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatIdOfficers
		{
			// NatIdOfficers and NatIdRatings both return EntityField2, so the compiler cannot tell
			// you if you use one where the other was intended.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsCrwoptionFieldIndex.NatIdOfficers); }
		}
		/// <summary>Creates a new NatIdRatings field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatIdRatings
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsCrwoptionFieldIndex.NatIdRatings); }
		}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every field class here has a Rowguid bound to its own entity's enum. Pick the one
			// that matches the entity being queried.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsCrwoptionFieldIndex.Rowguid); }
		}
	
		/// <summary>CTor</summary>
		public BudgetBidRequestsCrwoptionFields()
		{
		}
	}
}
