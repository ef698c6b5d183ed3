using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Charter. </summary>
	public class CharterRelations
	{
		/// <summary>CTor</summary>
		public CharterRelations()
		{
		}

		/// <summary>Gets all relations of the CharterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list and fresh relation objects, so callers may add to or
			// reorder the result without touching other callers. The order is the six 1:n
			// relations keyed on ChtId first, then the five m:1 relations to lookup and parent
			// entities.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.RenteviaDetailEntityUsingChtId);
			toReturn.Add(this.IncManReportEntityUsingChtId);
			toReturn.Add(this.EUMRVVoyageDetailEntityUsingEvdCharterId);
			toReturn.Add(this.PosCharterHistoryEntityUsingChtId);
			toReturn.Add(this.PoslistEntityUsingChtId);
			toReturn.Add(this.POSCharterConsumptionHistoryEntityUsingChtId);
			toReturn.Add(this.CompanyEntityUsingChtCharterer);
			toReturn.Add(this.WindForceEntityUsingChtWindForce);
			toReturn.Add(this.PosWindForceEntityUsingChtWindForce);
			toReturn.Add(this.SwellLengthEntityUsingSwlId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CharterEntity and RenteviaDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Charter.ChtId - RenteviaDetail.ChtId
		/// </summary>
		public virtual IEntityRelation RenteviaDetailEntityUsingChtId
		{
			get
			{
				// The third argument marks Charter as the PK side. Field pairs are always added PK
				// field first, so for the 1:n relations Charter.ChtId comes first and the child
				// column second.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RenteviaDetails", true);
				// RenteviaDetail rows join on ChtId. Deleting or renumbering a Charter leaves these
				// rows pointing at a key that no longer matches.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CharterFields.ChtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RenteviaDetailFields.ChtId);
				// Inheritance info is looked up by entity name string. Renaming an entity without
				// updating these strings breaks the lookup.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CharterEntity and IncManReportEntity over the 1:n relation they have, using the relation between the fields:
		/// Charter.ChtId - IncManReport.ChtId
		/// </summary>
		public virtual IEntityRelation IncManReportEntityUsingChtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManReports", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CharterFields.ChtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ChtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CharterEntity and EUMRVVoyageDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Charter.ChtId - EUMRVVoyageDetail.EvdCharterId
		/// </summary>
		public virtual IEntityRelation EUMRVVoyageDetailEntityUsingEvdCharterId
		{
			get
			{
				// The navigator name is singular here although the relation is 1:n. Code that
				// looks up relations by this string must use "EUMRVVoyageDetail" exactly as
				// written.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EUMRVVoyageDetail", true);
				// The child column is EvdCharterId, not ChtId, so a join built by matching column
				// names would not find this link.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CharterFields.ChtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVVoyageDetailFields.EvdCharterId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVVoyageDetailEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CharterEntity and PosCharterHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// Charter.ChtId - PosCharterHistory.ChtId
		/// </summary>
		public virtual IEntityRelation PosCharterHistoryEntityUsingChtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosCharterHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CharterFields.ChtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosCharterHistoryFields.ChtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosCharterHistoryEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CharterEntity and PoslistEntity over the 1:n relation they have, using the relation between the fields:
		/// Charter.ChtId - Poslist.ChtId
		/// </summary>
		public virtual IEntityRelation PoslistEntityUsingChtId
		{
			get
			{
				// "Poslist" is also singular for a 1:n relation, so the string must be copied as
				// it stands.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Poslist", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CharterFields.ChtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.ChtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CharterEntity and POSCharterConsumptionHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// Charter.ChtId - POSCharterConsumptionHistory.ChtId
		/// </summary>
		public virtual IEntityRelation POSCharterConsumptionHistoryEntityUsingChtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSCharterConsumptionHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CharterFields.ChtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCharterConsumptionHistoryFields.ChtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCharterConsumptionHistoryEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CharterEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// Charter.ChtCharterer - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingChtCharterer
		{
			get
			{
				// The false argument puts Charter on the FK side. The Company key is therefore
				// passed first in the field pair below, even though the relation is read from
				// Charter.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// ChtCharterer holds a Company CmpId. A charter whose ChtCharterer matches no
				// CmpId gets no Company through this relation.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CharterFields.ChtCharterer);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CharterEntity and WindForceEntity over the m:1 relation they have, using the relation between the fields:
		/// Charter.ChtWindForce - WindForce.PwfId
		/// </summary>
		public virtual IEntityRelation WindForceEntityUsingChtWindForce
		{
			get
			{
				// ChtWindForce is the FK for two relations, this one and PosWindForce. One value
				// in that column resolves against both tables' PwfId, so changing its meaning
				// affects both joins.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WindForce", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WindForceFields.PwfId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CharterFields.ChtWindForce);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WindForceEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CharterEntity and PosWindForceEntity over the m:1 relation they have, using the relation between the fields:
		/// Charter.ChtWindForce - PosWindForce.PwfId
		/// </summary>
		public virtual IEntityRelation PosWindForceEntityUsingChtWindForce
		{
			get
			{
				// This relation shares the Charter.ChtWindForce FK with
				// WindForceEntityUsingChtWindForce but targets PosWindForce.PwfId. Both appear in
				// GetAllRelations.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosWindForce", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWindForceFields.PwfId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CharterFields.ChtWindForce);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWindForceEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CharterEntity and SwellLengthEntity over the m:1 relation they have, using the relation between the fields:
		/// Charter.SwlId - SwellLength.SwlId
		/// </summary>
		public virtual IEntityRelation SwellLengthEntityUsingSwlId
		{
			get
			{
				// Both sides use the field name SwlId, but the PK stays on SwellLength. Swapping
				// the pair order would make Charter the PK side of the join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SwellLength", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SwellLengthFields.SwlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CharterFields.SwlId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SwellLengthEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CharterEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Charter.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Vessel is the PK side. Many charters can reference one VesId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CharterFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object which represents the relation of this entity in the hierarchy to it's subtype with the name passed in.</summary>
		/// <returns>IEntityRelation object or null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Charter takes part in no inheritance hierarchy, so every subtype name, including
			// null or unknown ones, yields null.
			return null;
	 	}

		/// <summary>Returns a new IEntityRelation object which represents the relation of this entity to it's supertype.</summary>
		/// <returns>IEntityRelation object or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype there is no supertype relation, so callers must handle a null
			// result.
			return null;
	 	}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCharterRelations
	{
		/// <summary>
		/// Each field is built once on first use of this class and then shared. Code using these
		/// instances must not change their field pairs or inheritance info, because every sync that
		/// uses them sees the change.
		/// </summary>
		internal static readonly IEntityRelation RenteviaDetailEntityUsingChtIdStatic = new CharterRelations().RenteviaDetailEntityUsingChtId;
		internal static readonly IEntityRelation IncManReportEntityUsingChtIdStatic = new CharterRelations().IncManReportEntityUsingChtId;
		internal static readonly IEntityRelation EUMRVVoyageDetailEntityUsingEvdCharterIdStatic = new CharterRelations().EUMRVVoyageDetailEntityUsingEvdCharterId;
		internal static readonly IEntityRelation PosCharterHistoryEntityUsingChtIdStatic = new CharterRelations().PosCharterHistoryEntityUsingChtId;
		internal static readonly IEntityRelation PoslistEntityUsingChtIdStatic = new CharterRelations().PoslistEntityUsingChtId;
		internal static readonly IEntityRelation POSCharterConsumptionHistoryEntityUsingChtIdStatic = new CharterRelations().POSCharterConsumptionHistoryEntityUsingChtId;
		internal static readonly IEntityRelation CompanyEntityUsingChtChartererStatic = new CharterRelations().CompanyEntityUsingChtCharterer;
		internal static readonly IEntityRelation WindForceEntityUsingChtWindForceStatic = new CharterRelations().WindForceEntityUsingChtWindForce;
		internal static readonly IEntityRelation PosWindForceEntityUsingChtWindForceStatic = new CharterRelations().PosWindForceEntityUsingChtWindForce;
		internal static readonly IEntityRelation SwellLengthEntityUsingSwlIdStatic = new CharterRelations().SwellLengthEntityUsingSwlId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CharterRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCharterRelations()
		{
		}
	}
}
