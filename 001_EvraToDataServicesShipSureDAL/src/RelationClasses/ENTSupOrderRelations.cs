namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	
	/// <summary>Implements the relations factory for the entity: ENTSupOrder. </summary>
	public class ENTSupOrderRelations
	{
		/// <summary>CTor</summary>
		public ENTSupOrderRelations()
		{
		}

		/// <summary>Gets all relations of the ENTSupOrderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list order follows the property order below. It is not a join order, and each
			// entry is a new instance.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ENTSupOrderLineEntityUsingEsoId);
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: ENTSupOrder and the entity: ENTSupOrderLine.</summary>
		public virtual IEntityRelation ENTSupOrderLineEntityUsingEsoId
		{
			get
			{
				// The true flag and the plural name mark the collection side: one supplier order
				// has many lines. The name must match the collection property on the order entity.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ENTSupOrderLines", true);
				toReturn.AddEntityFieldPair(ENTSupOrderFields.EsoId, ENTSupOrderLineFields.EsoId);
				// On this one-to-many relation, this entity is the PK side, so it passes true
				// here. The line entity passes false below.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTSupOrderEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTSupOrderLineEntity", false);
			
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: ENTSupOrder and the entity: Company.</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Company", false);
				// CmpId on the supplier order holds the company key. A supplier order with no
				// CmpId has no company to load.
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, ENTSupOrderFields.CmpId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTSupOrderEntity", true);
			
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: ENTPurchOrder and the entity: ENTSupOrder.</summary>
		public virtual IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNo
		{
			get
			{
				// Purchase orders are keyed by two columns, so the relation joins on both.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ENTPurchOrder", false);
				// Both field pairs are needed. If either is dropped, one supplier order would
				// match purchase orders from every company, or every order number.
				toReturn.AddEntityFieldPair(ENTPurchOrderFields.CoyId, ENTSupOrderFields.CoyId);
				// The second pair is ANDed with the first. For example, CoyId 5 with EpoOrderNo 12
				// matches only the purchase order whose key is (5, 12).
				toReturn.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, ENTSupOrderFields.EpoOrderNo);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTSupOrderEntity", true);
			
				return toReturn;
			}
		}
		
		#endregion



        #region Class Property Declarations For Subtypes And Supertype
        /// <summary>Returns a new IEntityRelation object, for the subType passed in: </summary>
        /// <returns>null</returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // This entity has no subtypes, so the result is null for any name.
            return null;                
		}

        /// <summary>Returns a new IEntityRelation object, for the superType relation of this class.</summary>
        /// <returns>null</returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            // Null because this entity has no supertype.
            return null;
        }
        #endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTSupOrderRelations
	{
		/// <summary>
		/// Each field calls the instance getter once and keeps the result for the life of the app
		/// domain.
		/// </summary>
		internal static readonly IEntityRelation ENTSupOrderLineEntityUsingEsoIdStatic = new ENTSupOrderRelations().ENTSupOrderLineEntityUsingEsoId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new ENTSupOrderRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic = new ENTSupOrderRelations().ENTPurchOrderEntityUsingCoyIdEpoOrderNo;

	}
}
