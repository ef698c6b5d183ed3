namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnfundRequestDetailEntity.</summary>
	public class FnfundRequestDetailFields
	{
		/// <summary>Creates a new FnfundRequestDetailFields Class</summary>
		public FnfundRequestDetailFields()
		{
		}

		/// <summary>Gets the EntityField2 object for FieldName AccId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// The factory is called again on every read of this property, and nothing here caches
			// the result, so callers that want to reuse one field object should store it
			// themselves. The cast throws InvalidCastException if the factory ever returns a type
			// other than EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.AccId); }
		}

		/// <summary>Gets the EntityField2 object for FieldName CurId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// The enum member passed to the factory, not the property name, decides which column
			// the field stands for. Renaming the property leaves queries unchanged, but changing
			// the enum member moves them to another column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.CurId); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FleetId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FleetId
		{
			// This has the same shape as every other getter in this class. A new column needs both
			// a matching FnfundRequestDetailFieldIndex member and a property like this one, or it
			// cannot be reached through this helper.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FleetId); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FnlId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlId
		{
			// This getter and the two that follow pass separate enum members. Even though their
			// names share a prefix, each maps to its own column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FnlId); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FnlIdBdgSplit</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlIdBdgSplit
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FnlIdBdgSplit); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FnlIdType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlIdType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FnlIdType); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdCreatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdCreatedBy
		{
			// The created and updated pairs below are plain fields like any other. Nothing in this
			// class fills or checks them, so whether they are set is left to the code that saves
			// the entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdCreatedBy); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdCreatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdCreatedOn); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdEndDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdEndDate
		{
			// This getter and FrdStartDate return independent field objects. No ordering between
			// the two dates is enforced here, so any range filter must be built by the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdEndDate); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdFrreference</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdFrreference
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdFrreference); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdId
		{
			// This getter only returns a field object. Whether this column is the key is settled
			// in the entity mapping, not in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdId); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdIntervesAccId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdIntervesAccId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdIntervesAccId); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdIntervesAsAtDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdIntervesAsAtDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdIntervesAsAtDate); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdIsDeleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdIsDeleted
		{
			// Filtering on this field is left to each caller. Queries built from this class
			// include rows where the column is set unless they add a predicate on it themselves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdIsDeleted); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdIsNoi</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdIsNoi
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdIsNoi); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdIssueDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdIssueDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdIssueDate); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdOwnerAccId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdOwnerAccId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdOwnerAccId); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdOwnerAsAtDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdOwnerAsAtDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdOwnerAsAtDate); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdRecoverable</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdRecoverable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdRecoverable); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdReferenceNumber</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdReferenceNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdReferenceNumber); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdRequestedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdRequestedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdRequestedOn); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdStartDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdStartDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdStartDate); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdUpdatedBy); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdUpdatedOn); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrdYear</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdYear
		{
			// This is a field object like the others, with no range or value check applied here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrdYear); }
		}

		/// <summary>Gets the EntityField2 object for FieldName FrSentFrom</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrSentFrom
		{
			// This member's name breaks the Frd prefix pattern used by its neighbours, but it
			// still resolves through FnfundRequestDetailFieldIndex like the rest.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.FrSentFrom); }
		}

		/// <summary>Gets the EntityField2 object for FieldName Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The Rowguid member exists in both this class and FnfundReqVesBudgetDetailFields.
			// Each is tied to its own entity's enum, so a field from one class cannot stand in for
			// the other in a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundRequestDetailFieldIndex.Rowguid); }
		}
	}
}
