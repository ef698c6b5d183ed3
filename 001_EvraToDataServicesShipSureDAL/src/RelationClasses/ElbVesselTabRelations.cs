namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	
	/// <summary>Implements the relations factory for the entity: ElbVesselTab. </summary>
	public class ElbVesselTabRelations
	{
		/// <summary>Returns a new IEntityRelation object, between ElbVesselTabEntity and ElbVesselParameterEntity over the 1:n relation they have, using the relation between the fields: ElbVesselTab.EvtId - ElbVesselParameter.EvtId</summary>
		public virtual IEntityRelation ElbVesselParameterEntityUsingEvtId
		{
			get 
			{
				// Each get builds a new relation object, so callers may change the one they
				// receive without touching any other; code that needs a shared instance uses the
				// static copy below.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ElbVesselParameters", true);
				// The primary key side is always added first, so the tab's EvtId is the start
				// field and the parameter's EvtId is the end field.
				relation.AddEntityFieldPair(ElbVesselTabFields.EvtId, ElbVesselParameterFields.EvtId);
				// The tab is the start entity here, so its inheritance info is looked up with
				// true; the parameter side on line 21 uses false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselTabEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", false);
	
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbVesselTabEntity and ElbVesselTabEntity over the 1:n relation they have, using the relation between the fields: ElbVesselTab.EvtId - ElbVesselTab.PevtId</summary>
		public virtual IEntityRelation ElbVesselTabEntityUsingPevtId
		{
			get 
			{
				// This relation joins the table to itself: a parent tab's EvtId matches a child
				// tab's PevtId, so "ElbVesselTabs" holds the children of one tab.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ElbVesselTabs", true);
				// The same field pair appears on line 61; only the relation type and which side is
				// the start entity differ.
				relation.AddEntityFieldPair(ElbVesselTabFields.EvtId, ElbVesselTabFields.PevtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselTabEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselTabEntity", false);
	
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbVesselTabEntity and ElbTabStructureEntity over the m:1 relation they have, using the relation between the fields: ElbVesselTab.EtsId - ElbTabStructure.EtsId</summary>
		public virtual IEntityRelation ElbTabStructureEntityUsingEtsId
		{
			get 
			{
				// In this m:1 relation the tab holds the foreign key, so the field on the tab is
				// EtsId and the related record is a single ElbTabStructure.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ElbTabStructure", false);
				// The structure's key is still passed first even though the tab is the start
				// entity, so both m:1 and 1:n relations list the primary key side first.
				relation.AddEntityFieldPair(ElbTabStructureFields.EtsId, ElbVesselTabFields.EtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTabStructureEntity", false);
				// The true flag moves to the foreign key side because the tab is now the start
				// entity of the relation.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselTabEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbVesselTabEntity and ElbVesselTabEntity over the m:1 relation they have, using the relation between the fields: ElbVesselTab.PevtId - ElbVesselTab.EvtId</summary>
		public virtual IEntityRelation ElbVesselTabEntityUsingEvtIdPevtId
		{
			get 
			{
				// This is the reverse of the self relation on line 32: a child tab reaches its one
				// parent through PevtId, and "ElbVesselTab" names that single parent.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ElbVesselTab", false);
				relation.AddEntityFieldPair(ElbVesselTabFields.EvtId, ElbVesselTabFields.PevtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselTabEntity", false);
				// The child tab is both the foreign key side and the start entity, so it takes
				// true while the parent side on line 62 takes false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselTabEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbVesselTabEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: ElbVesselTab.PtrId - Vesparticular.PtrId</summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, ElbVesselTabFields.PtrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselTabEntity", true);

				return relation;
			}
		}

		/// <summary>CTor</summary>
		public ElbVesselTabRelations()
		{
		}

		/// <summary>Gets all relations of the ElbVesselTabEntity as a list with IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order of this list matches the order in which the properties are declared; each
			// Add builds a new relation object.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(ElbVesselParameterEntityUsingEvtId);
			relations.Add(ElbVesselTabEntityUsingPevtId);
			relations.Add(ElbTabStructureEntityUsingEtsId);
			relations.Add(ElbVesselTabEntityUsingEvtIdPevtId);
			relations.Add(VesparticularEntityUsingPtrId);
			return relations;
		}

		/// <summary>Gets a new IEntityRelation object which represents the relation the entity with the name specified has with its supertype.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to produce the supertype relation for.</param>
		/// <returns>IEntityRelation if subTypeEntityName points to an existing subtype entity and that entity has a supertype, otherwise null </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No entity in this class has a subtype, so this always returns null whatever name is
			// passed.
			return null;
		}
	
		/// <summary>Gets a new IEntityRelation object which represents the relation this entity has with its supertype.</summary>
		/// <returns>IEntityRelation if this entity has a supertype, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticElbVesselTabRelations
	{
		/// <summary>
		/// Each static field is built once when the class is first used, and that one instance is
		/// shared by everyone who reads it.
		/// </summary>
		internal static readonly IEntityRelation ElbVesselParameterEntityUsingEvtIdStatic = new ElbVesselTabRelations().ElbVesselParameterEntityUsingEvtId;
		internal static readonly IEntityRelation ElbVesselTabEntityUsingPevtIdStatic = new ElbVesselTabRelations().ElbVesselTabEntityUsingPevtId;
		internal static readonly IEntityRelation ElbTabStructureEntityUsingEtsIdStatic = new ElbVesselTabRelations().ElbTabStructureEntityUsingEtsId;
		internal static readonly IEntityRelation ElbVesselTabEntityUsingEvtIdPevtIdStatic = new ElbVesselTabRelations().ElbVesselTabEntityUsingEvtIdPevtId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new ElbVesselTabRelations().VesparticularEntityUsingPtrId;

	}
}
