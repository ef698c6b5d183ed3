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
	/// <summary>Implements the relations factory for the entity: EnvmanAdvnotificationheader. </summary>
	[Serializable]
	public partial class EnvmanAdvnotificationheaderRelations
	{
		/// <summary>CTor</summary>
		public EnvmanAdvnotificationheaderRelations()
		{
		}

		/// <summary>Gets all relations of the EnvmanAdvnotificationheaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the first entry is 1:n, with this header on the primary key side; every other
			// entry is m:1 through a foreign key field on the header.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EnvmanAdvnotificationrecordEntityUsingEnnId);
			toReturn.Add(this.CompanyEntityUsingCmpIdPortAgency);
			toReturn.Add(this.CrewPersonalDetailEntityUsingEnnCertBy);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdStatus);
			// Five relations go to the same port entity through different header fields; each one
			// has its own navigator name, so loading one port does not overwrite another.
			toReturn.Add(this.PortEntityUsingEnnPort);
			toReturn.Add(this.PortEntityUsingEnnLastDelPort);
			toReturn.Add(this.PortEntityUsingEnnLastPort);
			toReturn.Add(this.PortEntityUsingEnnNextDelPort);
			toReturn.Add(this.PortEntityUsingEnnNextPort);
			// The same VesId link also exists from the response entity; the two relations are
			// separate objects and do not share state.
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return toReturn;
		}

		/// <summary>Returns the relation object to the EnvmanAdvnotificationrecordEntity object over the 1:n relation they have, using the relation between the fields: EnvmanAdvnotificationheader.EnnId - EnvmanAdvnotificationrecord.EnnId</summary>
		public virtual IEntityRelation EnvmanAdvnotificationrecordEntityUsingEnnId
		{
			get
			{
				// Each header owns many notification records that are joined on EnnId; the true
				// flag marks this header as the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanAdvnotificationrecords", true);
				relation.AddEntityFieldPair(EnvmanAdvnotificationheaderFields.EnnId, EnvmanAdvnotificationrecordFields.EnnId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationrecordEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to the CompanyEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdvnotificationheader.CmpIdPortAgency - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdPortAgency
		{
			get
			{
				// CmpIdPortAgency points to Company.CmpId, so the navigator is called just
				// "Company" even though the field holds the port agency.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, EnvmanAdvnotificationheaderFields.CmpIdPortAgency);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to the CrewPersonalDetailEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdvnotificationheader.EnnCertBy - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingEnnCertBy
		{
			get
			{
				// EnnCertBy holds a crew id that refers to CrewPersonalDetail.CrwId, so the field
				// name does not show the target entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, EnvmanAdvnotificationheaderFields.EnnCertBy);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to the EnvmanAttributeLookupEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdvnotificationheader.EalIdStatus - EnvmanAttributeLookup.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatus
		{
			get
			{
				// EalIdStatus is the header's status and comes from the same lookup table that
				// library answer types use.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup", false);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanAdvnotificationheaderFields.EalIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to the PortEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdvnotificationheader.EnnPort - Port.PrtId</summary>
		public virtual IEntityRelation PortEntityUsingEnnPort
		{
			get
			{
				// The target entity is the same for all five port relations; only the header field
				// and navigator name differ, for example "Port" for EnnPort and "PortLastPort" for
				// EnnLastPort.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanAdvnotificationheaderFields.EnnPort);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to the PortEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdvnotificationheader.EnnLastDelPort - PortLastDelPort.PrtId</summary>
		public virtual IEntityRelation PortEntityUsingEnnLastDelPort
		{
			get
			{
				// The navigator name must differ from the other port relations so the header can
				// hold several ports at once.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PortLastDelPort", false);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanAdvnotificationheaderFields.EnnLastDelPort);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to the PortEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdvnotificationheader.EnnLastPort - PortLastPort.PrtId</summary>
		public virtual IEntityRelation PortEntityUsingEnnLastPort
		{
			get
			{
				// The foreign key is EnnLastPort; the primary key is PrtId, as in every port
				// relation here.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PortLastPort", false);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanAdvnotificationheaderFields.EnnLastPort);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to the PortEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdvnotificationheader.EnnNextDelPort - PortNextDelPort.PrtId</summary>
		public virtual IEntityRelation PortEntityUsingEnnNextDelPort
		{
			get
			{
				// Like the other port relations, only the header field and the navigator name
				// change.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PortNextDelPort", false);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanAdvnotificationheaderFields.EnnNextDelPort);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to the PortEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdvnotificationheader.EnnNextPort - PortNextPort.PrtId</summary>
		public virtual IEntityRelation PortEntityUsingEnnNextPort
		{
			get
			{
				// The fifth port link; the header then holds its own port plus a last port, a next
				// port and the two "Del" ports.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PortNextPort", false);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanAdvnotificationheaderFields.EnnNextPort);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to the VesselEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdvnotificationheader.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, EnvmanAdvnotificationheaderFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object to the CrewPersonalDetailsTempEntity object over the m:1 relation they have, using the relation between the fields: EnvmanAdvnotificationheader.CrwIdTp - CrewPersonalDetailsTemp.CrwIdTp</summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// This is separate from the CrewPersonalDetail relation: it joins on CrwIdTp to
				// the temporary crew table, so a header can point to either crew source.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				// CrwIdTp appears on both sides, with the temporary crew entity on the primary key
				// side.
				relation.AddEntityFieldPair(CrewPersonalDetailsTempFields.CrwIdTp, EnvmanAdvnotificationheaderFields.CrwIdTp);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", true);
				return relation;
			}
		}
		

		/// <summary>Gets the relation to the subtype in a hierarchy for the name specified.</summary>
		/// <param name="subTypeEntityName">The subtype entity name to produce the relation for.</param>
		/// <returns>Relation object or null if the indicated entity isn't in the inheritance hierarchy</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because the header takes part in no inheritance hierarchy.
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
	internal static class StaticEnvmanAdvnotificationheaderRelations
	{
		/// <summary>
		/// One shared instance exists per relation and is built on first use; the relation objects
		/// are not copied, so callers must treat them as read-only.
		/// </summary>
		internal static readonly IEntityRelation EnvmanAdvnotificationrecordEntityUsingEnnIdStatic = new EnvmanAdvnotificationheaderRelations().EnvmanAdvnotificationrecordEntityUsingEnnId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdPortAgencyStatic = new EnvmanAdvnotificationheaderRelations().CompanyEntityUsingCmpIdPortAgency;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingEnnCertByStatic = new EnvmanAdvnotificationheaderRelations().CrewPersonalDetailEntityUsingEnnCertBy;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatusStatic = new EnvmanAdvnotificationheaderRelations().EnvmanAttributeLookupEntityUsingEalIdStatus;
		/// <summary>
		/// Each port relation gets its own static field, since they differ in field pair and
		/// navigator name.
		/// </summary>
		internal static readonly IEntityRelation PortEntityUsingEnnPortStatic = new EnvmanAdvnotificationheaderRelations().PortEntityUsingEnnPort;
		internal static readonly IEntityRelation PortEntityUsingEnnLastDelPortStatic = new EnvmanAdvnotificationheaderRelations().PortEntityUsingEnnLastDelPort;
		internal static readonly IEntityRelation PortEntityUsingEnnLastPortStatic = new EnvmanAdvnotificationheaderRelations().PortEntityUsingEnnLastPort;
		internal static readonly IEntityRelation PortEntityUsingEnnNextDelPortStatic = new EnvmanAdvnotificationheaderRelations().PortEntityUsingEnnNextDelPort;
		internal static readonly IEntityRelation PortEntityUsingEnnNextPortStatic = new EnvmanAdvnotificationheaderRelations().PortEntityUsingEnnNextPort;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new EnvmanAdvnotificationheaderRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new EnvmanAdvnotificationheaderRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;
	}
}
