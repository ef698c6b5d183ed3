namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	
	/// <summary>Implements the relations factory for the entity: ENTSupOrderLine. </summary>
	public class ENTSupOrderLineRelations
	{
		/// <summary>CTor</summary>
		public ENTSupOrderLineRelations()
		{
		}

		/// <summary>Gets all relations of the ENTSupOrderLineEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list with fresh relation objects, so callers may change the
			// list or its relations without touching the cached static ones.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ENTOrderLineEntityUsingEolId);
			toReturn.Add(this.ENTSupOrderEntityUsingEsoId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: ENTOrderLine and the entity: ENTSupOrderLine.</summary>
		public virtual IEntityRelation ENTOrderLineEntityUsingEolId
		{
			get
			{
				// The relation is declared from the FK side: many supplier order lines point to
				// one order line. The "ENTOrderLine" name must match the navigator property on the
				// line entity.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ENTOrderLine", false);
				// The PK field goes first and the FK field second. Swapping them would make the
				// join compare the wrong columns.
				toReturn.AddEntityFieldPair(ENTOrderLineFields.EolId, ENTSupOrderLineFields.EolId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderLineEntity", false);
				// The second argument (true) marks this entity as the FK side here. ENTOrderLine
				// is the PK side and passes false.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTSupOrderLineEntity", true);
			
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: ENTSupOrder and the entity: ENTSupOrderLine.</summary>
		public virtual IEntityRelation ENTSupOrderEntityUsingEsoId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ENTSupOrder", false);
				// This is the FK-side mirror of
				// ENTSupOrderRelations.ENTSupOrderLineEntityUsingEsoId, and it pairs the same
				// EsoId fields. If one changes, the other must change too, or syncing between the
				// two ends will disagree.
				toReturn.AddEntityFieldPair(ENTSupOrderFields.EsoId, ENTSupOrderLineFields.EsoId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTSupOrderEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTSupOrderLineEntity", true);
			
				return toReturn;
			}
		}
		
		#endregion



        #region Class Property Declarations For Subtypes And Supertype
        /// <summary>Returns a new IEntityRelation object, for the subType passed in: </summary>
        /// <returns>null</returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // No entity of this kind has a subtype, so every name passed in gives null.
            return null;                
		}

        /// <summary>Returns a new IEntityRelation object, for the superType relation of this class.</summary>
        /// <returns>null</returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            // Null means this entity has no supertype to join through.
            return null;
        }
        #endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTSupOrderLineRelations
	{
		/// <summary>
		/// Each static field is built once, when the type is first used, and then shared. Nothing
		/// may change these instances, because syncing code reads them.
		/// </summary>
		internal static readonly IEntityRelation ENTOrderLineEntityUsingEolIdStatic = new ENTSupOrderLineRelations().ENTOrderLineEntityUsingEolId;
		internal static readonly IEntityRelation ENTSupOrderEntityUsingEsoIdStatic = new ENTSupOrderLineRelations().ENTSupOrderEntityUsingEsoId;

	}
}
