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
	/// <summary>Implements the relations factory for the entity: EnvmanAdditionalDetailLibrary. </summary>
	[Serializable]
	public partial class EnvmanAdditionalDetailLibraryRelations
	{
		/// <summary>CTor</summary>
		public EnvmanAdditionalDetailLibraryRelations()
		{
		}

		/// <summary>Gets all relations of the EnvmanAdditionalDetailLibraryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A library record leads to many event mappings and to one answer type lookup; the
			// list keeps that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EnvmanAdditionaDetailEventMappingEntityUsingEadId);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdAnswerType);
			return toReturn;
		}

		/// <summary>Returns the relation object to the EnvmanAdditionaDetailEventMappingEntity object over the 1:n relation they have, using the relation between the fields: EnvmanAdditionalDetailLibrary.EadId - EnvmanAdditionaDetailEventMapping.EadId</summary>
		public virtual IEntityRelation EnvmanAdditionaDetailEventMappingEntityUsingEadId
		{
			get
			{
				// This is the mirror of the m:1 relation held by the mapping entity; both sides
				// pair the same two EadId fields, so changing one without the other breaks
				// navigation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanAdditionaDetailEventMappings", true);
				relation.AddEntityFieldPair(EnvmanAdditionalDetailLibraryFields.EadId, EnvmanAdditionaDetailEventMappingFields.EadId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdditionalDetailLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdditionaDetailEventMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to the EnvmanAttributeLookupEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdditionalDetailLibrary.EalIdAnswerType - EnvmanAttributeLookup.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdAnswerType
		{
			get
			{
				// The lookup name matches the one used by the notification header's status
				// relation, but the two go through different foreign key fields.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup", false);
				// EalIdAnswerType links to the shared lookup's EalId, so the answer type of a
				// question comes from the same table as other lookup values.
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanAdditionalDetailLibraryFields.EalIdAnswerType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				// The foreign key side is this library entity, so it passes true while the lookup
				// passes false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdditionalDetailLibraryEntity", true);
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
	internal static class StaticEnvmanAdditionalDetailLibraryRelations
	{
		/// <summary>
		/// Built once and then shared, so a change to a relation object here would affect every
		/// later use of it.
		/// </summary>
		internal static readonly IEntityRelation EnvmanAdditionaDetailEventMappingEntityUsingEadIdStatic = new EnvmanAdditionalDetailLibraryRelations().EnvmanAdditionaDetailEventMappingEntityUsingEadId;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdAnswerTypeStatic = new EnvmanAdditionalDetailLibraryRelations().EnvmanAttributeLookupEntityUsingEalIdAnswerType;
	}
}
