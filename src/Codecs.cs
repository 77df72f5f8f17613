/*
 * Lazily creates one shared codec helper. It supplies the extension list used to filter input
 * files, and looks up the GDI+ encoder for an output type.
 */
using System;
using System.Collections;
using System.Drawing.Imaging;

namespace BLL
{
	public enum SupportedFileTypes { JPG = 0, JPE = 1, JPEG = 2, PNG = 3, GIF = 4, BMP = 5, TIF = 6, TIFF = 7 };

	public class ImageCodec
	{
		private static ImageCodec instance = null;

		public static ImageCodec GetInstance()
		{
			if (instance == null)
			{
				instance = new ImageCodec();
			}
			return instance;
		}

		/// <summary>
		/// Builds a new list on each call. Entries are upper case with no period, so they match
		/// CImage.FileExtensionWithoutPeriod directly.
		/// </summary>
		public ArrayList GetSupportedFileTypes()
		{
			ArrayList imageTypes = new ArrayList();
			imageTypes.Add("JPG");
			imageTypes.Add("JPE");
			imageTypes.Add("JPEG");
			imageTypes.Add("PNG");
			imageTypes.Add("GIF");
			imageTypes.Add("BMP");
			imageTypes.Add("TIF");
			imageTypes.Add("TIFF");
			
			return imageTypes;
		}

		/// <summary>
		/// Returns the first encoder whose FilenameExtension text contains imageType, or null if
		/// none does. String.Contains is case-sensitive, so "jpg" will not match "*.JPG".
		/// </summary>
		public ImageCodecInfo GetEncoderInfo(String imageType)
		{
			ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
			
			for (int i = 0; i < encoders.Length; i++)
			{
				if(encoders[i].FilenameExtension.Contains(imageType))
				{
					return encoders[i];
				}
			}
			return null;
		}
	}
}
