using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'InspectionTemplateScale'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InspectionTemplateScaleEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity> _marineQuestionAnswerDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity> _vesInspectionSections;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity> _vesInspectionSections1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity> _vesInspectionSectionDetails;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup_;
		private InspectionTemplateEntity _inspectionTemplate;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Validation helper fields
		// Helper field for Entity validation. See also ValidateThis()
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
		private bool _isValid;
		#endregion
		
		#region Statics
		/// <summary>
		/// Builds the per-field custom property tables once per type. They are shared by every
		/// instance and read through CustomProperties and FieldsCustomProperties.
		/// </summary>
		static InspectionTemplateScaleEntity() 
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Returns a new InspectionTemplateScaleRelations object, to be used for creating relation objects.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionTemplateScaleRelations Relations
		{
			// Returns a new instance on each call. Do not cache it expecting shared state.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionTemplateScaleRelations(); }
		}

		/// <summary>Creates and returns a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'MarineQuestionAnswerDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMarineQuestionAnswerDetails
		{
			get
			{
				// The trailing [0] assumes GetRelationsForField returns exactly one relation for
				// this name. A name with no case would throw here.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MarineQuestionAnswerDetailEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MarineQuestionAnswerDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionAnswerDetailEntity, 0, null, null, null, null, "MarineQuestionAnswerDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'VesInspectionSection' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesInspectionSections
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesInspectionSections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionEntity, 0, null, null, null, null, "VesInspectionSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'VesInspectionSection' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesInspectionSections1
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesInspectionSections1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionEntity, 0, null, null, null, null, "VesInspectionSections1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'VesInspectionSectionDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesInspectionSectionDetails
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionDetailEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesInspectionSectionDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionDetailEntity, 0, null, null, null, null, "VesInspectionSectionDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'InspectionAttributeLookup' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionAttributeLookupEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("InspectionAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'InspectionAttributeLookup' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup_
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionAttributeLookupEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("InspectionAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'InspectionTemplate' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInspectionTemplate
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("InspectionTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateEntity, 0, null, null, null, null, "InspectionTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'VesselAttributeLookup' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(
					new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>CustomProperties of the Entity InspectionTemplateScale</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary>CustomProperties per field of the Entity InspectionTemplateScale</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		#endregion
		/// <summary>CustomProperties of this instance</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>FieldsCustomProperties of this instance</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		#region Constructors

		/// <summary>Initializes a new instance of the <see cref="InspectionTemplateScaleEntity"/> class.</summary>
		public InspectionTemplateScaleEntity():base("InspectionTemplateScaleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InspectionTemplateScaleEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 object.</summary>
		public InspectionTemplateScaleEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("InspectionTemplateScaleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="InspectionTemplateScaleEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IValidator object.</summary>
		public InspectionTemplateScaleEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("InspectionTemplateScaleEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="InspectionTemplateScaleEntity"/> class.</summary>
		public InspectionTemplateScaleEntity(System.String sclId):base("InspectionTemplateScaleEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization. A null sclId leaves the key null, which
			// OnBeforeEntitySave may then fill for a new entity.
			this.SclId = sclId;
		}

		/// <summary>Initializes a new instance of the <see cref="InspectionTemplateScaleEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IValidator object.</summary>
		public InspectionTemplateScaleEntity(System.String sclId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("InspectionTemplateScaleEntity")
		{
			InitClassEmpty(validator, null);
			this.SclId = sclId;
		}

		/// <summary>Initializes a new instance of the <see cref="InspectionTemplateScaleEntity"/> class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InspectionTemplateScaleEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this deserialization path, so the rule
			// dictionary is created here. Rules registered before serialization are not restored
			// and must be added again.
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

			// Deserialize member variables
			if(!(SerializationHelper.Optimization == SerializationOptimization.Fast))
			{
				_marineQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>)info.GetValue("_marineQuestionAnswerDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>));
				_vesInspectionSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>)info.GetValue("_vesInspectionSections", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>));
				_vesInspectionSections1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>)info.GetValue("_vesInspectionSections1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>));
				_vesInspectionSectionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>)info.GetValue("_vesInspectionSectionDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>));
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup", typeof(InspectionAttributeLookupEntity));
				if(_inspectionAttributeLookup!=null)
				{
					// Re-subscribes to the referenced entity's AfterSave. Event subscriptions are
					// not serialized, so without this the link would stop reacting to the related
					// entity being saved.
					_inspectionAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionAttributeLookup_ = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup_", typeof(InspectionAttributeLookupEntity));
				if(_inspectionAttributeLookup_!=null)
				{
					_inspectionAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionTemplate = (InspectionTemplateEntity)info.GetValue("_inspectionTemplate", typeof(InspectionTemplateEntity));
				if(_inspectionTemplate!=null)
				{
					_inspectionTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after all members are restored, so the framework can rewire relation
				// sync with the members in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		#region Private Methods
		#region SetRelatedEntity
		/// <summary>Desetups the sync logic for member _inspectionAttributeLookup when the FK field 'IalIdGradingScaleType' changes.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call a set action on the related entity property, otherwise not.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// This links through the IalIdGradingScaleType field. The second lookup reference uses
			// IalIdScaleType, and the two are kept apart by the reverse names
			// InspectionTemplateScales and InspectionTemplateScales_.
			base.PerformDesetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateScaleRelations.InspectionAttributeLookupEntityUsingIalIdGradingScaleTypeStatic, true, signalRelatedEntity, "InspectionTemplateScales", resetFKFields, new int[]{ (int)InspectionTemplateScaleFieldIndex.IalIdGradingScaleType } );		
			_inspectionAttributeLookup = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncInspectionAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Checks by reference. Assigning the same related instance again does nothing, so the
			// same handler is never subscribed twice.
			if(_inspectionAttributeLookup!=relatedEntity)
			{
				// The old link is torn down with its foreign key reset before the new entity is
				// attached. Reversing these steps would leave a handler on the previous related
				// entity.
				DesetupSyncInspectionAttributeLookup(true, true);
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateScaleRelations.InspectionAttributeLookupEntityUsingIalIdGradingScaleTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on related entities</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Parameters of the event</param>
		private void OnInspectionAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Has no cases yet. Any reaction to a change on the related lookup would go here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync logic for member _inspectionAttributeLookup_ when the FK field 'IalIdScaleType' changes.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call a set action on the related entity property, otherwise not.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Uses the reverse collection name InspectionTemplateScales_. Mixing it up with the
			// other lookup relation would attach this entity to the wrong collection on the
			// lookup.
			base.PerformDesetupSyncRelatedEntity( _inspectionAttributeLookup_, new PropertyChangedEventHandler( OnInspectionAttributeLookup_PropertyChanged ), "InspectionAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateScaleRelations.InspectionAttributeLookupEntityUsingIalIdScaleTypeStatic, true, signalRelatedEntity, "InspectionTemplateScales_", resetFKFields, new int[]{ (int)InspectionTemplateScaleFieldIndex.IalIdScaleType } );		
			_inspectionAttributeLookup_ = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncInspectionAttributeLookup_(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_inspectionAttributeLookup_!=relatedEntity)
			{
				DesetupSyncInspectionAttributeLookup_(true, true);
				_inspectionAttributeLookup_ = (InspectionAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspectionAttributeLookup_, new PropertyChangedEventHandler( OnInspectionAttributeLookup_PropertyChanged ), "InspectionAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateScaleRelations.InspectionAttributeLookupEntityUsingIalIdScaleTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on related entities</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Parameters of the event</param>
		private void OnInspectionAttributeLookup_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync logic for member _inspectionTemplate when the FK field 'TplId' changes.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call a set action on the related entity property, otherwise not.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _inspectionTemplate, new PropertyChangedEventHandler( OnInspectionTemplatePropertyChanged ), "InspectionTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateScaleRelations.InspectionTemplateEntityUsingTplIdStatic, true, signalRelatedEntity, "InspectionTemplateScales", resetFKFields, new int[]{ (int)InspectionTemplateScaleFieldIndex.TplId } );		
			_inspectionTemplate = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncInspectionTemplate(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_inspectionTemplate!=relatedEntity)
			{
				DesetupSyncInspectionTemplate(true, true);
				_inspectionTemplate = (InspectionTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspectionTemplate, new PropertyChangedEventHandler( OnInspectionTemplatePropertyChanged ), "InspectionTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateScaleRelations.InspectionTemplateEntityUsingTplIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on related entities</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Parameters of the event</param>
		private void OnInspectionTemplatePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync logic for member _vesselAttributeLookup when the FK field 'VlkIdColor' changes.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call a set action on the related entity property, otherwise not.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateScaleRelations.VesselAttributeLookupEntityUsingVlkIdColorStatic, true, signalRelatedEntity, "InspectionTemplateScales", resetFKFields, new int[]{ (int)InspectionTemplateScaleFieldIndex.VlkIdColor } );		
			_vesselAttributeLookup = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncVesselAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateScaleRelations.VesselAttributeLookupEntityUsingVlkIdColorStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on related entities</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Parameters of the event</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Empties all the fields of this entity, sets all the default values, resets all flags and clears any related entity or collection.<br/>Should only be called from within a constructor, otherwise the object will be out of sync.</summary>
		/// <param name="validator">The validator object for this InspectionTemplateScaleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Caller-supplied fields take priority. Otherwise the fields are created empty, and
			// member setup runs only after Fields and Validator are assigned.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#endregion
		#endregion

		#region Included code
		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed index. Any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered, which here means SclCreatedBy,
		/// SclCreatedOn, SclUpdatedBy and SclUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the Common Service Locator on every call. A
			// container with no IContextUserService registration makes every audited save fail
			// here.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity is new. Once it has been
				// saved, later saves leave them alone.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the previous CreatedBy value in place rather than
						// clearing it. GetCurrentUser is called twice, so both calls must return
						// the same user.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Timestamps use local server time (DateTime.Now), not UTC. A new row gets
						// its CreatedOn and UpdatedOn from separate DateTime.Now reads, so the two
						// can differ slightly.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}

				}
				// Update fields are stamped on every save, inserts included. A new row therefore
				// starts with both created and updated values set.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Event raised whenever the validity of the entity has changed via an instance event.
		/// All of the listeners are notified of the change.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Boolean flag to check if validataion has passed against this validataion. 
		/// </summary>
		public bool IsValidEntity
		{
			// Backing flag for IsValidEntity. ValidationChanged fires only when the value actually
			// flips, so repeated validations with the same outcome stay silent.
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Looks through the _validationRules Dictionary and tests whether all of the input fields have passed validation.
		/// Each failed rule is set as a field error on this entity. 
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> v in _validationRules)
			{
				// Rules are plain delegates with no arguments. They read the entity's current
				// state when invoked, not when they were registered.
				string result = v.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// A failing rule only adds a field error. A passing rule does not clear an
					// error set earlier, so a stale error keeps the entity invalid until it is
					// removed elsewhere.
					SetEntityFieldError(v.Key, result, false);
					// Raises PropertyChanged for the field so bound UI picks up the new error.
					OnPropertyChanged(v.Key);
				}
			}

			// The entity is valid when there are no field errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			// The result depends on all field errors on the entity, including ones set through
			// SetRelatedEntityFieldError, not only on the rules just run.
			return IsValidEntity;
		}
		/// <summary>
		/// Not persisted and not serialized by this class, so it reverts to false after a round
		/// trip.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook run by the framework before each write. The order matters: audit fields are
		/// stamped first so validation sees the final values, validation can abort the save with an
		/// exception, and a key is generated only after validation passes, so an invalid entity
		/// never uses up a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true keeps whatever the caller put in the CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn fields. Without it every save overwrites them.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis also sets IsValidEntity, so a failed save raises ValidationChanged
			// before the exception is thrown.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				// DataErrorInfoErrorsPerField can be null even when validation failed. In that
				// case the message carries only the fixed prefix.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				// The framework's validation exception carries this entity, so callers can inspect
				// which record was refused. Each field error is placed on its own line after the
				// prefix.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// Keys are generated only for new entities. An existing row never gets its key
			// replaced on update.
			if (IsNew)
			{
				// Only single-column string keys qualify. Composite keys and non-string keys are
				// left for the caller or the database to supply.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						//Check if the field is null
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primarykeyG = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							//This is a string, but it might be a EvraTo standard identifier. Lets check
							if (primarykeyG.IsEvraToStandardIdentifier(this))
							{
								string newKey = primarykeyG.GeneratePrimaryKey(this); //Assumes one PK
								this.PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets other code, such as logic validating a related entity, put an error on one of this
		/// entity's fields. That error then counts in ValidateThis and blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			 
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion


		#region Class Property Declarations
		/// <summary>Gets / sets the actual value stored in the field IalIdGradingScaleType<br/><br/></summary>
		public virtual System.String IalIdGradingScaleType
		{
			get { return (System.String)GetValue((int)InspectionTemplateScaleFieldIndex.IalIdGradingScaleType, true); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.IalIdGradingScaleType, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field IalIdScaleType<br/><br/></summary>
		public virtual System.String IalIdScaleType
		{
			get { return (System.String)GetValue((int)InspectionTemplateScaleFieldIndex.IalIdScaleType, true); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.IalIdScaleType, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field IalScaleDescription<br/><br/></summary>
		public virtual System.String IalScaleDescription
		{
			get { return (System.String)GetValue((int)InspectionTemplateScaleFieldIndex.IalScaleDescription, true); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.IalScaleDescription, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field Rowguid<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InspectionTemplateScaleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field SclCreatedBy<br/><br/></summary>
		public virtual System.String SclCreatedBy
		{
			get { return (System.String)GetValue((int)InspectionTemplateScaleFieldIndex.SclCreatedBy, true); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.SclCreatedBy, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field SclCreatedOn<br/><br/></summary>
		public virtual Nullable<System.DateTime> SclCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InspectionTemplateScaleFieldIndex.SclCreatedOn, false); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.SclCreatedOn, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field SclDescription<br/><br/></summary>
		public virtual System.String SclDescription
		{
			get { return (System.String)GetValue((int)InspectionTemplateScaleFieldIndex.SclDescription, true); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.SclDescription, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field SclFromValue<br/><br/></summary>
		public virtual Nullable<System.Decimal> SclFromValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)InspectionTemplateScaleFieldIndex.SclFromValue, false); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.SclFromValue, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field SclId<br/><br/></summary>
		public virtual System.String SclId
		{
			get { return (System.String)GetValue((int)InspectionTemplateScaleFieldIndex.SclId, true); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.SclId, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field SclIsCommentRequired<br/><br/></summary>
		public virtual System.Boolean SclIsCommentRequired
		{
			get { return (System.Boolean)GetValue((int)InspectionTemplateScaleFieldIndex.SclIsCommentRequired, true); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.SclIsCommentRequired, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field SclIsDeleted<br/><br/></summary>
		public virtual System.Boolean SclIsDeleted
		{
			get { return (System.Boolean)GetValue((int)InspectionTemplateScaleFieldIndex.SclIsDeleted, true); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.SclIsDeleted, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field SclIsFindingRequired<br/><br/></summary>
		public virtual System.Boolean SclIsFindingRequired
		{
			get { return (System.Boolean)GetValue((int)InspectionTemplateScaleFieldIndex.SclIsFindingRequired, true); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.SclIsFindingRequired, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field SclSequence<br/><br/></summary>
		public virtual Nullable<System.Decimal> SclSequence
		{
			get { return (Nullable<System.Decimal>)GetValue((int)InspectionTemplateScaleFieldIndex.SclSequence, false); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.SclSequence, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field SclToValue<br/><br/></summary>
		public virtual Nullable<System.Decimal> SclToValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)InspectionTemplateScaleFieldIndex.SclToValue, false); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.SclToValue, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field SclUpdatedBy<br/><br/></summary>
		public virtual System.String SclUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionTemplateScaleFieldIndex.SclUpdatedBy, true); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.SclUpdatedBy, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field SclUpdatedOn<br/><br/></summary>
		public virtual Nullable<System.DateTime> SclUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InspectionTemplateScaleFieldIndex.SclUpdatedOn, false); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.SclUpdatedOn, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field SclValue<br/><br/></summary>
		public virtual Nullable<System.Int32> SclValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)InspectionTemplateScaleFieldIndex.SclValue, false); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.SclValue, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field TplId<br/><br/></summary>
		public virtual System.String TplId
		{
			get { return (System.String)GetValue((int)InspectionTemplateScaleFieldIndex.TplId, true); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.TplId, value); }
		}

		/// <summary>Gets / sets the actual value stored in the field VlkIdColor<br/><br/></summary>
		public virtual System.String VlkIdColor
		{
			get { return (System.String)GetValue((int)InspectionTemplateScaleFieldIndex.VlkIdColor, true); }
			set	{ SetValue((int)InspectionTemplateScaleFieldIndex.VlkIdColor, value); }
		}

		/// <summary>Gets the collection of related entities of type 'MarineQuestionAnswerDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MarineQuestionAnswerDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity> MarineQuestionAnswerDetails
		{
			// The collection is created on first access. That is why serialization and the queue
			// methods read the backing field, which can still be null.
			get { return GetOrCreateEntityCollection<MarineQuestionAnswerDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MarineQuestionAnswerDetailEntityFactory>("InspectionTemplateScale", true, false, ref _marineQuestionAnswerDetails); }
		}

		/// <summary>Gets the collection of related entities of type 'VesInspectionSectionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesInspectionSectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity> VesInspectionSections
		{
			get { return GetOrCreateEntityCollection<VesInspectionSectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionEntityFactory>("InspectionTemplateScale", true, false, ref _vesInspectionSections); }
		}

		/// <summary>Gets the collection of related entities of type 'VesInspectionSectionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesInspectionSectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity> VesInspectionSections1
		{
			// The reverse name InspectionTemplateScale1 separates this performance-rating link
			// from the condition-rating link to the same section type.
			get { return GetOrCreateEntityCollection<VesInspectionSectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionEntityFactory>("InspectionTemplateScale1", true, false, ref _vesInspectionSections1); }
		}

		/// <summary>Gets the collection of related entities of type 'VesInspectionSectionDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesInspectionSectionDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity> VesInspectionSectionDetails
		{
			get { return GetOrCreateEntityCollection<VesInspectionSectionDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionDetailEntityFactory>("InspectionTemplateScale", true, false, ref _vesInspectionSectionDetails); }
		}

		/// <summary>Gets / sets related entity of type 'InspectionAttributeLookupEntity'. If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup
		{
			get	{ return _inspectionAttributeLookup; }
			set
			{
				// During deserialization the object graph is only partly built, so the link is
				// wired directly rather than through the navigator, which would notify the other
				// side.
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookup(value);
				}
				else
				{
					// The navigator keeps both ends in step: it sets TplId-style foreign keys and
					// adds or removes this entity in the related entity's collection.
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateScales", "InspectionAttributeLookup", _inspectionAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionAttributeLookupEntity'. If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup_
		{
			get { return _inspectionAttributeLookup_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookup_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateScales_", "InspectionAttributeLookup_", _inspectionAttributeLookup_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionTemplateEntity'. If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTemplateEntity InspectionTemplate
		{
			get	{ return _inspectionTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateScales", "InspectionTemplate", _inspectionTemplate, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity'. If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get	{ return _vesselAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateScales", "VesselAttributeLookup", _vesselAttributeLookup, true);
				}
			}
		}


		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the Entity class which represents the entity InspectionTemplateScale</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue  
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Initializes member variables needing initialization.</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs during construction. Anything injected is available before
			// OnInitClassMembersComplete.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every table is empty. They are here only so lookups by field name find an entry
			// instead of throwing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// init properties for field: IalIdGradingScaleType
			Dictionary<string, string> customPropertyHashtable0 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdGradingScaleType", customPropertyHashtable0);
			// init properties for field: IalIdScaleType
			Dictionary<string, string> customPropertyHashtable1 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdScaleType", customPropertyHashtable1);
			// init properties for field: IalScaleDescription
			Dictionary<string, string> customPropertyHashtable2 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalScaleDescription", customPropertyHashtable2);
			// init properties for field: Rowguid
			Dictionary<string, string> customPropertyHashtable3 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", customPropertyHashtable3);
			// init properties for field: SclCreatedBy
			Dictionary<string, string> customPropertyHashtable4 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclCreatedBy", customPropertyHashtable4);
			// init properties for field: SclCreatedOn
			Dictionary<string, string> customPropertyHashtable5 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclCreatedOn", customPropertyHashtable5);
			// init properties for field: SclDescription
			Dictionary<string, string> customPropertyHashtable6 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclDescription", customPropertyHashtable6);
			// init properties for field: SclFromValue
			Dictionary<string, string> customPropertyHashtable7 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclFromValue", customPropertyHashtable7);
			// init properties for field: SclId
			Dictionary<string, string> customPropertyHashtable8 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclId", customPropertyHashtable8);
			// init properties for field: SclIsCommentRequired
			Dictionary<string, string> customPropertyHashtable9 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclIsCommentRequired", customPropertyHashtable9);
			// init properties for field: SclIsDeleted
			Dictionary<string, string> customPropertyHashtable10 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclIsDeleted", customPropertyHashtable10);
			// init properties for field: SclIsFindingRequired
			Dictionary<string, string> customPropertyHashtable11 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclIsFindingRequired", customPropertyHashtable11);
			// init properties for field: SclSequence
			Dictionary<string, string> customPropertyHashtable12 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclSequence", customPropertyHashtable12);
			// init properties for field: SclToValue
			Dictionary<string, string> customPropertyHashtable13 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclToValue", customPropertyHashtable13);
			// init properties for field: SclUpdatedBy
			Dictionary<string, string> customPropertyHashtable14 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclUpdatedBy", customPropertyHashtable14);
			// init properties for field: SclUpdatedOn
			Dictionary<string, string> customPropertyHashtable15 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclUpdatedOn", customPropertyHashtable15);
			// init properties for field: SclValue
			Dictionary<string, string> customPropertyHashtable16 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclValue", customPropertyHashtable16);
			// init properties for field: TplId
			Dictionary<string, string> customPropertyHashtable17 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplId", customPropertyHashtable17);
			// init properties for field: VlkIdColor
			Dictionary<string, string> customPropertyHashtable18 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdColor", customPropertyHashtable18);
		}
		
		///<summary>Performs a desync setup of a depending FK field mapping when the relation to the related entity is being removed.</summary>
		/// <param name="fieldIndex">The index of the field which points to the current value of the related entity, which is being removed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Called when a foreign key field is changed directly. The false argument drops the
			// cached related entity without resetting the foreign key again, because the caller
			// has just set it.
			switch((InspectionTemplateScaleFieldIndex)fieldIndex)
			{
				case InspectionTemplateScaleFieldIndex.IalIdGradingScaleType:
					DesetupSyncInspectionAttributeLookup(true, false);
					break;
				case InspectionTemplateScaleFieldIndex.IalIdScaleType:
					DesetupSyncInspectionAttributeLookup_(true, false);
					break;
				case InspectionTemplateScaleFieldIndex.TplId:
					DesetupSyncInspectionTemplate(true, false);
					break;
				case InspectionTemplateScaleFieldIndex.VlkIdColor:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionAttributeLookup":
					this.InspectionAttributeLookup = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionAttributeLookup_":
					this.InspectionAttributeLookup_ = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionTemplate":
					this.InspectionTemplate = (InspectionTemplateEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "MarineQuestionAnswerDetails":
					this.MarineQuestionAnswerDetails.Add((MarineQuestionAnswerDetailEntity)entity);
					break;
				case "VesInspectionSections":
					this.VesInspectionSections.Add((VesInspectionSectionEntity)entity);
					break;
				case "VesInspectionSections1":
					this.VesInspectionSections1.Add((VesInspectionSectionEntity)entity);
					break;
				case "VesInspectionSectionDetails":
					this.VesInspectionSectionDetails.Add((VesInspectionSectionDetailEntity)entity);
					break;
					// Unknown names go to a partial hook. In SetRelatedEntity they are ignored
					// without error.
					default:
						OnSetRelatedEntityProperty(propertyName, entity);
						break;
			}
		}

		/// <summary>Gets the relations collection for a particular field by its name. Used internally for authorization. Is only called when the field specified has to be validated, in case of a field of
		/// a subtype the rootoftype string is set as well.</summary>
		/// <param name="fieldName">Name of the field to get the relations of.</param>
		/// <returns>Relation collection with relations to check for the field specified.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for a particular field by its name. Used internally for authorization. Is only called when the field specified has to be validated.</summary>
		/// <param name="fieldName">Name of the field to get the relations of.</param>
		/// <returns>Relation collection with relations to check for the field specified.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					toReturn.Add(InspectionTemplateScaleEntity.Relations.InspectionAttributeLookupEntityUsingIalIdGradingScaleType);
					break;
				case "InspectionAttributeLookup_":
					toReturn.Add(InspectionTemplateScaleEntity.Relations.InspectionAttributeLookupEntityUsingIalIdScaleType);
					break;
				case "InspectionTemplate":
					toReturn.Add(InspectionTemplateScaleEntity.Relations.InspectionTemplateEntityUsingTplId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(InspectionTemplateScaleEntity.Relations.VesselAttributeLookupEntityUsingVlkIdColor);
					break;
				case "MarineQuestionAnswerDetails":
					// The field name SclIdConditonRating is spelled this way in the related entity
					// and must be kept as it is.
					toReturn.Add(InspectionTemplateScaleEntity.Relations.MarineQuestionAnswerDetailEntityUsingSclIdConditonRating);
					break;
				case "VesInspectionSections":
					toReturn.Add(InspectionTemplateScaleEntity.Relations.VesInspectionSectionEntityUsingSclIdConditonRating);
					break;
				case "VesInspectionSections1":
					// The sections collection is reached through two foreign keys: the condition
					// rating for VesInspectionSections and the performance rating for
					// VesInspectionSections1.
					toReturn.Add(InspectionTemplateScaleEntity.Relations.VesInspectionSectionEntityUsingSclIdPerformanceRating);
					break;
				case "VesInspectionSectionDetails":
					toReturn.Add(InspectionTemplateScaleEntity.Relations.VesInspectionSectionDetailEntityUsingSclIdConditonRating);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Returns true if the passed in property name is participating in one or more 1:1 relationships. Relations exposed by the datagroup are ignored</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if property participates in a 1:1 relation.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// No one-to-one relations exist here, so the count stays zero and the answer comes
				// from the base class.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. This method looks at the 
		/// (foreign) fieldname specified to determine which property to set on this entity.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field to set the relation for.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					SetupSyncInspectionAttributeLookup(relatedEntity);
					break;
				case "InspectionAttributeLookup_":
					SetupSyncInspectionAttributeLookup_(relatedEntity);
					break;
				case "InspectionTemplate":
					SetupSyncInspectionTemplate(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "MarineQuestionAnswerDetails":
					this.MarineQuestionAnswerDetails.Add((MarineQuestionAnswerDetailEntity)relatedEntity);
					break;
				case "VesInspectionSections":
					this.VesInspectionSections.Add((VesInspectionSectionEntity)relatedEntity);
					break;
				case "VesInspectionSections1":
					this.VesInspectionSections1.Add((VesInspectionSectionEntity)relatedEntity);
					break;
				case "VesInspectionSectionDetails":
					this.VesInspectionSectionDetails.Add((VesInspectionSectionDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property by field name. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					// The related side is not signalled here because the framework is already
					// removing this entity from that side.
					DesetupSyncInspectionAttributeLookup(false, true);
					break;
				case "InspectionAttributeLookup_":
					DesetupSyncInspectionAttributeLookup_(false, true);
					break;
				case "InspectionTemplate":
					DesetupSyncInspectionTemplate(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "MarineQuestionAnswerDetails":
					base.PerformRelatedEntityRemoval(this.MarineQuestionAnswerDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInspectionSections":
					base.PerformRelatedEntityRemoval(this.VesInspectionSections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInspectionSections1":
					base.PerformRelatedEntityRemoval(this.VesInspectionSections1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInspectionSectionDetails":
					base.PerformRelatedEntityRemoval(this.VesInspectionSectionDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the related entities which depend on this entity.</summary>
		/// <returns>Empty list, as no related entity depends on this entity.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No entity is listed as depending on this one, so the framework never saves the child
			// collections ahead of it because of this list.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all the related entities this entity depends on (the PK sides of its FK relations).</summary>
		/// <returns>List with the related entities which are set.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities that are actually set are returned. The framework saves these
			// lookup and template rows before this one, so their keys exist when the foreign keys
			// are written.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_inspectionAttributeLookup!=null)
			{
				toReturn.Add(_inspectionAttributeLookup);
			}
			if(_inspectionAttributeLookup_!=null)
			{
				toReturn.Add(_inspectionAttributeLookup_);
			}
			if(_inspectionTemplate!=null)
			{
				toReturn.Add(_inspectionTemplate);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all the entity collections of this entity.</summary>
		/// <returns>List with the member entity collections.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.MarineQuestionAnswerDetails);
			toReturn.Add(this.VesInspectionSections);
			toReturn.Add(this.VesInspectionSections1);
			toReturn.Add(this.VesInspectionSectionDetails);
			return toReturn;
		}

		/// <summary>Serializes the members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Must mirror the deserialization constructor. Both check the same optimization
			// setting, and the value names must match exactly.
			if(!(SerializationHelper.Optimization == SerializationOptimization.Fast))
			{
				// Empty collections and any related data of an entity marked for deletion are
				// written as null. After a round trip those members are null, not empty, and are
				// created again on first access.
				info.AddValue("_marineQuestionAnswerDetails", ((_marineQuestionAnswerDetails!=null) && (_marineQuestionAnswerDetails.Count>0) && !this.MarkedForDeletion)?_marineQuestionAnswerDetails:null);
				info.AddValue("_vesInspectionSections", ((_vesInspectionSections!=null) && (_vesInspectionSections.Count>0) && !this.MarkedForDeletion)?_vesInspectionSections:null);
				info.AddValue("_vesInspectionSections1", ((_vesInspectionSections1!=null) && (_vesInspectionSections1.Count>0) && !this.MarkedForDeletion)?_vesInspectionSections1:null);
				info.AddValue("_vesInspectionSectionDetails", ((_vesInspectionSectionDetails!=null) && (_vesInspectionSectionDetails.Count>0) && !this.MarkedForDeletion)?_vesInspectionSectionDetails:null);
				info.AddValue("_inspectionAttributeLookup", (!this.MarkedForDeletion?_inspectionAttributeLookup:null));
				info.AddValue("_inspectionAttributeLookup_", (!this.MarkedForDeletion?_inspectionAttributeLookup_:null));
				info.AddValue("_inspectionTemplate", (!this.MarkedForDeletion?_inspectionTemplate:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a List of all the EntityRelation objects that this entity has.</summary>
		/// <returns></returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionTemplateScaleRelations().GetAllRelations();
		}



		#region Custom ORMSupportClasses.RelationPredicateBucket methods
		/// <summary>Gets a special purpose predicate bucket which allows filtering of related entity fields based on related entity properties</summary>
  		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMarineQuestionAnswerDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// A null SclId builds an equality against null. Whether that matches depends on how
			// the framework renders the predicate.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(MarineQuestionAnswerDetailFields.SclIdConditonRating, null, ComparisonOperator.Equal, this.SclId));
			return bucket;
		}
		/// <summary>Gets a special purpose predicate bucket which allows filtering of related entity fields based on related entity properties</summary>
  		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInspectionSections()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(VesInspectionSectionFields.SclIdConditonRating, null, ComparisonOperator.Equal, this.SclId));
			return bucket;
		}
		/// <summary>Gets a special purpose predicate bucket which allows filtering of related entity fields based on related entity properties</summary>
  		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInspectionSections1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(VesInspectionSectionFields.SclIdPerformanceRating, null, ComparisonOperator.Equal, this.SclId));
			return bucket;
		}
		/// <summary>Gets a special purpose predicate bucket which allows filtering of related entity fields based on related entity properties</summary>
  		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInspectionSectionDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(VesInspectionSectionDetailFields.SclIdConditonRating, null, ComparisonOperator.Equal, this.SclId));
			return bucket;
		}
		/// <summary>Gets a special purpose predicate bucket which allows filtering of related entity fields based on related entity properties</summary>
  		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdGradingScaleType));
			return bucket;
		}
		/// <summary>Gets a special purpose predicate bucket which allows filtering of related entity fields based on related entity properties</summary>
  		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdScaleType));
			return bucket;
		}
		/// <summary>Gets a special purpose predicate bucket which allows filtering of related entity fields based on related entity properties</summary>
  		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspectionTemplate()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(InspectionTemplateFields.TplId, null, ComparisonOperator.Equal, this.TplId));
			return bucket;
		}
		/// <summary>Gets a special purpose predicate bucket which allows filtering of related entity fields based on related entity properties</summary>
  		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdColor));
			return bucket;
		}

		#endregion

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateScaleEntityFactory));
		}
		
		/// <summary>Adds all collections reachable from this instance to a queue</summary>
		/// <param name="collectionsQueue">Queue needed for breadth-first search</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue exactly: answer details, sections, sections1,
			// section details. The queue has no keys, so changing the order puts collections into
			// the wrong fields.
			collectionsQueue.Enqueue(_marineQuestionAnswerDetails);
			collectionsQueue.Enqueue(_vesInspectionSections);
			collectionsQueue.Enqueue(_vesInspectionSections1);
			collectionsQueue.Enqueue(_vesInspectionSectionDetails);


		}
		
		/// <summary>Gathers all Entity objects of this instance reachable through one level of depth and adds them to a queue</summary>
		/// <param name="collectionsQueue">Queue needed for breadth-first search</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// A direct cast will throw if another entity type has left items in the queue in a
			// different order.
			_marineQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>)collectionsQueue.Dequeue();
			_vesInspectionSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>)collectionsQueue.Dequeue();
			_vesInspectionSections1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>)collectionsQueue.Dequeue();
			_vesInspectionSectionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>)collectionsQueue.Dequeue();


		}
		
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even when it is empty.
			toReturn |= _marineQuestionAnswerDetails != null;
			toReturn |= _vesInspectionSections != null;
			toReturn |= _vesInspectionSections1 != null;
			toReturn |= _vesInspectionSectionDetails != null;
			return toReturn  || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Used by FetchMemberEntityCollectionsRecursive. Creates the entity collection objects the entity has instances of.</summary>
		/// <param name="collectionsQueue">Queue needed for breadth-first search</param>
		/// <param name="requiredQueue">The queue which indicates which member collections are required and which not</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is taken off in the same fixed order. A false flag puts a null
			// placeholder in the queue so positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MarineQuestionAnswerDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionDetailEntityFactory))) : null);


		}

		/// <summary>Gets the related entities and collections of this entity, keyed by property name</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionAttributeLookup", _inspectionAttributeLookup);
			toReturn.Add("InspectionAttributeLookup_", _inspectionAttributeLookup_);
			toReturn.Add("InspectionTemplate", _inspectionTemplate);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("MarineQuestionAnswerDetails", _marineQuestionAnswerDetails);
			toReturn.Add("VesInspectionSections", _vesInspectionSections);
			toReturn.Add("VesInspectionSections1", _vesInspectionSections1);
			toReturn.Add("VesInspectionSectionDetails", _vesInspectionSectionDetails);
			return toReturn;
		}
		
		public static class MemberNames
		{
			#region Class Member Declarations
			/// <summary>Member name InspectionAttributeLookup</summary>
			public static readonly string InspectionAttributeLookup = "InspectionAttributeLookup";
			/// <summary>Member name InspectionAttributeLookup_</summary>
			public static readonly string InspectionAttributeLookup_ = "InspectionAttributeLookup_";
			/// <summary>Member name InspectionTemplate</summary>
			public static readonly string InspectionTemplate = "InspectionTemplate";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name MarineQuestionAnswerDetails</summary>
			public static readonly string MarineQuestionAnswerDetails = "MarineQuestionAnswerDetails";
			/// <summary>Member name VesInspectionSections</summary>
			public static readonly string VesInspectionSections = "VesInspectionSections";
			/// <summary>Member name VesInspectionSections1</summary>
			public static readonly string VesInspectionSections1 = "VesInspectionSections1";
			/// <summary>Member name VesInspectionSectionDetails</summary>
			public static readonly string VesInspectionSectionDetails = "VesInspectionSectionDetails";
			#endregion

		}
	}
}
