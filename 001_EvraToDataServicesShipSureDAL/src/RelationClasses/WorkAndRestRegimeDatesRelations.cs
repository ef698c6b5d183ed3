using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WorkAndRestRegimeDates. </summary>
	public class WorkAndRestRegimeDatesRelations
	{
		/// <summary>CTor</summary>
		public WorkAndRestRegimeDatesRelations()
		{
		}
		
		/// <summary>Returns all IEntityRelation objects, for all relationships found in this factory, including relationships found in subtypes, if any.</summary>
		/// <returns>A list of all the relations as IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A regime-date row belongs to one vessel and one regime.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.WorkAndRestRegimesEntityUsingRgmId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestRegimeDatesEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkAndRestRegimeDates.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The navigator "Vessel" leads to a single vessel row.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Vessel.VesId is the primary key and WorkAndRestRegimeDates.VesId the foreign
				// key.
				toReturn.AddEntityFieldPair(VesselFields.VesId, WorkAndRestRegimeDatesFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestRegimeDatesEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestRegimeDatesEntity and WorkAndRestRegimesEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkAndRestRegimeDates.RgmId - WorkAndRestRegimes.RgmId
		/// </summary>
		public virtual IEntityRelation WorkAndRestRegimesEntityUsingRgmId
		{
			get
			{
				// The navigator name is singular ("WorkAndRestRegime") though the entity name is
				// plural.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkAndRestRegime", false);
				// RgmId ties each date row to the one regime it dates.
				toReturn.AddEntityFieldPair(WorkAndRestRegimesFields.RgmId, WorkAndRestRegimeDatesFields.RgmId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestRegimesEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestRegimeDatesEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object to use for traversing the sub type related to this factory, to the parent type, which is 'up'. For example PKPerson->Addressee, which
		/// traverses from the subType Addressee to the parent InheritanceTestsObjectFamily.PKPerson
		/// </summary>
		/// <returns>The relation object to use, or null if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so null is always returned.
			return null;
		}

		/// <summary>Returns the relation object used to traverse from the supertype parent (if any) of this entity, down to this entity.</summary>
		/// <returns>The relation object to use, or null if not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so null is always returned.
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticWorkAndRestRegimeDatesRelations
	{
		/// <summary>
		/// These are built once and shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new WorkAndRestRegimeDatesRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation WorkAndRestRegimesEntityUsingRgmIdStatic = new WorkAndRestRegimeDatesRelations().WorkAndRestRegimesEntityUsingRgmId;

		/// <summary>CTor</summary>
		static StaticWorkAndRestRegimeDatesRelations()
		{
		}
	}
}
