using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using System.Linq;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using System.Collections.ObjectModel;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RptDependentParameter'.<br/><br/></summary>
	[Serializable]
	public class RptDependentParameterEntity : CommonEntityBase
	{
		private ReportParameterEntity _reportParameter;


		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name ReportParameter</summary>
			public static readonly string ReportParameter = "ReportParameter";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static RptDependentParameterEntity()
		{
			// The per-field property tables must exist before any instance asks for them, so they
			// are built once when the type loads.
			SetupCustomPropertyHashtables();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalPrivateDeclarations
        private bool _isValid;
        /// <summary>
        /// Maps a field name to a rule run by ValidateThis; nothing in this file adds a rule, so
        /// with none added ValidateThis only reads existing errors.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        // __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> CTor</summary>
		public RptDependentParameterEntity():base("RptDependentParameterEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RptDependentParameterEntity(IEntityFields2 fields):base("RptDependentParameterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RptDependentParameterEntity</param>
		public RptDependentParameterEntity(IValidator validator):base("RptDependentParameterEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="dpdId">PK value for RptDependentParameter which data should be fetched into this RptDependentParameter object</param>
		public RptDependentParameterEntity(System.String dpdId):base("RptDependentParameterEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; no data is fetched by this constructor.
			this.DpdId = dpdId;
		}

		/// <summary> CTor</summary>
		/// <param name="dpdId">PK value for RptDependentParameter which data should be fetched into this RptDependentParameter object</param>
		/// <param name="validator">The custom validator object for this RptDependentParameterEntity</param>
		public RptDependentParameterEntity(System.String dpdId, IValidator validator):base("RptDependentParameterEntity")
		{
			InitClassEmpty(validator, null);
			this.DpdId = dpdId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RptDependentParameterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// In fast serialization mode the related parameter is not written, so it is read
				// back only in the other modes, matching GetObjectData.
				_reportParameter = (ReportParameterEntity)info.GetValue("_reportParameter", typeof(ReportParameterEntity));
				if(_reportParameter!=null)
				{
					// The after-save handler is wired again because event handlers are not
					// serialized.
					_reportParameter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RptDependentParameterFieldIndex)fieldIndex)
			{
				case RptDependentParameterFieldIndex.ParameterId:
					// Changing ParameterId drops the loaded parameter so the object no longer
					// points at a row the key does not name; the key just set is kept, not reset.
					DesetupSyncReportParameter(true, false);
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
				case "ReportParameter":
					this.ReportParameter = (ReportParameterEntity)entity;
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
			return RptDependentParameterEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ReportParameter":
					toReturn.Add(Relations.ReportParameterEntityUsingParameterId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the answer comes from
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ReportParameter":
					SetupSyncReportParameter(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ReportParameter":
					// Here the FK field is reset as well, so unsetting the parameter clears
					// ParameterId.
					DesetupSyncReportParameter(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parameter is saved before this entity in a recursive save, since ParameterId
			// takes its value from the parameter's key.
			if(_reportParameter!=null)
			{
				toReturn.Add(_reportParameter);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related parameter is dropped from the stream when this entity is marked for
				// deletion.
				info.AddValue("_reportParameter", (!this.MarkedForDeletion?_reportParameter:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RptDependentParameterRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ReportParameter' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportParameter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// ParameterId is compared with the parameter's RrpId; a null ParameterId yields a
			// filter comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportParameterFields.RrpId, null, ComparisonOperator.Equal, this.ParameterId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RptDependentParameterEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// There are no member collections here, so the result always comes from the base
			// class.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ReportParameter", _reportParameter);
			return toReturn;
		}

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static RptDependentParameterRelations Relations { get { return new RptDependentParameterRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReportParameter' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathReportParameter { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportParameterEntityFactory))), (IEntityRelation)GetRelationsForField("ReportParameter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptDependentParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportParameterEntity, 0, null, null, null, null, "ReportParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
			

		/// <summary>The CreatedBy property of the Entity RptDependentParameter<br/><br/></summary>
		/// <remarks> Mapped on  table field: "RptDependentParameter"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 128, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)RptDependentParameterFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)RptDependentParameterFieldIndex.CreatedBy, value); }
		}
		/// <summary>The CreatedOn property of the Entity RptDependentParameter<br/><br/></summary>
		/// <remarks> Mapped on  table field: "RptDependentParameter"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)RptDependentParameterFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)RptDependentParameterFieldIndex.CreatedOn, value); }
		}
		/// <summary>The DependentOnId property of the Entity RptDependentParameter<br/><br/></summary>
		/// <remarks> Mapped on  table field: "RptDependentParameter"."DependentOnId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DependentOnId
		{
			get { return (System.String)GetValue((int)RptDependentParameterFieldIndex.DependentOnId, true); }
			set	{ SetValue((int)RptDependentParameterFieldIndex.DependentOnId, value); }
		}
		/// <summary>The DependentOnProperty property of the Entity RptDependentParameter<br/><br/></summary>
		/// <remarks> Mapped on  table field: "RptDependentParameter"."DependentOnProperty".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DependentOnProperty
		{
			get { return (System.String)GetValue((int)RptDependentParameterFieldIndex.DependentOnProperty, true); }
			set	{ SetValue((int)RptDependentParameterFieldIndex.DependentOnProperty, value); }
		}
		/// <summary>The DpdId property of the Entity RptDependentParameter<br/><br/></summary>
		/// <remarks> Mapped on  table field: "RptDependentParameter"."DpdId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String DpdId
		{
			get { return (System.String)GetValue((int)RptDependentParameterFieldIndex.DpdId, true); }
			set	{ SetValue((int)RptDependentParameterFieldIndex.DpdId, value); }
		}
		/// <summary>The IsDeleted property of the Entity RptDependentParameter<br/><br/></summary>
		/// <remarks> Mapped on  table field: "RptDependentParameter"."IsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)RptDependentParameterFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)RptDependentParameterFieldIndex.IsDeleted, value); }
		}
		/// <summary>The ParameterId property of the Entity RptDependentParameter<br/><br/></summary>
		/// <remarks> Mapped on  table field: "RptDependentParameter"."ParameterId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ParameterId
		{
			get { return (System.String)GetValue((int)RptDependentParameterFieldIndex.ParameterId, true); }
			set { SetValue((int)RptDependentParameterFieldIndex.ParameterId, value); }
		}
		/// <summary>The Rowguid property of the Entity RptDependentParameter<br/><br/></summary>
		/// <remarks> Mapped on  table field: "RptDependentParameter"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RptDependentParameterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RptDependentParameterFieldIndex.Rowguid, value); }
		}
		/// <summary>The UpdatedBy property of the Entity RptDependentParameter<br/><br/></summary>
		/// <remarks> Mapped on  table field: "RptDependentParameter"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 128, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)RptDependentParameterFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)RptDependentParameterFieldIndex.UpdatedBy, value); }
		}
		/// <summary>The UpdatedOn property of the Entity RptDependentParameter<br/><br/></summary>
		/// <remarks> Mapped on  table field: "RptDependentParameter"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)RptDependentParameterFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)RptDependentParameterFieldIndex.UpdatedOn, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'RptDependentParameter.ReportParameter - ReportParameter.RptDependentParameters (m:1)'</summary>
		[Browsable(false)]
		public virtual ReportParameterEntity ReportParameter
		{
			get { return _reportParameter; }
			set
			{
				// While deserializing, the sync is set up directly, without telling the
				// parameter's RptDependentParameters side, because that side is rebuilt from its
				// own data.
				if(this.IsDeserializing)
				{
					SetupSyncReportParameter(value);
				}
				else
				{
					// Outside deserialization the navigator update also keeps the parameter's
					// RptDependentParameters collection in step with this entity.
					SetSingleRelatedEntityNavigator(value, "RptDependentParameters", "ReportParameter", _reportParameter, true);
				}
			}
		}
		
		/// <summary>Gets the hierarchy type this instance is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
			
		/// <summary>Returns true if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
			
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity. Useful for switch statements.</summary>
		[XmlIgnore, Browsable(false)]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptDependentParameterEntity; } }

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
            // __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Removes the sync logic for member _reportParameter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReportParameter(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _reportParameter, new PropertyChangedEventHandler( OnReportParameterPropertyChanged ), "ReportParameter", StaticRptDependentParameterRelations.ReportParameterEntityUsingParameterIdStatic, true, signalRelatedEntity, "RptDependentParameters", resetFKFields, new int[] { (int)RptDependentParameterFieldIndex.ParameterId } );
			_reportParameter = null;
		}

		/// <summary> setups the sync logic for member _reportParameter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReportParameter(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so no sync is torn down and set up
			// twice.
			if(_reportParameter!=relatedEntity)
			{
				// The old parameter is released first, which tells it and clears ParameterId,
				// before the new one is linked and fills ParameterId from its key.
				DesetupSyncReportParameter(true, true);
				_reportParameter = (ReportParameterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _reportParameter, new PropertyChangedEventHandler( OnReportParameterPropertyChanged ), "ReportParameter", StaticRptDependentParameterRelations.ReportParameterEntityUsingParameterIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnReportParameterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RptDependentParameterEntity</param>
		/// <param name="fields">Fields object to set as the Fields property. Only use when custom initialization has to occur. Otherwise use null</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are; otherwise a fresh field set is built for a new
			// entity.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
            // __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Every mapped field gets an empty table so a lookup by any field name finds an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DependentOnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DependentOnProperty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DpdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParameterId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);

		}
		#endregion

		/// <summary>Returns the custom properties for this entity type</summary>
		[XmlIgnore, Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return RptDependentParameterEntity.CustomProperties; } }
		
		/// <summary>Returns a field with custom properties for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns the custom properties for this entity instance's fields</summary>
		[XmlIgnore, Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return RptDependentParameterEntity.FieldsCustomProperties; } }

		/// <summary>Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included Code
		
		/// <summary>
		/// Raised when IsValidEntity changes value.
		/// </summary>
		public event System.EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event is raised only when the value really changes, so validating twice with
                // the same result raises it once.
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

        public bool ValidateThis()
        {
            // Rules only add errors and never clear them; a field that was wrong and is now right
            // keeps its old error until something else removes it.
            foreach (var rule in _validationRules)
            {
                // Each rule returns null or empty for a pass and an error text for a fail.
                var error = rule.Value();
                if (!string.IsNullOrEmpty(error))
                {
                    // The rule key is used as the field name for the error, so each key must match
                    // a field or property name for the error to show on that field.
                    SetEntityFieldError(rule.Key, error, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is read from the base error store, not from the rules just run, so an error
            // set earlier through SetRelatedEntityFieldError or a past ValidateThis call still
            // makes the entity invalid even if every rule now passes.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0) ? true : false;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            IContextUserService cusrv = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Field names are matched by suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the four fields mapped here.
            foreach (var fieldname in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert; updated fields are stamped on every
                // save, so a new record gets the same user in both and times taken a moment apart.
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // The current user is looked up again for each matching field; when the
                        // user id is null the field keeps whatever value it had.
                        if (cusrv.GetCurrentUser().UserId != null) this.Fields[fieldname].CurrentValue = cusrv.GetCurrentUser().UserId;
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now is stored, not UTC.
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (cusrv.GetCurrentUser().UserId != null) this.Fields[fieldname].CurrentValue = cusrv.GetCurrentUser().UserId;
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }
        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first so its work is done before audit values, validation and the
            // key are applied.
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing leaves all four audit fields as the caller set them, but
            // validation and key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }


            // Validating an enity before it is going to be saved
            if (!ValidateThis())
            {
                var message = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        message.Append(Environment.NewLine);
                        message.Append(error.Value);
                    }
                }

                // Saving stops here when any field error is present, so no audit or key work is
                // undone; the message lists each field error on its own line after the fixed
                // heading.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
            }

            // set an ID before an entity is saved (only applicable for string fields that are the only primary key of the entity)
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkgen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier; when it says no, the key stays null and the save goes on
                            // without one.
                            if (pkgen.IsEvraToStandardIdentifier(this))
                            {
                                string newid = pkgen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newid;
                            }
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            // The property change is raised so bound views pick up the new error on that field.
            OnPropertyChanged(fieldname);
        }

        #endregion
		
	}
}
