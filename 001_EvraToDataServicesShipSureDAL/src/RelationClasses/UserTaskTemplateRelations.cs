using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: UserTaskTemplate. </summary>
	public class UserTaskTemplateRelations
	{
		/// <summary>CTor</summary>
		public UserTaskTemplateRelations()
		{
		}
		
		/// <summary>Gets all relations of the UserTaskTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list mixes directions: one-to-many to the maps and many-to-one to the office
			// detail.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.UserTaskTemplateMapEntityUsingUtpId);
			toReturn.Add(this.UserOfficeDetailEntityUsingSitId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between UserTaskTemplateEntity and UserTaskTemplateMapEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskTemplate.UtpId - UserTaskTemplateMap.UtpId
		/// </summary>
		public virtual IEntityRelation UserTaskTemplateMapEntityUsingUtpId
		{
			get
			{
				// True marks the template as the PK side, and "UserTaskTemplateMaps" is the plural
				// collection navigator.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskTemplateMaps", true);
				// The field pair matches UserTaskTemplateMapRelations, seen from the other end.
				relation.AddEntityFieldPair(UserTaskTemplateFields.UtpId, UserTaskTemplateMapFields.UtpId);
				// The inheritance flags are reversed compared with the many-to-one relations, true
				// for the PK side here.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTemplateMapEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserTaskTemplateEntity and UserOfficeDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// UserOfficeDetail.SitId - UserTaskTemplate.SitId
		/// </summary>
		public virtual IEntityRelation UserOfficeDetailEntityUsingSitId
		{
			get
			{
				// The template holds SitId as its FK to the office detail, so the template is the
				// many side.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserOfficeDetail", false);
				// The office detail's SitId is the PK side of this pair.
				relation.AddEntityFieldPair(UserOfficeDetailFields.SitId, UserTaskTemplateFields.SitId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTemplateEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets the inheritance relation based upon the specified subTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>the inheritance relation object if available, otherwise null</returns>
		/// <remarks>Only available for TargetPerEntityHiearchy typed hierarchies.</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because the entity has no hierarchy.
			return null;
		}

		/// <summary>Gets the inheritance relation for its supertype.</summary>
		/// <returns>the inheritance relation object if available, otherwise null</returns>
		/// <remarks>Only available for TargetPerEntityHiearchy typed hierarchies.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null because the entity has no supertype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserTaskTemplateRelations
	{
		internal static readonly IEntityRelation UserTaskTemplateMapEntityUsingUtpIdStatic;
		internal static readonly IEntityRelation UserOfficeDetailEntityUsingSitIdStatic;

		/// <summary>CTor</summary>
		static StaticUserTaskTemplateRelations()
		{
			// The static copies are only read once they are built, since the fields are readonly.
			UserTaskTemplateMapEntityUsingUtpIdStatic = new UserTaskTemplateRelations().UserTaskTemplateMapEntityUsingUtpId;
			UserOfficeDetailEntityUsingSitIdStatic = new UserTaskTemplateRelations().UserOfficeDetailEntityUsingSitId;
		}
	}
}
