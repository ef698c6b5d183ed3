namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity SupOrderLineEntity and all inheritors of that entity.<br /><br />
	/// </summary>
	public class SupOrderLineFields
	{
		/// <summary>
		/// Creates a new CmpId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// The cast assumes the factory returns adapter fields for every order line index; any
			// other field type would throw here when the property is read.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.CmpId); }
		}

		/// <summary>
		/// Creates a new CurId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.CurId); }
		}

		/// <summary>
		/// Creates a new DglId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DglId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.DglId); }
		}

		/// <summary>
		/// Creates a new McaOrder field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McaOrder
		{
			// The Mca fields come from this order line's own index, not from a part entity, so
			// joins to part data need the matching field from that entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.McaOrder); }
		}

		/// <summary>
		/// Creates a new McaPartDesc field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McaPartDesc
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.McaPartDesc); }
		}

		/// <summary>
		/// Creates a new McaPartId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McaPartId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.McaPartId); }
		}

		/// <summary>
		/// Creates a new MunId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.MunId); }
		}

		/// <summary>
		/// Creates a new RodDiscount field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodDiscount
		{
			// RodDiscount and RodId are separate fields; the discount is never applied to
			// SolUnitPrice here, so any pricing math has to be built in the query or in the
			// calling code.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.RodDiscount); }
		}

		/// <summary>
		/// Creates a new RodId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RodId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.RodId); }
		}

		/// <summary>
		/// Creates a new Rowguid field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.Rowguid); }
		}

		/// <summary>
		/// Creates a new RspId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspId
		{
			// RspId is also on the quote authorization audit log; joining them needs one field
			// from each class, because a single field object is tied to one entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.RspId); }
		}

		/// <summary>
		/// Creates a new SolCannotSupply field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SolCannotSupply
		{
			// SolCannotSupply and SolDangerousGoods are plain column references; to include or
			// exclude lines by these flags, callers must add their own predicates.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.SolCannotSupply); }
		}

		/// <summary>
		/// Creates a new SolDangerousGoods field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SolDangerousGoods
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.SolDangerousGoods); }
		}

		/// <summary>
		/// Creates a new SolExWorks field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SolExWorks
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.SolExWorks); }
		}

		/// <summary>
		/// Creates a new SolHarmonizedNumber field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SolHarmonizedNumber
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.SolHarmonizedNumber); }
		}

		/// <summary>
		/// Creates a new SolId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SolId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.SolId); }
		}

		/// <summary>
		/// Creates a new SolMinSpend field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SolMinSpend
		{
			// SolMinSpend, SolPackSize, SolUnitPrice and SolUnits are separate columns; any totals
			// such as units times price must be written by the caller as an expression over these
			// fields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.SolMinSpend); }
		}

		/// <summary>
		/// Creates a new SolNotes field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SolNotes
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.SolNotes); }
		}

		/// <summary>
		/// Creates a new SolPackSize field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SolPackSize
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.SolPackSize); }
		}

		/// <summary>
		/// Creates a new SolUnitPrice field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SolUnitPrice
		{
			// The object is new on every read, so an expression set up on one SolUnitPrice
			// reference never affects the next one.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.SolUnitPrice); }
		}

		/// <summary>
		/// Creates a new SolUnits field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SolUnits
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.SolUnits); }
		}

		/// <summary>
		/// Creates a new SolUpdatedBy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SolUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.SolUpdatedBy); }
		}

		/// <summary>
		/// Creates a new SolUpdatedOn field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SolUpdatedOn
		{
			// SolUpdatedOn and SolUpdatedBy each map to their own index; reordering the enum
			// without regenerating the code would swap them without warning.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupOrderLineFieldIndex.SolUpdatedOn); }
		}
	}
}
