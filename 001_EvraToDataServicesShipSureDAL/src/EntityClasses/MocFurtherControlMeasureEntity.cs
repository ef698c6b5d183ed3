using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MocFurtherControlMeasure'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class MocFurtherControlMeasureEntity : CommonEntityBase
	{
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static MocFurtherControlMeasureEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		public MocFurtherControlMeasureEntity() : base("MocFurtherControlMeasureEntity")
		{
			InitClassEmpty(null, null);
		}
		
				
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MocFurtherControlMeasureEntity(IEntityFields2 fields) : base("MocFurtherControlMeasureEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this MocFurtherControlMeasureEntity</param>
		public MocFurtherControlMeasureEntity(IValidator validator) : base("MocFurtherControlMeasureEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		
		/// <summary>CTor</summary>
		/// <param name="mfmId">PK value for MocFurtherControlMeasure which data should be fetched into this MocFurtherControlMeasure object</param>
		public MocFurtherControlMeasureEntity(System.String mfmId) : base("MocFurtherControlMeasureEntity")
		{
			InitClassEmpty(null, null);
			MfmId = mfmId;
		}

		/// <summary>CTor</summary>
		/// <param name="mfmId">PK value for MocFurtherControlMeasure which data should be fetched into this MocFurtherControlMeasure object</param>
		/// <param name="validator">The custom validator object for this MocFurtherControlMeasureEntity</param>
		public MocFurtherControlMeasureEntity(System.String mfmId, IValidator validator) : base("MocFurtherControlMeasureEntity")

		{
			InitClassEmpty(validator, null);
			MfmId = mfmId;
		}
		

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		#endif
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected MocFurtherControlMeasureEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_mocHazard = (MocHazardEntity)info.GetValue("_mocHazard", typeof(MocHazardEntity));
				if(_mocHazard!=null)
				{
					_mocHazard.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((MocFurtherControlMeasureFieldIndex)fieldIndex)
			{
				case MocFurtherControlMeasureFieldIndex.MohId:
					DesetupSyncMocHazard(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MocHazard":
					this.MocHazard = (MocHazardEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of the type of the passed fieldname. Used by the prefetch logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the type of the passed fieldname. Used by the prefetch logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MocHazard":
					toReturn.Add(MocFurtherControlMeasureEntity.Relations.MocHazardEntityUsingMohId);
					break;
			}
			return toReturn;
		}


		/// <summary>Checks for one way relations for delete validation logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property for the entity specified. Reference on the related entity is also set if necessary. </summary>
		/// <param name="relatedEntity">The related entity which related to this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relatedEntity's property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocHazard":
					SetupSyncMocHazard(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property for the entity specified. Reference to this entity is also removed. </summary>
		/// <param name="relatedEntity">The related entity which is currently related to this entity, but should be unrelated</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property in the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone listing of the related entity, otherwise not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "MocHazard":
					DesetupSyncMocHazard(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on. (so has to be saved first).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity. (so have to be saved afterwards).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_mocHazard!=null)
			{
				toReturn.Add(_mocHazard);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member-entity-collections (list of lists)
		/// Mainly used for prefetch functionality</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entity, unless this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_mocHazard", (!this.MarkedForDeletion ? _mocHazard : null));
			}
			base.GetObjectData(info, context);
		}


		#region Class Property Declarations
		
		/// <summary>Gets or sets the MfmActionDate field. 
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocFurtherControlMeasure"."MFM_ActionDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> MfmActionDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MocFurtherControlMeasureFieldIndex.MfmActionDate, false); }
			set	{ SetValue((int)MocFurtherControlMeasureFieldIndex.MfmActionDate, value); }
		}

		/// <summary>Gets or sets the MfmCreatedBy field. 
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocFurtherControlMeasure"."MFM_CreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String MfmCreatedBy
		{
			get { return (System.String)GetValue((int)MocFurtherControlMeasureFieldIndex.MfmCreatedBy, true); }
			set	{ SetValue((int)MocFurtherControlMeasureFieldIndex.MfmCreatedBy, value); }
		}

		/// <summary>Gets or sets the MfmCreatedOn field. 
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocFurtherControlMeasure"."MFM_CreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime MfmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MocFurtherControlMeasureFieldIndex.MfmCreatedOn, true); }
			set	{ SetValue((int)MocFurtherControlMeasureFieldIndex.MfmCreatedOn, value); }
		}

		/// <summary>Gets or sets the MfmFurtherRisk field. 
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocFurtherControlMeasure"."MFM_FurtherRisk"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String MfmFurtherRisk
		{
			get { return (System.String)GetValue((int)MocFurtherControlMeasureFieldIndex.MfmFurtherRisk, true); }
			set	{ SetValue((int)MocFurtherControlMeasureFieldIndex.MfmFurtherRisk, value); }
		}

		/// <summary>Gets or sets the MfmId field. 
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocFurtherControlMeasure"."MFM_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String MfmId
		{
			get { return (System.String)GetValue((int)MocFurtherControlMeasureFieldIndex.MfmId, true); }
			set	{ SetValue((int)MocFurtherControlMeasureFieldIndex.MfmId, value); }
		}

		/// <summary>Gets or sets the MfmNo field. 
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocFurtherControlMeasure"."MFM_No"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String MfmNo
		{
			get { return (System.String)GetValue((int)MocFurtherControlMeasureFieldIndex.MfmNo, true); }
			set	{ SetValue((int)MocFurtherControlMeasureFieldIndex.MfmNo, value); }
		}

		/// <summary>Gets or sets the MfmReviewDate field. 
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocFurtherControlMeasure"."MFM_ReviewDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> MfmReviewDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MocFurtherControlMeasureFieldIndex.MfmReviewDate, false); }
			set	{ SetValue((int)MocFurtherControlMeasureFieldIndex.MfmReviewDate, value); }
		}

		/// <summary>Gets or sets the MfmUpdatedBy field. 
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocFurtherControlMeasure"."MFM_UpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String MfmUpdatedBy
		{
			get { return (System.String)GetValue((int)MocFurtherControlMeasureFieldIndex.MfmUpdatedBy, true); }
			set	{ SetValue((int)MocFurtherControlMeasureFieldIndex.MfmUpdatedBy, value); }
		}

		/// <summary>Gets or sets the MfmUpdatedOn field. 
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocFurtherControlMeasure"."MFM_UpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime MfmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MocFurtherControlMeasureFieldIndex.MfmUpdatedOn, true); }
			set	{ SetValue((int)MocFurtherControlMeasureFieldIndex.MfmUpdatedOn, value); }
		}

		/// <summary>Gets or sets the MfmUpdatedSite field. 
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocFurtherControlMeasure"."MFM_UpdatedSite"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String MfmUpdatedSite
		{
			get { return (System.String)GetValue((int)MocFurtherControlMeasureFieldIndex.MfmUpdatedSite, true); }
			set	{ SetValue((int)MocFurtherControlMeasureFieldIndex.MfmUpdatedSite, value); }
		}

		/// <summary>Gets or sets the MohId field. 
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocFurtherControlMeasure"."MOH_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String MohId
		{
			get { return (System.String)GetValue((int)MocFurtherControlMeasureFieldIndex.MohId, true); }
			set	{ SetValue((int)MocFurtherControlMeasureFieldIndex.MohId, value); }
		}

		/// <summary>Gets or sets the RahId field. 
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocFurtherControlMeasure"."RAH_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String RahId
		{
			get { return (System.String)GetValue((int)MocFurtherControlMeasureFieldIndex.RahId, true); }
			set	{ SetValue((int)MocFurtherControlMeasureFieldIndex.RahId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. 
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "MocFurtherControlMeasure"."ROWGUID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MocFurtherControlMeasureFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MocFurtherControlMeasureFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the CustomProperties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for this entity type from the instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties of the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the FieldInfo objects which describe the fields of this entity type. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary>Gets or sets the related entity of type 'MocHazardEntity' using a relation of type 'm:1'</summary>
		/// <returns>The related MocHazardEntity object</returns>
		[Browsable(false)]
		public virtual MocHazardEntity MocHazard
		{
			get { return _mocHazard; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocHazard(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocFurtherControlMeasures", "MocHazard", _mocHazard, true);
				}
			}
		}

		/// <summary>Returns the 'InheritanceHierarchyType' for this EntityType.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this entity is a subtype, false otherwise. If a type is not a subtype and not a supertype of other entity types, it's a standalone entity type.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (false || false); }
		}

		/// <summary>The EntityType value for this instance of the class. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocFurtherControlMeasureEntity; }
		}
		
		#endregion


		/// <summary>Returns the PrefetchPathElement2 to navigate from this entity to the entity mentioned in the name. </summary>
		public static IPrefetchPathElement2 PrefetchPathMocHazard 
		{
			get
			{
			return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(MocHazardEntityFactory))), (IEntityRelation)GetRelationsForField("MocHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocFurtherControlMeasureEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity, 0, null, null, null, null, "MocHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		#region Custom Property Hashtable Setup		
		/// <summary>Fills the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmActionDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmFurtherRisk", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmReviewDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MohId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion



		/// <summary>Removes the sync logic for member _mocHazard</summary>
		private void DesetupSyncMocHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _mocHazard, new PropertyChangedEventHandler( OnMocHazardPropertyChanged ), "MocHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocFurtherControlMeasureRelations.MocHazardEntityUsingMohIdStatic, true, signalRelatedEntity, "MocFurtherControlMeasures", resetFKFields, new int[] { (int)MocFurtherControlMeasureFieldIndex.MohId } );
			_mocHazard = null;
		}
		
		/// <summary>setups the sync logic for member _mocHazard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocHazard(IEntityCore relatedEntity)
		{
			if(_mocHazard!=relatedEntity)
			{		
				DesetupSyncMocHazard(true, true);
				_mocHazard = (MocHazardEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _mocHazard, new PropertyChangedEventHandler( OnMocHazardPropertyChanged ), "MocHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocFurtherControlMeasureRelations.MocHazardEntityUsingMohIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _mocHazard</summary>
		private void OnMocHazardPropertyChanged(object sender, PropertyChangedEventArgs e)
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


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MocFurtherControlMeasureEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>
        /// Gets the relations object which contain the information 
        /// about relations of this entity with other entities, and the fields
        /// through which the relations map
        /// </summary>
/// <summary>Returns a new instance of the relations class this entity uses to construct queries.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MocFurtherControlMeasureRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MocFurtherControlMeasureRelations(); }
		}


		/// <summary>Gets all relations of this entity. Required for inheritance</summary>
		/// <remarks>See .\HelperClasses\RelationClasses.cs for the relations in the project</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MocFurtherControlMeasureRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which prefilters a orm bucket relation</summary>
		/// <returns>Predicate needed from outside the entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocHazard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocHazardFields.MohId, null, ComparisonOperator.Equal, this.MohId));
			return bucket;
		}

		/// <summary>Creates a new entity factory of the type which can create objects for this entity</summary>
		/// <returns>A new entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MocFurtherControlMeasureEntityFactory));
		}


		/// <summary>Adds the member entity collections to the queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary with related entity properties which have already been fetched and are currently in memory for this instance.</summary>
		/// <returns>A dictionary with fetched related entities which are currently in memory.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("MocHazard", _mocHazard);
			return toReturn;
		}
		
		#region Included Code
#pragma warning disable 1591

		#region Class Member Declarations

		private MocHazardEntity _mocHazard;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion
#pragma warning restore 1591

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Standard Entity Validation

        private bool _isValid;

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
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

        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                var errorMessage = item.Value();
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    this.SetEntityFieldError(item.Key, errorMessage, false);
                    this.OnPropertyChanged(item.Key);
                }
            }
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // Hard coded EntityCore.OnBeforeEntitySave override for MocFurtherControlMeasureEntity to apply standard autditing logic;
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();


            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                if(this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }


                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        
                    }

                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; } = false;

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }

            //server side validation
            if (ValidateThis() == false)
            {
                // Cancel save and output   DataErrorInfoErrorsPerField error string
                var errors = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var answer in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(answer.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }



            //auto identity
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {

                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyFieldValueGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

                            if (primaryKeyFieldValueGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newKey = primaryKeyFieldValueGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newKey;
                            }

                        }
                    }
                }
            }
        }


        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion
		#endregion

        public static class MemberNames
        {
            public static readonly string MocHazard = "MocHazard";
        }


	}
}
