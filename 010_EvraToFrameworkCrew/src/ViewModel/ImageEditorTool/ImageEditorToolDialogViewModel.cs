/*
 * Loads a file into a Telerik image editor dialog, writes the edited result back to disk and
 * reports the saved path through a callback. RefreshAsync reads the navigation parameter. It
 * decodes an image file directly, or converts a PDF to images and shows the first one. The
 * _isImage flag set there decides in SaveImage whether the export keeps an image path or becomes
 * an intermediate image that is turned back into a PDF. SaveImage needs the editor control held by
 * ImageEditorUI, so RefreshAsync must run first.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Media.Imaging;
using Telerik.Windows.Media.Imaging.FormatProviders;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.ImageEditorTool
{
	/// <summary>
	/// ViewModel for ImageEditor dialog
	/// </summary>
	public class ImageEditorToolDialogViewModel : BaseNavigationViewModel
	{
		#region Properties

		/// <summary>
		/// Navigation input holding the source path and the FileSaved callback; kept so SaveImage
		/// can reuse both.
		/// </summary>
		private ImageEditorNavParam _parameter;

		private RadBitmap _image;

		/// <summary>
		/// Property and reference for <see cref="Image"/>
		/// </summary>
		public RadBitmap Image
		{
			get { return _image; }
			// Only an actual change of image resets the scale factor.
			set { if (Set(() => Image, ref _image, value)) { UpdateScaleFactor(); }; }
		}

		private double _scaleFactor;

		/// <summary>
		/// Property and reference for <see cref="ScaleFactor"/>
		/// </summary>
		public double ScaleFactor
		{
			get { return _scaleFactor; }
			set { Set(() => ScaleFactor, ref _scaleFactor, value); }
		}

		private IControlInstanceProvider _imageEditorUI;
		public IControlInstanceProvider ImageEditorUI
		{
			get { return _imageEditorUI; }
			set { Set(() => ImageEditorUI, ref _imageEditorUI, value); }
		}


		/// <summary>
		/// True until RefreshAsync finds a PDF; SaveImage reads it to choose between saving as an
		/// image and rebuilding a PDF.
		/// </summary>
		private bool _isImage = true;
		#endregion End region

		#region Commands

		private RelayCommand _saveImageCommand;
		/// <summary>
		/// Property for <see cref="SaveImageCommand"/>
		/// </summary>
		public RelayCommand SaveImageCommand
		{
			get { return _saveImageCommand ?? (_saveImageCommand = new RelayCommand(SaveImage)); }
		}

		#endregion End region

		#region Constructor

		/// <summary>
		/// This class contains properties that the ImageEditor View can data bind to.    
		/// </summary>
		public ImageEditorToolDialogViewModel()
			: base("Image Editor", "Image Editor", new ResourceIcon(string.Empty))
		{
			ShowTransparentBackground = true;
			// At design time the view is filled from a design context and a fixed sample picture
			// so the layout can be previewed.
			if (IsInDesignMode)
			{
				HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
				Image = new RadBitmap(new BitmapImage(new Uri("file:///C:/Users/Sample.User/Desktop/TEmp/526396.jpg")));
			}
		}

		#endregion End region

		#region Overriden methods

		public override async Task RefreshAsync(object parameter)
		{
			// A fresh control provider on every refresh, so SaveImage works with the editor
			// created for the current file.
			ImageEditorUI = ControlInstanceProvider.GetNewProvider();
			_parameter = parameter as ImageEditorNavParam;
			if (_parameter != null && _parameter.FilePath != null && _parameter.FilePath.Any())
			{
				// The file must exist on disk; otherwise the image stays unset and nothing is
				// shown.
				if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.FilePath) && System.IO.File.Exists(_parameter.FilePath))
				{
					// The type comes from the path's extension only, not from the file content.
					DocumentFileType? fileType = _parameter.FilePath.AsFilePath().GetFileExtension().GetFileTypeEnum();

					if (fileType.HasValue && fileType.Value.IsPdf())
					{
						_isImage = false;
						List<string> files = null;
						AddIsBusy();
						try
						{
							// The converted page images go into the same folder as the PDF; if
							// conversion throws, files stays null and no image is loaded.
							files = await FileProcessingHelper.GetConvertedImagesFromPdfFileAsync(_parameter.FilePath, _parameter.FilePath.AsFilePath().GetFolderPath());

						}
						catch { }
						finally { RemoveIsBusy(); }
						if (files != null && files.Any())
						{
							// Only the first converted image is loaded into the editor, so a
							// multi-page PDF shows just one page.
							Image = new RadBitmap(await GetImageAsync(files.First()));
						}

					}
					else if (fileType.HasValue && fileType.Value.IsImage())
					{
						Image = new RadBitmap(await GetImageAsync(_parameter.FilePath));
					}
				}
			}
		}
		/// <summary>
		/// Decodes the file on a thread-pool thread. OnLoad reads all pixels during EndInit, so the
		/// file is not kept open afterwards, and Freeze makes the bitmap usable from the UI thread
		/// that awaits it.
		/// </summary>
		private Task<BitmapImage> GetImageAsync(string imagePath)
		{
			return Task.Run(() =>
			{
				BitmapImage _Bitmap = new BitmapImage();
				_Bitmap.BeginInit();
				_Bitmap.UriSource = new Uri(imagePath, UriKind.Absolute);
				_Bitmap.CacheOption = BitmapCacheOption.OnLoad;
				_Bitmap.EndInit();
				_Bitmap.Freeze();
				return _Bitmap;
			});
		}

		private void UpdateScaleFactor()
		{
			// Resets ScaleFactor to 0 whenever a non-null image is assigned; setting Image to null
			// leaves the previous value.
			if (Image != null)
			{
				ScaleFactor = 0;
			}

		}

		private async void SaveImage()
		{
			string returnFilePath = null;
			if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.FilePath))
			{
				string filePath;
				if (_isImage)
				{
					// An image source is saved next to the source, at the path
					// GetAvailableFilePath derives from it.
					filePath = _parameter.FilePath.AsFilePath().GetAvailableFilePath();
				}
				else
				{
					// A PDF source gets its own output path, built from the source folder, the
					// file name without extension and the key cached for the PDF document type.
					string folderPath = _parameter.FilePath.AsFilePath().GetFolderPath();
					string fileName = _parameter.FilePath.AsFilePath().GetFileNameWithoutExtension() + DocumentFileType.PDF.GetCachedKey();
					filePath = Path.Combine(folderPath, fileName).AsFilePath().GetAvailableFilePath();
				}

				
				RadImageEditorUI instance = ImageEditorUI != null ? ImageEditorUI.CastInstanceAs<RadImageEditorUI>() : null;
				// Without a save path or a live editor control the export is skipped and the
				// callback receives null.
				if (!string.IsNullOrWhiteSpace(filePath) && ImageEditorUI != null && instance != null)
				{

					try
					{
						// Applies any tool still in progress in the editor so its change is part
						// of the exported image.
						instance.ImageEditor.CommitTool();
						if (File.Exists(filePath))
						{
							// FileMode.OpenOrCreate below does not truncate, so an existing file
							// is removed first to avoid trailing bytes from a longer old file.
							File.Delete(filePath);
						}
						String extension = Path.GetExtension(filePath).ToLower();
						// The export format is picked from the target path's lower-cased
						// extension.
						Telerik.Windows.Media.Imaging.FormatProviders.IImageFormatProvider formatProvider = ImageFormatProviderManager.GetFormatProviderByExtension(extension);
						using (var stream = File.Open(filePath, FileMode.OpenOrCreate))
						{
							formatProvider.Export(instance.ImageEditor.Image, stream);
						}
					}
					catch (Exception ex)
					{
						VMService.LoggerService.DocumentLog(ex.ToString());
						// Any export failure is logged, shown as a file-in-use alert and leaves
						// the result path null.
						filePath = null;
						VMService.DialogService.Alert("The process cannot access the file because it is being used by another process.");
					}
					if (!string.IsNullOrWhiteSpace(filePath) && File.Exists(filePath))
					{
						returnFilePath = filePath;
						if (_isImage)
						{
							returnFilePath = filePath;

						}
						else
						{
							AddIsBusy();
							try
							{
								// For a PDF source the exported image is converted into a PDF and
								// that path is returned; a conversion error yields null.
								returnFilePath = await FileProcessingHelper.GetPdfFileFromImageAsync(filePath);
							}
							catch (Exception ex)
							{
								VMService.LoggerService.DocumentLog(ex.ToString());
								returnFilePath = null;
							}
							finally { RemoveIsBusy(); }
						}
					}
				}
			}
			// The callback runs on every path, receiving null when nothing was saved, and the
			// dialog then closes.
			if (_parameter?.FileSaved != null)
			{
				_parameter.FileSaved(returnFilePath);
			}
			CloseAfterSave();
		}


		public override void Cleanup()
		{
			if (_parameter != null)
			{
				// Dropping the callback and parameter releases the caller's delegate; _image is
				// cleared through the field, so no change notification or scale reset happens.
				_parameter.FileSaved = null;
				_parameter = null;
			}
			_image = null;
			if (ImageEditorUI != null)
			{
				ImageEditorUI.Cleanup();
				ImageEditorUI = null;
			}

			base.Cleanup();
		}
		#endregion
	}
}
