using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SEEMPVesselParameter. </summary>
	public class SEEMPVesselParameterRelations
	{
		/// <summary>CTor</summary>
		public SEEMPVesselParameterRelations()
		{
		}

		/// <summary>Gets all relations of the SEEMPVesselParameterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two entries point at the same lookup entity, through different foreign key fields.
			// So a caller cannot find a relation by its target entity alone; it must go by field
			// or navigator name.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SEEMPAttributeLookupEntityUsingSalIdFuelType);
			toReturn.Add(this.SEEMPAttributeLookupEntityUsingSalIdParameterName);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPVesselParameterEntity and SEEMPAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields: SEEMPAttributeLookup.SalId - SEEMPVesselParameter.SalIdFuelType</summary>
		public virtual IEntityRelation SEEMPAttributeLookupEntityUsingSalIdFuelType
		{
			get
			{
				// The lookup is reached through the fuel type field under the navigator
				// "SEEMPAttributeLookup".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SEEMPAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPAttributeLookupFields.SalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVesselParameterFields.SalIdFuelType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVesselParameterEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPVesselParameterEntity and SEEMPAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields: SEEMPAttributeLookup.SalId - SEEMPVesselParameter.SalIdParameterName</summary>
		public virtual IEntityRelation SEEMPAttributeLookupEntityUsingSalIdParameterName
		{
			get
			{
				// The second link to the same lookup needs its own navigator name,
				// "SeempattributeLookup1". If it reused the first name, the two links could not be
				// told apart.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SeempattributeLookup1", false);
				// It has the same primary key field as the fuel type relation, but it is paired
				// with SalIdParameterName instead.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPAttributeLookupFields.SalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVesselParameterFields.SalIdParameterName);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVesselParameterEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPVesselParameterEntity and VesselEntity over the 1:1 relation they have, using the relation between the fields: Vessel.VesId - SEEMPVesselParameter.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The third relation links the parameter to its vessel through VesId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVesselParameterFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVesselParameterEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation instance which can be used to create a query spanning all subtype relations for subtype: 'subTypeEntityName'.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to produce the subtype relation for.</param>
		/// <returns>The IEntityRelation object needed for a query which has to target all types in the hierarchy starting at the subtype indicated with subTypeEntityName as a EntityRelation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance here either, so this always returns null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation instance which can be used to create a query spanning the inheritance hierarchy bottom up.</summary>
		/// <returns>The IEntityRelation object needed for a query which has to target all types in the hierarchy starting at the supertype of this type and all subtype of that supertype as a EntityRelation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
