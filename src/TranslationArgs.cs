/*
 * Carries the settings for one resize run to Translator. When AspectRatio is set, the resize loop
 * overwrites TargetWidth or TargetHeight with the value computed for each image. One instance is
 * therefore changed during a run and ends up holding the last image's size.
 */
using System;

namespace BLL
{
    public class TranslationArgs
    {
        private String fileDir = String.Empty;
        private int targetWidth;
        private int targetHeight;
        private String imageType = String.Empty;
        private int quality;
        private bool aspectRatio;
        private bool renameFiles;
        private AspectDimension aspect;

        /// <summary>
        /// aspect picks which target dimension is kept when aspectRatio is true. The other
        /// dimension is recomputed from each source image's proportions.
        /// </summary>
        public TranslationArgs(String fileDir, int targetWidth, int targetHeight, String imageType, int quality, AspectDimension aspect, bool aspectRatio, bool renameFiles)
        {
            this.fileDir = fileDir;
            this.targetWidth = targetWidth;
            this.targetHeight = targetHeight;
            this.imageType = imageType;
            this.quality = quality;
            this.aspectRatio = aspectRatio;
            this.renameFiles = renameFiles;
            this.aspect = aspect;
        }

        public AspectDimension Dimension
        {
            get { return aspect; }
            set { aspect = value; }
        }

        /// <summary>
        /// BeginResize appends a directory separator to this value when it lacks one.
        /// </summary>
        public String FileDirectory
        {
            get { return fileDir; }
            set { fileDir = value; }
        }

        public int TargetWidth
        {
            get { return targetWidth; }
            set { targetWidth = value; }
        }

        public int TargetHeight
        {
            get { return targetHeight; }
            set { targetHeight = value; }
        }

        public String ImageType
        {
            get { return imageType; }
            set { imageType = value; }
        }

        /// <summary>
        /// SaveImage throws ArgumentOutOfRangeException for values outside 0 to 100.
        /// </summary>
        public int Quality
        {
            get { return quality; }
            set { quality = value; }
        }

        public bool AspectRatio
        {
            get { return aspectRatio; }
            set { aspectRatio = value; }
        }

        /// <summary>
        /// When true, saved names get a width-by-height suffix, for example photo_200x150.png.
        /// </summary>
        public bool RenameFiles
        {
            get { return renameFiles; }
            set { renameFiles = value; }
        }
    }
}
