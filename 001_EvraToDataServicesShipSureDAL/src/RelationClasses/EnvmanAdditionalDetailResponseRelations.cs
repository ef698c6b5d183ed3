using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlClient;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EnvmanAdditionalDetailResponse. </summary>
	[Serializable]
	public partial class EnvmanAdditionalDetailResponseRelations
	{
		/// <summary>CTor</summary>
		public EnvmanAdditionalDetailResponseRelations()
		{
		}

		/// <summary>Gets all relations of the EnvmanAdditionalDetailResponseEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A response leads back to its single event mapping and to the vessel it answers for;
			// both are m:1 relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EnvmanAdditionaDetailEventMappingEntityUsingEamId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns the relation object to the EnvmanAdditionaDetailEventMappingEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdditionalDetailResponse.EamId - EnvmanAdditionaDetailEventMapping.EamId</summary>
		public virtual IEntityRelation EnvmanAdditionaDetailEventMappingEntityUsingEamId
		{
			get
			{
				// The inverse of the mapping's 1:n "EnvmanAdditionalDetailResponses" relation;
				// both pair EamId with EamId in the same order.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAdditionaDetailEventMapping", false);
				relation.AddEntityFieldPair(EnvmanAdditionaDetailEventMappingFields.EamId, EnvmanAdditionalDetailResponseFields.EamId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdditionaDetailEventMappingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdditionalDetailResponseEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to the VesselEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdditionalDetailResponse.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The response holds VesId as a foreign key, so a vessel has many responses while
				// each response names one vessel.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// VesselFields.VesId comes first because the vessel is the primary key side.
				relation.AddEntityFieldPair(VesselFields.VesId, EnvmanAdditionalDetailResponseFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdditionalDetailResponseEntity", true);
				return relation;
			}
		}
		

		/// <summary>Gets the relation to the subtype in a hierarchy for the name specified.</summary>
		/// <param name="subTypeEntityName">The subtype entity name to produce the relation for.</param>
		/// <returns>Relation object or null if the indicated entity isn't in the inheritance hierarchy</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity takes part in no inheritance hierarchy.
			return null;
		}

		/// <summary>Gets the relation to the supertype in a hierarchy.</summary>
		/// <returns>Relation object or null if this entity has no supertype in the inheritance hierarchy</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvmanAdditionalDetailResponseRelations
	{
		/// <summary>
		/// Built once and then shared for syncing, so these relation objects must not be changed.
		/// </summary>
		internal static readonly IEntityRelation EnvmanAdditionaDetailEventMappingEntityUsingEamIdStatic = new EnvmanAdditionalDetailResponseRelations().EnvmanAdditionaDetailEventMappingEntityUsingEamId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new EnvmanAdditionalDetailResponseRelations().VesselEntityUsingVesId;
	}
}
