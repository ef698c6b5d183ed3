using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// The crew photos the pages have shown, kept so each is read from the document service
    /// once: a page asks for a crew member's photo and gets it when it is there; several pages
    /// asking at once share one read.
    /// </summary>
    public sealed class CrewImageCacheManager
    {
        private static readonly CrewImageCacheManager _instance = new CrewImageCacheManager();

        private readonly object _lock = new object();
        private readonly Dictionary<string, ImageSource> _images = new Dictionary<string, ImageSource>();
        private readonly Dictionary<string, List<Action<ImageSource>>> _waiting = new Dictionary<string, List<Action<ImageSource>>>();

        private CrewImageCacheManager()
        {
        }

        public static CrewImageCacheManager Instance => _instance;

        /// <summary>
        /// Hands the crew member's photo to onImage: at once when it is kept, else when it has
        /// been read (not at all when the crew member has none).
        /// </summary>
        public void FetchImageIfNotInCacheThreadSafe(string crewId, Action<ImageSource> onImage)
        {
            if (string.IsNullOrWhiteSpace(crewId) || onImage == null)
            {
                return;
            }

            ImageSource image;
            lock (_lock)
            {
                if (!_images.TryGetValue(crewId, out image))
                {
                    List<Action<ImageSource>> waiting;
                    if (_waiting.TryGetValue(crewId, out waiting))
                    {
                        waiting.Add(onImage);
                        return;
                    }

                    _waiting[crewId] = new List<Action<ImageSource>> { onImage };
                }
            }

            if (image != null)
            {
                onImage(image);
                return;
            }

            var task = ReadImage(crewId);
        }

        /// <summary>
        /// Forgets the crew member's photo, so the next page to ask reads it again.
        /// </summary>
        public void RemoveCrewImageFromCache(string crewId)
        {
            if (string.IsNullOrWhiteSpace(crewId))
            {
                return;
            }

            lock (_lock)
            {
                _images.Remove(crewId);
            }
        }

        private async Task ReadImage(string crewId)
        {
            ImageSource image = null;
            try
            {
                var vmService = ServiceLocator.Current.GetInstance<IViewModelService>();
                image = await vmService.DataService.SolmeLixDocumentServiceAPI.GetCrewImage(crewId, CancellationToken.None);
                if (image != null && image.CanFreeze)
                {
                    image.Freeze();
                }
            }
            catch (OperationCanceledException)
            {
            }

            List<Action<ImageSource>> waiting;
            lock (_lock)
            {
                if (image != null)
                {
                    _images[crewId] = image;
                }

                _waiting.TryGetValue(crewId, out waiting);
                _waiting.Remove(crewId);
            }

            if (image != null && waiting != null)
            {
                foreach (var onImage in waiting)
                {
                    onImage(image);
                }
            }
        }
    }
}
