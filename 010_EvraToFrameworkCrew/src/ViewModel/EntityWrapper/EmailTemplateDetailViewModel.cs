/*
 * Wraps an email template detail entity so its identifier and description can be bound and edited.
 * Writes go to the entity, call AddConditionalIsDirty only on a real change, and raise change
 * notification while an entity is present. The constructors wrap a supplied entity or create an
 * empty one, with isStartMarkingDirty true unless the caller passes false.
 */
using GalaSoft.MvvmLight.Command;
using System;

using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper 
{
	public class EmailTemplateDetailViewModel : BaseEntityWrapper<EmailTemplateDetail> {

		public string EmtId {
			get { return Entity != null ? Entity.EmtId : null; }
			set {
				if (Entity != null) {
					// Strings compare by value, so re-entering the same text does not call
					// AddConditionalIsDirty.
					if (!object.Equals(Entity.EmtId, value)) {
						Entity.EmtId = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => EmtId);
				}
			}
		}

		public string Description {
			get { return Entity != null ? Entity.Description : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.Description, value)) {
						Entity.Description = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => Description);
				}
			}
		}

		public EmailTemplateDetailViewModel(EmailTemplateDetail entity, INavigationContext context) : this(entity, context, true) {
		}

		public EmailTemplateDetailViewModel(EmailTemplateDetail entity, INavigationContext context, bool isStartMarkingDirty) :
			base(entity, context, false, isStartMarkingDirty, true) {

		}

		public EmailTemplateDetailViewModel(INavigationContext context) : this(context, true) {
		}

		public EmailTemplateDetailViewModel(INavigationContext context, bool isStartMarkingDirty) :
			base(new EmailTemplateDetail(), context, true, isStartMarkingDirty, true) {

		}

		public EmailTemplateDetailViewModel() {
		}
	}
}
