/*
 * Exposes the columns of InvoiceTemporaryMemoEntity as static EntityField2 properties. Each
 * property forwards one InvoiceTemporaryMemoFieldIndex member to EntityFieldFactory.Create and
 * casts what comes back. Most column names carry the Ihm prefix; MntId and Rowguid do not. The
 * class keeps no state, so properties can be read in any order without creating an instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceTemporaryMemoEntity</summary>
	public class InvoiceTemporaryMemoFields
	{
		/// <summary>Creates a new InvoiceTemporaryMemoEntity.IhmDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhmDate
		{
			// Each read repeats the factory call and cast; store the result in a local if it is
			// used several times in one query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryMemoFieldIndex.IhmDate);; }
		}

		/// <summary>Creates a new InvoiceTemporaryMemoEntity.IhmFromUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhmFromUserId
		{
			// IhmFromUserId, IhmToUserId and IhmUpdatedBy are three distinct columns, each reached
			// through its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryMemoFieldIndex.IhmFromUserId);; }
		}

		/// <summary>Creates a new InvoiceTemporaryMemoEntity.IhmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhmId
		{
			// Selected only by the IhmId enum member. Renaming the property does not change which
			// column it maps to.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryMemoFieldIndex.IhmId);; }
		}

		/// <summary>Creates a new InvoiceTemporaryMemoEntity.IhmInvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhmInvId
		{
			// This column is named IhmInvId, not InvId as in the other helper classes, so a search
			// for InvId will not find it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryMemoFieldIndex.IhmInvId);; }
		}

		/// <summary>Creates a new InvoiceTemporaryMemoEntity.IhmMessage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhmMessage
		{
			// Returns the field descriptor for the message column, not the message text, which
			// comes from a fetched entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryMemoFieldIndex.IhmMessage);; }
		}

		/// <summary>Creates a new InvoiceTemporaryMemoEntity.IhmReplied field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhmReplied
		{
			// To select memos by this column, the caller builds a predicate from the returned
			// field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryMemoFieldIndex.IhmReplied);; }
		}

		/// <summary>Creates a new InvoiceTemporaryMemoEntity.IhmTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhmTitle
		{
			// Paired with the IhmTitle member. Swapping it with IhmMessage would return the other
			// column's field with no compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryMemoFieldIndex.IhmTitle);; }
		}

		/// <summary>Creates a new InvoiceTemporaryMemoEntity.IhmToCompanyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhmToCompanyId
		{
			// IhmToCompanyId and IhmToUserId are separate columns; a filter on one leaves the
			// other unconstrained.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryMemoFieldIndex.IhmToCompanyId);; }
		}

		/// <summary>Creates a new InvoiceTemporaryMemoEntity.IhmToUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhmToUserId
		{
			// The explicit cast throws InvalidCastException if the factory result is not an
			// EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryMemoFieldIndex.IhmToUserId);; }
		}

		/// <summary>Creates a new InvoiceTemporaryMemoEntity.IhmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhmUpdatedBy
		{
			// IhmUpdatedBy is its own column, distinct from IhmFromUserId, even though both come
			// from the same enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryMemoFieldIndex.IhmUpdatedBy);; }
		}

		/// <summary>Creates a new InvoiceTemporaryMemoEntity.IhmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhmUpdatedOn
		{
			// IhmUpdatedOn and IhmDate map to different index members, so sorting on one does not
			// order by the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryMemoFieldIndex.IhmUpdatedOn);; }
		}

		/// <summary>Creates a new InvoiceTemporaryMemoEntity.MntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MntId
		{
			// MntId has no Ihm prefix but is resolved the same way, through
			// InvoiceTemporaryMemoFieldIndex.MntId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryMemoFieldIndex.MntId);; }
		}

		/// <summary>Creates a new InvoiceTemporaryMemoEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Bound to this entity's enum, so it is not interchangeable with the Rowguid property
			// of any other helper class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryMemoFieldIndex.Rowguid);; }
		}

		/// <summary>CTor</summary>
		public InvoiceTemporaryMemoFields()
		{
		}
	}
}
