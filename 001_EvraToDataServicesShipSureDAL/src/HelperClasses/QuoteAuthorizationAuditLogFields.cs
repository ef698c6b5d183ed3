namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity QuoteAuthorizationAuditLogEntity and all inheritors of that entity.<br /><br />
	/// </summary>
	public class QuoteAuthorizationAuditLogFields
	{
		/// <summary>
		/// Creates a new AccId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// Each getter returns a new field, so setting an alias on AccId for one query never
			// changes any other query.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.AccId); }
		}

		/// <summary>
		/// Creates a new CmpChosen field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpChosen
		{
			// CmpChosen and CmpRejected are separate columns; a filter on one never matches rows
			// through the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.CmpChosen); }
		}

		/// <summary>
		/// Creates a new CmpRejected field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpRejected
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.CmpRejected); }
		}

		/// <summary>
		/// Creates a new Comments field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments
		{
			// Comments, OrderDesc and ReasonDesc are text columns; the field object carries no
			// length or null rule, so any limits come from the mapping behind the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.Comments); }
		}

		/// <summary>
		/// Creates a new CoyId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.CoyId); }
		}

		/// <summary>
		/// Creates a new CreatedBy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.CreatedBy); }
		}

		/// <summary>
		/// Creates a new CreatedOn field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.CreatedOn); }
		}

		/// <summary>
		/// Creates a new Office field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Office
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.Office); }
		}

		/// <summary>
		/// Creates a new OrderDesc field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDesc
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.OrderDesc); }
		}

		/// <summary>
		/// Creates a new OrdOrderNo field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdOrderNo
		{
			// OrdOrderNo and OrderDesc are independent fields; filtering by the order number does
			// not also filter by its description.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.OrdOrderNo); }
		}

		/// <summary>
		/// Creates a new ReasonDesc field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReasonDesc
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.ReasonDesc); }
		}

		/// <summary>
		/// Creates a new Rowguid field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.Rowguid); }
		}

		/// <summary>
		/// Creates a new RspId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspId
		{
			// RspId also exists on the supplier order line class, but the two fields belong to
			// different entities; a join needs one from each class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.RspId); }
		}

		/// <summary>
		/// Creates a new Vessel field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Vessel
		{
			// Vessel is this log's own column and does not refer to the VesId field on the
			// insurance entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuoteAuthorizationAuditLogFieldIndex.Vessel); }
		}
	}
}
