/*
 * Wraps a ComplianceTemplateMaintainerMappingDocumentDetails entity so that a document mapping row
 * can bind to its fields, and adds a Columns collection held only in the view model. Every
 * entity-backed setter follows the same path: it ignores the write when no entity is attached,
 * passes the value by ref to a Changing hook, writes it and marks the row dirty only if it
 * differs, calls the Changed hook, and then raises PropertyChanged. The constructors either wrap a
 * given entity or create a new one. All hooks are empty here.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
	public class DocumentMappingResponseViewModel: BaseEntityWrapper<ComplianceTemplateMaintainerMappingDocumentDetails>
	{
		/// <summary>
		/// Not stored on the entity, so replacing it never goes through AddConditionalIsDirty.
		/// </summary>
		private SpecialisedObservableCollection<DynamicRankColumn> _columns;

		public string DocumentReference
		{
			// Returns null when no entity is attached; the matching setter then discards the
			// value.
			get{ return Entity != null ? Entity.DocumentReference : null;}
			set
			{
				if(Entity != null)
				{
					// The value is passed by ref so the hook could rewrite it before the
					// comparison below; the hook is currently empty.
					OnDocumentReferenceChanging(ref value);
					// object.Equals tolerates null on either side. When the values are equal, the
					// dirty mark and the Changed hook are skipped.
					if(!object.Equals(Entity.DocumentReference, value))
					{
						Entity.DocumentReference = value;
						AddConditionalIsDirty();
						OnDocumentReferenceChanged();
					}
					// Raised even when nothing changed, so a binding re-reads the current value
					// after every write attempt.
					RaisePropertyChanged(()=> DocumentReference);
				}
			}
		}

		public string Document
		{
			get{ return Entity != null ? Entity.Document : null;}
			set
			{
				if(Entity != null)
				{
					OnDocumentChanging(ref value);
					if(!object.Equals(Entity.Document, value))
					{
						Entity.Document = value;
						AddConditionalIsDirty();
						OnDocumentChanged();
					}
					RaisePropertyChanged(()=> Document);
				}
			}
		}

		public string DocumentId
		{
			get{ return Entity != null ? Entity.DocumentId : null;}
			set
			{
				if(Entity != null)
				{
					OnDocumentIdChanging(ref value);
					if(!object.Equals(Entity.DocumentId, value))
					{
						Entity.DocumentId = value;
						AddConditionalIsDirty();
						OnDocumentIdChanged();
					}
					RaisePropertyChanged(()=> DocumentId);
				}
			}
		}

		public string TmcValue
		{
			get{ return Entity != null ? Entity.TmcValue : null;}
			set
			{
				if(Entity != null)
				{
					OnTmcValueChanging(ref value);
					if(!object.Equals(Entity.TmcValue, value))
					{
						Entity.TmcValue = value;
						AddConditionalIsDirty();
						OnTmcValueChanged();
					}
					RaisePropertyChanged(()=> TmcValue);
				}
			}
		}

		public bool? TmiAllRanks
		{
			// The getter turns a null entity value into false, but the setter compares against the
			// raw nullable. For example, if the entity holds null and the view writes false,
			// object.Equals(null, false) is false, so the entity becomes false and the row is
			// marked dirty, although the getter already showed false.
			get{ return  (Entity != null ? Entity.TmiAllRanks.GetValueOrDefault() : false);}
			set
			{
				if(Entity != null)
				{
					OnTmiAllRanksChanging(ref value);
					if(!object.Equals(Entity.TmiAllRanks, value))
					{
						Entity.TmiAllRanks = value;
						AddConditionalIsDirty();
						OnTmiAllRanksChanged();
					}
					RaisePropertyChanged(()=> TmiAllRanks);
				}
			}
		}

		public bool? TmiAnyRank
		{
			get{ return  (Entity != null ? Entity.TmiAnyRank.GetValueOrDefault() : false);}
			set
			{
				if(Entity != null)
				{
					OnTmiAnyRankChanging(ref value);
					if(!object.Equals(Entity.TmiAnyRank, value))
					{
						Entity.TmiAnyRank = value;
						AddConditionalIsDirty();
						OnTmiAnyRankChanged();
					}
					RaisePropertyChanged(()=> TmiAnyRank);
				}
			}
		}

		public bool DoesEquivalentDocumentsExists
		{
			// Reads false when no entity is attached.
			get{ return Entity != null && Entity.DoesEquivalentDocumentsExists;}
			set
			{
				if(Entity != null)
				{
					OnDoesEquivalentDocumentsExistsChanging(ref value);
					if(!object.Equals(Entity.DoesEquivalentDocumentsExists, value))
					{
						Entity.DoesEquivalentDocumentsExists = value;
						AddConditionalIsDirty();
						OnDoesEquivalentDocumentsExistsChanged();
					}
					RaisePropertyChanged(()=> DoesEquivalentDocumentsExists);
				}
			}
		}

		public bool DoesCoverageDocumentsExists
		{
			get{ return Entity != null && Entity.DoesCoverageDocumentsExists;}
			set
			{
				if(Entity != null)
				{
					OnDoesCoverageDocumentsExistsChanging(ref value);
					if(!object.Equals(Entity.DoesCoverageDocumentsExists, value))
					{
						Entity.DoesCoverageDocumentsExists = value;
						AddConditionalIsDirty();
						OnDoesCoverageDocumentsExistsChanged();
					}
					RaisePropertyChanged(()=> DoesCoverageDocumentsExists);
				}
			}
		}

		public bool TmcCheckExpiry
		{
			get{ return Entity != null && Entity.TmcCheckExpiry;}
			set
			{
				if(Entity != null)
				{
					OnTmcCheckExpiryChanging(ref value);
					if(!object.Equals(Entity.TmcCheckExpiry, value))
					{
						Entity.TmcCheckExpiry = value;
						AddConditionalIsDirty();
						OnTmcCheckExpiryChanged();
					}
					RaisePropertyChanged(()=> TmcCheckExpiry);
				}
			}
		}

		public List<ComplianceTemplateMaintainerRankDynamicColumnDetails> RankDetails
		{
			get{ return Entity != null ? Entity.RankDetails : null;}
			set
			{
				if(Entity != null)
				{
					OnRankDetailsChanging(ref value);
					// List<T> does not override Equals, so this is a reference comparison.
					// Assigning the same list after changing its items does not mark the row
					// dirty, while a new list with identical items does.
					if(!object.Equals(Entity.RankDetails, value))
					{
						Entity.RankDetails = value;
						AddConditionalIsDirty();
						OnRankDetailsChanged();
					}
					RaisePropertyChanged(()=> RankDetails);
				}
			}
		}

		#region Constructors

		/// <summary>
		/// Wraps an existing entity and starts dirty tracking by default.
		/// </summary>
		public DocumentMappingResponseViewModel(ComplianceTemplateMaintainerMappingDocumentDetails entity, INavigationContext context) : this(entity, context, true)
		{
		}

		public DocumentMappingResponseViewModel(ComplianceTemplateMaintainerMappingDocumentDetails entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
		{
				OnInitialised();
		}

		/// <summary>
		/// Creates a new entity and starts dirty tracking by default.
		/// </summary>
		public DocumentMappingResponseViewModel(INavigationContext context) : this(context, true)
		{
		}

		/// <summary>
		/// Supplies a fresh entity and runs OnCreated before OnInitialised.
		/// </summary>
		public DocumentMappingResponseViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new ComplianceTemplateMaintainerMappingDocumentDetails(), context, true, isStartMarkingDirty, true)
		{
				OnCreated();
				OnInitialised();
		}

		/// <summary>
		/// Runs neither hook.
		/// </summary>
		public DocumentMappingResponseViewModel()
		{
		}

		#endregion

		public SpecialisedObservableCollection<DynamicRankColumn> Columns
		{
			get => _columns;
			set
			{
				// Returns early for the same instance or an equal collection, so no notification
				// is raised.
				if (Equals(value, _columns)) return;
				Set(() => Columns, ref _columns, value);
			}
		}
		private void OnInitialised()
		{

		}

		private void OnCreated()
		{

		}

		/// <summary>
		/// Public no-op hooks that the entity-backed setters call in pairs: Changing before the
		/// comparison and Changed only after a real write.
		/// </summary>
		public void OnDocumentReferenceChanging(ref string value) { }
		public void OnDocumentReferenceChanged() { }

		public void OnDocumentChanging(ref string value) { }
		public void OnDocumentChanged() { }

		public void OnDocumentIdChanging(ref string value) { }
		public void OnDocumentIdChanged() { }

		public void OnTmcValueChanging(ref string value) { }
		public void OnTmcValueChanged() { }

		public void OnTmiAllRanksChanging(ref bool? value) { }
		public void OnTmiAllRanksChanged() { }

		public void OnTmiAnyRankChanging(ref bool? value) { }
		public void OnTmiAnyRankChanged() { }

		public void OnDoesEquivalentDocumentsExistsChanging(ref bool value) { }
		public void OnDoesEquivalentDocumentsExistsChanged() { }

		public void OnDoesCoverageDocumentsExistsChanging(ref bool value) { }
		public void OnDoesCoverageDocumentsExistsChanged() { }

		public void OnTmcCheckExpiryChanging(ref bool value) { }
		public void OnTmcCheckExpiryChanged() { }

		public void OnRankDetailsChanging(ref List<ComplianceTemplateMaintainerRankDynamicColumnDetails> value) { }
		public void OnRankDetailsChanged() { }
	}
}
