namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CompanyContact. </summary>
	public class CompanyContactRelations 
	{
		/// <summary>CTor</summary>
		public CompanyContactRelations()
		{
		}

		/// <summary>Gets all relations of the CompanyContactEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list each call holding both of the contact's many-to-one relations.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyContactEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CompanyContact.CmpId - Company.CmpId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// Many-to-one; false puts the contact on the foreign key side.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// The company key is the PK side; the contact's CmpId is the FK side.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyContactFields.CmpId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyContactEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyContactEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields: CompanyContact.DepId - Department.DepId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				// Links each contact to a single department through DepId.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				// The PK field comes first and the FK field second; reversing them flips the join
				// direction.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyContactFields.DepId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyContactEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object representing the relationship between this entity and its super type, if available. For TargetPerEntityHierarchy only. </summary>
		/// <returns> null if there is no such relation, or the entity doesn't represent a hierarchy which uses TargetPerEntityHierarchy</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null because this entity has no supertype.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object representing the relationship between the subtype provided and this entity. If the provided entity name is not a subtype of this entity, null is returned. For TargetPerEntityHierarchy only.</summary>
		/// <returns> null if there is no such relation, or the entity doesn't represent a hierarchy which uses TargetPerEntityHierarchy</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null for every subtype name.
			return null;
		}
	}
}
