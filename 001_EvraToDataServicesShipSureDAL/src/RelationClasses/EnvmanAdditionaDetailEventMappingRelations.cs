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
	/// <summary>Implements the relations factory for the entity: EnvmanAdditionaDetailEventMapping. </summary>
	[Serializable]
	public partial class EnvmanAdditionaDetailEventMappingRelations
	{
		/// <summary>CTor</summary>
		public EnvmanAdditionaDetailEventMappingRelations()
		{
		}

		/// <summary>Gets all relations of the EnvmanAdditionaDetailEventMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every call builds a fresh list holding fresh relation objects, so a caller may
			// change or extend the result without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EnvmanAdditionalDetailResponseEntityUsingEamId);
			toReturn.Add(this.EnvmanAdditionalDetailLibraryEntityUsingEadId);
			return toReturn;
		}

		/// <summary>Returns the relation object to the EnvmanAdditionalDetailResponseEntity object over the 1:n relation they have, using the relation between the fields: EnvmanAdditionaDetailEventMapping.EamId - EnvmanAdditionalDetailResponse.EamId</summary>
		public virtual IEntityRelation EnvmanAdditionalDetailResponseEntityUsingEamId
		{
			get
			{
				// The true flag marks this entity as the primary key side; the string is the name
				// of the collection on this entity that holds the response records.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanAdditionalDetailResponses", true);
				// The primary key field goes first and the foreign key field second; the 1:n
				// direction depends on this order.
				relation.AddEntityFieldPair(EnvmanAdditionaDetailEventMappingFields.EamId, EnvmanAdditionalDetailResponseFields.EamId);

				// True here and false on the next line must match the side each entity takes in
				// this relation, the reverse of the m:1 relation built from the response side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdditionaDetailEventMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdditionalDetailResponseEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to the EnvmanAdditionalDetailLibraryEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdditionaDetailEventMapping.EadId - EnvmanAdditionalDetailLibrary.EadId</summary>
		public virtual IEntityRelation EnvmanAdditionalDetailLibraryEntityUsingEadId
		{
			get
			{
				// The false flag marks this entity as the foreign key side, and the string names
				// the single library record this mapping points to.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAdditionalDetailLibrary", false);
				// The library's EadId is the primary key side, so it comes before this entity's
				// EadId even though the relation is read from the mapping.
				relation.AddEntityFieldPair(EnvmanAdditionalDetailLibraryFields.EadId, EnvmanAdditionaDetailEventMappingFields.EadId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdditionalDetailLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdditionaDetailEventMappingEntity", true);
				return relation;
			}
		}
		

		/// <summary>Gets the relation to the subtype in a hierarchy for the name specified.</summary>
		/// <param name="subTypeEntityName">The subtype entity name to produce the relation for.</param>
		/// <returns>Relation object or null if the indicated entity isn't in the inheritance hierarchy</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because none of these entities takes part in an inheritance hierarchy.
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
	internal static class StaticEnvmanAdditionaDetailEventMappingRelations
	{
		/// <summary>
		/// Each static instance is built once when the class is first used and then shared, so a
		/// relation object taken from here must not be changed.
		/// </summary>
		internal static readonly IEntityRelation EnvmanAdditionalDetailResponseEntityUsingEamIdStatic = new EnvmanAdditionaDetailEventMappingRelations().EnvmanAdditionalDetailResponseEntityUsingEamId;
		internal static readonly IEntityRelation EnvmanAdditionalDetailLibraryEntityUsingEadIdStatic = new EnvmanAdditionaDetailEventMappingRelations().EnvmanAdditionalDetailLibraryEntityUsingEadId;
	}
}
