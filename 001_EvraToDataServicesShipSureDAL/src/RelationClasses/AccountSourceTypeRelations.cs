using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AccountSourceType. </summary>
	public partial class AccountSourceTypeRelations
	{
		/// <summary>CTor</summary>
		public AccountSourceTypeRelations()
		{
		}

		/// <summary>Gets all relations of the AccountSourceTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Invoice headers come before PRL invoice mappings; code that reads this list by index
			// depends on that order.
			relations.Add(this.InvoiceHeaderEntityUsingAstId);
			relations.Add(this.PrlInvoiceMappingEntityUsingAstId);
			return relations;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between AccountSourceTypeEntity and InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields: AccountSourceType.AstId - InvoiceHeader.AstId</summary>
		public virtual IEntityRelation InvoiceHeaderEntityUsingAstId
		{
			get
			{
				// AstId is the PK on AccountSourceType. One source type can own many invoice
				// headers.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceHeaders", true);
				// The PK field of AccountSourceType is listed first, and the FK field of
				// InvoiceHeader second.
				relation.AddEntityFieldPair(AccountSourceTypeFields.AstId, InvoiceHeaderFields.AstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountSourceTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountSourceTypeEntity and PrlInvoiceMappingEntity over the 1:n relation they have, using the relation between the fields: AccountSourceType.AstId - PrlInvoiceMapping.AstId</summary>
		public virtual IEntityRelation PrlInvoiceMappingEntityUsingAstId
		{
			get
			{
				// "PrlInvoiceMappings" must match the collection member on the entity. The same
				// AstId key also serves invoice headers, so the two relations differ only by their
				// target entity and navigator.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlInvoiceMappings", true);
				relation.AddEntityFieldPair(AccountSourceTypeFields.AstId, PrlInvoiceMappingFields.AstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountSourceTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlInvoiceMappingEntity", false);
				return relation;
			}
		}
				#endregion

		#region Inheritance model methods
		/// <summary>Get the relation object for the specified sub type</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity on the m:1 side of the inheritance relation.</param>
		/// <returns>Sub type implementation of IEntityRelation which represents the inheritance relationship.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance hierarchy, so null is always returned, whatever the
			// argument.
			return null;
		}
		
		/// <summary>Get the inheritance relation object which represents the inheritance down the hierarchy.</summary>
		/// <returns>IEntityRelation instance which represents the inheritance down the hierarchy, or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// no super type for this type of entity.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAccountSourceTypeRelations
	{
		/// <summary>
		/// These static instances are shared for syncing and are built when the type is first
		/// initialised, not on each use.
		/// </summary>
		internal static readonly IEntityRelation InvoiceHeaderEntityUsingAstIdStatic = new AccountSourceTypeRelations().InvoiceHeaderEntityUsingAstId;
		internal static readonly IEntityRelation PrlInvoiceMappingEntityUsingAstIdStatic = new AccountSourceTypeRelations().PrlInvoiceMappingEntityUsingAstId;

		/// <summary>CTor</summary>
		static StaticAccountSourceTypeRelations()
		{
		}
	}
}
