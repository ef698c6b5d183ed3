using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwReqCombinedExperienceTemplate. </summary>
	public class CrwReqCombinedExperienceTemplateRelations
	{
		/// <summary>CTor</summary>
		public CrwReqCombinedExperienceTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the CrwReqCombinedExperienceTemplateEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// VesselCrewConfiguration appears here on CetId and in the relief-template relations
			// on RrtId, so it has two separate template parents.
			toReturn.Add(this.CrewRequiredCombinedExperienceEntityUsingCetId);
			toReturn.Add(this.VesselCrewConfigurationEntityUsingCetId);
			return toReturn;
		}



		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrwReqCombinedExperienceTemplateEntity and CrewRequiredCombinedExperienceEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwReqCombinedExperienceTemplate.CetId - CrewRequiredCombinedExperience.CetId
		/// </summary>
		public virtual IEntityRelation CrewRequiredCombinedExperienceEntityUsingCetId
		{
			get
			{
				// This is 1:n, so the true flag marks the template as the PK side and
				// "CrewRequiredCombinedExperiences" is the collection navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRequiredCombinedExperiences", true);
				// The template's CetId comes first as the PK; the child's CetId is the FK.
				relation.AddEntityFieldPair(CrwReqCombinedExperienceTemplateFields.CetId, CrewRequiredCombinedExperienceFields.CetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwReqCombinedExperienceTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequiredCombinedExperienceEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwReqCombinedExperienceTemplateEntity and VesselCrewConfigurationEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwReqCombinedExperienceTemplate.CetId - VesselCrewConfiguration.CetId
		/// </summary>
		public virtual IEntityRelation VesselCrewConfigurationEntityUsingCetId
		{
			get
			{
				// The navigator name "VesselCrewConfigurations" repeats the one in the
				// relief-template relations, but each lives on its own entity, so they do not
				// clash.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselCrewConfigurations", true);
				relation.AddEntityFieldPair(CrwReqCombinedExperienceTemplateFields.CetId, VesselCrewConfigurationFields.CetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwReqCombinedExperienceTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCrewConfigurationEntity", false);
				return relation;
			}
		}
		#endregion

		#region Custom LLBLGen Pro Relation Code

		/// <summary>Gets the SubType relation for the specified subTypeEntityName, running over this entity (so this entity is the supertype)</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Found SubType relation or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so any name gives null.
			return null;
		}


		/// <summary>Gets the SuperType relation running from this entity to its supertype, if there is a supertype relation. If not, it will return null.</summary>
		/// <returns>Found SuperType relation or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is null.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwReqCombinedExperienceTemplateRelations
	{
		/// <summary>
		/// These are built once per app domain and shared by syncing code instead of being rebuilt
		/// per call.
		/// </summary>
		internal static readonly IEntityRelation CrewRequiredCombinedExperienceEntityUsingCetIdStatic = new CrwReqCombinedExperienceTemplateRelations().CrewRequiredCombinedExperienceEntityUsingCetId;
		internal static readonly IEntityRelation VesselCrewConfigurationEntityUsingCetIdStatic = new CrwReqCombinedExperienceTemplateRelations().VesselCrewConfigurationEntityUsingCetId;

	}
}
