/*
 * Wraps a chat channel summary for binding and turns a request to open it into a message.
 * NavigatVChatBoxCommand runs NavigateVChatBox, which builds a ChatBoxViewModel from the channel
 * id and title, sends it through the default Messenger under the "OpenChatBox" token, and clears
 * the new-message flag. The properties read through to the entity, mark dirty on change and notify
 * on write, falling back to null or false when there is no entity. Cleanup drops the cached
 * command before delegating to the base.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;

using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.VChat;
using EvraTo.Framework.Common.Module.ViewModel.ChatV;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper {
	public class VChatMessagesResponseViewModel : BaseEntityWrapper<VChatMessagesResponse> {

		/// <summary>
		/// Created on first access to NavigatVChatBoxCommand and reused afterwards; Cleanup sets it
		/// back to null.
		/// </summary>
		private RelayCommand _navigatVChatBoxCommand;

		public VChatMessagesResponseViewModel(VChatMessagesResponse entity, INavigationContext context) : this(entity, context, true) {
		}

		public VChatMessagesResponseViewModel(VChatMessagesResponse entity, INavigationContext context, bool isStartMarkingDirty) :
			base(entity, context, false, isStartMarkingDirty, true) {

			OnInitialised();
		}

		public VChatMessagesResponseViewModel(INavigationContext context) : this(context, true) {
		}

		public VChatMessagesResponseViewModel(INavigationContext context, bool isStartMarkingDirty) :
			base(new VChatMessagesResponse(), context, true, isStartMarkingDirty, true) {

			OnInitialised();
		}

		public VChatMessagesResponseViewModel() {
		}
 

		private void OnInitialised() {
		}

		#region View Properties

		public int? ChannelId {
			// Null here means either no entity or no channel id, and NavigateVChatBox cannot
			// proceed in either case.
			get { return Entity != null ? Entity.ChannelId : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.ChannelId, value)) {
						Entity.ChannelId = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => ChannelId);
				}
			}
		}

		public string VChatTitle {
			get { return Entity != null ? Entity.VChatTitle : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.VChatTitle, value)) {
						Entity.VChatTitle = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => VChatTitle);
				}
			}
		}

		public bool IsNewMessagePresent {
			get { return Entity != null ? Entity.IsNewMessagePresent : false; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.IsNewMessagePresent, value)) {
						Entity.IsNewMessagePresent = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => IsNewMessagePresent);
				}
			}
		}

		#endregion

		#region View Commands

            public RelayCommand NavigatVChatBoxCommand {
                get {
                    // The ?? operator returns the same RelayCommand on every read until Cleanup
                    // clears the field, after which the next read creates a new one.
                    return _navigatVChatBoxCommand ??
                           (_navigatVChatBoxCommand = new RelayCommand(NavigateVChatBox));
                }
            }

            private void NavigateVChatBox() {
			var vModel = new ChatBoxViewModel() {
				ChannelId = this.ChannelId.Value,
				Title = this.VChatTitle
			};

			// Only recipients registered for ChatBoxViewModel with the token "OpenChatBox" receive
			// this message.
			Messenger.Default.Send(vModel, "OpenChatBox");
			// Cleared after the send, so the flag drops only once the chat box request has gone
			// out; the setter calls AddConditionalIsDirty if the flag was true.
			this.IsNewMessagePresent = false;
			RaisePropertyChanged(() => this.IsNewMessagePresent);
		}

		#endregion

		#region Cleanup

		public override void Cleanup() {
			_navigatVChatBoxCommand = null;
			base.Cleanup();
		}

		#endregion




	}
}
