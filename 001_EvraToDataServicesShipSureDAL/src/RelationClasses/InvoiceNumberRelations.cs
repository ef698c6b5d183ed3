using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceNumber. </summary>
	public class InvoiceNumberRelations
	{
		/// <summary>CTor</summary>
		public InvoiceNumberRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceNumberEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { AcccompanyEntityUsingCoyId};	}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entities: 'InvoiceNumber' and 'Acccompany'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// This is many-to-one, so several InvoiceNumber rows can belong to one Acccompany.
				// The relation fills the "Acccompany" field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// The company's CoyId, the primary key, matches the InvoiceNumber CoyId, the
				// foreign key. It is a single-column join.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, InvoiceNumberFields.CoyId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceNumberEntity", true);
				return relation;
			}
		}

		/// <summary>Not used for this entity, as it has no subtypes.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Not used for this entity, as it has no supertype.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticInvoiceNumberRelations
	{
		/// <summary>
		/// This is a shared instance built once from a new factory. The property getter itself
		/// returns a new relation on every call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new InvoiceNumberRelations().AcccompanyEntityUsingCoyId;

		/// <summary>CTor</summary>
		static StaticInvoiceNumberRelations()
		{
		}
	}
}
