///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesInspectionOfficeReviewer. </summary>
	public class VesInspectionOfficeReviewerRelations
	{
		/// <summary>CTor</summary>
		public VesInspectionOfficeReviewerRelations()
		{
		}

		/// <summary>Gets all relations of the VesInspectionOfficeReviewerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// Each call builds fresh relation instances, in the same order as the properties
			// below.
			var relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.RoleEntityUsingRoleIdentifier);
			relations.Add(this.UserDetailEntityUsingUsrIdReviewer);
			relations.Add(this.VesselUserEntityUsingUsrIdReviewer);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionOfficeReviewer and the entity Role over the m:1 relation they have, using the relation between the fields: Role.RoleIdentifier - VesInspectionOfficeReviewer.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				// The role is matched on RoleIdentifier instead of a numeric id field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, VesInspectionOfficeReviewerFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionOfficeReviewerEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionOfficeReviewer and the entity UserDetail over the m:1 relation they have, using the relation between the fields: UserDetail.UsrId - VesInspectionOfficeReviewer.UsrIdReviewer</summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrIdReviewer
		{
			get
			{
				// UsrIdReviewer is matched to UserDetail.UsrId; the VesselUser relation below
				// reuses the same FK column.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, VesInspectionOfficeReviewerFields.UsrIdReviewer);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionOfficeReviewerEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity VesInspectionOfficeReviewer and the entity VesselUser over the m:1 relation they have, using the relation between the fields: VesselUser.UsrId - VesInspectionOfficeReviewer.UsrIdReviewer</summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrIdReviewer
		{
			get
			{
				// Shares its FK field with the UserDetail relation, so both parents are found by
				// the same reviewer id and a change to that column affects both joins.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselUser", false);
				relation.AddEntityFieldPair(VesselUserFields.UsrId, VesInspectionOfficeReviewerFields.UsrIdReviewer);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionOfficeReviewerEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object which is to be used for a PrefetchPathElement object, to allow for a path based prefetch. The subTypeEntityName parameter specifies which sub type from it's supertype this relation is added by the developer. </summary>
		/// <param name="subTypeEntityName"></param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) 
		{
			// Always null; the entity has no subtype relations.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which is to be used for a PrefetchPathElement object, to allow for a path based prefetch into the supertype hierarchy of a type hierarchy, if the supertype desired has a relation with this entity for which PersistenceInfo objects are available. This entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null; the entity has no supertype.
			return null;
		}
	}
}
