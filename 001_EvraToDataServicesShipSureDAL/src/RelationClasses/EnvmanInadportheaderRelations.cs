namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EnvmanInadportheader. </summary>
	public class EnvmanInadportheaderRelations
	{
		/// <summary>CTor</summary>
		public EnvmanInadportheaderRelations()
		{
		}

		/// <summary>Gets all relations of the EnvmanInadportheaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Every relation is built again on each call, so callers can change this list without
			// affecting the static copies used for syncing.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Only this relation has the header on the primary-key side, so the 1:n entry comes
			// first and the m:1 lookups follow it.
			toReturn.Add(this.EnvmanInadportrecordEntityUsingEnpId);
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingEnpCertBy);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdStatus);
			toReturn.Add(this.PortEntityUsingEnpPort);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between EnvmanInadportheaderEntity and EnvmanInadportrecordEntity over the 1:n relation they have, using the relation between the fields:
		/// EnvmanInadportheader.EnpId - EnvmanInadportrecord.EnpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanInadportrecordEntityUsingEnpId
		{
			get
			{
				// OneToMany with true as the last argument marks the header as the primary-key
				// end. The name "EnvmanInadportrecords" is the plural name of the collection of
				// child records.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanInadportrecords", true);
				// The header's EnpId is the primary-key side and the record's EnpId is the foreign
				// key; the pair mirrors the m:1 relation defined on the record.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportheaderFields.EnpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportrecordFields.EnpId);
				// Here the header is the primary-key side, so its lookup uses true while the
				// record end uses false, the reverse of the m:1 relations below.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportrecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanInadportheaderEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// Company.CmpId - EnvmanInadportheader.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// The company is reached through the header's CmpId; the record rows themselves
				// hold no company key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportheaderFields.CmpId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanInadportheaderEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetail.CrwId - EnvmanInadportheader.EnpCertBy
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingEnpCertBy
		{
			get
			{
				// EnpCertBy is a foreign key to CrewPersonalDetail.CrwId. The relation is named
				// after the target entity rather than the field, so a second relation to the same
				// crew table would need a different name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// This joins the permanent crew table by CrwId, while the CrwIdTp relation further
				// down joins the temporary table; a header can therefore reference both kinds of
				// crew entry.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportheaderFields.EnpCertBy);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanInadportheaderEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanAttributeLookup.EalId - EnvmanInadportheader.EalIdStatus
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatus
		{
			get
			{
				// The same attribute lookup table also holds the garbage record status, so the
				// lookup rows are shared between both logbooks.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAttributeLookupFields.EalId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportheaderFields.EalIdStatus);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanInadportheaderEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// Port.PrtId - EnvmanInadportheader.EnpPort
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingEnpPort
		{
			get
			{
				// The port key column is EnpPort, not PrtId, so joins must pair PortFields.PrtId
				// with this field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportheaderFields.EnpPort);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanInadportheaderEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - EnvmanInadportheader.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Each call creates a new relation object even though the fields never change; the
				// copies shared for syncing are the static ones in the class below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportheaderFields.VesId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanInadportheaderEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetailsTemp.CrwIdTp - EnvmanInadportheader.CrwIdTp
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// The link to the temporary crew details is kept alongside the certifier link, so
				// both crew tables can be joined from one header.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportheaderFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object for the relationship between the hierarchy in which EnvmanInadportheaderEntity participates and another subtype in that hierarchy, using the fields indicated.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for the header, so the name is ignored and the
			// result is always null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the relationship between the hierarchy in which EnvmanInadportheaderEntity participates and its supertype, using the fields indicated.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// The header has no supertype, so this always returns null.
			return null;
		}
		#endregion
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvmanInadportheaderRelations
	{
		/// <summary>
		/// The static 1:n instance is the one shared when child records are synced with their
		/// header. Its field pair must stay in step with the record-side static relation in the
		/// record file.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanInadportrecordEntityUsingEnpIdStatic = new EnvmanInadportheaderRelations().EnvmanInadportrecordEntityUsingEnpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new EnvmanInadportheaderRelations().CompanyEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingEnpCertByStatic = new EnvmanInadportheaderRelations().CrewPersonalDetailEntityUsingEnpCertBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatusStatic = new EnvmanInadportheaderRelations().EnvmanAttributeLookupEntityUsingEalIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingEnpPortStatic = new EnvmanInadportheaderRelations().PortEntityUsingEnpPort;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new EnvmanInadportheaderRelations().VesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new EnvmanInadportheaderRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;

		/// <summary>CTor</summary>
		static StaticEnvmanInadportheaderRelations()
		{
		}
	}
}
