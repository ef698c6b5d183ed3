///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewContractFormField. </summary>
	public class CrewContractFormFieldRelations
	{
		/// <summary>CTor</summary>
		public CrewContractFormFieldRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrewContractFormFieldEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds only the one 1:n relation to the template mappings.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewFormFieldTemplateMappingEntityUsingCffId);
			
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary> Returns a new IEntityRelation object, between CrewContractFormFieldEntity and CrewFormFieldTemplateMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewContractFormField.CffId - CrewFormFieldTemplateMapping.CffId
		/// </summary>
		public virtual IEntityRelation CrewFormFieldTemplateMappingEntityUsingCffId
		{
			get
			{
				// CrewContractFormField is the PK side, marked true, and CffId is the key that
				// links each template-mapping row back to it.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewFormFieldTemplateMappings", true);
				relation.AddEntityFieldPair(CrewContractFormFieldFields.CffId, CrewFormFieldTemplateMappingFields.CffId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractFormFieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormFieldTemplateMappingEntity", false);
				return relation;
			}
		}
		
		#endregion
		
		/// <summary>Gets a specific IEntityRelation object based on the name of the sub-type entity for the sub-type hierarchy specified. If not found, null is returned</summary>
		/// <returns>the relation to the sub-type or null if it is not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the super type IEntityRelation object, which represents the relation to the supertype for this type. Is null if this type isn't a subtype of another type.</summary>
		/// <returns>The relation to the supertype of this type or null if it is not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewContractFormFieldRelations
	{
		/// <summary>
		/// This is created once on first use and shared by sync code. Changing it would affect
		/// every user.
		/// </summary>
		internal static readonly IEntityRelation CrewFormFieldTemplateMappingEntityUsingCffIdStatic = new CrewContractFormFieldRelations().CrewFormFieldTemplateMappingEntityUsingCffId;

		/// <summary>CTor</summary>
		static StaticCrewContractFormFieldRelations()
		{
		}
	}
}
