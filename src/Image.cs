/*
 * Wraps file paths for the resize loop. CImageArray collects CImage entries in directory order,
 * and each CImage exposes name and extension forms of its path and loads the picture only when
 * asked.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;

namespace BLL
{
	internal class CImageArray
	{
		private ArrayList images = new ArrayList();

		public void AddImage(CImage img)
		{
			images.Add(img);
		}

		public void ClearImages()
		{
			images.Clear();
		}

		public ArrayList Images
		{
			get { return images; }
		}

		public int Count
		{
			get { return images.Count; }
		}
	}

	internal class CImage
	{
		private FileInfo imgFile = null;
		private Image fileImage = null;
		
		public CImage(String fullPath)
		{
			imgFile = new FileInfo(fullPath);
		}

		public System.Drawing.Image FileImage
		{
			// Each read opens a new Image from disk, which the caller owns and must dispose, as
			// the resize loop does in its finally block.
			get { return System.Drawing.Image.FromFile(imgFile.FullName); }
			set { fileImage = value; }
		}

		public String FileNameWithoutExtension
		{
			get { return Path.GetFileNameWithoutExtension(imgFile.Name); }
		}

		public String FullFilePath
		{
			get { return imgFile.FullName; }
		}

		public String FileExtension
		{
			get { return imgFile.Extension.ToUpper(); }
		}

        public String FileExtensionWithoutPeriod
        {
            // Drops the leading period, so ".jpeg" gives "JPEG". A file with no extension makes
            // Substring throw, which is why the loop checks FileExtension.Length first.
            get { return imgFile.Extension.ToUpper().Substring(1, imgFile.Extension.ToUpper().Length - 1); }
        }

        public String FileName
        {
            get { return imgFile.Name; }
        }
	}
}
