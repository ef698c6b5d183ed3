using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderAuthorisationEntity</summary>
	public class OrderAuthorisationFields
	{
		/// <summary>Creates a new OrderAuthorisationEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			// A new field object is made on every access, so changes made to it for one predicate
			// never leak into another.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuthorisationFieldIndex.CoyId);}
		}

		/// <summary>Creates a new OrderAuthorisationEntity.OatAuthorised field instance</summary>
		public static EntityField2 OatAuthorised
		{
			// The enum member chosen here fixes the column; keep it in step with
			// OrderAuthorisationFieldIndex when the entity changes.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuthorisationFieldIndex.OatAuthorised);}
		}
		/// <summary>Creates a new OrderAuthorisationEntity.OatDateAuth field instance</summary>
		public static EntityField2 OatDateAuth
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuthorisationFieldIndex.OatDateAuth);}
		}

		/// <summary>Creates a new OrderAuthorisationEntity.OatGeneral field instance</summary>
		public static EntityField2 OatGeneral
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuthorisationFieldIndex.OatGeneral);}
		}

		/// <summary>Creates a new OrderAuthorisationEntity.OatId field instance</summary>
		public static EntityField2 OatId
		{
			// The cast to EntityField2 throws if the factory hands back a different field type for
			// this index.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuthorisationFieldIndex.OatId);}
		}

		/// <summary>Creates a new OrderAuthorisationEntity.OatOwner field instance</summary>
		public static EntityField2 OatOwner
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuthorisationFieldIndex.OatOwner);}
		}

		/// <summary>Creates a new OrderAuthorisationEntity.OatUpdatedBy field instance</summary>
		public static EntityField2 OatUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuthorisationFieldIndex.OatUpdatedBy);}
		}

		/// <summary>Creates a new OrderAuthorisationEntity.OatUpdatedOn field instance</summary>
		public static EntityField2 OatUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuthorisationFieldIndex.OatUpdatedOn);}
		}
		/// <summary>Creates a new OrderAuthorisationEntity.OrdOrderNo field instance</summary>
		public static EntityField2 OrdOrderNo
		{
			// This property shares its name with the one in OrderAuditLogFields but resolves
			// through this entity's own index enum.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuthorisationFieldIndex.OrdOrderNo);}
		}
		/// <summary>Creates a new OrderAuthorisationEntity.Roleidentifier field instance</summary>
		public static EntityField2 Roleidentifier
		{
			// The lower-case spelling comes from the enum member it reads, so it must match that
			// member exactly or the code will not compile.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuthorisationFieldIndex.Roleidentifier);}
		}

		/// <summary>Creates a new OrderAuthorisationEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuthorisationFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new OrderAuthorisationEntity.SecId field instance</summary>
		public static EntityField2 SecId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuthorisationFieldIndex.SecId);}
		}

		/// <summary>Creates a new OrderAuthorisationEntity.UsrId field instance</summary>
		public static EntityField2 UsrId
		{
			// As with the other members, no cached object is kept; each read goes back to the
			// factory.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuthorisationFieldIndex.UsrId);}
		}
	}
}
