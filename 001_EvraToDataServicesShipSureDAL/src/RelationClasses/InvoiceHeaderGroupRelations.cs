using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations in the InvoiceHeaderGroup table.</summary>
	public class InvoiceHeaderGroupRelations
	{
		/// <summary>Construct a new InvoiceHeaderGroupRelations object.</summary>
		public InvoiceHeaderGroupRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceHeaderGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for the entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This is the only relation; a group links many headers through InhId.
			toReturn.Add(this.InvoiceHeaderEntityUsingInhId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderGroupEntity and InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields: InvoiceHeaderGroup.InhId - InvoiceHeader.InhId</summary>
		public virtual IEntityRelation InvoiceHeaderEntityUsingInhId
		{
			get
			{
				// The navigator name "InvoiceHeader" is singular even though this is 1:n; it must
				// match the collection property name on the group entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceHeader", true);
				// The group's InhId is the primary key side, and headers whose InhId equals it are
				// the many side; so InhId on InvoiceHeader serves here as the foreign key.
				relation.AddEntityFieldPair(InvoiceHeaderGroupFields.InhId, InvoiceHeaderFields.InhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderGroupEntity and a related entity, with a sub type of type "entityName"</summary>
		/// <returns>A null value as this overload will only return relations for non sub type entities. Override this function in a sub class and supply the relation there</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation object for the InvoiceHeaderGroupEntity's type hierarchy relation with it's supertype.</summary>
		/// <returns>A null value as this entity doesn't have a supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceHeaderGroupRelations
	{
		/// <summary>
		/// This instance is created once and reused whenever syncing needs the relation; each read
		/// of the instance property still builds a new object.
		/// </summary>
		internal static readonly IEntityRelation InvoiceHeaderEntityUsingInhIdStatic = new InvoiceHeaderGroupRelations().InvoiceHeaderEntityUsingInhId;

		/// <summary>CTor</summary>
		static StaticInvoiceHeaderGroupRelations()
		{
		}
	}
}
