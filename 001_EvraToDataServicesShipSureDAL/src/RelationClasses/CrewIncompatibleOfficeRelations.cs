using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewIncompatibleOffice. </summary>
	public partial class CrewIncompatibleOfficeRelations
	{
		/// <summary>CTor</summary>
		public CrewIncompatibleOfficeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewIncompatibleOfficeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two relations both join on CrewIncompatibleOffice.UsrId, one to UserDetail and one
			// to VesselUser. Both are listed, so a single UsrId value is matched against both
			// tables.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewIncompatibilityTypeEntityUsingCitId);
			toReturn.Add(this.CrewOptimiserResponseBerthEntityUsingOrbId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			toReturn.Add(this.VesselUserEntityUsingUsrId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleOfficeEntity and CrewIncompatibilityTypeEntity over the m:1 relation they have, using the relation between the fields: CrewIncompatibilityType.CitId - CrewIncompatibleOffice.CitId</summary>
		public virtual IEntityRelation CrewIncompatibilityTypeEntityUsingCitId
		{
			get
			{
				// The same name "CrewIncompatibilityType" is used as in the crew-level relations.
				// The names only need to be unique within one entity.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewIncompatibilityType", false);
				toReturn.AddEntityFieldPair(CrewIncompatibilityTypeFields.CitId, CrewIncompatibleOfficeFields.CitId);
				// False marks the PK side and true marks the FK side, so the office
				// incompatibility row holds the foreign key.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibilityTypeEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleOfficeEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleOfficeEntity and CrewOptimiserResponseBerthEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserResponseBerth.OrbId - CrewIncompatibleOffice.OrbId</summary>
		public virtual IEntityRelation CrewOptimiserResponseBerthEntityUsingOrbId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewOptimiserResponseBerth", false);
				toReturn.AddEntityFieldPair(CrewOptimiserResponseBerthFields.OrbId, CrewIncompatibleOfficeFields.OrbId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleOfficeEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleOfficeEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewIncompatibleOffice.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Only one relation targets CrewPersonalDetail here, so it keeps the plain name
				// without a numeric suffix.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				toReturn.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewIncompatibleOfficeFields.CrwId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleOfficeEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleOfficeEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: UserDetail.UsrId - CrewIncompatibleOffice.UsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				// The target key is UserDetail.UsrId. The same FK field also feeds
				// VesselUserEntityUsingUsrId.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				toReturn.AddEntityFieldPair(UserDetailFields.UsrId, CrewIncompatibleOfficeFields.UsrId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleOfficeEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewIncompatibleOfficeEntity and VesselUserEntity over the m:1 relation they have, using the relation between the fields: VesselUser.UsrId - CrewIncompatibleOffice.UsrId</summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrId
		{
			get
			{
				// This uses a separate navigator name, "VesselUser", on the same UsrId column.
				// Joining both relations in a single query needs aliases to tell the tables apart.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "VesselUser", false);
				toReturn.AddEntityFieldPair(VesselUserFields.UsrId, CrewIncompatibleOfficeFields.UsrId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleOfficeEntity", true);
				return toReturn;
			}
		}
		#endregion

		#region Custom Relation code
		// ReSharper disable once UnusedMember.Global
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy, so the subtype name is ignored and the result is
			// always null.
			return null;
		}
		
		// ReSharper disable once UnusedMember.Global
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype relation, so the result is always null.
			return null;
		}
		#endregion
	}
}
