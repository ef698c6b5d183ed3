namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CHRTReceivableEntity</summary>
	public class CHRTReceivableFields
	{
		/// <summary>Gets the EntityField2 object which maps onto field ChrAdvanceRate in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChrAdvanceRate
		{
			// Each read calls the factory again, so every access yields a separate field object;
			// changing one in a filter does not affect later reads.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.ChrAdvanceRate);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ChrDatePayment in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChrDatePayment
		{
			// The index value passed here must match an entry in CHRTReceivableFieldIndex;
			// renaming or reordering that enum shifts which column this property maps to.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.ChrDatePayment);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ChrDatePaymentAct in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChrDatePaymentAct
		{
			// The field is typed as EntityField2 through a cast; if the factory ever returned
			// another type, the cast would throw InvalidCastException at this getter.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.ChrDatePaymentAct);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ChrInt in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChrInt
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.ChrInt);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ChrPaymentBase in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChrPaymentBase
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.ChrPaymentBase);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ChrPaymentCurr in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChrPaymentCurr
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.ChrPaymentCurr);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ChrPaymentId in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChrPaymentId
		{
			// Queries that join or compare payments by id need a fresh field per use, since this
			// getter builds a new instance each time.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.ChrPaymentId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ChrPaymentOrigId in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChrPaymentOrigId
		{
			// This maps a separate column from ChrPaymentId; comparing the two in a predicate
			// relates a row to another payment row only through these values.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.ChrPaymentOrigId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ChrPort in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChrPort
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.ChrPort);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ChrStatus in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChrStatus
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.ChrStatus);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ChrText in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChrText
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.ChrText);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CoyId in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// The same column name CoyId also exists on CompanyBankAuditLog; the field returned
			// here belongs to CHRTReceivable because the index enum fixes the entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.CoyId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CurId in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.CurId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field InhAgentAccount in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhAgentAccount
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.InhAgentAccount);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field InhDloyVoucher in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhDloyVoucher
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.InhDloyVoucher);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field InhVoucher in table 'CHRTReceivable'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhVoucher
		{
			// Adding a column to the table also needs a matching enum entry and property here, or
			// the column cannot be named in typed queries.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CHRTReceivableFieldIndex.InhVoucher);}
		}
	}
}
