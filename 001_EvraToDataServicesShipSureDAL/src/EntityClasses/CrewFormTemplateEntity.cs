///<summary>
/// EvraTo.DataServices.ShipSure entity class which is mapped onto the 'CrewFormTemplate' table.
///</summary>
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewFormTemplate'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewFormTemplateEntity : CommonEntityBase
	{
		private EntityCollection<CrewFormTemplateVesselMappingEntity>	_crewFormTemplateVesselMappings;
		private EmailTemplateEntity _emailTemplate;
		private CrewFormTemplateTypeEntity _crewFormTemplateType;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		

		#region Statics

		static CrewFormTemplateEntity()
		{
			SetupCustomPropertyHashtables();
		}
 
		#endregion


		private bool _isValid;
		
		/// <summary>
		/// Field validation rules
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

				/// <summary> 
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewFormTemplateRelations Relations
		{
			// A new relations object is created on every access, so callers should hold on to it
			// rather than reading the property repeatedly.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewFormTemplateRelations(); }
		}
		

		/// <summary> Gets a dictionary with custom properties for all fields in this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Retrieves the Prefetch Path Element which has to be used to build up a path to fetch
		/// related entities for this entity. This method uses the properties of the related RelationCollections (1:n)
		/// to set the parameters of this Prefetch Path Element. For every item in the path, the mentioned factory is passed.
		/// This method is only for clients which have to create a path in a run-time environment, not via singleton
		/// factories... The method passes the returned PrefetchPathElement2 object to the callee.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewFormTemplateVesselMappings { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateVesselMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewFormTemplateVesselMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewFormTemplateVesselMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateVesselMappingEntity, 0, null, null, null, null, "CrewFormTemplateVesselMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Retrieves the Prefetch Path Element which has to be used to build up a path to fetch
		/// related entities for this entity. This method uses the properties of the related RelationCollections (1:n)
		/// to set the parameters of this Prefetch Path Element. For every item in the path, the mentioned factory is passed.
		/// This method is only for clients which have to create a path in a run-time environment, not via singleton
		/// factories... The method passes the returned PrefetchPathElement2 object to the callee.</summary>
		public static IPrefetchPathElement2 PrefetchPathEmailTemplate { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EmailTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("EmailTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EmailTemplateEntity, 0, null, null, null, null, "EmailTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Retrieves the Prefetch Path Element which has to be used to build up a path to fetch
		/// related entities for this entity. This method uses the properties of the related RelationCollections (1:n)
		/// to set the parameters of this Prefetch Path Element. For every item in the path, the mentioned factory is passed.
		/// This method is only for clients which have to create a path in a run-time environment, not via singleton
		/// factories... The method passes the returned PrefetchPathElement2 object to the callee.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewFormTemplateType { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewFormTemplateTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewFormTemplateType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateTypeEntity, 0, null, null, null, null, "CrewFormTemplateType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary> CustomProperty, returns the custom properties for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
 
		/// <summary> Gets a dictionary with custom properties on field level for all fields in this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> FieldsCustomProperties , returns the field custom properties for the fields in this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary> The CftActive property of the Entity CrewFormTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplate"."CftActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Boolean> CftActive
		{
			// Null means no value stored; the Bit column accepts null, so callers must not treat
			// null as false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewFormTemplateFieldIndex.CftActive, false); }
			set	{ SetValue((int)CrewFormTemplateFieldIndex.CftActive, value); }
		}

		/// <summary> The CftCancelled property of the Entity CrewFormTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplate"."CftCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Boolean> CftCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewFormTemplateFieldIndex.CftCancelled, false); }
			set	{ SetValue((int)CrewFormTemplateFieldIndex.CftCancelled, value); }
		}

		/// <summary> The CftCreatedBy property of the Entity CrewFormTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplate"."CftCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String CftCreatedBy
		{
			get { return (System.String)GetValue((int)CrewFormTemplateFieldIndex.CftCreatedBy, true); }
			set	{ SetValue((int)CrewFormTemplateFieldIndex.CftCreatedBy, value); }
		}

		/// <summary> The CftCreatedOn property of the Entity CrewFormTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplate"."CftCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime CftCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewFormTemplateFieldIndex.CftCreatedOn, true); }
			set	{ SetValue((int)CrewFormTemplateFieldIndex.CftCreatedOn, value); }
		}

		/// <summary> The CftDesc property of the Entity CrewFormTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplate"."CftDesc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String CftDesc
		{
			get { return (System.String)GetValue((int)CrewFormTemplateFieldIndex.CftDesc, true); }
			set	{ SetValue((int)CrewFormTemplateFieldIndex.CftDesc, value); }
		}

		/// <summary> The CftFilename property of the Entity CrewFormTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplate"."CftFilename".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String CftFilename
		{
			get { return (System.String)GetValue((int)CrewFormTemplateFieldIndex.CftFilename, true); }
			set	{ SetValue((int)CrewFormTemplateFieldIndex.CftFilename, value); }
		}

		/// <summary> The CftId property of the Entity CrewFormTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplate"."CftId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String CftId
		{
			get { return (System.String)GetValue((int)CrewFormTemplateFieldIndex.CftId, true); }
			set	{ SetValue((int)CrewFormTemplateFieldIndex.CftId, value); }
		}

		/// <summary> The CftUpdatedBy property of the Entity CrewFormTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplate"."CftUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String CftUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewFormTemplateFieldIndex.CftUpdatedBy, true); }
			set	{ SetValue((int)CrewFormTemplateFieldIndex.CftUpdatedBy, value); }
		}

		/// <summary> The CftUpdatedOn property of the Entity CrewFormTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplate"."CftUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime CftUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewFormTemplateFieldIndex.CftUpdatedOn, true); }
			set	{ SetValue((int)CrewFormTemplateFieldIndex.CftUpdatedOn, value); }
		}

		/// <summary> The EmtId property of the Entity CrewFormTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplate"."EmtId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String EmtId
		{
			get { return (System.String)GetValue((int)CrewFormTemplateFieldIndex.EmtId, true); }
			set	{ SetValue((int)CrewFormTemplateFieldIndex.EmtId, value); }
		}

		/// <summary> The FttId property of the Entity CrewFormTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplate"."FttId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FttId
		{
			get { return (System.String)GetValue((int)CrewFormTemplateFieldIndex.FttId, true); }
			set	{ SetValue((int)CrewFormTemplateFieldIndex.FttId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewFormTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplate"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewFormTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewFormTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewFormTemplateVesselMappingEntity' which has to be handled Multiple
		///  <br/><br/>1:n relation</summary>
		[TypeContainedAttribute(typeof(CrewFormTemplateVesselMappingEntity))]
		public virtual EntityCollection<CrewFormTemplateVesselMappingEntity> CrewFormTemplateVesselMappings
		{
			get	{ return GetOrCreateEntityCollection<CrewFormTemplateVesselMappingEntity, CrewFormTemplateVesselMappingEntityFactory>("CrewFormTemplate", true, false, ref _crewFormTemplateVesselMappings); }
		}

		/// <summary> Gets / sets related entity of type 'EmailTemplateEntity' which has to be handled Single.<br/><br/>n:1 relation.
		/// This property has to be used for data-binding when shown in a UI and should not be
		/// assigned in code.</summary>
		[Browsable(false)]
		public virtual EmailTemplateEntity EmailTemplate
		{
			get { return _emailTemplate; }
			// While deserializing, the navigator is wired directly without notifying the other
			// side, because the related entity's own collection is being rebuilt at the same time.
			set { if(IsDeserializing) { SetupSyncEmailTemplate(value);} else {SetSingleRelatedEntityNavigator(value, "CrewFormTemplates", "EmailTemplate", _emailTemplate, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CrewFormTemplateTypeEntity' which has to be handled Single.<br/><br/>n:1 relation.
		/// This property has to be used for data-binding when shown in a UI and should not be
		/// assigned in code.</summary>
		[Browsable(false)]
		public virtual CrewFormTemplateTypeEntity CrewFormTemplateType
		{
			get { return _crewFormTemplateType; }
			// Same pattern as EmailTemplate: direct wiring during deserialization, full two-way
			// navigator handling otherwise.
			set { if(IsDeserializing) { SetupSyncCrewFormTemplateType(value);} else {SetSingleRelatedEntityNavigator(value, "CrewFormTemplates", "CrewFormTemplateType", _crewFormTemplateType, true); } }
		}
		
		/// <summary> Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType value which indicates if this entity is in an inheritance hierarchy. If not,
		/// it will return None.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType value for this entity class. When this entity is in an hierarchy, it returns the
		/// ENUM value for the supertype.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateEntity; } }
		
		/// <summary> Performs a desync setup of the FK fields (if available) related to the field mapped onto fieldindex. Used internally for setting up synced
		/// fields for related entities.</summary>
		/// <param name="fieldIndex">Index of the field which represents the entity field to desync or to sync the related entity one.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewFormTemplateFieldIndex)fieldIndex)
			{
				// Changing the foreign key field by hand detaches the loaded related entity, so
				// the object reference and EmtId cannot point at different rows.
				case CrewFormTemplateFieldIndex.EmtId:
					// The related entity is signalled so it drops this template from its
					// collection, but the foreign key field is not reset, keeping the value just
					// written.
					DesetupSyncEmailTemplate(true, false);
					break;
				case CrewFormTemplateFieldIndex.FttId:
					DesetupSyncCrewFormTemplateType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}

		}
				
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EmailTemplate":
					this.EmailTemplate = (EmailTemplateEntity)entity;
					break;
				case "CrewFormTemplateType":
					this.CrewFormTemplateType = (CrewFormTemplateTypeEntity)entity;
					break;
				case "CrewFormTemplateVesselMappings":
					this.CrewFormTemplateVesselMappings.Add((CrewFormTemplateVesselMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Returns a collection of relationinfo which concerns the relations of this entity to a field in a second entity
		/// </summary>
		/// <returns>A collection of referenced relation objects which concerns a relationship to a field which is not the PrimaryKey for this entity and
		/// the entity which relation object was passed in.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Unknown field names return an empty collection rather than failing, so callers indexing
		/// [0] on it, as the prefetch paths do, need a name listed here.
		/// </summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				case "EmailTemplate":
					relations.Add(CrewFormTemplateEntity.Relations.EmailTemplateEntityUsingEmtId);
					break;
				case "CrewFormTemplateType":
					relations.Add(CrewFormTemplateEntity.Relations.CrewFormTemplateTypeEntityUsingFttId);
					break;
				case "CrewFormTemplateVesselMappings":
					relations.Add(CrewFormTemplateEntity.Relations.CrewFormTemplateVesselMappingEntityUsingCftId);
					break;
			}
			return relations;
		}

		/// <summary> Returns true if the current state of the property 'propertyName' state indicates that it should be serialized, otherwise false.
		/// <br/><br/>
		/// It gets called by the designer code generated part of this class, used for some properties. It's the same as the supported ShouldSerialize.. methods, but available
		/// for designer code. </summary>
		/// <param name="propertyName">Name of the property the designer serializer is checking re ShouldSerialize</param>
		/// <returns>true if serialization code should be emitted for this property, otherwise false</returns> 
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsToThisEntityForThisProperty=0;
			switch(propertyName)
			{
				case null:
					// No one-way relations point at this entity, so the count stays zero and the
					// outcome is left to the base class.
					return numberOfOneWayRelationsToThisEntityForThisProperty > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This override doesn't take into account 1:1 relations which are nested inside IEntityCollections (so not a member of an entity) which might have to be set as
		/// well. Only with 2 letter prefixes, though (like 'MyInfo.SomeProperty'). Base will be called</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field in the relationinfo which concerns the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EmailTemplate":
					SetupSyncEmailTemplate(relatedEntity);
					break;
				case "CrewFormTemplateType":
					SetupSyncCrewFormTemplateType(relatedEntity);
					break;
				case "CrewFormTemplateVesselMappings":
					this.CrewFormTemplateVesselMappings.Add((CrewFormTemplateVesselMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to NULL. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field in the RelationInfo Object which concerns to the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone releated entity. When called from the property itself this bool is set to false,
		/// otherwise it's set to true</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EmailTemplate":
					// Called when the other side removes this link, so no signal goes back (which
					// would loop) and the foreign key is reset.
					DesetupSyncEmailTemplate(false, true);
					break;
				case "CrewFormTemplateType":
					DesetupSyncCrewFormTemplateType(false, true);
					break;
				case "CrewFormTemplateVesselMappings":
					this.PerformRelatedEntityRemoval(this.CrewFormTemplateVesselMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities to which this Entity refers to. i.c.w. ORMEntityInformation.DependentRelations property. Some of the entities returned can be Null</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity must be saved before this one on a dependent relation, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities to which this Entity refers to. i.c.w. ORMEntityInformation.DependentRelations property. Some of the entities returned can be Null</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The email template and type are saved before this entity, since this entity holds
			// their keys; unset references are left out rather than added as null.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._emailTemplate!=null)
			{
				toReturn.Add(this._emailTemplate);
			}
			if(this._crewFormTemplateType!=null)
			{
				toReturn.Add(this._crewFormTemplateType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods always returns the collections, even is they're empty. i.c.w.
		/// ORMEntityInformation.MemberCollections. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The getter is used, so the collection is created if needed and the list always holds
			// exactly one entry.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewFormTemplateVesselMappings);
			return toReturn;
		}
		
		#region Custom Serialization routines

		/// <summary>
		/// Serializes the object to the specified <see cref="SerializationInfo"/>.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast serialization mode the related entities are not written here; the
			// constructor below skips reading them in the same mode, and the two must stay
			// matched.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty mapping collection is written as null, and nothing related is written
				// for an entity marked for deletion, so such related data is dropped on the far
				// side.
				info.AddValue("_crewFormTemplateVesselMappings", ((_crewFormTemplateVesselMappings!=null) && (_crewFormTemplateVesselMappings.Count>0) && !this.MarkedForDeletion)?_crewFormTemplateVesselMappings:null);
				info.AddValue("_emailTemplate", (!this.MarkedForDeletion?_emailTemplate:null));
				info.AddValue("_crewFormTemplateType", (!this.MarkedForDeletion?_crewFormTemplateType:null));
			}

			// Serialize base class + this class
			base.GetObjectData(info, context);

		}

		/// <summary>
		/// Deserialize an entity of type CrewFormTemplateEntity
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewFormTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules hold delegates that are not serialized, so the deserialized copy
			// starts with an empty rule set.
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewFormTemplateVesselMappings = ((EntityCollection<CrewFormTemplateVesselMappingEntity>)info.GetValue("_crewFormTemplateVesselMappings", typeof(EntityCollection<CrewFormTemplateVesselMappingEntity>)));
				_emailTemplate = (EmailTemplateEntity)info.GetValue("_emailTemplate", typeof(EmailTemplateEntity));
				// After deserialization the related entities are re-subscribed to AfterSave, since
				// event handlers do not travel with the serialized data.
				if(_emailTemplate!=null)
				{
					_emailTemplate.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewFormTemplateType = (CrewFormTemplateTypeEntity)info.GetValue("_crewFormTemplateType", typeof(CrewFormTemplateTypeEntity));
				if(_crewFormTemplateType!=null)
				{
					_crewFormTemplateType.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all related members are restored, so the fixup sees the full
				// object graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Gets a list of all relations for this entity. It is used for manual prefetch functionality polymorphic usage. (SelfServicing)</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewFormTemplateRelations().GetAllRelations();
		}
		
		#endregion

		#region Relationship Helpers

		/// <summary> Gets the IRelationPredicateBucket object which represents the predicates to get the related entity of type 'CrewFormTemplateVesselMappingEntity' using relation 'FK_CrewFormTemplateVesselMapping_CrewFormTemplate'</summary>
		/// <returns>IRelationPredicateBucket object to be used in a prefetch path element.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewFormTemplateVesselMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current CftId; with no key set it compares against null and
			// matches no stored mapping.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewFormTemplateVesselMappingFields.CftId, null, ComparisonOperator.Equal, this.CftId));
		
			return bucket;
		}
				/// <summary> Gets the IRelationPredicateBucket object which represents the predicates to get the related entity of type 'EmailTemplateEntity' using relation 'FK_CrewFormTemplate_EmailTemplate'</summary>
		/// <returns>IRelationPredicateBucket object to be used in a prefetch path element.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEmailTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EmailTemplateFields.EmtId, null, ComparisonOperator.Equal, this.EmtId));
		
			return bucket;
		}
				/// <summary> Gets the IRelationPredicateBucket object which represents the predicates to get the related entity of type 'CrewFormTemplateTypeEntity' using relation 'FK_CrewFormTemplate_CrewFormTemplateType'</summary>
		/// <returns>IRelationPredicateBucket object to be used in a prefetch path element.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewFormTemplateType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewFormTemplateTypeFields.FttId, null, ComparisonOperator.Equal, this.FttId));
		
			return bucket;
		}
				
		
		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating instances of the right type for the inheritance hierarchy this entity is part of.</summary>
		/// <returns>An IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewFormTemplateEntityFactory));
		}

		/// <summary>Adds the member entity collections queue with all 1:m related entity collections, so they can be saved. The queue specified is a pass through queue, so all
		/// sub-entity collections of the contained entity collections are queued as well.</summary>
		/// <param name="collectionsQueue">Queue to add the 1:n related collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue; the field may be null here because the
			// getter is bypassed.
			collectionsQueue.Enqueue(this._crewFormTemplateVesselMappings);
		}
		
		/// <summary>Gets the queued existing entity collections which contain existing entities related to this entity and have to be processed first</summary>
		/// <param name="collectionsQueue">Queue containing the 1:m related collections to save, which are now fetched.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Reads back the same slot written above, after the base class has taken its own slots
			// from the queue first.
			this._crewFormTemplateVesselMappings = (EntityCollection<CrewFormTemplateVesselMappingEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity instance has any non empty member collections. This is used when determining whether to fetch subcollections of
		/// this entity.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A created but empty collection still counts as populated, since only the reference
			// is checked for null.
			toReturn = toReturn || (this._crewFormTemplateVesselMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Gets the queue with new 1:m related entity collections which have to be saved after this entity is saved. The queue should already contain items, which should
		/// be left in the queue. The queue is a pass through queue, so all sub-entity collections of the contained entity collections are added as well. This method is used when
		/// a recursive delete or save action is executed.</summary>
		/// <param name="collectionsQueue">Queue to add the 1:n related collections to</param>
		/// <param name="requiredQueue">Bit array containing flags which 1:n related collections are actual required to save.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag per collection in the same order; a false flag enqueues null so the
			// positions stay aligned.
			collectionsQueue.Enqueue((requiredQueue.Dequeue()==true) ? new EntityCollection<CrewFormTemplateVesselMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewFormTemplateVesselMappingEntityFactory))) : null);
		}
		
		/// <summary> Gets a Hashtable with the related entities of this entity which are in a 1:1 relation, with the PK of the related entity returned as
		/// the key, the related entity object as the value.</summary>
		/// <returns>A Hashtable with PK-&gt;related entity relations, for all relations of this entity whose PK is the related entity's PK too,
		/// for related entities in a 1:1 relationship. </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EmailTemplate", _emailTemplate);
			toReturn.Add("CrewFormTemplateType", _crewFormTemplateType);
			toReturn.Add("CrewFormTemplateVesselMappings", _crewFormTemplateVesselMappings);
			return toReturn;
		}
		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty property set so lookups by field name find an entry
			// instead of a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CftActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CftCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CftCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CftCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CftDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CftFilename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CftId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CftUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CftUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Object Frieds
		#region EmailTemplate
		/// <summary>Remove the sync logic for member _emailTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEmailTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_emailTemplate, new PropertyChangedEventHandler( OnEmailTemplatePropertyChanged ), "EmailTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewFormTemplateRelations.EmailTemplateEntityUsingEmtIdStatic, true, signalRelatedEntity, "CrewFormTemplates", resetFKFields, new int[] { (int)CrewFormTemplateFieldIndex.EmtId } );		
			_emailTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _emailTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type EmailTemplateEntity</param>
		private void SetupSyncEmailTemplate(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids detaching and then
			// reattaching the same entity.
			if(_emailTemplate==relatedEntity)
			{
				return;
			}	
			// The old entity must be detached and the foreign key cleared before the new one is
			// attached; the attach step then syncs EmtId from the new entity.
			DesetupSyncEmailTemplate(true, true);
			_emailTemplate = (EmailTemplateEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _emailTemplate, new PropertyChangedEventHandler( OnEmailTemplatePropertyChanged ), "EmailTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewFormTemplateRelations.EmailTemplateEntityUsingEmtIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications from the entity related to us on the relation this entity knows it by: 'EmailTemplate'</summary>
		/// <param name="sender">The object which sent the notification</param>
		/// <param name="e">Event args received</param>
		private void OnEmailTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
					default:
					break;
			}
		}

		#endregion
		
		#region CrewFormTemplateType
		/// <summary>Remove the sync logic for member _crewFormTemplateType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewFormTemplateType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewFormTemplateType, new PropertyChangedEventHandler( OnCrewFormTemplateTypePropertyChanged ), "CrewFormTemplateType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewFormTemplateRelations.CrewFormTemplateTypeEntityUsingFttIdStatic, true, signalRelatedEntity, "CrewFormTemplates", resetFKFields, new int[] { (int)CrewFormTemplateFieldIndex.FttId } );		
			_crewFormTemplateType = null;
		}
		
		/// <summary>setups the sync logic for member _crewFormTemplateType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type CrewFormTemplateTypeEntity</param>
		private void SetupSyncCrewFormTemplateType(IEntityCore relatedEntity)
		{
			// Same guard and order as the email template: the old type is detached before the new
			// one is attached.
			if(_crewFormTemplateType==relatedEntity)
			{
				return;
			}	
			DesetupSyncCrewFormTemplateType(true, true);
			_crewFormTemplateType = (CrewFormTemplateTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewFormTemplateType, new PropertyChangedEventHandler( OnCrewFormTemplateTypePropertyChanged ), "CrewFormTemplateType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewFormTemplateRelations.CrewFormTemplateTypeEntityUsingFttIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications from the entity related to us on the relation this entity knows it by: 'CrewFormTemplateType'</summary>
		/// <param name="sender">The object which sent the notification</param>
		/// <param name="e">Event args received</param>
		private void OnCrewFormTemplateTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
					default:
					break;
			}
		}

		#endregion
		
		#endregion
		
		#region Included Code

		#region Constructors
		
		/// <summary> Initializes a new instance of the <see cref="CrewFormTemplateEntity"/> class.</summary>
		public CrewFormTemplateEntity():base("CrewFormTemplateEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewFormTemplateEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewFormTemplateEntity(IEntityFields2 fields):base("CrewFormTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewFormTemplateEntity"/> class, using a validator for validation.</summary>
		/// <param name="validator">The custom validator object for this CrewFormTemplateEntity</param>
		public CrewFormTemplateEntity(IValidator validator):base("CrewFormTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewFormTemplateEntity"/> class.</summary>
		/// <param name="cftId">PK value for CrewFormTemplate which data should be fetched into this CrewFormTemplate object</param>
		public CrewFormTemplateEntity(System.String cftId):base("CrewFormTemplateEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; nothing is fetched here, and the entity stays new until an
			// adapter loads or saves it.
			this.CftId = cftId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewFormTemplateEntity"/> class.</summary>
		/// <param name="cftId">PK value for CrewFormTemplate which data should be fetched into this CrewFormTemplate object</param>
		/// <param name="validator">The custom validator object for this CrewFormTemplateEntity</param>
		public CrewFormTemplateEntity(System.String cftId, IValidator validator):base("CrewFormTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.CftId = cftId;
		}
		
		
		#endregion

		#region Custom Event Dispatchers
		
		public event System.EventHandler ValidationChanged;
		
		
		
		#endregion
		
		#region Helper Methods
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewFormTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given; otherwise a fresh set is created, so every
			// constructor leaves Fields non-null before members are initialized.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary> Sets up the initial field values.</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so injected members are
			// available when custom initialization code runs.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMethods
		#region IsValid and ValidationRules

		
		/// <summary>
		/// Gets a value indicating whether the entity is valid.
		/// This is true when no DataError is specified
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on a real change, so repeated validations with the same
				// outcome do not notify listeners again.
				if(_isValid == value) return;
				
				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// This method will validate the rule of a specific field
		/// This method should be called from the Setter or the Getter of the Property
		/// </summary>
		/// <returns>a flag indicating whether the validation passed succesfully or not</returns>
		public bool ValidateThis()
		{
			// Rules returning null or an empty string count as passed; any other string is stored
			// as that field's error. Errors are only added here, never cleared, so a field error
			// set earlier keeps the entity invalid until it is removed elsewhere.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			
			// Validity is decided by the whole error store, not just by the rules that ran, so an
			// empty rule set still yields false when errors were set another way.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion
		#region setting of auditfields
		/// <summary>
		/// Stamps audit values by field-name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is touched, not only the four Cft fields. Created values are
		/// written only while the entity is new; updated values are written on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on each call, so a service locator must be configured
			// before any save of this entity, or the resolve fails and the save does not happen.
			IContextUserService identity = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// When the current user has no UserId, the by-fields keep their previous
					// value; on a new entity that can leave the non-nullable CftCreatedBy column
					// empty.
					if (field.EndsWith("CreatedBy") && identity.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = identity.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is read separately for each field, so CreatedOn and
						// UpdatedOn on a new entity may differ by a few ticks.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy") && identity.GetCurrentUser().UserId != null)
				{
					Fields[field].CurrentValue = identity.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}

			}
		}

		public bool ByPassAutoAuditing { get; set; }
		#endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips all four audit stamps, so whatever the caller wrote
			// into the created and updated fields is saved unchanged.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so audit values are in place
			// before the rules are checked; a failing rule aborts the save by throwing, and no key
			// is generated for that attempt.
			if (!ValidateThis())
			{
				// Each stored field error goes on its own line after the fixed message, so the
				// exception text lists every field error, including ones set earlier through
				// SetRelatedEntityFieldError.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Only a new entity with a single string primary key that is still null gets a
			// generated key; composite keys, non-string keys and keys already set by the caller
			// are left untouched.
			if (IsNew)
			{
				//Is the Identifier set for EvraTo standard identifiers 											
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{

							var pkgen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; when it says no, the key stays null and the save
							// goes ahead without one.
							if (pkgen.IsEvraToStandardIdentifier(this))
							{
								string pk = pkgen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code mark a field invalid and notify bindings at once; the error then makes
		/// the next ValidateThis return false and blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Nested type: MemberNames

		/// <summary> Used to inform about member names where told via NotifyPropertyChanged </summary>
		public static class MemberNames
		{
			/// <summary>Member name EmailTemplate</summary>
			public static readonly string EmailTemplate = "EmailTemplate";
			/// <summary>Member name CrewFormTemplateType</summary>
			public static readonly string CrewFormTemplateType = "CrewFormTemplateType";

			/// <summary>Member name CrewFormTemplateVesselMappings</summary>
			public static readonly string CrewFormTemplateVesselMappings = "CrewFormTemplateVesselMappings";
		}
		#endregion

		#endregion
	}
}
