using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InspectionOMVScreening. </summary>
	public class InspectionOMVScreeningRelations
	{
		/// <summary>CTor</summary>
		public InspectionOMVScreeningRelations()
		{
		}

		/// <summary>Gets all relations of the InspectionOMVScreeningEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The order is Company first, then screening type, following the Add calls below.
			relations.Add(this.CompanyEntityUsingOmvCmpId);
			relations.Add(this.InspectionOMVScreeningTypeEntityUsingOmaId);
			return relations;
		}

		

        /// <summary>Returns a new IEntityRelation object, between InspectionOMVScreeningEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
        /// InspectionOMVScreening.OmvCmpId - Company.CmpId</summary>
        public virtual IEntityRelation CompanyEntityUsingOmvCmpId
        {
            // A fresh relation object is created on each access, so results from separate reads
            // are not the same instance.
            get
            {
                // The third argument is false because the screening, which starts the relation,
                // holds the foreign key. "Company" is the member name the related record is mapped
                // under.
                IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);

                // The PK field goes first: Company.CmpId, then the screening's OmvCmpId. This is
                // the reverse of the order given in the summary above.
                relation.AddEntityFieldPair(CompanyFields.CmpId, InspectionOMVScreeningFields.OmvCmpId);
                
				// The PK side is Company and the FK side is the screening. The flags are mirrored
				// compared with the type-side relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionOMVScreeningEntity", true);
				return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between InspectionOMVScreeningEntity and InspectionOMVScreeningTypeEntity over the m:1 relation they have, using the relation between the fields:
        /// InspectionOMVScreening.OmaId - InspectionOMVScreeningType.OmaId</summary>
        public virtual IEntityRelation InspectionOMVScreeningTypeEntityUsingOmaId
        {
            get
            {
                // This uses the same many-to-one shape as the company relation, with the screening
                // as the FK side.
                IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "InspectionOMVScreeningType", false);

                // The join is on OmaId on both entities, with the type's field first as the PK
                // side.
                relation.AddEntityFieldPair(InspectionOMVScreeningTypeFields.OmaId, InspectionOMVScreeningFields.OmaId);
                
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionOMVScreeningTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionOMVScreeningEntity", true);
				return relation;
            }
        }
		
		/// <summary>Returns the relation object with the name specified, based on the subTypeEntityName passed in. If nothing is found, Null is returned</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <remarks>Used by the MemberEntitySubType property which is needed to generate subType entity references.</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
				// There is no subtype, so this is null for any name.
				return null;
		}
		
		/// <summary>Returns the relation object which specifies how the supertype in an inheritance structure is related to this type. If this type doesn't have a supertype it will return null</summary>
		/// <remarks>Used by the MemberEntitySuperType property which is needed to generate supertype entity references.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation() 
		{
				// There is no supertype, so this is always null.
				return null;
		}
	}

	/// <summary>Used to build relations between entity's in a static manner</summary>
	internal static class StaticInspectionOMVScreeningRelations
	{
		/// <summary>
		/// This is created once at type initialisation and shared by every caller.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingOmvCmpIdStatic = new InspectionOMVScreeningRelations().CompanyEntityUsingOmvCmpId;
		internal static readonly IEntityRelation InspectionOMVScreeningTypeEntityUsingOmaIdStatic = new InspectionOMVScreeningRelations().InspectionOMVScreeningTypeEntityUsingOmaId;

		/// <summary>CTor</summary>
		static StaticInspectionOMVScreeningRelations()
		{
		}
	}
}
