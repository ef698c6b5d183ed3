///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Generated on      :5/28/2019 12:50:35 PM
// Code is generated using LLBLGen Pro version: 5.5
// Code is generated using templates: SD.TemplateBindings
//////////////////////////////////////////////////////////////
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity <see cref="BudgetBidRequestStatu"/></summary>
	public class BudgetBidRequestStatuFields
	{
		/// <summary>Creates a new BrsBackColor field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrsBackColor
		{
			// BrsBackColor and BrsForeColor are separate fields of the same type. Mixing them up
			// still compiles.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestStatuFieldIndex.BrsBackColor); }
		}
		/// <summary>Creates a new BrsCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrsCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestStatuFieldIndex.BrsCreatedBy); }
		}
		/// <summary>Creates a new BrsCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrsCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestStatuFieldIndex.BrsCreatedOn); }
		}
		/// <summary>Creates a new BrsDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrsDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestStatuFieldIndex.BrsDescription); }
		}
		/// <summary>Creates a new BrsForeColor field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrsForeColor
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestStatuFieldIndex.BrsForeColor); }
		}
		/// <summary>Creates a new BrsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrsId
		{
			// Like every getter here, this runs the factory on each access and keeps no state in
			// this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestStatuFieldIndex.BrsId); }
		}
		/// <summary>Creates a new BrsIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrsIsActive
		{
			// This getter only supplies the field. Any filter on BrsIsActive must be added to the
			// query by the caller; nothing in this class applies one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestStatuFieldIndex.BrsIsActive); }
		}
		/// <summary>Creates a new BrsShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrsShortCode
		{
			// BrsShortCode, BrsStatus and BrsDescription are three distinct fields, all
			// EntityField2. The type gives no protection against using the wrong one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestStatuFieldIndex.BrsShortCode); }
		}
		/// <summary>Creates a new BrsStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrsStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestStatuFieldIndex.BrsStatus); }
		}
		/// <summary>Creates a new BrsUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrsUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestStatuFieldIndex.BrsUpdatedBy); }
		}
		/// <summary>Creates a new BrsUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrsUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestStatuFieldIndex.BrsUpdatedOn); }
		}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid comes from BudgetBidRequestStatuFieldIndex. A Rowguid taken from another
			// field class refers to a different entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestStatuFieldIndex.Rowguid); }
		}
	
		/// <summary>CTor</summary>
		public BudgetBidRequestStatuFields()
		{
		}
	}
}
