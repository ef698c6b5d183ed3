using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Posseapassage'.<br/><br/></summary>
	public partial class PosseapassageEntity : CommonEntityBase
	{
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing and OnInitialized bracket the setup. Partial-class code hooked in
			// here sees the entity first without fields and then fully built.
			OnInitializing();
			// When no fields are supplied, a fresh field set is created. This has to happen before
			// InitClassMembers runs, since member setup works on this.Fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PosseapassageRelations Relations
		{
			// A new relations object is built on every access, so callers may change the returned
			// instance without affecting other callers.
			get	{ return new PosseapassageRelations(); }
		}

		/// <summary>Gets all custom properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Returns the shared static dictionary itself rather than a copy, so changes made
			// through it are seen by every caller.
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'NoonComment'</summary>
		public static IPrefetchPathElement2 PrefetchPathNoonComments
		{
			get
			{
				// Index 0 is taken from the relations for the field name. The name string must
				// match a navigator that has at least one relation, or the indexer throws.
				IEntityRelation relation = GetRelationsForField("NoonComments")[0];
				// The first EntityType argument is this entity, the second is the fetched type,
				// and the relation is one-to-many. The name passed last must equal the property
				// the fetched collection is stored into.
				return new PrefetchPathElement2(new EntityCollection<NoonCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(NoonCommentEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NoonCommentEntity, 0, null, null, null, null, "NoonComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'PosSeaBreak'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosSeaBreaks
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("PosSeaBreaks")[0];
				return new PrefetchPathElement2(new EntityCollection<PosSeaBreakEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosSeaBreakEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosSeaBreakEntity, 0, null, null, null, null, "PosSeaBreaks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'PosSeaPassageRunningHour'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosSeaPassageRunningHours
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("PosSeaPassageRunningHours")[0];
				return new PrefetchPathElement2(new EntityCollection<PosSeaPassageRunningHourEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosSeaPassageRunningHourEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosSeaPassageRunningHourEntity, 0, null, null, null, null, "PosSeaPassageRunningHours", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'WindForce'</summary>
		public static IPrefetchPathElement2 PrefetchPathWindForce
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("WindForce")[0];
				// The relation is one-to-one: at most one WindForce record is fetched per passage,
				// through the relation named "WindForce".
				return new PrefetchPathElement2(new EntityCollection<WindForceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WindForceEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WindForceEntity, 0, null, null, null, null, "WindForce", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'Measurementunit'</summary>
		public static IPrefetchPathElement2 PrefetchPathMeasurementunit
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("Measurementunit")[0];
				return new PrefetchPathElement2(new EntityCollection<MeasurementunitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MeasurementunitEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MeasurementunitEntity, 0, null, null, null, null, "Measurementunit", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'PitchAndRoll'</summary>
		public static IPrefetchPathElement2 PrefetchPathPitchAndRoll
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("PitchAndRoll")[0];
				return new PrefetchPathElement2(new EntityCollection<PitchAndRollEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PitchAndRollEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PitchAndRollEntity, 0, null, null, null, null, "PitchAndRoll", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'Posactivitytype'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosactivitytype
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("Posactivitytype")[0];
				return new PrefetchPathElement2(new EntityCollection<PosactivitytypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosactivitytypeEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosactivitytypeEntity, 0, null, null, null, null, "Posactivitytype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'PosAttributeLookup'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("PosAttributeLookup")[0];
				return new PrefetchPathElement2(new EntityCollection<PosAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'PosAttributeLookup'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookupRouteChangeReason
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("PosAttributeLookupRouteChangeReason")[0];
				// Uses the same target type as PrefetchPathPosAttributeLookup but a different
				// relation, picked by field name. The two paths fill separate properties and can
				// be combined in one fetch.
				return new PrefetchPathElement2(new EntityCollection<PosAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupRouteChangeReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'Posbarmovement'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosbarmovement
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("Posbarmovement")[0];
				return new PrefetchPathElement2(new EntityCollection<PosbarmovementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosbarmovementEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosbarmovementEntity, 0, null, null, null, null, "Posbarmovement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'Poslist'</summary>
		public static IPrefetchPathElement2 PrefetchPathPoslist
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("Poslist")[0];
				return new PrefetchPathElement2(new EntityCollection<PoslistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PoslistEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoslistEntity, 0, null, null, null, null, "Poslist", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'PosWave'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosWave
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("PosWave")[0];
				return new PrefetchPathElement2(new EntityCollection<PosWaveEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosWaveEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, 0, null, null, null, null, "PosWave", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'PosWave'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosWave_
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("PosWave_")[0];
				// The trailing underscore selects a second relation to PosWave. Renaming the field
				// string without renaming the navigator breaks the relation lookup.
				return new PrefetchPathElement2(new EntityCollection<PosWaveEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosWaveEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, 0, null, null, null, null, "PosWave_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'SwellHeight'</summary>
		public static IPrefetchPathElement2 PrefetchPathSwellHeight
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("SwellHeight")[0];
				return new PrefetchPathElement2(new EntityCollection<SwellHeightEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SwellHeightEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellHeightEntity, 0, null, null, null, null, "SwellHeight", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'SwellHeight'</summary>
		public static IPrefetchPathElement2 PrefetchPathSwellHeight_
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("SwellHeight_")[0];
				// The trailing underscore selects a second relation to SwellHeight, in the same
				// way as PosWave_.
				return new PrefetchPathElement2(new EntityCollection<SwellHeightEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SwellHeightEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellHeightEntity, 0, null, null, null, null, "SwellHeight_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'SwellLength'</summary>
		public static IPrefetchPathElement2 PrefetchPathSwellLength
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("SwellLength")[0];
				return new PrefetchPathElement2(new EntityCollection<SwellLengthEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SwellLengthEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellLengthEntity, 0, null, null, null, null, "SwellLength", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'Vessel'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("Vessel")[0];
				return new PrefetchPathElement2(new EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'VesselDirection'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselDirection
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("VesselDirection")[0];
				return new PrefetchPathElement2(new EntityCollection<VesselDirectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselDirectionEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDirectionEntity, 0, null, null, null, null, "VesselDirection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'VesselDirection'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselDirection_
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("VesselDirection_")[0];
				// VesselDirection, VesselDirection_, VesselDirection__, VesselDirection___ and
				// VesselDirection1 are five distinct relations to the same type. The exact string
				// picks which foreign key is followed, so they must not be swapped.
				return new PrefetchPathElement2(new EntityCollection<VesselDirectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselDirectionEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDirectionEntity, 0, null, null, null, null, "VesselDirection_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'VesselDirection'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselDirection__
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("VesselDirection__")[0];
				return new PrefetchPathElement2(new EntityCollection<VesselDirectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselDirectionEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDirectionEntity, 0, null, null, null, null, "VesselDirection__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'VesselDirection'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselDirection___
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("VesselDirection___")[0];
				return new PrefetchPathElement2(new EntityCollection<VesselDirectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselDirectionEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDirectionEntity, 0, null, null, null, null, "VesselDirection___", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'VesselDirection'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselDirection1
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("VesselDirection1")[0];
				return new PrefetchPathElement2(new EntityCollection<VesselDirectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselDirectionEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDirectionEntity, 0, null, null, null, null, "VesselDirection1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Gets the prefetch path element to use to retrieve the complete graph of related entities of type 'Port'</summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get
			{
				IEntityRelation relation = GetRelationsForField("Port")[0];
				// This is the only many-to-one link among these paths. The "Port" path is separate
				// from the Port1 member, which is kept in sync below through SpaPortNew.
				return new PrefetchPathElement2(new EntityCollection<PortEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>
		/// Detaches the current new-port entity from this passage. It unhooks the change handler,
		/// clears the back-reference "Posseapassage1" when signalRelatedEntity is true, and, when
		/// resetFKFields is true, resets the SpaPortNew foreign key field. The field is nulled only
		/// after the call, because the helper still needs the old instance to unsubscribe from it.
		/// </summary>
		private void DesetupSyncPort1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PortEntityUsingSpaPortNewStatic, true, signalRelatedEntity, "Posseapassage1", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaPortNew } );
			_port1 = null;
		}

		/// <summary> setups the sync logic for member _port1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType1</param>
		private void SetupSyncPort1(IEntityCore relatedEntity)
		{
			// Reference comparison makes reassigning the same port a no-op. Without it, setting
			// the same instance again would reset SpaPortNew and re-subscribe the handler for
			// nothing. Passing null detaches the current port and leaves _port1 null.
			if(_port1 != relatedEntity)
			{
				// The old port must be detached before the new one is stored. If the order were
				// swapped, the handler would stay subscribed on the previous port, and SpaPortNew
				// would be reset after the new port had already written its key. Both flags are
				// true, so the old side is told and the foreign key is cleared first.
				DesetupSyncPort1(true, true);
				_port1 = (PortEntity)relatedEntity;
				// The empty string array means no property of the related port is forwarded as a
				// change on this entity. The new port's key is synced into SpaPortNew through the
				// PortEntityUsingSpaPortNewStatic relation.
				this.PerformSetupSyncRelatedEntity( _port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PortEntityUsingSpaPortNewStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are coming from a related entity of type the entity</summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The event data</param>
		private void OnPort1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No port property names are handled, so every notification from the linked new port
			// falls through to default and is ignored. A case belongs here if a field on this
			// entity must react to a port change.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

	}
}
