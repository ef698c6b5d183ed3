using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'INVBatchSalesInvoiceIssueDetails'.<br /><br /></summary>
	[Serializable]
	public class INVBatchSalesInvoiceIssueDetailsEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private InvoiceBatchStatusMasterEntity _invoiceBatchStatusMaster;
		private INVTaskBatchRequestEntity _iNVTaskBatchRequest;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		private bool _isValid;

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity object is created.
		/// </summary>
		static INVBatchSalesInvoiceIssueDetailsEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static INVBatchSalesInvoiceIssueDetailsRelations Relations
		{
			get	{ return new INVBatchSalesInvoiceIssueDetailsRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceBatchStatusMaster' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceBatchStatusMaster
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceBatchStatusMasterEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceBatchStatusMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.INVBatchSalesInvoiceIssueDetailsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, 0, null, null, null, null, "InvoiceBatchStatusMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'INVTaskBatchRequest' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathINVTaskBatchRequest
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(INVTaskBatchRequestEntityFactory))), (IEntityRelation)GetRelationsForField("INVTaskBatchRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.INVBatchSalesInvoiceIssueDetailsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.INVTaskBatchRequestEntity, 0, null, null, null, null, "INVTaskBatchRequest", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should not be cached. Properties of typed entities are static, so use the static CustomProperties property instead for better performance</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Returns the field custom properties dictionary.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should not be cached. Properties of typed entities are static, so use the static FieldsCustomProperties property instead for better performance.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The BsiCreatedBy property of the Entity INVBatchSalesInvoiceIssueDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBatchSalesInvoiceIssueDetails"."BSI_CREATED_BY".<br/>Char (Fixed length) field. Max length: 50.<br/>Case-sensitive collation: Yes.<br/></remarks>
		public virtual System.String BsiCreatedBy
		{
			get { return (System.String)GetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiCreatedBy, true); }
			set	{ SetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiCreatedBy, value); }
		}

		/// <summary>The BsiCreatedOn property of the Entity INVBatchSalesInvoiceIssueDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBatchSalesInvoiceIssueDetails"."BSI_CREATED_ON".<br/>DateTime field.<br/></remarks>
		public virtual System.DateTime BsiCreatedOn
		{
			get { return (System.DateTime)GetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiCreatedOn, true); }
			set	{ SetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiCreatedOn, value); }
		}

		/// <summary>The BsiDescription property of the Entity INVBatchSalesInvoiceIssueDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBatchSalesInvoiceIssueDetails"."BSI_DESCRIPTION".<br/>NVarChar (Fixed length) field. Max length: 500.<br/>Case-sensitive collation: Yes.<br/></remarks>
		public virtual System.String BsiDescription
		{
			get { return (System.String)GetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiDescription, true); }
			set	{ SetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiDescription, value); }
		}

		/// <summary>The BsiErrorDescription property of the Entity INVBatchSalesInvoiceIssueDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBatchSalesInvoiceIssueDetails"."BSI_ERROR_DESCRIPTION".<br/>Character LOB (CLOB) field.<br/>Case-sensitive collation: Yes.<br/></remarks>
		public virtual System.String BsiErrorDescription
		{
			get { return (System.String)GetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiErrorDescription, true); }
			set	{ SetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiErrorDescription, value); }
		}

		/// <summary>The BsiId property of the Entity INVBatchSalesInvoiceIssueDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBatchSalesInvoiceIssueDetails"."BSI_ID".<br/>Char (Fixed length) field. Max length: 30.<br/>Case-sensitive collation: Yes.<br/></remarks>
		public virtual System.String BsiId
		{
			get { return (System.String)GetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiId, true); }
			set	{ SetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiId, value); }
		}

		/// <summary>The BsiStackTrace property of the Entity INVBatchSalesInvoiceIssueDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBatchSalesInvoiceIssueDetails"."BSI_STACK_TRACE".<br/>Character LOB (CLOB) field.<br/>Case-sensitive collation: Yes.<br/></remarks>
		public virtual System.String BsiStackTrace
		{
			get { return (System.String)GetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiStackTrace, true); }
			set	{ SetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiStackTrace, value); }
		}

		/// <summary>The BsiUpdatedBy property of the Entity INVBatchSalesInvoiceIssueDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBatchSalesInvoiceIssueDetails"."BSI_UPDATED_BY".<br/>Char (Fixed length) field. Max length: 50.<br/>Case-sensitive collation: Yes.<br/></remarks>
		public virtual System.String BsiUpdatedBy
		{
			get { return (System.String)GetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiUpdatedBy, true); }
			set	{ SetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiUpdatedBy, value); }
		}

		/// <summary>The BsiUpdatedOn property of the Entity INVBatchSalesInvoiceIssueDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBatchSalesInvoiceIssueDetails"."BSI_UPDATED_ON".<br/>DateTime field.<br/></remarks>
		public virtual System.DateTime BsiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiUpdatedOn, true); }
			set	{ SetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiUpdatedOn, value); }
		}

		/// <summary>The BsmId property of the Entity INVBatchSalesInvoiceIssueDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBatchSalesInvoiceIssueDetails"."BSM_ID".<br/>Char (Fixed length) field. Max length: 30.<br/>Case-sensitive collation: Yes.<br/></remarks>
		public virtual System.String BsmId
		{
			get { return (System.String)GetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsmId, true); }
			set	{ SetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsmId, value); }
		}

		/// <summary>The InvId property of the Entity INVBatchSalesInvoiceIssueDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBatchSalesInvoiceIssueDetails"."INV_ID".<br/>Char (Fixed length) field. Max length: 30.<br/>Case-sensitive collation: Yes.<br/></remarks>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.InvId, true); }
			set	{ SetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.InvId, value); }
		}

		/// <summary>The Rowguid property of the Entity INVBatchSalesInvoiceIssueDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBatchSalesInvoiceIssueDetails"."ROWGUID".<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.Rowguid, true); }
			set	{ SetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.Rowguid, value); }
		}

		/// <summary>The TbrId property of the Entity INVBatchSalesInvoiceIssueDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBatchSalesInvoiceIssueDetails"."TBR_ID".<br/>Char (Fixed length) field. Max length: 30.<br/>Case-sensitive collation: Yes.<br/></remarks>
		public virtual System.String TbrId
		{
			get { return (System.String)GetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.TbrId, true); }
			set	{ SetValue((int)INVBatchSalesInvoiceIssueDetailsFieldIndex.TbrId, value); }
		}

		/// <summary>Gets / sets related entity of type 'InvoiceBatchStatusMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InvoiceBatchStatusMasterEntity InvoiceBatchStatusMaster
		{
			get { return _invoiceBatchStatusMaster; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncInvoiceBatchStatusMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "INVBatchSalesInvoiceIssueDetails", "InvoiceBatchStatusMaster", _invoiceBatchStatusMaster, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'INVTaskBatchRequestEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual INVTaskBatchRequestEntity INVTaskBatchRequest
		{
			get { return _iNVTaskBatchRequest; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncINVTaskBatchRequest(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "INVBatchSalesInvoiceIssueDetails", "INVTaskBatchRequest", _iNVTaskBatchRequest, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype, otherwise false</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the EntityType of the entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.INVBatchSalesInvoiceIssueDetailsEntity; } 
		}



		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsiDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsiErrorDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsiStackTrace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrId", fieldHashtable);
		}
		#endregion


		/// <summary> Removes the sync logic for member _invoiceBatchStatusMaster</summary>
		private void DesetupSyncInvoiceBatchStatusMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceBatchStatusMaster, new PropertyChangedEventHandler( OnInvoiceBatchStatusMasterPropertyChanged ), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticINVBatchSalesInvoiceIssueDetailsRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, signalRelatedEntity, "INVBatchSalesInvoiceIssueDetails", resetFKFields, new int[] { (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsmId } );
			_invoiceBatchStatusMaster = null;
		}
		
		/// <summary> setups the sync logic for member _invoiceBatchStatusMaster</summary>
		private void SetupSyncInvoiceBatchStatusMaster(IEntityCore relatedEntity)
		{
			if(_invoiceBatchStatusMaster == relatedEntity)
			{
				return;
			}
			DesetupSyncInvoiceBatchStatusMaster(true, true);
			_invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _invoiceBatchStatusMaster, new PropertyChangedEventHandler( OnInvoiceBatchStatusMasterPropertyChanged ), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticINVBatchSalesInvoiceIssueDetailsRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity</summary>
		private void OnInvoiceBatchStatusMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _iNVTaskBatchRequest</summary>
		private void DesetupSyncINVTaskBatchRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _iNVTaskBatchRequest, new PropertyChangedEventHandler( OnINVTaskBatchRequestPropertyChanged ), "INVTaskBatchRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticINVBatchSalesInvoiceIssueDetailsRelations.INVTaskBatchRequestEntityUsingTbrIdStatic, true, signalRelatedEntity, "INVBatchSalesInvoiceIssueDetails", resetFKFields, new int[] { (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.TbrId } );
			_iNVTaskBatchRequest = null;
		}
		
		/// <summary> setups the sync logic for member _iNVTaskBatchRequest</summary>
		private void SetupSyncINVTaskBatchRequest(IEntityCore relatedEntity)
		{
			if(_iNVTaskBatchRequest == relatedEntity)
			{
				return;
			}
			DesetupSyncINVTaskBatchRequest(true, true);
			_iNVTaskBatchRequest = (INVTaskBatchRequestEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _iNVTaskBatchRequest, new PropertyChangedEventHandler( OnINVTaskBatchRequestPropertyChanged ), "INVTaskBatchRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticINVBatchSalesInvoiceIssueDetailsRelations.INVTaskBatchRequestEntityUsingTbrIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity</summary>
		private void OnINVTaskBatchRequestPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity if any is dereferenced.</summary>
		/// <param name="fieldIndex">FieldIndex value of the FK field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((INVBatchSalesInvoiceIssueDetailsFieldIndex)fieldIndex)
			{
				case INVBatchSalesInvoiceIssueDetailsFieldIndex.BsmId:
					DesetupSyncInvoiceBatchStatusMaster(true, false);
					break;
				case INVBatchSalesInvoiceIssueDetailsFieldIndex.TbrId:
					DesetupSyncINVTaskBatchRequest(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property with the name specified to the entity specified.</summary>
		/// <param name="propertyName">Name of the related entity's navigator property to set</param>
		/// <param name="entity">Entity to set as the new value of the property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceBatchStatusMaster":
					InvoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)entity;
					break;
				case "INVTaskBatchRequest":
					INVTaskBatchRequest = (INVTaskBatchRequestEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a list of all entity relations in which this entity type is the source (PK) Entity</summary>
		/// <param name="fieldName">Name of Entity relation to retrieve</param>
		/// <returns>RelationCollection with all relations in which this Entity is the source (PK) Entity, or is a sub type Entity in the Entity hierarchy.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceBatchStatusMaster":
					toReturn.Add(INVBatchSalesInvoiceIssueDetailsEntity.Relations.InvoiceBatchStatusMasterEntityUsingBsmId);
					break;
				case "INVTaskBatchRequest":
					toReturn.Add(INVBatchSalesInvoiceIssueDetailsEntity.Relations.INVTaskBatchRequestEntityUsingTbrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether one-way relations exist for the property specified. This entity has no one-way relations of its own.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundEntities = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfFoundEntities > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal member related to the fieldname passed to the related entity passed in.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the navigator field to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceBatchStatusMaster":
					SetupSyncInvoiceBatchStatusMaster(relatedEntity);
					break;
				case "INVTaskBatchRequest":
					SetupSyncINVTaskBatchRequest(relatedEntity);
					break;
				default:
					break;				
			}
		}

		/// <summary>Unsets the related entity of the property with the name specified. If the property is a single-value property (so not a collection property) and the fieldName is one of the field names of this object it will ALSO reset the foreign key fieldname field to null. You can call this routine with all nonexisting property names, for example for views, however if it the property name is existing for an entity in this object and the relation is 1:n (so the entity to remove FROM is the 'one' side of the relation) it will silently fail.</summary>
		/// <param name="propertyname">propertyname</param>
		/// <param name="relatedEntity">Entity to remove from the collection/property specified.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceBatchStatusMaster":
					DesetupSyncInvoiceBatchStatusMaster(false, true);
					break;
				case "INVTaskBatchRequest":
					DesetupSyncINVTaskBatchRequest(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities which depend on this entity. These entities will be saved after this entity is saved.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a collection of related entities this entity depends on. These entities will be saved before this entity is saved.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_invoiceBatchStatusMaster!=null)
			{
				toReturn.Add(_invoiceBatchStatusMaster);
			}
			if(_iNVTaskBatchRequest!=null)
			{
				toReturn.Add(_iNVTaskBatchRequest);
			}
			return toReturn;
		}
		
		/// <summary>Gets all the related member entity collections + our own collection
		/// </summary>
		/// <returns>A list of RelatedCollection objects, which are structs containing an IEntityCollection and a bool</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serialization code
		/// <summary>Gets the object data for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if((SerializationHelper.Optimization != SerializationOptimization.Fast))
			{
				info.AddValue("_invoiceBatchStatusMaster", (!this.MarkedForDeletion?_invoiceBatchStatusMaster:null));
				info.AddValue("_iNVTaskBatchRequest", (!this.MarkedForDeletion?_iNVTaskBatchRequest:null));
			}
			base.GetObjectData(info, context);

		}
		
		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>Sets of IEntityRelation objects with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new INVBatchSalesInvoiceIssueDetailsRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>PredicateExpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceBatchStatusMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBatchStatusMasterFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>PredicateExpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoINVTaskBatchRequest()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.INVTaskBatchRequestFields.TbrId, null, ComparisonOperator.Equal, this.TbrId));
			return bucket;
		}
		
		/// <summary>Gets the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(INVBatchSalesInvoiceIssueDetailsEntityFactory));
		}

		/// <summary>Add collections which have to be added to the member collection collection queue in the data access serialization code. Will be called at the start of GetObjectDataForMemberLLCollectionQueue() to enable you to queue up member quick access collections which have to be included in the serialized data stream.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the collections from the member entity collections queue during a deflate action.</summary>
		/// <param name="collectionsQueue">The queue to get to the collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.
		/// This methods is only used for binary serialization, and in combination with
		/// HasPopulatedMemberEntityCollections for XML serialization. It has to return true, if
		/// there are populated member entity collections</summary>
		/// <returns>true if there are was any member entity collection populated, false otherwise
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue and will add the per-inherited-class
		/// added queues added into the base queue to form the full queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(
            Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets all related data objects, stored in member variables of this entity. The hashtable is
		/// collected through recursion, so relations of sub-entities of this entity are collected as
		/// well.
		/// </summary>
		/// <returns>
		/// Hashtable with instantiated objects having as key the memebername and as value the
		/// instantiated member object.
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
        {
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceBatchStatusMaster", _invoiceBatchStatusMaster);
			toReturn.Add("INVTaskBatchRequest", _iNVTaskBatchRequest);
            return toReturn;
        }

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		#endregion
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this Entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}




		/// <summary> Creates a new INVBatchSalesInvoiceIssueDetailsEntity.</summary>
		public INVBatchSalesInvoiceIssueDetailsEntity() : base("INVBatchSalesInvoiceIssueDetailsEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Creates a new INVBatchSalesInvoiceIssueDetailsEntity.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public INVBatchSalesInvoiceIssueDetailsEntity(IEntityFields2 fields) : base("INVBatchSalesInvoiceIssueDetailsEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> Creates a new INVBatchSalesInvoiceIssueDetailsEntity</summary>
		/// <param name="validator">The custom validator object for this INVBatchSalesInvoiceIssueDetailsEntity</param>
		public INVBatchSalesInvoiceIssueDetailsEntity(IValidator validator) : base("INVBatchSalesInvoiceIssueDetailsEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> Creates a new INVBatchSalesInvoiceIssueDetailsEntity.</summary>
		public INVBatchSalesInvoiceIssueDetailsEntity(System.String bsiId) : base("INVBatchSalesInvoiceIssueDetailsEntity")
		{
			InitClassEmpty(null, null);
			this.BsiId = bsiId;
		}

		/// <summary> Creates a new INVBatchSalesInvoiceIssueDetailsEntity.</summary>
		public INVBatchSalesInvoiceIssueDetailsEntity(System.String bsiId, IValidator validator) : base("INVBatchSalesInvoiceIssueDetailsEntity")
		{
			InitClassEmpty(validator, null);
			this.BsiId = bsiId;
		}
		


		#region Deserialization code
		/// <summary> Creates a new INVBatchSalesInvoiceIssueDetailsEntity. This ctor is used during deserialization.</summary>
		/// <param name="info">The serialization data.</param>
		/// <param name="context">The streaming context.</param>
		/// <exception cref="System.ArgumentNullException">Thrown if either info or context are null.</exception>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		protected INVBatchSalesInvoiceIssueDetailsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, System.Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)info.GetValue("_invoiceBatchStatusMaster", typeof(InvoiceBatchStatusMasterEntity));
				if(_invoiceBatchStatusMaster!=null)
				{
					_invoiceBatchStatusMaster.AfterSave+=new EventHandler(base.OnEntityAfterSave);
				}
				_iNVTaskBatchRequest = (INVTaskBatchRequestEntity)info.GetValue("_iNVTaskBatchRequest", typeof(INVTaskBatchRequestEntity));
				if(_iNVTaskBatchRequest!=null)
				{
					_iNVTaskBatchRequest.AfterSave+=new EventHandler(base.OnEntityAfterSave);
				}
			

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END

		}
		#endregion


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		#region Public Entity Events
		/// <summary>Occurs when validation and data error information changes</summary>
		[field: NonSerialized]
		public event EventHandler ValidationChanged;
		#endregion
		#region Entity Validation

		/// <summary>Gets a value that determines whether the entity value is valid.</summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Stores validation rules per field name.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();



		/// <summary> Validates the entity according to the validation rules.</summary>
		/// <returns>Returns true if the data is valid.</returns>
		public bool ValidateThis()
		{
			foreach (var item in this._validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					this.OnPropertyChanged(item.Key);
				}
			}
			// Re-evaluate the value (if set errors will make this <c>false</c>)
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}
		#endregion
		#region Auditing support
		/// <summary> Set the Auditing fields
		/// </summary>
		private void SetAuditFields()
		{
			// Get Service from service locator and add additional Auditing.
			var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldname in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						if (userContext.GetCurrentUser().UserId != null)
							this.Fields[fieldname].CurrentValue = userContext.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// set these because when you modify them manually it sets the IsDirty and doesn't get commited.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue = userContext.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					// set these because when you modify them manually it sets the IsDirty and doesn't get commited.
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		/// <summary>
		/// Executed when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auto-Set Auditing fields if not bypassed.
			if (!this.ByPassAutoAuditing)
				this.SetAuditFields();

			// Validate the data using rules
			var isValid = this.ValidateThis();
			if (!isValid)
			{
				var uiErrors = new StringBuilder();
				// display the validation error messages to the user.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var dataEntry in DataErrorInfoErrorsPerField)
					{
						uiErrors.Append(Environment.NewLine);
						uiErrors.Append(dataEntry.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + uiErrors.ToString(), this);
			}
			// only make PK if New entry
			if (this.IsNew)
			{
				// If the primary key is standard structure VSVV(6)0000000000 and not set yet generate new.
				// Only to be use if the PK id is a string based data.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyService =  Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyService.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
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

		#region Entity Constants
		/// <summary>
		/// Navigation Properties
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name InvoiceBatchStatusMaster</summary>
			public static readonly string InvoiceBatchStatusMaster = "InvoiceBatchStatusMaster";
			/// <summary>Member name INVTaskBatchRequest</summary>
			public static readonly string INVTaskBatchRequest = "INVTaskBatchRequest";
		}	
		#endregion
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Executes code after this entity is initialized. Leave this method empty if you don't need it.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();


			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	}
}
