using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DocManCloudFileTag. </summary>
	public class DocManCloudFileTagRelations
	{
		/// <summary>CTor</summary>
		public DocManCloudFileTagRelations()
		{
		}
		
		/// <summary>Gets all relations of the DocManCloudFileTagEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, which can also contain 0 objects.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The tag holds foreign keys to both its cloud file and a vessel; GetAllRelations
			// lists only these two.
			toReturn.Add(this.DocManCloudFileEntityUsingDmfId);
			toReturn.Add(this.VesselEntityUsingVesId);

			return toReturn;
		}

		#region Class Property Declarations

#pragma warning disable 1591
		/// <summary>Returns the 1:1 relation necessary to fetch the related DocManCloudFile (for property: DocManCloudFile, 1:1 correlation is assumed)</summary>
		public virtual IEntityRelation DocManCloudFileEntityUsingDmfId
		{
			get
			{
				// False as the third argument puts the foreign key on the tag, so the join goes
				// from DmfId on the tag to the cloud file's key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "DocManCloudFile", false);
				relation.AddEntityFieldPair(DocManCloudFileFields.DmfId, DocManCloudFileTagFields.DmfId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileTagEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the 1:1 relation necessary to fetch the related Vessel (for property: Vessel, 1:1 correlation is assumed)</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Vessel", false);
				// VesId on the tag is matched to the vessel's VesId; the vessel's field comes
				// first because the vessel holds the primary key.
				relation.AddEntityFieldPair(VesselFields.VesId, DocManCloudFileTagFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileTagEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null, whatever name is passed in, since the tag entity has no
			// subtypes.
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
#pragma warning restore 1591

		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDocManCloudFileTagRelations
	{
		/// <summary>
		/// Built once, when this class is first used, and shared afterwards; each instance getter
		/// still returns a new relation on every call.
		/// </summary>
		internal static readonly IEntityRelation DocManCloudFileEntityUsingDmfIdStatic = new DocManCloudFileTagRelations().DocManCloudFileEntityUsingDmfId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new DocManCloudFileTagRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticDocManCloudFileTagRelations()
		{
		}
	}
}
