using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ParticularSpecificValue. </summary>
	public class ParticularSpecificValueRelations
	{
		/// <summary>CTor</summary>
		public ParticularSpecificValueRelations()
		{
		}

		/// <summary>Gets all relations of the ParticularSpecificValueEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// The list order follows the order of the Add calls: the PpmAttributeLookup relation
			// first, then Vesparticular. Code that reads by position depends on this order.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdSource);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ParticularSpecificValueEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: ParticularSpecificValue.MlaIdSource - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			// Each read builds a new relation; the Static class caches one of each.
			get
			{
				// This entity holds the foreign key, so the relation is ManyToOne with the false
				// flag.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The key field is passed first: PpmAttributeLookup.MlaId is matched to
				// MlaIdSource, whose name is different from the key field's name.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, ParticularSpecificValueFields.MlaIdSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularSpecificValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ParticularSpecificValueEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: ParticularSpecificValue.PtrId - Vesparticular.PtrId</summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			// Each read builds a new relation object.
			get
			{
				// This is the same pattern as above; many specific values point to one
				// Vesparticular.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vesparticular", false);
				// The primary key comes first: Vesparticular.PtrId is matched to
				// ParticularSpecificValue.PtrId.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, ParticularSpecificValueFields.PtrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularSpecificValueEntity", true);
				return relation;
			}
		}
		
		#endregion

		#region Custom Relation code
		/// <summary>
		/// No subtype relations exist, so this returns null.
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
	internal static class StaticParticularSpecificValueRelations
	{
		#region Class Constructor
		/// <summary>
		/// Initializes static members of the <see cref="StaticParticularSpecificValueRelations"/>
		/// class.
		/// </summary>
		static StaticParticularSpecificValueRelations()
		{
			// A separate relations instance is created for each field; only the returned relations
			// are kept.
			PpmAttributeLookupEntityUsingMlaIdSourceStatic = new ParticularSpecificValueRelations().PpmAttributeLookupEntityUsingMlaIdSource;
			// Both fields are set once in this constructor and are read-only after that.
			VesparticularEntityUsingPtrIdStatic = new ParticularSpecificValueRelations().VesparticularEntityUsingPtrId;
		}
		#endregion

		#region Static Class Members
		/// <summary>Returns the relation object which represents the relation from the entity 'ParticularSpecificValue' to the entity 'PpmAttributeLookup'. The instance returned is a singleton.</summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic;

		/// <summary>Returns the relation object which represents the relation from the entity 'ParticularSpecificValue' to the entity 'Vesparticular'. The instance returned is a singleton.</summary>
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic;
		#endregion
	}
}
