namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CompanyLogo. </summary>
	public class CompanyLogoRelations 
	{
		/// <summary>CTor</summary>
		public CompanyLogoRelations()
		{
		}

		/// <summary>Gets all relations of the CompanyLogoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list each call holding only the one-to-one relation.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The single relation; new relations must be added here to be included.
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyLogoEntity and AcccompanyEntity over the 1:1 relation they have, using the relation between the fields: CompanyLogo.CoyId - Acccompany.CoyId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// One-to-one rather than many-to-one; false still puts the logo on the foreign key
				// side, so each company has at most one logo row.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Acccompany", false);
				// The Acccompany CoyId is the primary key side and the logo CoyId the foreign key
				// side.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyLogoFields.CoyId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyLogoEntity", true);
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
			// Null for any name.
			return null;
		}
	}
}
