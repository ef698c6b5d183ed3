namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Implements the relations factory for the entity: WorkAndRestTransactionsComment. </summary>
	public class WorkAndRestTransactionsCommentRelations
	{
		/// <summary>Returns all IEntityRelation objects, of this RelationFactory, in an array. Useful for sending this factory's knowledge in one single call to another formatter. </summary>
		/// <returns>IEntityRelation[] with all the relations known to this RelationFactory implementing class</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list of new relation objects is built on each call, so callers may change it
			// freely. The order of the Add calls sets the order of the result.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkSourceTypeId);
			toReturn.Add(this.WorkAndRestTransactionsEntityUsingWktId);
			return toReturn;
		}
		

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkAndRestTransactionsComment and CrewRank using a relation between CrewRank.RnkId and WorkAndRestTransactionsComment.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get 
			{ 
				// The final false matches the ManyToOne type: the comment holds the foreign key.
				// The name "CrewRank" is the navigator that the relation is tied to.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The argument order is primary key field first, then foreign key field, even
				// though the comment entity is the foreign key side.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, WorkAndRestTransactionsCommentFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				// The true flag is on the foreign key side here, while the OneToMany getters put
				// it on the primary key side. It follows the entity this factory belongs to, not
				// the key role.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsCommentEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkAndRestTransactionsComment and VesselAttributeLookup using a relation between VesselAttributeLookup.VlkId and WorkAndRestTransactionsComment.VlkSourceTypeId</summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkSourceTypeId
		{
			get 
			{ 
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				// The key column on the comment is VlkSourceTypeId, not VlkId. Joins must use this
				// pair of fields and cannot match on the names.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, WorkAndRestTransactionsCommentFields.VlkSourceTypeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsCommentEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkAndRestTransactionsComment and WorkAndRestTransactions using a relation between WorkAndRestTransactions.WktId and WorkAndRestTransactionsComment.WktId</summary>
		public virtual IEntityRelation WorkAndRestTransactionsEntityUsingWktId
		{
			get 
			{ 
				// The navigator name is singular, "WorkAndRestTransaction", while the entity is
				// plural. Code that looks up the relation by navigator name must use this exact
				// text.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkAndRestTransaction", false);
				relation.AddEntityFieldPair(WorkAndRestTransactionsFields.WktId, WorkAndRestTransactionsCommentFields.WktId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsCommentEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns the IEntityRelation instance which represents the relation with the subTypeEntityName sub type entity of the entity represented by this factory. Used for prefetch path element creation.</summary>
		/// <returns>The IEntityRelation instance. If the sub type relation isn't known in this entity relation factory, the routine will return null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are known, so every name, null included, falls through to the default. A
			// null from this method means "no subtype", not an error.
			switch(subTypeEntityName)
		    {
				default:
		            return null;
		    }
		}

		/// <summary>Returns the IEntityRelation instance which represents the relation to the immediate supertype for the entity represented by this factory. Returns null if the entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null means the entity has no supertype. Prefetch and inheritance code stops walking
			// the hierarchy at this point.
			return null;
		}
	}
}
