using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InspectionOMVScreeningType. </summary>
	public class InspectionOMVScreeningTypeRelations
	{
		/// <summary>CTor</summary>
		public InspectionOMVScreeningTypeRelations()
		{
		}

		/// <summary>Gets all relations of the InspectionOMVScreeningTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The list holds only the link back to the screenings.
			relations.Add(this.InspectionOMVScreeningEntityUsingOmaId);
			return relations;
		}

		

        /// <summary>Returns a new IEntityRelation object, between InspectionOMVScreeningTypeEntity and InspectionOMVScreeningEntity, using the relation between the fields:
        /// InspectionOMVScreeningType.OmaId - InspectionOMVScreening.OmaId</summary>
        public virtual IEntityRelation InspectionOMVScreeningEntityUsingOmaId
        {
            get
            {
                // This relation is labelled OneToMany, with true marking the type (the PK side) as
                // the start entity. That matches the finding-type relation, which uses
                // OneToMany for the same shape.
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InspectionOMVScreening", true);

                // The field pair is identical to the one in InspectionOMVScreeningRelations, so
                // both directions join the same OmaId columns.
                relation.AddEntityFieldPair(InspectionOMVScreeningTypeFields.OmaId, InspectionOMVScreeningFields.OmaId);
                
				// The type is the PK side here. The flags are the reverse of those on the
				// screening-side relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionOMVScreeningTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionOMVScreeningEntity", false);
				return relation;
            }
        }
		
		/// <summary>Returns the relation object with the name specified, based on the subTypeEntityName passed in. If nothing is found, Null is returned</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <remarks>Used by the MemberEntitySubType property which is needed to generate subType entity references.</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
				// There is no inheritance for this entity, so this is null for any name.
				return null;
		}
		
		/// <summary>Returns the relation object which specifies how the supertype in an inheritance structure is related to this type. If this type doesn't have a supertype it will return null</summary>
		/// <remarks>Used by the MemberEntitySuperType property which is needed to generate supertype entity references.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation() 
		{
				return null;
		}
	}

	/// <summary>Used to build relations between entity's in a static manner</summary>
	internal static class StaticInspectionOMVScreeningTypeRelations
	{
		/// <summary>
		/// This instance is built once and shared, and it is separate from any returned by the
		/// instance property.
		/// </summary>
		internal static readonly IEntityRelation InspectionOMVScreeningEntityUsingOmaIdStatic = new InspectionOMVScreeningTypeRelations().InspectionOMVScreeningEntityUsingOmaId;

		/// <summary>CTor</summary>
		static StaticInspectionOMVScreeningTypeRelations()
		{
		}
	}
}
