using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InspectionType'.<br/><br/></summary>
	[Serializable]
	public class InspectionTypeEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private EntityCollection<InspectionTemplateEntity> _inspectionTemplates;
		private EntityCollection<InspectionTypeComponentMappingEntity> _inspectionTypeComponentMappings;
		private EntityCollection<InspectionTypeQuestionMappingEntity> _inspectionTypeQuestionMappings;
		private EntityCollection<InspectionTypeVesselTypeMappingEntity> _inspectionTypeVesselTypeMappings;
		private EntityCollection<InspectionChapterReferenceEntity> _inspectionChapterReferences;
		private EntityCollection<VESInspectionTypeRestrictionEntity> _vESInspectionTypeRestrictions;
		private EntityCollection<InspectionEntity> _inspections;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup_;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup__;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes the <see cref="InspectionTypeEntity"/> class.</summary>
		static InspectionTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="InspectionTypeEntity"/> class.</summary>
		public InspectionTypeEntity():base("InspectionTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InspectionTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InspectionTypeEntity(IEntityFields2 fields):base("InspectionTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="InspectionTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InspectionTypeEntity</param>
		public InspectionTypeEntity(IValidator validator):base("InspectionTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InspectionTypeEntity"/> class.</summary>
		/// <param name="vrpId">PK value for InspectionType which data should be fetched into this InspectionType object</param>
		public InspectionTypeEntity(System.String vrpId):base("InspectionTypeEntity")
		{
			InitClassEmpty(null, null);
			this.VrpId = vrpId;
		}

		/// <summary> Initializes a new instance of the <see cref="InspectionTypeEntity"/> class.</summary>
		/// <param name="vrpId">PK value for InspectionType which data should be fetched into this InspectionType object</param>
		/// <param name="validator">The custom validator object for this InspectionTypeEntity</param>
		public InspectionTypeEntity(System.String vrpId, IValidator validator):base("InspectionTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.VrpId = vrpId;
		}

		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InspectionTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
#endif
				_inspectionTemplates = (EntityCollection<InspectionTemplateEntity>)info.GetValue("_inspectionTemplates", typeof(EntityCollection<InspectionTemplateEntity>));
				_inspectionTypeComponentMappings = (EntityCollection<InspectionTypeComponentMappingEntity>)info.GetValue("_inspectionTypeComponentMappings", typeof(EntityCollection<InspectionTypeComponentMappingEntity>));
				_inspectionTypeQuestionMappings = (EntityCollection<InspectionTypeQuestionMappingEntity>)info.GetValue("_inspectionTypeQuestionMappings", typeof(EntityCollection<InspectionTypeQuestionMappingEntity>));
				_inspectionTypeVesselTypeMappings = (EntityCollection<InspectionTypeVesselTypeMappingEntity>)info.GetValue("_inspectionTypeVesselTypeMappings", typeof(EntityCollection<InspectionTypeVesselTypeMappingEntity>));
				_inspectionChapterReferences = (EntityCollection<InspectionChapterReferenceEntity>)info.GetValue("_inspectionChapterReferences", typeof(EntityCollection<InspectionChapterReferenceEntity>));
				_vESInspectionTypeRestrictions = (EntityCollection<VESInspectionTypeRestrictionEntity>)info.GetValue("_vESInspectionTypeRestrictions", typeof(EntityCollection<VESInspectionTypeRestrictionEntity>));
				_inspections = (EntityCollection<InspectionEntity>)info.GetValue("_inspections", typeof(EntityCollection<InspectionEntity>));
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup", typeof(InspectionAttributeLookupEntity));
				if(_inspectionAttributeLookup!=null)
				{
					_inspectionAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionAttributeLookup_ = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup_", typeof(InspectionAttributeLookupEntity));
				if(_inspectionAttributeLookup_!=null)
				{
					_inspectionAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionAttributeLookup__ = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup__", typeof(InspectionAttributeLookupEntity));
				if(_inspectionAttributeLookup__!=null)
				{
					_inspectionAttributeLookup__.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
#if !CF
			}
#endif
		}
		/// <summary>setups the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeRelations.InspectionAttributeLookupEntityUsingIalIdSystemAreaGroupStatic, true, signalRelatedEntity, "InspectionTypes", resetFKFields, new int[] { (int)InspectionTypeFieldIndex.IalIdSystemAreaGroup } );
			_inspectionAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookup(IEntityCore relatedEntity)
		{
			if(_inspectionAttributeLookup!=relatedEntity)
			{		
				DesetupSyncInspectionAttributeLookup(true, true);
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeRelations.InspectionAttributeLookupEntityUsingIalIdSystemAreaGroupStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is property changed</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnInspectionAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>setups the sync logic for member _inspectionAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _inspectionAttributeLookup_, new PropertyChangedEventHandler( OnInspectionAttributeLookup_PropertyChanged ), "InspectionAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeRelations.InspectionAttributeLookupEntityUsingIalIdDefIntervalTypeStatic, true, signalRelatedEntity, "InspectionTypes_", resetFKFields, new int[] { (int)InspectionTypeFieldIndex.IalIdDefIntervalType } );
			_inspectionAttributeLookup_ = null;
		}
		
		/// <summary> setups the sync logic for member _inspectionAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_inspectionAttributeLookup_!=relatedEntity)
			{		
				DesetupSyncInspectionAttributeLookup_(true, true);
				_inspectionAttributeLookup_ = (InspectionAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspectionAttributeLookup_, new PropertyChangedEventHandler( OnInspectionAttributeLookup_PropertyChanged ), "InspectionAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeRelations.InspectionAttributeLookupEntityUsingIalIdDefIntervalTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is property changed</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnInspectionAttributeLookup_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>setups the sync logic for member _inspectionAttributeLookup__</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup__(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _inspectionAttributeLookup__, new PropertyChangedEventHandler( OnInspectionAttributeLookup__PropertyChanged ), "InspectionAttributeLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeRelations.InspectionAttributeLookupEntityUsingIalIdInitialIntervalTypeStatic, true, signalRelatedEntity, "InspectionTypes__", resetFKFields, new int[] { (int)InspectionTypeFieldIndex.IalIdInitialIntervalType } );
			_inspectionAttributeLookup__ = null;
		}
		
		/// <summary> setups the sync logic for member _inspectionAttributeLookup__</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookup__(IEntityCore relatedEntity)
		{
			if(_inspectionAttributeLookup__!=relatedEntity)
			{		
				DesetupSyncInspectionAttributeLookup__(true, true);
				_inspectionAttributeLookup__ = (InspectionAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspectionAttributeLookup__, new PropertyChangedEventHandler( OnInspectionAttributeLookup__PropertyChanged ), "InspectionAttributeLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeRelations.InspectionAttributeLookupEntityUsingIalIdInitialIntervalTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is property changed</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnInspectionAttributeLookup__PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Dereferences the related entity whose foreign key field has been changed.</summary>
		/// <param name="fieldIndex">the index of the changed field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InspectionTypeFieldIndex)fieldIndex)
			{
				case InspectionTypeFieldIndex.IalIdDefIntervalType:
					DesetupSyncInspectionAttributeLookup_(true, false);
					break;
				case InspectionTypeFieldIndex.IalIdInitialIntervalType:
					DesetupSyncInspectionAttributeLookup__(true, false);
					break;
				case InspectionTypeFieldIndex.IalIdSystemAreaGroup:
					DesetupSyncInspectionAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);	// try the base method
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionAttributeLookup":
					this.InspectionAttributeLookup = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionAttributeLookup_":
					this.InspectionAttributeLookup_ = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionAttributeLookup__":
					this.InspectionAttributeLookup__ = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionTemplates":
					this.InspectionTemplates.Add((InspectionTemplateEntity)entity);
					break;
				case "InspectionTypeComponentMappings":
					this.InspectionTypeComponentMappings.Add((InspectionTypeComponentMappingEntity)entity);
					break;
				case "InspectionTypeQuestionMappings":
					this.InspectionTypeQuestionMappings.Add((InspectionTypeQuestionMappingEntity)entity);
					break;
				case "InspectionTypeVesselTypeMappings":
					this.InspectionTypeVesselTypeMappings.Add((InspectionTypeVesselTypeMappingEntity)entity);
					break;
				case "InspectionChapterReferences":
					this.InspectionChapterReferences.Add((InspectionChapterReferenceEntity)entity);
					break;
				case "VESInspectionTypeRestrictions":
					this.VESInspectionTypeRestrictions.Add((VESInspectionTypeRestrictionEntity)entity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations the entity has for the field with the name specified. If there is a one-on-one relation with the field, a single relation object
		/// is returned. If the field doesn't have a FK relation to an entity, an empty relation collection is returned. Override this method in derived classes to provide otherwise non-supported 
		/// routing paths.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A relationcollection with the relations the field with the name passed to this method has.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the type of this entity has for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A relationcollection with the relations the field has. If the field doesn't have a FK relation to an entity, an empty relation collection is returned.
		/// If field is not found, it will return a default relation collecti	on otherwise.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					toReturn.Add(Relations.InspectionAttributeLookupEntityUsingIalIdSystemAreaGroup);
					break;
				case "InspectionAttributeLookup_":
					toReturn.Add(Relations.InspectionAttributeLookupEntityUsingIalIdDefIntervalType);
					break;
				case "InspectionAttributeLookup__":
					toReturn.Add(Relations.InspectionAttributeLookupEntityUsingIalIdInitialIntervalType);
					break;
				case "InspectionTemplates":
					toReturn.Add(Relations.InspectionTemplateEntityUsingVrpId);
					break;
				case "InspectionTypeComponentMappings":
					toReturn.Add(Relations.InspectionTypeComponentMappingEntityUsingVrpId);
					break;
				case "InspectionTypeQuestionMappings":
					toReturn.Add(Relations.InspectionTypeQuestionMappingEntityUsingVrpId);
					break;
				case "InspectionTypeVesselTypeMappings":
					toReturn.Add(Relations.InspectionTypeVesselTypeMappingEntityUsingVrpId);
					break;
				case "InspectionChapterReferences":
					toReturn.Add(Relations.InspectionChapterReferenceEntityUsingVrpId);
					break;
				case "VESInspectionTypeRestrictions":
					toReturn.Add(Relations.VESInspectionTypeRestrictionEntityUsingVrpId);
					break;
				case "Inspections":
					toReturn.Add(Relations.InspectionEntityUsingVrpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the property with the name specified is a one-way relation navigator.</summary>
		/// <returns>The result of the base check, as this entity has no one-way relations of its own.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method looks up in fieldName which NavigationProeprty we have to set
		/// </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto the navigator which is to be set (1:1) or added to (1:m)</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					SetupSyncInspectionAttributeLookup(relatedEntity);
					break;
				case "InspectionAttributeLookup_":
					SetupSyncInspectionAttributeLookup_(relatedEntity);
					break;
				case "InspectionAttributeLookup__":
					SetupSyncInspectionAttributeLookup__(relatedEntity);
					break;
				case "InspectionTemplates":
					this.InspectionTemplates.Add((InspectionTemplateEntity)relatedEntity);
					break;
				case "InspectionTypeComponentMappings":
					this.InspectionTypeComponentMappings.Add((InspectionTypeComponentMappingEntity)relatedEntity);
					break;
				case "InspectionTypeQuestionMappings":
					this.InspectionTypeQuestionMappings.Add((InspectionTypeQuestionMappingEntity)relatedEntity);
					break;
				case "InspectionTypeVesselTypeMappings":
					this.InspectionTypeVesselTypeMappings.Add((InspectionTypeVesselTypeMappingEntity)relatedEntity);
					break;
				case "InspectionChapterReferences":
					this.InspectionChapterReferences.Add((InspectionChapterReferenceEntity)relatedEntity);
					break;
				case "VESInspectionTypeRestrictions":
					this.VESInspectionTypeRestrictions.Add((VESInspectionTypeRestrictionEntity)relatedEntity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="fieldName">Name of field mapping onto the navigator which is to be unset (1:1) or removed from (1:m)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					DesetupSyncInspectionAttributeLookup(false, true);
					break;
				case "InspectionAttributeLookup_":
					DesetupSyncInspectionAttributeLookup_(false, true);
					break;
				case "InspectionAttributeLookup__":
					DesetupSyncInspectionAttributeLookup__(false, true);
					break;
				case "InspectionTemplates":
					base.PerformRelatedEntityRemoval(InspectionTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionTypeComponentMappings":
					base.PerformRelatedEntityRemoval(InspectionTypeComponentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionTypeQuestionMappings":
					base.PerformRelatedEntityRemoval(InspectionTypeQuestionMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionTypeVesselTypeMappings":
					base.PerformRelatedEntityRemoval(InspectionTypeVesselTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionChapterReferences":
					base.PerformRelatedEntityRemoval(InspectionChapterReferences, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESInspectionTypeRestrictions":
					base.PerformRelatedEntityRemoval(VESInspectionTypeRestrictions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Inspections":
					base.PerformRelatedEntityRemoval(Inspections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>This method is used during a save action of this entity. It will look up all instantiated entities which is accessible through a
		/// navigator on this entity and which depends on this entity, on which this entity depends, which are new and which are in the state required
		/// to save. It's used to gracefully save an object graph.</summary>
		/// <returns>List of depth-1 dependent objects which are in the graph and which are new</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>This method is used during a save action of this entity. It will look up all instantiated entities which is accessible through a
		/// navigator on this entity and which this entity depends on, which are new and which are in the state required
		/// to save. It's used to gracefully save an object graph.</summary>
		/// <returns>List of depth-1 dependent objects which are in the graph and which are new</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_inspectionAttributeLookup!=null)
			{
				toReturn.Add(_inspectionAttributeLookup);
			}
			if(_inspectionAttributeLookup_!=null)
			{
				toReturn.Add(_inspectionAttributeLookup_);
			}
			if(_inspectionAttributeLookup__!=null)
			{
				toReturn.Add(_inspectionAttributeLookup__);
			}
			return toReturn;
		}

		/// <summary>This method is used during a save action of this entity. All member entity collections which are instantiated (filled) and which
		/// are marked dirty will be saved. 
		/// </summary>
		/// <returns>List of dirty entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(InspectionTemplates);
			toReturn.Add(InspectionTypeComponentMappings);
			toReturn.Add(InspectionTypeQuestionMappings);
			toReturn.Add(InspectionTypeVesselTypeMappings);
			toReturn.Add(InspectionChapterReferences);
			toReturn.Add(VESInspectionTypeRestrictions);
			toReturn.Add(Inspections);
			return toReturn;
		}

		/// <summary>Adds the member data of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
#endif
				info.AddValue("_inspectionTemplates", ((_inspectionTemplates!=null) && (_inspectionTemplates.Count>0) && !this.MarkedForDeletion) ? _inspectionTemplates : null);
				info.AddValue("_inspectionTypeComponentMappings", ((_inspectionTypeComponentMappings!=null) && (_inspectionTypeComponentMappings.Count>0) && !this.MarkedForDeletion) ? _inspectionTypeComponentMappings : null);
				info.AddValue("_inspectionTypeQuestionMappings", ((_inspectionTypeQuestionMappings!=null) && (_inspectionTypeQuestionMappings.Count>0) && !this.MarkedForDeletion) ? _inspectionTypeQuestionMappings : null);
				info.AddValue("_inspectionTypeVesselTypeMappings", ((_inspectionTypeVesselTypeMappings!=null) && (_inspectionTypeVesselTypeMappings.Count>0) && !this.MarkedForDeletion) ? _inspectionTypeVesselTypeMappings : null);
				info.AddValue("_inspectionChapterReferences", ((_inspectionChapterReferences!=null) && (_inspectionChapterReferences.Count>0) && !this.MarkedForDeletion) ? _inspectionChapterReferences : null);
				info.AddValue("_vESInspectionTypeRestrictions", ((_vESInspectionTypeRestrictions!=null) && (_vESInspectionTypeRestrictions.Count>0) && !this.MarkedForDeletion) ? _vESInspectionTypeRestrictions : null);
				info.AddValue("_inspections", ((_inspections!=null) && (_inspections.Count>0) && !this.MarkedForDeletion) ? _inspections : null);
				info.AddValue("_inspectionAttributeLookup", (!this.MarkedForDeletion ? _inspectionAttributeLookup : null));
				info.AddValue("_inspectionAttributeLookup_", (!this.MarkedForDeletion ? _inspectionAttributeLookup_ : null));
				info.AddValue("_inspectionAttributeLookup__", (!this.MarkedForDeletion ? _inspectionAttributeLookup__ : null));
#if !CF
			}
#endif
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity.</summary>
		/// <returns>List with the relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new InspectionTypeRelations().GetAllRelations();
		}

		/// <summary>Gets the relationinfo for the relation named InspectionTemplates</summary>
		/// <returns>IRelationInfo usable for achieving an equi-join to the related entity or entities of this entity. </returns>
		/// <remarks>Exposed publicly for low-level relationships! Otherwise it should be hidden.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTemplateFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));
			return bucket;
		}

		/// <summary>Gets the relationinfo for the relation named InspectionTypeComponentMappings</summary>
		/// <returns>IRelationInfo usable for achieving an equi-join to the related entity or entities of this entity. </returns>
		/// <remarks>Exposed publicly for low-level relationships! Otherwise it should be hidden.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTypeComponentMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTypeComponentMappingFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));
			return bucket;
		}

		/// <summary>Gets the relationinfo for the relation named InspectionTypeQuestionMappings</summary>
		/// <returns>IRelationInfo usable for achieving an equi-join to the related entity or entities of this entity. </returns>
		/// <remarks>Exposed publicly for low-level relationships! Otherwise it should be hidden.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTypeQuestionMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTypeQuestionMappingFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));
			return bucket;
		}

		/// <summary>Gets the relationinfo for the relation named InspectionTypeVesselTypeMappings</summary>
		/// <returns>IRelationInfo usable for achieving an equi-join to the related entity or entities of this entity. </returns>
		/// <remarks>Exposed publicly for low-level relationships! Otherwise it should be hidden.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTypeVesselTypeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTypeVesselTypeMappingFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));
			return bucket;
		}

		/// <summary>Gets the relationinfo for the relation named InspectionChapterReferences</summary>
		/// <returns>IRelationInfo usable for achieving an equi-join to the related entity or entities of this entity. </returns>
		/// <remarks>Exposed publicly for low-level relationships! Otherwise it should be hidden.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionChapterReferences()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionChapterReferenceFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));
			return bucket;
		}

		/// <summary>Gets the relationinfo for the relation named VESInspectionTypeRestrictions</summary>
		/// <returns>IRelationInfo usable for achieving an equi-join to the related entity or entities of this entity. </returns>
		/// <remarks>Exposed publicly for low-level relationships! Otherwise it should be hidden.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVESInspectionTypeRestrictions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESInspectionTypeRestrictionFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));
			return bucket;
		}

		/// <summary>Gets the relationinfo for the relation named Inspections</summary>
		/// <returns>IRelationInfo usable for achieving an equi-join to the related entity or entities of this entity. </returns>
		/// <remarks>Exposed publicly for low-level relationships! Otherwise it should be hidden.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspections()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));
			return bucket;
		}

		/// <summary>Gets the relationinfo for the relation named InspectionAttributeLookup</summary>
		/// <returns>IRelationInfo usable for achieving an equi-join to the related entity or entities of this entity. </returns>
		/// <remarks>Exposed publicly for low-level relationships! Otherwise it should be hidden.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdSystemAreaGroup));
			return bucket;
		}

		/// <summary>Gets the relationinfo for the relation named InspectionAttributeLookup_</summary>
		/// <returns>IRelationInfo usable for achieving an equi-join to the related entity or entities of this entity. </returns>
		/// <remarks>Exposed publicly for low-level relationships! Otherwise it should be hidden.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdDefIntervalType));
			return bucket;
		}

		/// <summary>Gets the relationinfo for the relation named InspectionAttributeLookup__</summary>
		/// <returns>IRelationInfo usable for achieving an equi-join to the related entity or entities of this entity. </returns>
		/// <remarks>Exposed publicly for low-level relationships! Otherwise it should be hidden.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdInitialIntervalType));
			return bucket;
		}

		
		/// <summary>Returns a new IEntityFactory instance for the entity of type LLBLGenProEntityName.</summary>
		/// <returns>A new IEntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_inspectionTemplates);
			collectionsQueue.Enqueue(_inspectionTypeComponentMappings);
			collectionsQueue.Enqueue(_inspectionTypeQuestionMappings);
			collectionsQueue.Enqueue(_inspectionTypeVesselTypeMappings);
			collectionsQueue.Enqueue(_inspectionChapterReferences);
			collectionsQueue.Enqueue(_vESInspectionTypeRestrictions);
			collectionsQueue.Enqueue(_inspections);
		}

		/// <summary>Gets trhe member collections from the collectionsqueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_inspectionTemplates = (EntityCollection<InspectionTemplateEntity>)collectionsQueue.Dequeue();
			_inspectionTypeComponentMappings = (EntityCollection<InspectionTypeComponentMappingEntity>)collectionsQueue.Dequeue();
			_inspectionTypeQuestionMappings = (EntityCollection<InspectionTypeQuestionMappingEntity>)collectionsQueue.Dequeue();
			_inspectionTypeVesselTypeMappings = (EntityCollection<InspectionTypeVesselTypeMappingEntity>)collectionsQueue.Dequeue();
			_inspectionChapterReferences = (EntityCollection<InspectionChapterReferenceEntity>)collectionsQueue.Dequeue();
			_vESInspectionTypeRestrictions = (EntityCollection<VESInspectionTypeRestrictionEntity>)collectionsQueue.Dequeue();
			_inspections = (EntityCollection<InspectionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has member collections with contents that has to be serialized. Called by dataportal broker.</summary>
		/// <returns>true if the entity has to serialize member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_inspectionTemplates != null);
			toReturn |= (_inspectionTypeComponentMappings != null);
			toReturn |= (_inspectionTypeQuestionMappings != null);
			toReturn |= (_inspectionTypeVesselTypeMappings != null);
			toReturn |= (_inspectionChapterReferences != null);
			toReturn |= (_vESInspectionTypeRestrictions != null);
			toReturn |= (_inspections != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue containing boolean elements which indicate whether to create the member collections in collectionsQueue as well.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionTypeComponentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeComponentMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionTypeQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeQuestionMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionTypeVesselTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeVesselTypeMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionChapterReferenceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionChapterReferenceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VESInspectionTypeRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESInspectionTypeRestrictionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionEntityFactory))) : null);
		}
		/// <summary>Gets all related data objects, stored in member variables which are related to this entity. The related data is added to the dictionary passed using the key
		/// which corresponds to the member variable holding the related data. The name returned is the fieldname used to set the value onto a parent entity. This method is used for example
		/// by recursive delete to get all related entities of an entity and recursively delete then as well. Be aware: not all directions of navigators are available: if the relation is
		/// based on a field on the related entity (so the reversed form of FieldBacked navigators). These should be handled by other logic, e.g.: Employee.Orders - ICollection(Of Order):
		/// FieldBacked: e.Field = Order.EmployeeId -> o.Field = e.EmployeeId. As the Order can't have two active navigators, deleting via Order.Employee isn't possible, and also not required as the
		/// Order entity is then being deleted. In the variant Order.Employee - Employee, this entry is available in the dictionary returned.</summary>
		/// <returns>name-value pairs. </returns>
		protected override Dictionary<string, object> GetRelatedData() 
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionAttributeLookup", _inspectionAttributeLookup);
			toReturn.Add("InspectionAttributeLookup_", _inspectionAttributeLookup_);
			toReturn.Add("InspectionAttributeLookup__", _inspectionAttributeLookup__);
			toReturn.Add("InspectionTemplates", _inspectionTemplates);
			toReturn.Add("InspectionTypeComponentMappings", _inspectionTypeComponentMappings);
			toReturn.Add("InspectionTypeQuestionMappings", _inspectionTypeQuestionMappings);
			toReturn.Add("InspectionTypeVesselTypeMappings", _inspectionTypeVesselTypeMappings);
			toReturn.Add("InspectionChapterReferences", _inspectionChapterReferences);
			toReturn.Add("VESInspectionTypeRestrictions", _vESInspectionTypeRestrictions);
			toReturn.Add("Inspections", _inspections);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			string[] fieldNames = new string[] {
				"IalIdDefIntervalType", "IalIdInitialIntervalType", "IalIdInspectionRequiredDateType", "IalIdSystemAreaGroup", "IsInternalType",
				"Rowguid", "VrpAbbr", "VrpApplicableFor", "VrpApplicableforOffice", "VrpApplicableforShipsStaff",
				"VrpApplicableforThirdParty", "VrpClearNextDueDateAfterClosed", "VrpDefInterval", "VrpDeleted", "VrpId",
				"VrpInitialInterval", "VrpIsApplicableForAllRanks", "VrpIsApplicableForAllRoles", "VrpIsAuditType", "VrpIsLocationRequired",
				"VrpIsRequireDocument", "VrpIsRootAndDirectCauseMandatory", "VrpNextDueDateEditable", "VrpOfficeVisit", "VrpOrder",
				"VrpOther1", "VrpOther2", "VrpOther3", "VrpOverallSummary", "VrpParam1",
				"VrpRequiredChapterReference", "VrpRequiredCompanyReply", "VrpRequiredDocumentTypes", "VrpRequiredNextDueDate", "VrpRequiredVettingCategory",
				"VrpType", "VrpType2", "VrpType3", "VrpUpdatedBy", "VrpUpdatedOn" };
			foreach(string fieldName in fieldNames)
			{
				_fieldsCustomProperties.Add(fieldName, new Dictionary<string, string>());
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InspectionTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Creates the relationship objects with entities inside this framework which have a relationship of type 1:n with this entity.</summary>
		/// <remarks>Exposed publicly to support low-level relationships and manual 'join' generation.</remarks>
		public static InspectionTypeRelations Relations 
		{
			get	{ return new InspectionTypeRelations(); }
		}

		/// <summary>CustomProperties of this Entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Gets a IPrefetchPathElement2 object which represents the 1:n related entities of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplates
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<InspectionTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateEntity, 0, null, null, null, null, "InspectionTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a IPrefetchPathElement2 object which represents the 1:n related entities of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTypeComponentMappings
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<InspectionTypeComponentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeComponentMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTypeComponentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeComponentMappingEntity, 0, null, null, null, null, "InspectionTypeComponentMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a IPrefetchPathElement2 object which represents the 1:n related entities of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTypeQuestionMappings
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<InspectionTypeQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeQuestionMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTypeQuestionMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeQuestionMappingEntity, 0, null, null, null, null, "InspectionTypeQuestionMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a IPrefetchPathElement2 object which represents the 1:n related entities of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTypeVesselTypeMappings
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<InspectionTypeVesselTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeVesselTypeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTypeVesselTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeVesselTypeMappingEntity, 0, null, null, null, null, "InspectionTypeVesselTypeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a IPrefetchPathElement2 object which represents the 1:n related entities of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionChapterReferences
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<InspectionChapterReferenceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionChapterReferenceEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionChapterReferences")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionChapterReferenceEntity, 0, null, null, null, null, "InspectionChapterReferences", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a IPrefetchPathElement2 object which represents the 1:n related entities of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathVESInspectionTypeRestrictions
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<VESInspectionTypeRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESInspectionTypeRestrictionEntityFactory))), (IEntityRelation)GetRelationsForField("VESInspectionTypeRestrictions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESInspectionTypeRestrictionEntity, 0, null, null, null, null, "VESInspectionTypeRestrictions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a IPrefetchPathElement2 object which represents the 1:n related entities of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathInspections
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionEntityFactory))), (IEntityRelation)GetRelationsForField("Inspections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a IPrefetchPathElement2 object which represents the n:1 related entity of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Gets a IPrefetchPathElement2 object which represents the n:1 related entity of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup_
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Gets a IPrefetchPathElement2 object which represents the n:1 related entity of this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup__
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>CustomProperties for this type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties; }			
		}

		/// <summary>FieldsCustomProperties of this Entity's fields</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>FieldsCustomProperties for this type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }			
		}

		/// <summary> The IalIdDefIntervalType property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."IalIdDefIntervalType".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String IalIdDefIntervalType
		{
			get { return (System.String)GetValue((int)InspectionTypeFieldIndex.IalIdDefIntervalType, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.IalIdDefIntervalType, value);}
		}

		/// <summary> The IalIdInitialIntervalType property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."IalIdInitialIntervalType".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String IalIdInitialIntervalType
		{
			get { return (System.String)GetValue((int)InspectionTypeFieldIndex.IalIdInitialIntervalType, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.IalIdInitialIntervalType, value);}
		}

		/// <summary> The IalIdInspectionRequiredDateType property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."IalIdInspectionRequiredDateType".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String IalIdInspectionRequiredDateType
		{
			get { return (System.String)GetValue((int)InspectionTypeFieldIndex.IalIdInspectionRequiredDateType, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.IalIdInspectionRequiredDateType, value);}
		}

		/// <summary> The IalIdSystemAreaGroup property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."IalIdSystemAreaGroup".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String IalIdSystemAreaGroup
		{
			get { return (System.String)GetValue((int)InspectionTypeFieldIndex.IalIdSystemAreaGroup, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.IalIdSystemAreaGroup, value);}
		}

		/// <summary> The IsInternalType property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."IsInternalType".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> IsInternalType
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.IsInternalType, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.IsInternalType, value);}
		}

		/// <summary> The Rowguid property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."ROWGUID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InspectionTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.Rowguid, value);}
		}

		/// <summary> The VrpAbbr property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpAbbr".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VrpAbbr
		{
			get { return (System.String)GetValue((int)InspectionTypeFieldIndex.VrpAbbr, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpAbbr, value);}
		}

		/// <summary> The VrpApplicableFor property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpApplicableFor".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes</remarks>
		public virtual System.String VrpApplicableFor
		{
			get { return (System.String)GetValue((int)InspectionTypeFieldIndex.VrpApplicableFor, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpApplicableFor, value);}
		}

		/// <summary> The VrpApplicableforOffice property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpApplicableforOffice".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpApplicableforOffice
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpApplicableforOffice, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpApplicableforOffice, value);}
		}

		/// <summary> The VrpApplicableforShipsStaff property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpApplicableforShipsStaff".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpApplicableforShipsStaff
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpApplicableforShipsStaff, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpApplicableforShipsStaff, value);}
		}

		/// <summary> The VrpApplicableforThirdParty property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpApplicableforThirdParty".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpApplicableforThirdParty
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpApplicableforThirdParty, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpApplicableforThirdParty, value);}
		}

		/// <summary> The VrpClearNextDueDateAfterClosed property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpClearNextDueDateAfterClosed".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpClearNextDueDateAfterClosed
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpClearNextDueDateAfterClosed, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpClearNextDueDateAfterClosed, value);}
		}

		/// <summary> The VrpDefInterval property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpDefInterval".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VrpDefInterval
		{
			get { return (Nullable<System.Int32>)GetValue((int)InspectionTypeFieldIndex.VrpDefInterval, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpDefInterval, value);}
		}

		/// <summary> The VrpDeleted property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpDeleted, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpDeleted, value);}
		}

		/// <summary> The VrpId property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String VrpId
		{
			get { return (System.String)GetValue((int)InspectionTypeFieldIndex.VrpId, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpId, value);}
		}

		/// <summary> The VrpInitialInterval property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpInitialInterval".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VrpInitialInterval
		{
			get { return (Nullable<System.Int32>)GetValue((int)InspectionTypeFieldIndex.VrpInitialInterval, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpInitialInterval, value);}
		}

		/// <summary> The VrpIsApplicableForAllRanks property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpIsApplicableForAllRanks".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpIsApplicableForAllRanks
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpIsApplicableForAllRanks, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpIsApplicableForAllRanks, value);}
		}

		/// <summary> The VrpIsApplicableForAllRoles property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpIsApplicableForAllRoles".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpIsApplicableForAllRoles
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpIsApplicableForAllRoles, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpIsApplicableForAllRoles, value);}
		}

		/// <summary> The VrpIsAuditType property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpIsAuditType".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpIsAuditType
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpIsAuditType, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpIsAuditType, value);}
		}

		/// <summary> The VrpIsLocationRequired property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpIsLocationRequired".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpIsLocationRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpIsLocationRequired, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpIsLocationRequired, value);}
		}

		/// <summary> The VrpIsRequireDocument property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpIsRequireDocument".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpIsRequireDocument
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpIsRequireDocument, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpIsRequireDocument, value);}
		}

		/// <summary> The VrpIsRootAndDirectCauseMandatory property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpIsRootAndDirectCauseMandatory".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpIsRootAndDirectCauseMandatory
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpIsRootAndDirectCauseMandatory, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpIsRootAndDirectCauseMandatory, value);}
		}

		/// <summary> The VrpNextDueDateEditable property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpNextDueDateEditable".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpNextDueDateEditable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpNextDueDateEditable, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpNextDueDateEditable, value);}
		}

		/// <summary> The VrpOfficeVisit property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpOfficeVisit".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpOfficeVisit
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpOfficeVisit, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpOfficeVisit, value);}
		}

		/// <summary> The VrpOrder property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpOrder".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VrpOrder
		{
			get { return (Nullable<System.Int32>)GetValue((int)InspectionTypeFieldIndex.VrpOrder, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpOrder, value);}
		}

		/// <summary> The VrpOther1 property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpOther1".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VrpOther1
		{
			get { return (Nullable<System.Int32>)GetValue((int)InspectionTypeFieldIndex.VrpOther1, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpOther1, value);}
		}

		/// <summary> The VrpOther2 property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpOther2".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VrpOther2
		{
			get { return (Nullable<System.Int32>)GetValue((int)InspectionTypeFieldIndex.VrpOther2, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpOther2, value);}
		}

		/// <summary> The VrpOther3 property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpOther3".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VrpOther3
		{
			get { return (System.String)GetValue((int)InspectionTypeFieldIndex.VrpOther3, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpOther3, value);}
		}

		/// <summary> The VrpOverallSummary property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpOverallSummary".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpOverallSummary
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpOverallSummary, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpOverallSummary, value);}
		}

		/// <summary> The VrpParam1 property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpParam1".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VrpParam1
		{
			get { return (System.String)GetValue((int)InspectionTypeFieldIndex.VrpParam1, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpParam1, value);}
		}

		/// <summary> The VrpRequiredChapterReference property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpRequiredChapterReference".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpRequiredChapterReference
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpRequiredChapterReference, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpRequiredChapterReference, value);}
		}

		/// <summary> The VrpRequiredCompanyReply property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpRequiredCompanyReply".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpRequiredCompanyReply
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpRequiredCompanyReply, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpRequiredCompanyReply, value);}
		}

		/// <summary> The VrpRequiredDocumentTypes property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpRequiredDocumentTypes".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VrpRequiredDocumentTypes
		{
			get { return (System.String)GetValue((int)InspectionTypeFieldIndex.VrpRequiredDocumentTypes, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpRequiredDocumentTypes, value);}
		}

		/// <summary> The VrpRequiredNextDueDate property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpRequiredNextDueDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpRequiredNextDueDate
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpRequiredNextDueDate, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpRequiredNextDueDate, value);}
		}

		/// <summary> The VrpRequiredVettingCategory property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpRequiredVettingCategory".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VrpRequiredVettingCategory
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InspectionTypeFieldIndex.VrpRequiredVettingCategory, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpRequiredVettingCategory, value);}
		}

		/// <summary> The VrpType property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpType".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VrpType
		{
			get { return (System.String)GetValue((int)InspectionTypeFieldIndex.VrpType, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpType, value);}
		}

		/// <summary> The VrpType2 property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpType2".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VrpType2
		{
			get { return (Nullable<System.Int32>)GetValue((int)InspectionTypeFieldIndex.VrpType2, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpType2, value);}
		}

		/// <summary> The VrpType3 property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpType3".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VrpType3
		{
			get { return (System.String)GetValue((int)InspectionTypeFieldIndex.VrpType3, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpType3, value);}
		}

		/// <summary> The VrpUpdatedBy property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VrpUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionTypeFieldIndex.VrpUpdatedBy, true); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpUpdatedBy, value);}
		}

		/// <summary> The VrpUpdatedOn property of the Entity InspectionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionType"."VrpUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.DateTime> VrpUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InspectionTypeFieldIndex.VrpUpdatedOn, false); }
			set	{ SetValue((int)InspectionTypeFieldIndex.VrpUpdatedOn, value);}
		}

		/// <summary> Gets / sets related entity of type 'InspectionTemplateEntity' which has to be re-fetched</summary>
		[TypeContainedAttribute(typeof(InspectionTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateEntity> InspectionTemplates
		{
			get { return GetOrCreateEntityCollection<InspectionTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateEntityFactory>("InspectionType", true, false, ref _inspectionTemplates); }
		}

		/// <summary> Gets / sets related entity of type 'InspectionTypeComponentMappingEntity' which has to be re-fetched</summary>
		[TypeContainedAttribute(typeof(InspectionTypeComponentMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeComponentMappingEntity> InspectionTypeComponentMappings
		{
			get { return GetOrCreateEntityCollection<InspectionTypeComponentMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeComponentMappingEntityFactory>("InspectionType", true, false, ref _inspectionTypeComponentMappings); }
		}

		/// <summary> Gets / sets related entity of type 'InspectionTypeQuestionMappingEntity' which has to be re-fetched</summary>
		[TypeContainedAttribute(typeof(InspectionTypeQuestionMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity> InspectionTypeQuestionMappings
		{
			get { return GetOrCreateEntityCollection<InspectionTypeQuestionMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeQuestionMappingEntityFactory>("InspectionType", true, false, ref _inspectionTypeQuestionMappings); }
		}

		/// <summary> Gets / sets related entity of type 'InspectionTypeVesselTypeMappingEntity' which has to be re-fetched</summary>
		[TypeContainedAttribute(typeof(InspectionTypeVesselTypeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeVesselTypeMappingEntity> InspectionTypeVesselTypeMappings
		{
			get { return GetOrCreateEntityCollection<InspectionTypeVesselTypeMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeVesselTypeMappingEntityFactory>("InspectionType", true, false, ref _inspectionTypeVesselTypeMappings); }
		}

		/// <summary> Gets / sets related entity of type 'InspectionChapterReferenceEntity' which has to be re-fetched</summary>
		[TypeContainedAttribute(typeof(InspectionChapterReferenceEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionChapterReferenceEntity> InspectionChapterReferences
		{
			get { return GetOrCreateEntityCollection<InspectionChapterReferenceEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionChapterReferenceEntityFactory>("InspectionType", true, false, ref _inspectionChapterReferences); }
		}

		/// <summary> Gets / sets related entity of type 'VESInspectionTypeRestrictionEntity' which has to be re-fetched</summary>
		[TypeContainedAttribute(typeof(VESInspectionTypeRestrictionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity> VESInspectionTypeRestrictions
		{
			get { return GetOrCreateEntityCollection<VESInspectionTypeRestrictionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESInspectionTypeRestrictionEntityFactory>("InspectionType", true, false, ref _vESInspectionTypeRestrictions); }
		}

		/// <summary> Gets / sets related entity of type 'InspectionEntity' which has to be re-fetched</summary>
		[TypeContainedAttribute(typeof(InspectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> Inspections
		{
			get { return GetOrCreateEntityCollection<InspectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory>("InspectionType", true, false, ref _inspections); }
		}

		/// <summary> Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be re-fetched</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup
		{
			get { return _inspectionAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncInspectionAttributeLookup(value);} else {SetSingleRelatedEntityNavigator(value, "InspectionTypes", "InspectionAttributeLookup", _inspectionAttributeLookup, true); }}
		}

		/// <summary> Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be re-fetched</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup_
		{
			get { return _inspectionAttributeLookup_; }
			set { if(this.IsDeserializing) { SetupSyncInspectionAttributeLookup_(value);} else {SetSingleRelatedEntityNavigator(value, "InspectionTypes_", "InspectionAttributeLookup_", _inspectionAttributeLookup_, true); }}
		}

		/// <summary> Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be re-fetched</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup__
		{
			get { return _inspectionAttributeLookup__; }
			set { if(this.IsDeserializing) { SetupSyncInspectionAttributeLookup__(value);} else {SetSingleRelatedEntityNavigator(value, "InspectionTypes__", "InspectionAttributeLookup__", _inspectionAttributeLookup__, true); }}
		}

		/// <summary>Indicates the type of inheritance hierarchy this entity is in.</summary>
		/// <remarks>This property returns NONE in case this entity is not in a hierarchy</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Indicates if this entity is a subtype of the root which is defined by the .InheritanceHierarchyRootEntityType value. This only returns
		/// a valid value if this entity is indeed in an inheritance hierarchy, which can be investigated through .InheritanceHierarchyType</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the Entity-type for this entity. Used bij Queries.</summary>
		[Browsable(false),XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity; } }
		#region Class Property Declarations

		/// <summary>
		/// Called when this entity has been deserialized via the IObjectReference interface
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Validation state

        /// <summary>
        /// validation state changed, if true entity is valid, otherwise
        /// entity is invalid.
        /// </summary>
        public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// checks if the entity is in a valid state.
		/// </summary>
		public bool IsValidEntity { 
		get => _isValid; 
		set {
			if (_isValid != value)
			{
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		} 
		}

		/// <summary>
		/// Runs the validation rules and records their errors on the entity.
		/// </summary>
		/// <returns>true if the entity has no field errors, otherwise false</returns>
		public bool ValidateThis()
		{
			foreach (var element in _validationRules)
			{
				var result = element.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(element.Key, result, false);
					OnPropertyChanged(element.Key);
				}

			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region Auditing
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Denotes whether to override the AutoAudit values which are stored at data context level.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Stamps the audit fields, validates the entity and assigns a generated primary key to a new entity before it is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			if (IsNew)
			{
				var primaryKeyFields = ((IEntity2)this).PrimaryKeyFields;
				if (primaryKeyFields.Count == 1 && primaryKeyFields[0].DataType == typeof(string) && primaryKeyFields[0].CurrentValue == null)
				{
					var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						primaryKeyFields[0].CurrentValue = primaryKeyGenerator.GeneratePrimaryKey(this);
					}
				}
			}
		}
		#endregion

		public static class MemberNames
		{
			public static readonly string InspectionAttributeLookup = "InspectionAttributeLookup";
			public static readonly string InspectionAttributeLookup_ = "InspectionAttributeLookup_";
			public static readonly string InspectionAttributeLookup__ = "InspectionAttributeLookup__";
			public static readonly string InspectionTemplates = "InspectionTemplates";
			public static readonly string InspectionTypeComponentMappings = "InspectionTypeComponentMappings";
			public static readonly string InspectionTypeQuestionMappings = "InspectionTypeQuestionMappings";
			public static readonly string InspectionTypeVesselTypeMappings = "InspectionTypeVesselTypeMappings";
			public static readonly string InspectionChapterReferences = "InspectionChapterReferences";
			public static readonly string VESInspectionTypeRestrictions = "VESInspectionTypeRestrictions";
			public static readonly string Inspections = "Inspections";
		}

		#region Validation
		/// <summary>
		/// For setting the relation entity property error based on the field name/result (error message).
		/// </summary>
		/// <param name="fieldname">Name of the field in error.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
