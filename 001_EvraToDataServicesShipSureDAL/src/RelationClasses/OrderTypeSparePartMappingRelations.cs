using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderTypeSparePartMapping. </summary>
	public class OrderTypeSparePartMappingRelations
	{
		/// <summary>CTor</summary>
		public OrderTypeSparePartMappingRelations()
		{
		}

		/// <summary>Gets all relations of the OrderTypeSparePartMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Returns a fresh list each time; it holds the one many-to-one relation to
			// SparePartType.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.SparePartTypeEntityUsingSptId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between OrderTypeSparePartMappingEntity and SparePartTypeEntity over the m:1 relation they have, using the relation between the fields: OrderTypeSparePartMapping.SptId - SparePartType.SptId</summary>
		public virtual IEntityRelation SparePartTypeEntityUsingSptId
		{
			get
			{
				// Here the mapping is the foreign key side, so the relation is ManyToOne. The
				// false flag marks that this relation is set from the many side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SparePartType", false);
				// AddEntityFieldPair always takes the primary key side first. SparePartType.SptId
				// is the key, even though OrderTypeSparePartMapping comes first in the property
				// name.
				relation.AddEntityFieldPair(SparePartTypeFields.SptId, OrderTypeSparePartMappingFields.SptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SparePartTypeEntity", false);
				// The inheritance flags are the reverse of the one-to-many case: true belongs to
				// the foreign key side entity, which owns this relation.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderTypeSparePartMappingEntity", true);
				return relation;
			}
		}
		
		#endregion

		#region Custom Relation code
		/// <summary>
		/// No subtype relations exist here, so this always returns null.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Gets the relation which creates the super type for this entity, if there is any. If there is no super type related with this entity, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOrderTypeSparePartMappingRelations
	{
		#region Class Constructor
		/// <summary>
		/// Initializes static members of the <see cref="StaticOrderTypeSparePartMappingRelations"/>
		/// class.
		/// </summary>
		static StaticOrderTypeSparePartMappingRelations()
		{
			// The instance is created once in the static constructor and shared after that, so
			// callers must not change it.
			SparePartTypeEntityUsingSptIdStatic = new OrderTypeSparePartMappingRelations().SparePartTypeEntityUsingSptId;
		}
		#endregion

		#region Static Class Members
		/// <summary>Returns the relation object which represents the relation from the entity 'OrderTypeSparePartMapping' to the entity 'SparePartType'. The instance returned is a singleton.</summary>
		internal static readonly IEntityRelation SparePartTypeEntityUsingSptIdStatic;
		#endregion
	}
}
