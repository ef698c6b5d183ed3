using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselResponsibilityService. </summary>
	public class VesselResponsibilityServiceRelations
	{
		/// <summary>CTor</summary>
		public VesselResponsibilityServiceRelations()
		{
		}

		/// <summary>Gets all relations of the VesselResponsibilityServiceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list of relation objects, so a caller may add to or remove
			// from the result without touching later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenId);
			toReturn.Add(this.VesselResponsibilityTypeEntityUsingVrtId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesselResponsibilityServiceEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// UserDetail.UsrId - VesselResponsibilityService.UsrId
		/// </summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				// The last argument marks this side as not starting the relation; the foreign key
				// UsrId lives on VesselResponsibilityService, so this entity is the m side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);

                // The primary key field comes first and the foreign key field second; swapping
                // them would reverse the join direction the relation type promises.
                relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, VesselResponsibilityServiceFields.UsrId);

				// The PK side gets false and the FK side gets true, matching which entity the
				// relation is read from; both must change together if the direction changes.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityServiceEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselResponsibilityServiceEntity and VesselManagementDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenId - VesselResponsibilityService.WelnerenId
		/// </summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenId
		{
			get
			{
				// The field name "VesselManagementDetail" is the navigator this relation fills on
				// prefetch, so it must match the property name on the entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselManagementDetail", false);

                relation.AddEntityFieldPair<EntityField2>(VesselManagementDetailFields.WelnerenId, VesselResponsibilityServiceFields.WelnerenId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityServiceEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselResponsibilityServiceEntity and VesselResponsibilityTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselResponsibilityType.VrtId - VesselResponsibilityService.VrtId
		/// </summary>
		public virtual IEntityRelation VesselResponsibilityTypeEntityUsingVrtId
		{
			get
			{
				// A new relation is built on every get, so changing one returned instance never
				// leaks into other queries.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselResponsibilityType", false);

                relation.AddEntityFieldPair<EntityField2>(VesselResponsibilityTypeFields.VrtId, VesselResponsibilityServiceFields.VrtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityServiceEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object that relates this entity with the passed in subtype. This method is used for the construction of prefetch paths.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name to get the relation for.</param>
		/// <returns>IEntityRelation instance, or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity is in no inheritance hierarchy here, so there is never a subtype
			// relation to return for any name, including null.
			return null;
		}
		/// <summary> Returns the IEntityRelation object for the super-type.</summary>
		/// <returns>IEntityRelation instance, or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists either, so prefetch path building gets null and adds no extra
			// join.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselResponsibilityServiceRelations
	{
		static StaticVesselResponsibilityServiceRelations()
		{
			// A fresh factory per field is cheap, since the properties hold no state, and the
			// static constructor runs once, so these shared instances are built a single time
			// before first use.
			UserDetailEntityUsingUsrIdStatic = new VesselResponsibilityServiceRelations().UserDetailEntityUsingUsrId;
			VesselManagementDetailEntityUsingWelnerenIdStatic = new VesselResponsibilityServiceRelations().VesselManagementDetailEntityUsingWelnerenId;
			VesselResponsibilityTypeEntityUsingVrtIdStatic = new VesselResponsibilityServiceRelations().VesselResponsibilityTypeEntityUsingVrtId;
		}
		/// <summary>contains a m:1 relationship, using relation between UserDetail and VesselResponsibilityService</summary>
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic;
		/// <summary>contains a m:1 relationship, using relation between VesselManagementDetail and VesselResponsibilityService</summary>
		internal static readonly IEntityRelation VesselManagementDetailEntityUsingWelnerenIdStatic;
		/// <summary>contains a m:1 relationship, using relation between VesselResponsibilityType and VesselResponsibilityService</summary>
		internal static readonly IEntityRelation VesselResponsibilityTypeEntityUsingVrtIdStatic;
	}
}
