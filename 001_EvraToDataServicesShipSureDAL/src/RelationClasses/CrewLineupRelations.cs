using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewLineup. </summary>
	public class CrewLineupRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are the relations available for the entity this factory represents.</summary>
		/// <returns>a list of all available relations for this entity</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Eleven relations are returned: four one-to-many collections keyed on LnpId first,
			// then seven many-to-one lookups.
			toReturn.Add(this.CloudEntityScannedForCrewEntityUsingLnpId);
			toReturn.Add(this.CrewServiceDetailEntityUsingLnpIdJoiner);
			toReturn.Add(this.CrewServiceDetailEntityUsingLnpIdLeaver);
			toReturn.Add(this.CrewTravelMainEntityUsingLnpId);
			toReturn.Add(this.AirportCodeEntityUsingAicId);
			toReturn.Add(this.CompanyEntityUsingLnpAgent);
			toReturn.Add(this.UserDetailEntityUsingLnpCreatedBy);
			toReturn.Add(this.UserDetailEntityUsingLnpOwner);
			toReturn.Add(this.PortEntityUsingPrtId);
			toReturn.Add(this.PoslistEntityUsingPosIdVesId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewLineupEntity and CloudEntityScannedForCrewEntity over the 1:n relation they have, using the relation between the fields: CrewLineup.LnpId - CloudEntityScannedForCrew.LnpId</summary>
		public virtual IEntityRelation CloudEntityScannedForCrewEntityUsingLnpId
		{
			get
			{
				// The name "CloudEntityScannedForCrews" is the collection on the lineup; the true
				// flag marks the lineup as the key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CloudEntityScannedForCrews", true);
				relation.AddEntityFieldPair(CrewLineupFields.LnpId, CloudEntityScannedForCrewFields.LnpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedForCrewEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewLineupEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields: CrewLineup.LnpId - CrewServiceDetail.LnpIdJoiner</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingLnpIdJoiner
		{
			get
			{
				// CrewServiceDetail links to a lineup through two separate columns, so joiner and
				// leaver are two relations with distinct names; using one name for both would
				// clash.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceDetailJoiner", true);
				// This pair joins LnpId to LnpIdJoiner only, so it finds service records where
				// this lineup is the joining one.
				relation.AddEntityFieldPair(CrewLineupFields.LnpId, CrewServiceDetailFields.LnpIdJoiner);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewLineupEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields: CrewLineup.LnpId - CrewServiceDetail.LnpIdLeaver</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingLnpIdLeaver
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceDetailLeaver", true);
				// The same LnpId is matched to LnpIdLeaver here, giving the service records where
				// this lineup is the leaving one.
				relation.AddEntityFieldPair(CrewLineupFields.LnpId, CrewServiceDetailFields.LnpIdLeaver);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewLineupEntity and CrewTravelMainEntity over the 1:n relation they have, using the relation between the fields: CrewLineup.LnpId - CrewTravelMain.LnpId</summary>
		public virtual IEntityRelation CrewTravelMainEntityUsingLnpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTravelMains", true);
				relation.AddEntityFieldPair(CrewLineupFields.LnpId, CrewTravelMainFields.LnpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelMainEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewLineupEntity and AirportCodeEntity over the m:1 relation they have, using the relation between the fields: CrewLineup.AicId - AirportCode.AicId</summary>
		public virtual IEntityRelation AirportCodeEntityUsingAicId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AirportCode", false);
				relation.AddEntityFieldPair(AirportCodeFields.AicId, CrewLineupFields.AicId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AirportCodeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewLineupEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewLineup.LnpAgent - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingLnpAgent
		{
			get
			{
				// The related entity is a Company, reached through LnpAgent rather than a column
				// named after the company key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				// CmpId is the primary key side, LnpAgent the lineup's foreign key.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewLineupFields.LnpAgent);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewLineupEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: CrewLineup.LnpCreatedBy - UserDetail.UsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingLnpCreatedBy
		{
			get
			{
				// Both user relations point at UserDetail, so they need distinct names:
				// "UserDetail" for the creator and "UserDetailOwner" for the owner.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, CrewLineupFields.LnpCreatedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewLineupEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: CrewLineup.LnpOwner - UserDetail.UsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingLnpOwner
		{
			get
			{
				// The owner link uses the name "UserDetailOwner" to keep it apart from the creator
				// link on the same target entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetailOwner", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, CrewLineupFields.LnpOwner);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewLineupEntity and PortEntity over the m:1 relation they have, using the relation between the fields: CrewLineup.PrtId - Port.PrtId</summary>
		public virtual IEntityRelation PortEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(PortFields.PrtId, CrewLineupFields.PrtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewLineupEntity and PoslistEntity over the m:1 relation they have, using the relation between the fields: CrewLineup.PosId - Poslist.PosId, CrewLineup.VesId - Poslist.VesId</summary>
		public virtual IEntityRelation PoslistEntityUsingPosIdVesId
		{
			get
			{
				// Poslist is keyed on two columns, so both pairs must be added for the join to
				// match a single row.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Poslist", false);
				// PosId alone would not identify a Poslist row; the VesId pair on the next line
				// completes the key.
				relation.AddEntityFieldPair(PoslistFields.PosId, CrewLineupFields.PosId);
				// VesId here is the same lineup column that the Vessel relation below also uses.
				relation.AddEntityFieldPair(PoslistFields.VesId, CrewLineupFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewLineupEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrewLineup.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewLineupFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an ISubTypeRelation instance if subTypeEntityName value contains a valid subtype entity name. The relation represents the sub type relation between the base type entity and the requested subtype.</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Null if the passed in subTypeEntityName is not a valid subtype, otherwise the ISubTypeRelation instance.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns an ISubTypeRelation instance representing a sub type relation to the super type entity (if this entity in the hierarchy has a super type).</summary>
		/// <returns>Null if this entity in the hierarchy doesn't have a super type, otherwise the IEntityRelation instance representing the sub type relation to that super type</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewLineupRelations
	{
		/// <summary>
		/// Shared static copies of each lineup relation, built once when the class is first used
		/// and reused for syncing.
		/// </summary>
		internal static readonly IEntityRelation CloudEntityScannedForCrewEntityUsingLnpIdStatic = new CrewLineupRelations().CloudEntityScannedForCrewEntityUsingLnpId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingLnpIdJoinerStatic = new CrewLineupRelations().CrewServiceDetailEntityUsingLnpIdJoiner;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingLnpIdLeaverStatic = new CrewLineupRelations().CrewServiceDetailEntityUsingLnpIdLeaver;
		internal static readonly IEntityRelation CrewTravelMainEntityUsingLnpIdStatic = new CrewLineupRelations().CrewTravelMainEntityUsingLnpId;
		internal static readonly IEntityRelation AirportCodeEntityUsingAicIdStatic = new CrewLineupRelations().AirportCodeEntityUsingAicId;
		internal static readonly IEntityRelation CompanyEntityUsingLnpAgentStatic = new CrewLineupRelations().CompanyEntityUsingLnpAgent;
		internal static readonly IEntityRelation UserDetailEntityUsingLnpCreatedByStatic = new CrewLineupRelations().UserDetailEntityUsingLnpCreatedBy;
		internal static readonly IEntityRelation UserDetailEntityUsingLnpOwnerStatic = new CrewLineupRelations().UserDetailEntityUsingLnpOwner;
		internal static readonly IEntityRelation PortEntityUsingPrtIdStatic = new CrewLineupRelations().PortEntityUsingPrtId;
		internal static readonly IEntityRelation PoslistEntityUsingPosIdVesIdStatic = new CrewLineupRelations().PoslistEntityUsingPosIdVesId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewLineupRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewLineupRelations()
		{
		}
	}
}
