using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsings
	// __LLBLGENPRO_USER_CODE_REGION_END

	
	public partial class RiskAssessmentHazardsEntity
	{
		#region Class Constants
		#endregion

		#region Class Member Declarations
		#endregion
		#region Validation
        /// <summary>
        /// Property notifies if the entity is valid
        /// </summary>
        public bool IsValidEntity
        {
            // Kept separately from the error list, so it is only refreshed by ValidateThis or a
            // direct set.
            get { return this._isValid; }
            set
            {
                // The event fires only when the flag actually changes, so repeated validations
                // with the same outcome stay silent.
                if (_isValid != value)
                {
                    this._isValid = value;
                    if (this.ValidationChanged != null)
                        this.ValidationChanged(this, System.EventArgs.Empty);
                }

            }
        }

        public event EventHandler ValidationChanged;
        private bool _isValid;

        /// <summary>
        /// Runs every registered rule, records a field error for each non-empty result and raises a
        /// change for that field. It returns true only when no field errors are left.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                string ruleResult = rule.Value();
                // Null and empty both mean the rule passed. A passing rule never clears an error
                // set earlier, so old errors remain until they are removed elsewhere.
                if (!string.IsNullOrEmpty(ruleResult))
                {
                    SetEntityFieldError(rule.Key, ruleResult, false);
                    OnPropertyChanged(rule.Key);
                }
            }


            // The result counts every field error on the entity, including ones set by
            // SetRelatedEntityFieldError, not just those from the rules.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null
                                || this.DataErrorInfoErrorsPerField.Count == 0;

            return this.IsValidEntity;
        }



        #endregion
        #region Class Property Declarations
        /// <summary>
        /// A new relations object on each access, so callers never share or mutate one instance.
        /// </summary>
        public static RiskAssessmentHazardsRelations Relations { get { return new RiskAssessmentHazardsRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> Returns prefetch path Ext_Risk_Assessment_Hazards with predicate return all related entities using relation RiskAssessmentHazards.RahId - JsaBookmark.RahId (1:n)</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaBookmarks
		{
			get
			{
				// Both the relation and the factory come from the shared helpers. The zero is the
				// row limit, where zero means no limit, and the null arguments leave filter,
				// relations, sort and prefetch unset.
				return new PrefetchPathElement2(new EntityCollection<JsaBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaBookmarkEntityFactory))), (IEntityRelation)GetRelationsForField("JsaBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaBookmarkEntity, 0, null, null, null, null, "JsaBookmarks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns prefetch path Ext_Risk_Assessment_Hazards with predicate return all related entities using relation RiskAssessmentHazards.RahId - JsaHazard.RahId (1:n)</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaHazards
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory))), (IEntityRelation)GetRelationsForField("JsaHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, 0, null, null, null, null, "JsaHazards", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns prefetch path Ext_Risk_Assessment_Hazards with predicate return all related entities using relation RiskAssessmentHazards.RahId - MocBookmark.RahId (1:n)</summary>
		public static IPrefetchPathElement2 PrefetchPathMocBookmarks
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<MocBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocBookmarkEntityFactory))), (IEntityRelation)GetRelationsForField("MocBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocBookmarkEntity, 0, null, null, null, null, "MocBookmarks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns prefetch path Ext_Risk_Assessment_Hazards with predicate return all related entities using relation RiskAssessmentHazards.RahId - MocHazard.RahId (1:n)</summary>
		public static IPrefetchPathElement2 PrefetchPathMocHazards
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<MocHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocHazardEntityFactory))), (IEntityRelation)GetRelationsForField("MocHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity, 0, null, null, null, null, "MocHazards", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns prefetch path Ext_Risk_Assessment_Hazards with predicate return all related entities using relation RiskAssessmentHazards.RahId - RiskAssessmentVesselBookmark.RahId (1:n)</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVesselBookmarks
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<RiskAssessmentVesselBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselBookmarkEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentVesselBookmarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselBookmarkEntity, 0, null, null, null, null, "RiskAssessmentVesselBookmarks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns prefetch path Ext_Risk_Assessment_Hazards with predicate return all related entities using relation RiskAssessmentHazards.RahId - RiskAssessmentVesselReview.RahId (1:n)</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVesselReviews
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<RiskAssessmentVesselReviewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselReviewEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentVesselReviews")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselReviewEntity, 0, null, null, null, null, "RiskAssessmentVesselReviews", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns prefetch path Ext_Risk_Assessment_Hazards with predicate return all related entities using relation RiskAssessmentHazards.RavId->RiskAssessmentVessel.RavId (n:1)</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVessel
		{
			get
			{
				// The only many-to-one path, so it uses a non-generic collection and ManyToOne as
				// the relation type.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentVessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, 0, null, null, null, null, "RiskAssessmentVessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The RahActive property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAH_ACTIVE"<br/>
		/// </remarks>
		public virtual System.Boolean RahActive
		{
			get { return (System.Boolean)GetValue((int)RiskAssessmentHazardsFieldIndex.RahActive, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RahActive, value); }
		}

		/// <summary> The RahConsequences property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAH_CONSEQUENCES"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String RahConsequences
		{
			get { return (System.String)GetValue((int)RiskAssessmentHazardsFieldIndex.RahConsequences, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RahConsequences, value); }
		}

		/// <summary> The RahControls property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAH_CONTROLS"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String RahControls
		{
			get { return (System.String)GetValue((int)RiskAssessmentHazardsFieldIndex.RahControls, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RahControls, value); }
		}

		/// <summary> The RahDescription property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAH_DESCRIPTION"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String RahDescription
		{
			get { return (System.String)GetValue((int)RiskAssessmentHazardsFieldIndex.RahDescription, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RahDescription, value); }
		}

		/// <summary> The RahId property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAH_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String RahId
		{
			get { return (System.String)GetValue((int)RiskAssessmentHazardsFieldIndex.RahId, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RahId, value); }
		}

		/// <summary> The RahInitialLikelihood property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAH_INITIAL_LIKELIHOOD"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String RahInitialLikelihood
		{
			get { return (System.String)GetValue((int)RiskAssessmentHazardsFieldIndex.RahInitialLikelihood, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RahInitialLikelihood, value); }
		}

		/// <summary> The RahInitialSeverity property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAH_INITIAL_SEVERITY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String RahInitialSeverity
		{
			get { return (System.String)GetValue((int)RiskAssessmentHazardsFieldIndex.RahInitialSeverity, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RahInitialSeverity, value); }
		}

		/// <summary> The RahLikelihood property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAH_LIKELIHOOD"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String RahLikelihood
		{
			get { return (System.String)GetValue((int)RiskAssessmentHazardsFieldIndex.RahLikelihood, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RahLikelihood, value); }
		}

		/// <summary> The RahNo property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAH_NO"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Int32 RahNo
		{
			get { return (System.Int32)GetValue((int)RiskAssessmentHazardsFieldIndex.RahNo, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RahNo, value); }
		}

		/// <summary> The RahSeverity property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAH_SEVERITY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String RahSeverity
		{
			get { return (System.String)GetValue((int)RiskAssessmentHazardsFieldIndex.RahSeverity, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RahSeverity, value); }
		}

		/// <summary> The RahUpdatedBy property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAH_UPDATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String RahUpdatedBy
		{
			get { return (System.String)GetValue((int)RiskAssessmentHazardsFieldIndex.RahUpdatedBy, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RahUpdatedBy, value); }
		}

		/// <summary> The RahUpdatedOn property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAH_UPDATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> RahUpdatedOn
		{
			// The only getter called with false, so an unset value comes back as null rather than
			// a default.
			get { return (System.Nullable<System.DateTime>)GetValue((int)RiskAssessmentHazardsFieldIndex.RahUpdatedOn, false); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RahUpdatedOn, value); }
		}

		/// <summary> The RahUpdatedSite property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAH_UPDATED_SITE"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String RahUpdatedSite
		{
			get { return (System.String)GetValue((int)RiskAssessmentHazardsFieldIndex.RahUpdatedSite, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RahUpdatedSite, value); }
		}

		/// <summary> The RavId property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."RAV_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String RavId
		{
			get { return (System.String)GetValue((int)RiskAssessmentHazardsFieldIndex.RavId, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.RavId, value); }
		}

		/// <summary> The Rowguid property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."ROWGUID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			// Not nullable and not generated in this class, so a new entity keeps whatever value
			// the field supplies unless the caller sets one.
			get { return (System.Guid)GetValue((int)RiskAssessmentHazardsFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity RiskAssessmentHazards<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Ext_Risk_Assessment_Hazards"."VES_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)RiskAssessmentHazardsFieldIndex.VesId, true); }
			set	{ SetValue((int)RiskAssessmentHazardsFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'JsaBookmarkEntity' which has a 1:n relation with this entity. 
		/// If the property is holding null, either the related entity wasn't fetched, or this entity didn't find a related entity. Always check
		/// IsNew property of the related entities in the collection to see if it's a new one (e.g. if it was required it's added) when
		/// the type of the entity is in a inheritance hierarchy.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaBookmarkEntity))]
		public virtual EntityCollection<JsaBookmarkEntity> JsaBookmarks
		{
			// Created on first access. The name passed in is the reverse navigator on the child,
			// so adding a child also sets that child's link back here.
			get { return GetOrCreateEntityCollection<JsaBookmarkEntity, JsaBookmarkEntityFactory>("RiskAssessmentHazard", true, false, ref _jsaBookmarks); }
		}

		/// <summary> Gets / sets related entity of type 'JsaHazardEntity' which has a 1:n relation with this entity. 
		/// If the property is holding null, either the related entity wasn't fetched, or this entity didn't find a related entity. Always check
		/// IsNew property of the related entities in the collection to see if it's a new one (e.g. if it was required it's added) when
		/// the type of the entity is in a inheritance hierarchy.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaHazardEntity))]
		public virtual EntityCollection<JsaHazardEntity> JsaHazards
		{
			get { return GetOrCreateEntityCollection<JsaHazardEntity, JsaHazardEntityFactory>("RiskAssessmentHazard", true, false, ref _jsaHazards); }
		}

		/// <summary> Gets / sets related entity of type 'MocBookmarkEntity' which has a 1:n relation with this entity. 
		/// If the property is holding null, either the related entity wasn't fetched, or this entity didn't find a related entity. Always check
		/// IsNew property of the related entities in the collection to see if it's a new one (e.g. if it was required it's added) when
		/// the type of the entity is in a inheritance hierarchy.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MocBookmarkEntity))]
		public virtual EntityCollection<MocBookmarkEntity> MocBookmarks
		{
			get { return GetOrCreateEntityCollection<MocBookmarkEntity, MocBookmarkEntityFactory>("RiskAssessmentHazard", true, false, ref _mocBookmarks); }
		}

		/// <summary> Gets / sets related entity of type 'MocHazardEntity' which has a 1:n relation with this entity. 
		/// If the property is holding null, either the related entity wasn't fetched, or this entity didn't find a related entity. Always check
		/// IsNew property of the related entities in the collection to see if it's a new one (e.g. if it was required it's added) when
		/// the type of the entity is in a inheritance hierarchy.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MocHazardEntity))]
		public virtual EntityCollection<MocHazardEntity> MocHazards
		{
			get { return GetOrCreateEntityCollection<MocHazardEntity, MocHazardEntityFactory>("RiskAssessmentHazard", true, false, ref _mocHazards); }
		}

		/// <summary> Gets / sets related entity of type 'RiskAssessmentVesselBookmarkEntity' which has a 1:n relation with this entity. 
		/// If the property is holding null, either the related entity wasn't fetched, or this entity didn't find a related entity. Always check
		/// IsNew property of the related entities in the collection to see if it's a new one (e.g. if it was required it's added) when
		/// the type of the entity is in a inheritance hierarchy.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RiskAssessmentVesselBookmarkEntity))]
		public virtual EntityCollection<RiskAssessmentVesselBookmarkEntity> RiskAssessmentVesselBookmarks
		{
			get { return GetOrCreateEntityCollection<RiskAssessmentVesselBookmarkEntity, RiskAssessmentVesselBookmarkEntityFactory>("RiskAssessmentHazard", true, false, ref _riskAssessmentVesselBookmarks); }
		}

		/// <summary> Gets / sets related entity of type 'RiskAssessmentVesselReviewEntity' which has a 1:n relation with this entity. 
		/// If the property is holding null, either the related entity wasn't fetched, or this entity didn't find a related entity. Always check
		/// IsNew property of the related entities in the collection to see if it's a new one (e.g. if it was required it's added) when
		/// the type of the entity is in a inheritance hierarchy.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RiskAssessmentVesselReviewEntity))]
		public virtual EntityCollection<RiskAssessmentVesselReviewEntity> RiskAssessmentVesselReviews
		{
			get { return GetOrCreateEntityCollection<RiskAssessmentVesselReviewEntity, RiskAssessmentVesselReviewEntityFactory>("RiskAssessmentHazard", true, false, ref _riskAssessmentVesselReviews); }
		}

		/// <summary> Gets / sets related entity of type 'RiskAssessmentVesselEntity' which has a 1:n relation with this entity. Also, it gets / sets the
		/// related entity of type 'RiskAssessmentVesselEntity' which this entity requires to be present, as it has a FK relation to that entity.
		/// If the property is holding null, either the related entity wasn't fetched, or this entity didn't find a related entity. Always check
		/// IsNew property of the related entities in the collection to see if it's a new one (e.g. if it was required it's added) when
		/// the type of the entity is in a inheritance hierarchy.</summary>
		[System.ComponentModel.Browsable(false)]
        
		public virtual RiskAssessmentVesselEntity RiskAssessmentVessel
		{
			get { return _riskAssessmentVessel; }
			set
			{
				// During deserialisation only the internal sync runs, which avoids reverse
				// notifications while the object graph is still incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentVessel(value);
				}
				else
				{
					// Outside deserialisation, assignment goes through the navigator, so the
					// vessel's own hazards collection is kept in step, and the value may be null
					// to detach it.
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentHazards", "RiskAssessmentVessel", _riskAssessmentVessel, true); 
				}
			}
		}

		/// <summary>Returns true if this entity is a subType of another entity (is in an inheritance hierarchy as subType).</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the EntityType enum value which represents the type of this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentHazardsEntity;}
		}

		#endregion


		/// <summary>
		///     Raises the <see cref="E:BeforeSave" /> event.
		///     <br />
		///     Sets the audit fields, validates the entity and generates a primary key for a new entity before it is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Auditing runs before validation, so rules see the filled audit fields; callers can
			// opt out with ByPassAutoAuditing.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

            // Any field error blocks the save, including errors set on the entity outside this
            // method.
            if (!ValidateThis())
            {
                System.Text.StringBuilder messBuilder = new System.Text.StringBuilder();
                // Each error is placed on its own line, in the order the error collection returns
                // them.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        messBuilder.Append(Environment.NewLine);
                        messBuilder.Append(item.Value);
                    }
                }
                // Throwing here stops the save, so no key is generated for an invalid entity.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messBuilder.ToString(), this);
            }

            #region Set PK values for PK Identifier
			// A key is only generated for a new entity with a single string key that is still
			// null. An empty string counts as set and is kept.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// Resolved from the service locator at save time, so a generator must
							// be registered or this call throws.
							IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme; when it does not, the key stays null.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string generatedPrimaryKeyValue = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedPrimaryKeyValue;
							}
						}
					}
				}
			}
			#endregion
		}
        #region Auditing
        /// <summary>
        /// Per instance and false by default, so every save is audited unless the caller opts out
        /// each time.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        private void SetAuditFields()
        {
            IContextUserService _ctxUserSvc = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. Here that means RahUpdatedBy and RahUpdatedOn.
            foreach (var item in Fields.GetFieldNames())
            {
                // The created fields are set only for a new entity, but the updated fields are set
                // on every save, new ones included.
                if (IsNew)
                {
                    if (item.EndsWith("CreatedBy"))
                    {
                        // When no user id is available, the existing value is kept rather than
                        // overwritten with null.
                        if (_ctxUserSvc.GetCurrentUser().UserId != null)
                            Fields[item].CurrentValue = _ctxUserSvc.GetCurrentUser().UserId;
                    }
                    // Uses local server time, not UTC.
                    if (item.EndsWith("CreatedOn"))
                        Fields[item].CurrentValue = DateTime.Now;
                }
                if (item.EndsWith("UpdatedBy"))
                {
                    if (_ctxUserSvc.GetCurrentUser().UserId != null)
                        Fields[item].CurrentValue = _ctxUserSvc.GetCurrentUser().UserId;
                }
                if (item.EndsWith("UpdatedOn"))
                    Fields[item].CurrentValue = DateTime.Now;
            }
        }
        #endregion 

        /// <summary>
        /// Validates a provided field name with a custom error.
        /// </summary>
        /// <param name="fieldname">Field Name to validate</param>
        /// <param name="result">Error Text</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Uses the same mechanism as the validation rules, so the error makes the next
            // ValidateThis fail, and so blocks saving, until it is cleared.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


        /// <summary>
        /// Names for the related members, matching the keys used in GetRelatedData and the relation
        /// switches.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>The relation with name="RiskAssessmentVessel"</summary>
            public static readonly string RiskAssessmentVessel = "RiskAssessmentVessel";
            /// <summary>The relation with name="JsaBookmarks"</summary>
            public static readonly string JsaBookmarks = "JsaBookmarks";
            /// <summary>The relation with name="JsaHazards"</summary>
            public static readonly string JsaHazards = "JsaHazards";
            /// <summary>The relation with name="MocBookmarks"</summary>
            public static readonly string MocBookmarks = "MocBookmarks";
            /// <summary>The relation with name="MocHazards"</summary>
            public static readonly string MocHazards = "MocHazards";
            /// <summary>The relation with name="RiskAssessmentVesselBookmarks"</summary>
            public static readonly string RiskAssessmentVesselBookmarks = "RiskAssessmentVesselBookmarks";
            /// <summary>The relation with name="RiskAssessmentVesselReviews"</summary>
            public static readonly string RiskAssessmentVesselReviews = "RiskAssessmentVesselReviews";

        }

    }
}
