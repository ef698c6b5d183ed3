/*
 * Provides static EntityField2 properties for the fields of TelbelixPostingLogEntity, for use in
 * LLBLGen Pro adapter filters, sorts and projections. Each getter passes one
 * TelbelixPostingLogFieldIndex member to EntityFieldFactory.Create and casts the returned object
 * to EntityField2. No state is stored between calls, so properties can be read in any order. All
 * field metadata comes from the factory for the given index.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	/// <summary>Field Creation Class for entity TelbelixPostingLogEntity</summary>
	public class TelbelixPostingLogFields
	{
		/// <summary>
		/// Every property here resolves through TelbelixPostingLogFieldIndex, so adding or removing a
		/// column means changing that enum and this class together, or Create is given an index
		/// that no longer exists.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdetAccId
		{
			// Like the other getters, this one stores nothing, so each read is a new Create call
			// with IdetAccId. The explicit cast throws InvalidCastException immediately if the
			// factory hands back a different field type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixPostingLogFieldIndex.IdetAccId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhdrCmpId
		{
			// IhdrCmpId and IhdrCoyId are two distinct indexes of the same EntityField2 type, so
			// exchanging one for the other in a predicate compiles and runs but filters on a
			// different field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixPostingLogFieldIndex.IhdrCmpId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhdrCoyId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixPostingLogFieldIndex.IhdrCoyId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhdrCurId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixPostingLogFieldIndex.IhdrCurId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhdrDateSupInv
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixPostingLogFieldIndex.IhdrDateSupInv);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhdrInhOrigin
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixPostingLogFieldIndex.IhdrInhOrigin);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhdrInhStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixPostingLogFieldIndex.IhdrInhStatus);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhdrInhVoucher
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixPostingLogFieldIndex.IhdrInhVoucher);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhdrText
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixPostingLogFieldIndex.IhdrText);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhdrTotalCurr
		{
			// IhdrTotalCurr and IhdrTotalUsd are separate fields, and nothing here converts
			// between them, so a query that sums or compares amounts must choose the one that
			// matches the values it works with.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixPostingLogFieldIndex.IhdrTotalCurr);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhdrTotalUsd
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixPostingLogFieldIndex.IhdrTotalUsd);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhdrTravelVouch
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixPostingLogFieldIndex.IhdrTravelVouch);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LogId
		{
			// LogId is the only member here without the Ihdr or Idet prefix, yet it resolves
			// through TelbelixPostingLogFieldIndex in exactly the same way as the rest.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixPostingLogFieldIndex.LogId);}
		}	
	}
}
