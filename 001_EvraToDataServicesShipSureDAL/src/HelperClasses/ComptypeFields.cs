using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ComptypeEntity</summary>
	public class ComptypeFields
	{
		/// <summary>Creates a new ComptypeFields.CmtDeleted field instance</summary>
		public static EntityField2 CmtDeleted
		{
			// Each read calls the factory again, so every access yields a separate field object;
			// setting an alias, aggregate or expression on one instance leaves later reads of this
			// property untouched.
			get { return (EntityField2)EntityFieldFactory.Create(ComptypeFieldIndex.CmtDeleted);}
		}

		/// <summary>Creates a new ComptypeFields.CmtDesc field instance</summary>
		public static EntityField2 CmtDesc
		{
			// The cast assumes the factory returns an EntityField2 for this index; a different
			// runtime type throws InvalidCastException when the property is read, not at compile
			// time.
			get { return (EntityField2)EntityFieldFactory.Create(ComptypeFieldIndex.CmtDesc);}
		}

		/// <summary>Creates a new ComptypeFields.CmtId field instance</summary>
		public static EntityField2 CmtId
		{
			// Cache the result in a local when the same field is used several times in one
			// predicate or sort, since each read builds a fresh object.
			get { return (EntityField2)EntityFieldFactory.Create(ComptypeFieldIndex.CmtId);}
		}

		/// <summary>Creates a new ComptypeFields.CmtIsRestricted field instance</summary>
		public static EntityField2 CmtIsRestricted
		{
			get { return (EntityField2)EntityFieldFactory.Create(ComptypeFieldIndex.CmtIsRestricted);}
		}

		/// <summary>Creates a new ComptypeFields.CmtShowInVix field instance</summary>
		public static EntityField2 CmtShowInVix
		{
			get { return (EntityField2)EntityFieldFactory.Create(ComptypeFieldIndex.CmtShowInVix);}
		}

		/// <summary>Creates a new ComptypeFields.CmtUpdatedBy field instance</summary>
		public static EntityField2 CmtUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ComptypeFieldIndex.CmtUpdatedBy);}
		}

		/// <summary>Creates a new ComptypeFields.CmtUpdatedOn field instance</summary>
		public static EntityField2 CmtUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ComptypeFieldIndex.CmtUpdatedOn);}
		}

		/// <summary>Creates a new ComptypeFields.IsCustomer field instance</summary>
		public static EntityField2 IsCustomer
		{
			get { return (EntityField2)EntityFieldFactory.Create(ComptypeFieldIndex.IsCustomer);}
		}

		/// <summary>Creates a new ComptypeFields.IsVettingRequired field instance</summary>
		public static EntityField2 IsVettingRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(ComptypeFieldIndex.IsVettingRequired);}
		}

		/// <summary>Creates a new ComptypeFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is also exposed by the other field classes, but each one is bound to its own
			// entity's index, so these are not interchangeable in a query.
			get { return (EntityField2)EntityFieldFactory.Create(ComptypeFieldIndex.Rowguid);}
		}
	}
}
