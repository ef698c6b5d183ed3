using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.Common;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.ComponentModel;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'InspectionTypeComponentMapping'.<br/><br/></summary>
	[Serializable]
	public class InspectionTypeComponentMappingEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		/// <summary> Method setting up the custom property hashtables.</summary>
		static InspectionTypeComponentMappingEntity()
		{
			// Runs once per type, before any instance exists, so the custom property tables are
			// ready before the first entity is created.
			SetupCustomPropertyHashtables();
		}

		// __LLBLGENPRO_USER_CODE_REGION_END


		#region Class Member Declarations
		private InspectionTemplateSectionEntity _inspectionTemplateSection;
		private InspectionTypeEntity _inspectionType;
		private VesparticularEntity _vesparticular;
		private VesselComponentEntity _vesselComponent;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>
		/// Maps a field name to a rule returning an error message. Nothing is registered in this
		/// class, so unless rules are added, ValidateThis records no new errors.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name InspectionTemplateSection</summary>
			public static readonly string InspectionTemplateSection = "InspectionTemplateSection";
			/// <summary>Member name InspectionType</summary>
			public static readonly string InspectionType = "InspectionType";
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name VesselComponent</summary>
			public static readonly string VesselComponent = "VesselComponent";
		}
		#endregion

		/// <summary> Initializes a new instance of the <see cref="InspectionTypeComponentMappingEntity"/> class.</summary>
		public InspectionTypeComponentMappingEntity() : base("InspectionTypeComponentMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="InspectionTypeComponentMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InspectionTypeComponentMappingEntity(IEntityFields2 fields) : base("InspectionTypeComponentMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="InspectionTypeComponentMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InspectionTypeComponentMappingEntity</param>
		public InspectionTypeComponentMappingEntity(IValidator validator) : base("InspectionTypeComponentMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InspectionTypeComponentMappingEntity"/> class.</summary>
		/// <param name="itcId">PK value for InspectionTypeComponentMapping which data should be fetched into this InspectionTypeComponentMapping object</param>
		public InspectionTypeComponentMappingEntity(System.String itcId) : base("InspectionTypeComponentMappingEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here and nothing is fetched. The entity stays new until an
			// adapter fetches it.
			this.ItcId = itcId;
		}

		/// <summary> Initializes a new instance of the <see cref="InspectionTypeComponentMappingEntity"/> class.</summary>
		/// <param name="itcId">PK value for InspectionTypeComponentMapping which data should be fetched into this InspectionTypeComponentMapping object</param>
		/// <param name="validator">The custom validator object for this InspectionTypeComponentMappingEntity</param>
		public InspectionTypeComponentMappingEntity(System.String itcId, IValidator validator) : base("InspectionTypeComponentMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.ItcId = itcId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InspectionTypeComponentMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for this constructor path, so the dictionary is
			// recreated here. Without it, ValidateThis would fail on a null dictionary after
			// deserialization.
			this._validationRules = new Dictionary<string, Func<string>>();
			// The related entities are only written in non-fast mode, so they are only read back
			// in that mode, keeping this constructor matched with GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._inspectionTemplateSection = (InspectionTemplateSectionEntity)info.GetValue("_inspectionTemplateSection", typeof(InspectionTemplateSectionEntity));
				if(this._inspectionTemplateSection!=null)
				{
					// The AfterSave handlers on related entities are not serialized, so they are
					// reattached here for each related entity that was restored.
					this._inspectionTemplateSection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._inspectionType = (InspectionTypeEntity)info.GetValue("_inspectionType", typeof(InspectionTypeEntity));
				if(this._inspectionType!=null)
				{
					this._inspectionType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(this._vesparticular!=null)
				{
					this._vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(this._vesselComponent!=null)
				{
					this._vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Called only after all four related entities are restored, so the base fixup sees
				// the full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This function will examine which referenced entity has to be desynced (nulled) because the synced in FK field has been changed. 
		/// If the referenced entity (if set) doesn't match the field's value anymore, the referenced entity is nulled (reset) so it will be refetched on the next request. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity without resetting
			// FK fields, so the new key value is kept and the entity is fetched again later. PgrId
			// goes with VesselComponent, PtrId with Vesparticular, SecId with
			// InspectionTemplateSection and VrpId with InspectionType. VesId has no related entity
			// here and falls to the base.
			switch((InspectionTypeComponentMappingFieldIndex)fieldIndex)
			{
				case InspectionTypeComponentMappingFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case InspectionTypeComponentMappingFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case InspectionTypeComponentMappingFieldIndex.SecId:
					DesetupSyncInspectionTemplateSection(true, false);
					break;
				case InspectionTypeComponentMappingFieldIndex.VrpId:
					DesetupSyncInspectionType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionTemplateSection":
					this.InspectionTemplateSection = (InspectionTemplateSectionEntity)entity;
					break;
				case "InspectionType":
					this.InspectionType = (InspectionTypeEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InspectionTypeComponentMappingEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unrecognised field name returns an empty collection, not null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InspectionTemplateSection":
					toReturn.Add(Relations.InspectionTemplateSectionEntityUsingSecId);
					break;
				case "InspectionType":
					toReturn.Add(Relations.InspectionTypeEntityUsingVrpId);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				default:
					break;				
			}
			return toReturn;
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary. A new mapped field needs an entry here,
			// or lookups by its name will fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItcApplicableForVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrpId", fieldHashtable);
		}

		#endregion

		#region Entity Init
		/// <summary>Performs the setup of the sync logic for member _inspectionTemplateSection</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's SetRelatedEntity method, otherwise it will instruct the related entity to call its UnsetRelatedEntity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the unset entity</param>
		private void DesetupSyncInspectionTemplateSection(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related entity's collection named "InspectionTypeComponentMappings" is the
			// reverse side that gets updated. The field is nulled after the framework call, so the
			// call still sees the old instance.
			this.PerformDesetupSyncRelatedEntity( _inspectionTemplateSection, new PropertyChangedEventHandler( OnInspectionTemplateSectionPropertyChanged ), "InspectionTemplateSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeComponentMappingRelations.InspectionTemplateSectionEntityUsingSecIdStatic, true, signalRelatedEntity, "InspectionTypeComponentMappings", resetFKFields, new int[] { (int)InspectionTypeComponentMappingFieldIndex.SecId } );
			_inspectionTemplateSection = null;
		}
	
		/// <summary>setups the sync logic for member _inspectionTemplateSection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionTemplateSection(IEntityCore relatedEntity)
		{
			// Comparison is by reference. Assigning the same instance again does nothing, which
			// avoids re-signalling the related entity and resetting FK fields.
			if(_inspectionTemplateSection!=relatedEntity)
			{		
				// The old related entity is released with FK reset before the new one is stored,
				// so the FK fields are briefly reset and then refilled by the setup sync.
				DesetupSyncInspectionTemplateSection(true, true);
				_inspectionTemplateSection = (InspectionTemplateSectionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionTemplateSection, new PropertyChangedEventHandler( OnInspectionTemplateSectionPropertyChanged ), "InspectionTemplateSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeComponentMappingRelations.InspectionTemplateSectionEntityUsingSecIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are send by entities which are related to this entity through a 1:1 or M:1 relation.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnInspectionTemplateSectionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Performs the setup of the sync logic for member _inspectionType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's SetRelatedEntity method, otherwise it will instruct the related entity to call its UnsetRelatedEntity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the unset entity</param>
		private void DesetupSyncInspectionType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _inspectionType, new PropertyChangedEventHandler( OnInspectionTypePropertyChanged ), "InspectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeComponentMappingRelations.InspectionTypeEntityUsingVrpIdStatic, true, signalRelatedEntity, "InspectionTypeComponentMappings", resetFKFields, new int[] { (int)InspectionTypeComponentMappingFieldIndex.VrpId } );
			_inspectionType = null;
		}
	
		/// <summary>setups the sync logic for member _inspectionType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionType(IEntityCore relatedEntity)
		{
			if(_inspectionType!=relatedEntity)
			{		
				DesetupSyncInspectionType(true, true);
				_inspectionType = (InspectionTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionType, new PropertyChangedEventHandler( OnInspectionTypePropertyChanged ), "InspectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeComponentMappingRelations.InspectionTypeEntityUsingVrpIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are send by entities which are related to this entity through a 1:1 or M:1 relation.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnInspectionTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Performs the setup of the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's SetRelatedEntity method, otherwise it will instruct the related entity to call its UnsetRelatedEntity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the unset entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeComponentMappingRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "InspectionTypeComponentMappings", resetFKFields, new int[] { (int)InspectionTypeComponentMappingFieldIndex.PtrId } );
			_vesparticular = null;
		}
	
		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeComponentMappingRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are send by entities which are related to this entity through a 1:1 or M:1 relation.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Performs the setup of the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's SetRelatedEntity method, otherwise it will instruct the related entity to call its UnsetRelatedEntity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the unset entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeComponentMappingRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "InspectionTypeComponentMappings", resetFKFields, new int[] { (int)InspectionTypeComponentMappingFieldIndex.PgrId } );
			_vesselComponent = null;
		}
	
		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{		
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeComponentMappingRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are send by entities which are related to this entity through a 1:1 or M:1 relation.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesselComponentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
			
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InspectionTypeComponentMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed by the caller are used as given. Only a null argument creates a new
			// empty set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		#endregion
		


		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionTypeComponentMappingRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionTypeComponentMappingRelations(); }
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information to walk the relation 'InspectionTemplateSection'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateSection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The predicate compares with this entity's current SecId. A null SecId yields a
			// predicate on a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.SecId, null, ComparisonOperator.Equal, this.SecId));

			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information to walk the relation 'InspectionType'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));

			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information to walk the relation 'Vesparticular'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));

			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information to walk the relation 'VesselComponent'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));

			return bucket;
		}


		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InspectionTemplateSectionEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSection
		{
			// Index 0 is valid because GetRelationsForField adds exactly one relation for this
			// name. An unknown name would return an empty collection.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateSection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeComponentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, 0, null, null, null, null, "InspectionTemplateSection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InspectionTypeEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeComponentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, 0, null, null, null, null, "InspectionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesparticularEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeComponentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselComponentEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeComponentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The CustomProperties property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InspectionTypeComponentMappingEntity.CustomProperties; }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The FieldsCustomProperties property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InspectionTypeComponentMappingEntity.FieldsCustomProperties; }
		}

		/// <summary>The AliasItcApplicableForVessel property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeComponentMapping"."ItcApplicableForVessel".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Boolean? ItcApplicableForVessel
		{
			get { return (System.Boolean?)GetValue((int)InspectionTypeComponentMappingFieldIndex.ItcApplicableForVessel, false); }
			set	{ SetValue((int)InspectionTypeComponentMappingFieldIndex.ItcApplicableForVessel, value); }
		}

		/// <summary>The AliasItcCreatedBy property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeComponentMapping"."ItcCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String ItcCreatedBy
		{
			get { return (System.String)GetValue((int)InspectionTypeComponentMappingFieldIndex.ItcCreatedBy, true); }
			set	{ SetValue((int)InspectionTypeComponentMappingFieldIndex.ItcCreatedBy, value); }
		}

		/// <summary>The AliasItcCreatedOn property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeComponentMapping"."ItcCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime? ItcCreatedOn
		{
			get { return (System.DateTime?)GetValue((int)InspectionTypeComponentMappingFieldIndex.ItcCreatedOn, false); }
			set	{ SetValue((int)InspectionTypeComponentMappingFieldIndex.ItcCreatedOn, value); }
		}

		/// <summary>The AliasItcDeleted property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeComponentMapping"."ItcDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean ItcDeleted
		{
			// A non-nullable value type, so the cast fails if the field holds null.
			get { return (System.Boolean)GetValue((int)InspectionTypeComponentMappingFieldIndex.ItcDeleted, true); }
			set	{ SetValue((int)InspectionTypeComponentMappingFieldIndex.ItcDeleted, value); }
		}

		/// <summary>The AliasItcId property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeComponentMapping"."ItcId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String ItcId
		{
			get { return (System.String)GetValue((int)InspectionTypeComponentMappingFieldIndex.ItcId, true); }
			set	{ SetValue((int)InspectionTypeComponentMappingFieldIndex.ItcId, value); }
		}

		/// <summary>The AliasItcUpdatedBy property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeComponentMapping"."ItcUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String ItcUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionTypeComponentMappingFieldIndex.ItcUpdatedBy, true); }
			set	{ SetValue((int)InspectionTypeComponentMappingFieldIndex.ItcUpdatedBy, value); }
		}

		/// <summary>The AliasItcUpdatedOn property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeComponentMapping"."ItcUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime? ItcUpdatedOn
		{
			get { return (System.DateTime?)GetValue((int)InspectionTypeComponentMappingFieldIndex.ItcUpdatedOn, false); }
			set	{ SetValue((int)InspectionTypeComponentMappingFieldIndex.ItcUpdatedOn, value); }
		}

		/// <summary>The AliasPgrId property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeComponentMapping"."PgrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)InspectionTypeComponentMappingFieldIndex.PgrId, true); }
			set	{ SetValue((int)InspectionTypeComponentMappingFieldIndex.PgrId, value); }
		}

		/// <summary>The AliasPtrId property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeComponentMapping"."PtrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)InspectionTypeComponentMappingFieldIndex.PtrId, true); }
			set	{ SetValue((int)InspectionTypeComponentMappingFieldIndex.PtrId, value); }
		}

		/// <summary>The AliasRowguid property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeComponentMapping"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InspectionTypeComponentMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InspectionTypeComponentMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The AliasSecId property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeComponentMapping"."SecId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String SecId
		{
			get { return (System.String)GetValue((int)InspectionTypeComponentMappingFieldIndex.SecId, true); }
			set	{ SetValue((int)InspectionTypeComponentMappingFieldIndex.SecId, value); }
		}

		/// <summary>The AliasVesId property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeComponentMapping"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)InspectionTypeComponentMappingFieldIndex.VesId, true); }
			set	{ SetValue((int)InspectionTypeComponentMappingFieldIndex.VesId, value); }
		}

		/// <summary>The AliasVrpId property of the Entity InspectionTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeComponentMapping"."VrpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VrpId
		{
			get { return (System.String)GetValue((int)InspectionTypeComponentMappingFieldIndex.VrpId, true); }
			set	{ SetValue((int)InspectionTypeComponentMappingFieldIndex.VrpId, value); }
		}

		/// <summary>Gets / sets related entity of type 'InspectionTemplateSectionEntity' which has to be set using a fetch action earlier. If not set, the property is null.<br/><br/>Represents a relationship of type many-to-one.<br/><br/>Mandatory: No<br/>Contained in PK: No<br/>Contained in FK: Yes<br/>Contained in UQ: No</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTemplateSectionEntity InspectionTemplateSection
		{
			get { return _inspectionTemplateSection; }
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would signal the related entity while the graph is only partly built.
				if(this.IsDeserializing)
				{
					SetupSyncInspectionTemplateSection(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTypeComponentMappings", "InspectionTemplateSection", _inspectionTemplateSection, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'InspectionTypeEntity' which has to be set using a fetch action earlier. If not set, the property is null.<br/><br/>Represents a relationship of type many-to-one.<br/><br/>Mandatory: No<br/>Contained in PK: No<br/>Contained in FK: Yes<br/>Contained in UQ: No</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTypeEntity InspectionType
		{
			get { return _inspectionType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTypeComponentMappings", "InspectionType", _inspectionType, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If not set, the property is null.<br/><br/>Represents a relationship of type many-to-one.<br/><br/>Mandatory: No<br/>Contained in PK: No<br/>Contained in FK: Yes<br/>Contained in UQ: No</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTypeComponentMappings", "Vesparticular", _vesparticular, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If not set, the property is null.<br/><br/>Represents a relationship of type many-to-one.<br/><br/>Mandatory: No<br/>Contained in PK: No<br/>Contained in FK: Yes<br/>Contained in UQ: No</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTypeComponentMappings", "VesselComponent", _vesselComponent, true); 
				}
			}
		}
		#endregion

		/// <summary> Creates the set of relations required to walk the entity model for this entity. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionTypeComponentMappingRelations().GetAllRelations();
		}

		/// <summary>Checks one way relations for deadlock avoidance. Should be called from within the property getters which walk relations
		/// from their singular directions if the entity targeted by foward relations isn't fetched.</summary>
		/// <param name="propertyName">Name of the property being got.</param>
		/// <returns>True if there's risk of deadlock (plus base check), false if not.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relation scenarios exist, so the decision always falls to the base check.
			int numberOfScenariosHit = 0;
			switch(propertyName)
			{
				case null:
					break;
			}
			if(numberOfScenariosHit > 0)
			{
				return true;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Gets a list of all entities that depend on this entity through running relations.</summary>
		/// <remarks>Relations that are not currently present in the relations dictionary are skipped.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that this entity depends on through running relations.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Each non-null related entity is returned as a dependency, letting the framework save
			// referenced rows before this one so their keys exist for the FK fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_inspectionTemplateSection!=null)
			{
				toReturn.Add(_inspectionTemplateSection);
			}
			if(_inspectionType!=null)
			{
				toReturn.Add(_inspectionType);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with the entity collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Sets a referenced entity to this entity, using a relation. Used internally by the framework, but can also be used in generated code.</summary>
		/// <param name="relatedEntity">The entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field in this entity which represents the referenced entity</param>
		/// <remarks>Uses the field name to determine the type of reference, and that's why you shouldn't call this method directly, all referenced entities provide
		/// for you a typed property which can be used instead.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionTemplateSection":
					SetupSyncInspectionTemplateSection(relatedEntity);
					break;
				case "InspectionType":
					SetupSyncInspectionType(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Removes an entity from being referenced to this entity, using a relation. Used internally by the framework, but can also be used in generated code.</summary>
		/// <param name="relatedEntity">The entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field in this entity which represents the referenced entity</param>
		/// <param name="signalRelatedEntityManyToOne">Signal to related entity also to unset OTM</param>
		/// <remarks>Uses the field name to determine the type of reference, and that's why you shouldn't call this method directly, all referenced entities provide
		/// for you a typed property which can be used instead.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionTemplateSection":
					// signalRelatedEntity is false because the related side started the unset, so
					// signalling back would repeat it. The FK fields are still reset.
					DesetupSyncInspectionTemplateSection(false, true);
					break;
				case "InspectionType":
					DesetupSyncInspectionType(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Creates a new instance of the factory related to this entity </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeComponentMappingEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue (detached entities support). </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections from the collections queue (detached entities support). </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Returns true if any of the member collections has one or more items. </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity navigator queue</summary>
		/// <param name="collectionsQueue">The queue to fill</param>
		/// <param name="requiredQueue">The list of encountered navigator entities which resulted in a required relation</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a list of all related data for this instance, which can be used to create different types of IDeleteQuery (one for each relation)</summary>
		/// <returns>List of field names and their already populated, with deleted flag, predicate expressions</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All four relations are added even when null, so the dictionary always has the same
			// keys.
			toReturn.Add("InspectionTemplateSection", _inspectionTemplateSection);
			toReturn.Add("InspectionType", _inspectionType);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("VesselComponent", _vesselComponent);
			return toReturn;
		}

		#region Custom Event Handlers
		public event EventHandler ValidationChanged;
		#endregion

		#region IsValid Validation Support
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{
				// ValidationChanged fires only when the value actually changes, so repeated
				// validation with the same outcome raises no event.
				if (!(_isValid == value))
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Each rule returns an empty or null string when it passes, or an error message for its
		/// field key. Failing rules record the error and raise a property change for that key.
		/// Passing rules do not clear an earlier error on the same key.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var prop in _validationRules)
			{
				string result = prop.Value.Invoke();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(prop.Key, result, false);
					OnPropertyChanged(prop.Key);
				}
			}
		
			// Validity is judged from all recorded field errors, not only those from this run.
			// With no rules registered, the result depends solely on errors already set.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion

		#region Auditing Support

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. Here that matches ItcCreatedBy, ItcCreatedOn,
		/// ItcUpdatedBy and ItcUpdatedOn. Created fields are set only while the entity is new,
		/// while Updated fields are set on every save, including the first.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on each call, so a provider
			// must be configured before any save that does not bypass auditing.
			IContextUserService ctx = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string name in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// When the current user has a null UserId, the existing CreatedBy value is
						// left untouched rather than cleared.
						if (ctx.GetCurrentUser().UserId != null)
						{
							Fields[name].CurrentValue = ctx.GetCurrentUser().UserId;
						}
					}

					if (name.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC, so values written from
						// machines in different time zones are not directly comparable.
						Fields[name].CurrentValue = DateTime.Now;
					}
				}

				if (name.EndsWith("UpdatedBy"))
				{
					if (ctx.GetCurrentUser().UserId != null)
					{
						Fields[name].CurrentValue = ctx.GetCurrentUser().UserId;
					}
				}

				if (name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields entirely, so the caller is
		/// responsible for the created and updated values.
		/// </summary>
		public bool ByPassAutoAuditing { get; set;  }

		#endregion


		#region Entity SAVE Logic
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, then audit stamping, then validation, then key generation.
			// Stamping before validation means rules see the stamped audit values, and validation
			// before key generation means an invalid row never consumes a generated key.
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// On failure this throws instead of returning, so the save is aborted. The message
			// joins every per-field error, one per line, and includes errors set earlier through
			// SetRelatedEntityFieldError, not only those raised by the rules just run.
			if (!ValidateThis())
			{
				StringBuilder sbError = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string,string> error in DataErrorInfoErrorsPerField)
					{
						sbError.Append(Environment.NewLine);
						sbError.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbError.ToString(), this);
			}

			// A key is only generated for a new entity with exactly one primary key field of type
			// string whose value is still null. A caller-supplied ItcId is kept as is, and an
			// existing row's key is never replaced.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it says no, the key stays null and the save
							// proceeds without a generated value.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								String pkValue = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}
		#endregion

		#region Error Processing
		/// <summary>
		/// Records an external error on a field and notifies bindings. The error then counts
		/// against the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// the deleted row does not carry its references across serialization.
				info.AddValue("_inspectionTemplateSection", (!this.MarkedForDeletion?_inspectionTemplateSection:null));
				info.AddValue("_inspectionType", (!this.MarkedForDeletion?_inspectionType:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
			}

			base.GetObjectData(info, context);

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#region Class UNUSED Property Declarations
		/// <summary>Returns the type of this entity as an integer. Is as well the value which is used in the entity factories to produce entity objects of the right entity type. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeComponentMappingEntity; }
		}
		/// <summary> Indicates whether the entity this entity is in is the top of it's inheritance hierarchy tree. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		/// <summary> Indicates whether the entity this entity is in is a subtype of another other entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		#endregion

		#region Custom LLBLGen Pro Code
		#region LINQ member initializer support
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#endregion
	}
}
