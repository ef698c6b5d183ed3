namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Posportevent. </summary>
	public class PosporteventRelations
	{
		/// <summary>CTor</summary>
		public PosporteventRelations()
		{
		}

		/// <summary>Gets all relations of the PosporteventEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may change it without affecting later
			// calls. Each relation object in it is also freshly created by its getter. It holds 18
			// relations: one 1:n and seventeen m:1. A relation property that is not added here
			// stays out of this list even though its getter works.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PosPortRunningHourEntityUsingPosIdPsfIdVesId);
			toReturn.Add(this.WindForceEntityUsingPwfIdWindForce);
			toReturn.Add(this.PosAttributeLookupEntityUsingPsfSecurity);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdOffHireType);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdEventVerificationStatus);
			toReturn.Add(this.PosbarmovementEntityUsingPbmIdBarMovement);
			toReturn.Add(this.PoslistEntityUsingPosIdVesId);
			toReturn.Add(this.PosportfacttypeEntityUsingPpfId);
			toReturn.Add(this.PosWaveEntityUsingWavIdWaveDir);
			// The two PosWave relations are listed next to each other. They differ only in the
			// Posportevent field used.
			toReturn.Add(this.PosWaveEntityUsingPsfSeaState);
			toReturn.Add(this.PosWindForceEntityUsingPwfIdWindForce);
			toReturn.Add(this.SwellHeightEntityUsingSwhIdSwellHeig);
			toReturn.Add(this.SwellHeightEntityUsingPsfSeaHeig);
			toReturn.Add(this.SwellLengthEntityUsingSwlIdSwellLen);
			toReturn.Add(this.VesselDirectionEntityUsingPdrIdSwellDir);
			toReturn.Add(this.VesselDirectionEntityUsingPdrIdWindDir);
			toReturn.Add(this.VesselDirectionEntityUsingPdrIdCurrent);
			// The four VesselDirection relations end the list. Any code that reads the list by
			// position depends on this order.
			toReturn.Add(this.VesselDirectionEntityUsingPsfSeaDir);
			return toReturn;
		}
		
		#region Class Property Declarations
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and PosPortRunningHourEntity over the 1:n relation they have, using the relation between the fields: Posportevent.PosId - PosPortRunningHour.PosId, Posportevent.PsfId - PosPortRunningHour.PsfId, Posportevent.VesId - PosPortRunningHour.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPortRunningHourEntityUsingPosIdPsfIdVesId
		{
			// Every read of this property returns a new EntityRelation. Changes made to the
			// returned object do not carry over to the next read.
			get
			{
				// The mapped name "PosPortRunningHours" is the only plural one, since this is the
				// single 1:n relation here. The third argument is true because Posportevent sits
				// on the primary key side. All the m:1 relations below pass false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosPortRunningHours", true);
				// The three field pairs form one composite key, and all three must match for a
				// running hour row to join. Removing or reordering a pair changes the join
				// condition. For example, rows with equal PosId and VesId but a different PsfId
				// would then be wrongly linked.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PosId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortRunningHourFields.PosId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PsfId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortRunningHourFields.PsfId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortRunningHourFields.VesId);
				// On a 1:n relation Posportevent is the PK side and PosPortRunningHour the FK
				// side. In the m:1 getters below the roles are swapped, and Posportevent moves to
				// the FK side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPortRunningHourEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and WindForceEntity over the m:1 relation they have, using the relation between the fields: Posportevent.PwfIdWindForce - WindForce.PwfId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WindForceEntityUsingPwfIdWindForce
		{
			// Builds a new instance on each read, as the 1:n getter above does.
			get
			{
				// PwfIdWindForce is also joined to PosWindForce further down. The same foreign key
				// value is therefore looked up in two different entities, and each relation needs
				// its own mapped name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WindForce", false);
				// For m:1 relations the related entity's key field comes first and the
				// Posportevent foreign key second. This mirrors the PK side / FK side order used
				// for the inheritance info below. Swapping the arguments would flip which side is
				// treated as owning the key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WindForceFields.PwfId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PwfIdWindForce);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WindForceEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PosAttributeLookup.PlkId - Posportevent.PsfSecurity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPsfSecurity
		{
			// The PsfSecurity value is resolved against the PlkId key of the shared attribute
			// lookup entity.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PsfSecurity);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PosAttributeLookup.PlkId - Posportevent.PlkIdOffHireType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdOffHireType
		{
			// This is the off-hire type link, which uses the same lookup entity and key as
			// PsfSecurity.
			get
			{
				// The trailing underscore keeps this mapped name distinct from
				// "PosAttributeLookup". Both relations target PosAttributeLookupEntity through
				// PlkId, and three relations in total point at that entity. Each mapped name must
				// stay unique within Posportevent, so renaming one can clash with another.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PlkIdOffHireType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PosAttributeLookup.PlkId - Posportevent.PlkIdEventVerificationStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdEventVerificationStatus
		{
			// This is the event verification status link, which also resolves against
			// PosAttributeLookup.PlkId.
			get
			{
				// This is the third relation to PosAttributeLookupEntity. It uses a descriptive
				// mapped name instead of another underscore suffix. The foreign key column alone
				// tells it apart from the off-hire type and PsfSecurity relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookupEventVerificationStatus", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PlkIdEventVerificationStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and PosbarmovementEntity over the m:1 relation they have, using the relation between the fields: Posbarmovement.PbmId - Posportevent.PbmIdBarMovement</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosbarmovementEntityUsingPbmIdBarMovement
		{
			// Joins the PbmIdBarMovement foreign key to the Posbarmovement key PbmId.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Posbarmovement", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosbarmovementFields.PbmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PbmIdBarMovement);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosbarmovementEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and PoslistEntity over the m:1 relation they have, using the relation between the fields: Poslist.PosId - Posportevent.PosId, Poslist.VesId - Posportevent.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoslistEntityUsingPosIdVesId
		{
			// Builds a two-column m:1 relation. Both columns belong to the same key.
			get
			{
				// Poslist is joined on two columns, PosId and VesId. A Posportevent relates to the
				// Poslist row of the same vessel, not just any row sharing a PosId. These same two
				// columns are also part of the three-column key used for running hours above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Poslist", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.PosId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PosId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and PosportfacttypeEntity over the m:1 relation they have, using the relation between the fields: Posportfacttype.PpfId - Posportevent.PpfId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosportfacttypeEntityUsingPpfId
		{
			// Joins the event to its fact type through PpfId. The column has the same name on both
			// sides.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Posportfacttype", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportfacttypeFields.PpfId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PpfId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportfacttypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and PosWaveEntity over the m:1 relation they have, using the relation between the fields: PosWave.WavId - Posportevent.WavIdWaveDir</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosWaveEntityUsingWavIdWaveDir
		{
			// This is the wave direction link.
			get
			{
				// PosWaveEntity is reached through two different foreign keys, WavIdWaveDir and
				// PsfSeaState. "PosWave" and "PosWave_" keep the two navigations apart, and their
				// order decides which underscore each one gets.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosWave", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWaveFields.WavId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.WavIdWaveDir);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and PosWaveEntity over the m:1 relation they have, using the relation between the fields: PosWave.WavId - Posportevent.PsfSeaState</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosWaveEntityUsingPsfSeaState
		{
			// This is the sea state link.
			get
			{
				// The underscore suffix separates this relation from the WavIdWaveDir relation to
				// the same entity. Both compare against PosWave.WavId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosWave_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWaveFields.WavId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PsfSeaState);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and PosWindForceEntity over the m:1 relation they have, using the relation between the fields: PosWindForce.PwfId - Posportevent.PwfIdWindForce</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosWindForceEntityUsingPwfIdWindForce
		{
			// Uses the same PwfIdWindForce column as the WindForce relation, but joins it to
			// PosWindForce.PwfId.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosWindForce", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWindForceFields.PwfId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PwfIdWindForce);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWindForceEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and SwellHeightEntity over the m:1 relation they have, using the relation between the fields: SwellHeight.SwhId - Posportevent.SwhIdSwellHeig</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SwellHeightEntityUsingSwhIdSwellHeig
		{
			// This is the swell height link.
			get
			{
				// SwellHeightEntity is joined twice, through SwhIdSwellHeig and through
				// PsfSeaHeig. "SwellHeight" and "SwellHeight_" must remain distinct.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SwellHeight", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SwellHeightFields.SwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.SwhIdSwellHeig);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SwellHeightEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and SwellHeightEntity over the m:1 relation they have, using the relation between the fields: SwellHeight.SwhId - Posportevent.PsfSeaHeig</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SwellHeightEntityUsingPsfSeaHeig
		{
			// This is the sea height link. It targets the same key as the swell height link.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SwellHeight_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SwellHeightFields.SwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PsfSeaHeig);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SwellHeightEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and SwellLengthEntity over the m:1 relation they have, using the relation between the fields: SwellLength.SwlId - Posportevent.SwlIdSwellLen</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SwellLengthEntityUsingSwlIdSwellLen
		{
			// SwellLength is reached through a single relation, so it needs no suffixed mapped
			// name.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SwellLength", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SwellLengthFields.SwlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.SwlIdSwellLen);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SwellLengthEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and VesselDirectionEntity over the m:1 relation they have, using the relation between the fields: VesselDirection.PdrId - Posportevent.PdrIdSwellDir</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDirectionEntityUsingPdrIdSwellDir
		{
			// This is the swell direction link, and the only VesselDirection relation without an
			// underscore suffix.
			get
			{
				// VesselDirectionEntity is the target of four relations: swell, wind, current and
				// PsfSeaDir. They are told apart by zero to three trailing underscores. Adding
				// another relation to this entity needs a new, unused suffix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselDirection", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PdrIdSwellDir);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and VesselDirectionEntity over the m:1 relation they have, using the relation between the fields: VesselDirection.PdrId - Posportevent.PdrIdWindDir</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDirectionEntityUsingPdrIdWindDir
		{
			// This is the wind direction link.
			get
			{
				// One underscore. This is the wind direction link to VesselDirection.PdrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselDirection_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PdrIdWindDir);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and VesselDirectionEntity over the m:1 relation they have, using the relation between the fields: VesselDirection.PdrId - Posportevent.PdrIdCurrent</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDirectionEntityUsingPdrIdCurrent
		{
			// This is the current link.
			get
			{
				// Two underscores. This is the current direction link to VesselDirection.PdrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselDirection__", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PdrIdCurrent);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosporteventEntity and VesselDirectionEntity over the m:1 relation they have, using the relation between the fields: VesselDirection.PdrId - Posportevent.PsfSeaDir</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDirectionEntityUsingPsfSeaDir
		{
			// This is the PsfSeaDir link.
			get
			{
				// Three underscores. This is the PsfSeaDir link to VesselDirection.PdrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselDirection___", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PsfSeaDir);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", true);
				return relation;
			}
		}
		

		#endregion
		
		#region Custom Code
		
		/// <summary>Gets the relation which creates the sub type join for the subtype with the name specified</summary>
		/// <returns>relation object or null if this entity has no subtypes</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// no subtypes
			return null;
		}
	
		/// <summary>Gets the relation which creates the super type join, if this entity is a subtype</summary>
		/// <returns>relation object or null if this entity is not a subtype</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// not a subtype
			return null;
		}

		#endregion
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosporteventRelations
	{
		/// <summary>
		/// Each field takes its own new PosporteventRelations because every getter builds a fresh
		/// relation. These fields are therefore the only place where one relation instance is
		/// shared. Code that relies on reference identity to match a relation must use these
		/// fields, not the instance getters.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPortRunningHourEntityUsingPosIdPsfIdVesIdStatic = new PosporteventRelations().PosPortRunningHourEntityUsingPosIdPsfIdVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WindForceEntityUsingPwfIdWindForceStatic = new PosporteventRelations().WindForceEntityUsingPwfIdWindForce;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPsfSecurityStatic = new PosporteventRelations().PosAttributeLookupEntityUsingPsfSecurity;
		/// <summary>
		/// Because this is built from a separate new instance, it is a different object from the
		/// PsfSecurity and verification status relations, even though all three target
		/// PosAttributeLookupEntity.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdOffHireTypeStatic = new PosporteventRelations().PosAttributeLookupEntityUsingPlkIdOffHireType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdEventVerificationStatusStatic = new PosporteventRelations().PosAttributeLookupEntityUsingPlkIdEventVerificationStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosbarmovementEntityUsingPbmIdBarMovementStatic = new PosporteventRelations().PosbarmovementEntityUsingPbmIdBarMovement;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoslistEntityUsingPosIdVesIdStatic = new PosporteventRelations().PoslistEntityUsingPosIdVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosportfacttypeEntityUsingPpfIdStatic = new PosporteventRelations().PosportfacttypeEntityUsingPpfId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosWaveEntityUsingWavIdWaveDirStatic = new PosporteventRelations().PosWaveEntityUsingWavIdWaveDir;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosWaveEntityUsingPsfSeaStateStatic = new PosporteventRelations().PosWaveEntityUsingPsfSeaState;
		/// <summary>
		/// This is separate from the WindForce relation above, although both use the PwfIdWindForce
		/// column.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosWindForceEntityUsingPwfIdWindForceStatic = new PosporteventRelations().PosWindForceEntityUsingPwfIdWindForce;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SwellHeightEntityUsingSwhIdSwellHeigStatic = new PosporteventRelations().SwellHeightEntityUsingSwhIdSwellHeig;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SwellHeightEntityUsingPsfSeaHeigStatic = new PosporteventRelations().SwellHeightEntityUsingPsfSeaHeig;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SwellLengthEntityUsingSwlIdSwellLenStatic = new PosporteventRelations().SwellLengthEntityUsingSwlIdSwellLen;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDirectionEntityUsingPdrIdSwellDirStatic = new PosporteventRelations().VesselDirectionEntityUsingPdrIdSwellDir;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDirectionEntityUsingPdrIdWindDirStatic = new PosporteventRelations().VesselDirectionEntityUsingPdrIdWindDir;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDirectionEntityUsingPdrIdCurrentStatic = new PosporteventRelations().VesselDirectionEntityUsingPdrIdCurrent;
		/// <summary>
		/// This is the last of the 18 cached relations. The set matches GetAllRelations one for
		/// one, so a relation added there needs a matching field here.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDirectionEntityUsingPsfSeaDirStatic = new PosporteventRelations().VesselDirectionEntityUsingPsfSeaDir;

		/// <summary>CTor</summary>
		static StaticPosporteventRelations()
		{
		}
	}
}
