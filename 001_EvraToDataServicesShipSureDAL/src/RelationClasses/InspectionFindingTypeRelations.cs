using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InspectionFindingType. </summary>
	public class InspectionFindingTypeRelations
	{
		/// <summary>CTor</summary>
		public InspectionFindingTypeRelations()
		{
		}

		/// <summary>Gets all relations of the InspectionFindingTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds one entry per relation property, in the order they are added. Adding
			// a relation property without listing it here leaves it out of this list.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.InspectionFindingEntityUsingDtpId);
			return relations;
		}

		

        /// <summary>Returns a new IEntityRelation object, between InspectionFindingTypeEntity and InspectionFindingEntity over the 1:n relation they have, using the relation between the fields:
        /// InspectionFindingType.DtpId - InspectionFinding.DtpId</summary>
        public virtual IEntityRelation InspectionFindingEntityUsingDtpId
        {
            // The getter builds a new EntityRelation on every access. Two reads therefore never
            // return the same instance; use the static copy when one shared object is wanted.
            get
            {
                // The third argument is true because this relation starts on the type, which is
                // the primary-key side of the 1:n link. "InspectionDeficiencies" is the name the
                // related findings are mapped under.
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InspectionDeficiencies", true);

                // The primary-key field goes first and the foreign-key field second. Swapping them
                // would reverse the join.
                relation.AddEntityFieldPair(InspectionFindingTypeFields.DtpId, InspectionFindingFields.DtpId);
                
				// The PK-side and FK-side inheritance info are looked up with opposite flags,
				// which matches the start side set above.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", false);
				return relation;
            }
        }
		
		/// <summary>Returns the relation object with the name specified, based on the subTypeEntityName passed in. If nothing is found, Null is returned</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <remarks>Used by the MemberEntitySubType property which is needed to generate subType entity references.</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
				// This type takes part in no inheritance, so the result is null for every name,
				// including null.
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
	internal static class StaticInspectionFindingTypeRelations
	{
		internal static readonly IEntityRelation InspectionFindingEntityUsingDtpIdStatic = new InspectionFindingTypeRelations().InspectionFindingEntityUsingDtpId;

		/// <summary>CTor</summary>
		static StaticInspectionFindingTypeRelations()
		{
		}
	}
}
