using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWHobReportDataCrewStatus. </summary>
	public class CRWHobReportDataCrewStatusRelations 
	{
		/// <summary>CTor</summary>
		public CRWHobReportDataCrewStatusRelations()
		{
		}

		/// <summary>Gets all relations of the CRWHobReportDataCrewStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only one relation exists, so the list always holds exactly one item.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CRWHobReportDataEntityUsingHcsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CRWHobReportDataCrewStatusEntity and CRWHobReportDataEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWHobReportDataCrewStatus.HcsId - CRWHobReportData.HcsId
		/// </summary>
		public virtual IEntityRelation CRWHobReportDataEntityUsingHcsId
		{
			get
			{
				// The plural navigator name marks the collection side; true means this entity
				// holds the primary key HcsId.
				var relation = new EntityRelation(RelationType.OneToMany, "CRWHobReportDatas", true);
				// The status primary key comes first, the report data foreign key second, matching
				// the m:1 definition in CRWHobReportDataRelations.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataCrewStatusFields.HcsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataFields.HcsId);
				// The flags are the inverse of the m:1 relation: here the status entity is the PK
				// side, so its inheritance info uses true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataCrewStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataEntity", false);
				return relation;
			}
		}

		/// <summary>Stub, not used in this entity.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is shown for this entity, so null is returned for any
			// subtype name.
			return null;
		}

		/// <summary>Stub, not used in this entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWHobReportDataCrewStatusRelations
	{
		/// <summary>
		/// Built once when the class is first touched, then reused for syncing entity references.
		/// </summary>
		internal static readonly IEntityRelation CRWHobReportDataEntityUsingHcsIdStatic = new CRWHobReportDataCrewStatusRelations().CRWHobReportDataEntityUsingHcsId;

		/// <summary>CTor</summary>
		static StaticCRWHobReportDataCrewStatusRelations()
		{
		}
	}
}
