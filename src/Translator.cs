using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Drawing.Drawing2D;

namespace BLL
{   
    //enum for the aspect ratio to use when translating an image
    public enum AspectDimension { WIDTH, HEIGHT};

    //Called as each image is processed
    public interface IFormInterface
    {
        void ReportProgress(double progress);
    }

    //Object instance of this class is returned to the view sending a receipt of
    //what images were ignored by the translation process
    public class TranslationResult
    {
        private ArrayList filesIgnored = new ArrayList();

        public TranslationResult(ArrayList AllFilesIgnored)
        {
            filesIgnored = AllFilesIgnored;
        }

        public ArrayList FilesIgnored
        {
            get { return filesIgnored; }
            set { filesIgnored = value; }
        }
    }

    /// <summary>
    /// Runs a whole batch on the calling thread, reporting to the view after each file.
    /// </summary>
    public class Translator
    {        
        private IFormInterface view = null;

        public Translator(IFormInterface view)
        {
            this.view = view;
        }

        public TranslationResult BeginResize(TranslationArgs args)
        {
            // Guarantees a trailing directory separator so folder and file names can be joined. An
            // empty FileDirectory makes Substring throw.
            if (!args.FileDirectory.Substring(args.FileDirectory.Length - 1, 1).Equals(Path.DirectorySeparatorChar.ToString()))
            {
                args.FileDirectory += Path.DirectorySeparatorChar;
            }

            return ResizeImages(args);
        }

       
        private TranslationResult ResizeImages(TranslationArgs args)
        {
            String destDir = String.Empty;
            CImageArray imageArray = new CImageArray();

            //get all the files in the directory
            foreach(String file in Directory.GetFiles(args.FileDirectory))
            {
                CImage img = new CImage(file);
                imageArray.AddImage(img);
            }

            //setup the directory destination
            if (args.AspectRatio)
            {
                if (args.Dimension == AspectDimension.HEIGHT)
                {
                    // The output folder is named from the target sizes as given, before any
                    // per-image recalculation, e.g. "150 Thumbs" or "150x100 Thumbs".
                    destDir = args.FileDirectory + args.TargetHeight + " Thumbs";
                }
                else
                {
                    destDir = args.FileDirectory + args.TargetWidth + " Thumbs";
                }
            }
            else
            {
                destDir = args.FileDirectory + args.TargetWidth + "x" + args.TargetHeight + " Thumbs";
            }

            // Does nothing if the folder already exists; files with the same name in it are
            // overwritten on save.
            Directory.CreateDirectory(destDir);

            try
            {
                //array list for any of the ignored files
                ArrayList filesIgnored = new ArrayList();

                //Loop the images doing our work
                int imgCount = imageArray.Count;

                // Each file adds the same step, so the view sums steps to reach 100. With no files
                // this divides by zero, but the loop never runs, so nothing is reported.
                double percentage = 100.0 / imgCount;

                for (int i = 0; i < imgCount; i++)
                {
                    CImage currentImage = (CImage)imageArray.Images[i];
                
                    //change the filename if requested
                    String saveName = String.Empty;

                    //check to see if the current file extension is supported
                    if (currentImage.FileExtension.Length > 1)
                    {
                        if (ImageCodec.GetInstance().GetSupportedFileTypes().Contains(currentImage.FileExtensionWithoutPeriod))
                        {
                            //load the image from the file
                            Image img = currentImage.FileImage;
                            Bitmap thumbNail = null;
                            Graphics grDest = null;

                            try
                            {
                                //if we are using aspect ratio calc the new width or height
                                if (args.AspectRatio)
                                {
                                    if (args.Dimension == AspectDimension.HEIGHT)
                                    {
                                        // Writes back into args, so each image overwrites the value
                                        // the previous one set; the fixed side stays as given.
                                        args.TargetWidth = calculateOtherDimension(args, img.Width, img.Height);
                                    }
                                    else
                                    {
                                        args.TargetHeight = calculateOtherDimension(args, img.Width, img.Height);
                                    }
                                }
                                //Setup the destination bitmap
                                thumbNail = new Bitmap(img, args.TargetWidth, args.TargetHeight);
                        
                                //Set the DPI 
                                thumbNail.SetResolution(img.HorizontalResolution, img.VerticalResolution);

                                //get a graphics context since the drawing commands need one
                                grDest = System.Drawing.Graphics.FromImage(thumbNail);
                        
                                //setup the graphics context for high quality output
                                grDest.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                grDest.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                                grDest.InterpolationMode = InterpolationMode.High;

                                //define the rectangle destination of the source
                                Rectangle rc = new Rectangle(0, 0, args.TargetWidth, args.TargetHeight);
                        
                                //draw the source image to our destination context with the negotiated upper size
                                grDest.DrawImage(img, rc, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
                        
                                //see if we need to apply a watermark to these images
                                Watermark.GetInstance().ApplyWatermark(grDest, args.TargetWidth, args.TargetHeight);

                                //save out the image
                                if (args.RenameFiles)
                                {
                                    // Renamed copies carry the final size, e.g. "photo_150x113.png";
                                    // without renaming, source files that differ only by extension
                                    // save to the same name and overwrite each other.
                                    saveName = destDir + Path.DirectorySeparatorChar + currentImage.FileNameWithoutExtension + "_" + args.TargetWidth + "x" + args.TargetHeight + "." + args.ImageType;
                                }
                                else
                                {
                                    saveName = destDir + Path.DirectorySeparatorChar + currentImage.FileNameWithoutExtension + "." + args.ImageType;
                                }
                        
                                //write the image
                                SaveImage(saveName, thumbNail, args.ImageType, args.Quality);
                            }
                            finally
                            {
                                //release resources
                                if (grDest != null) grDest.Dispose();
                                if (thumbNail != null) thumbNail.Dispose();
                                img.Dispose();
                            }
                        }
                        else
                        {
                            filesIgnored.Add(currentImage.FileName);
                        }
                    }
                    else
                    {
                        filesIgnored.Add(currentImage.FileName);
                    }
                    
                    //Report back to the view the progression
                    view.ReportProgress(percentage);    
                }

                return new TranslationResult(filesIgnored);
            }
            catch(IOException)
            {
                throw;
            }
        }

        public bool ThumbnailCallback() 
        {
            return true;
        } 
        
        /// <summary>
        /// Derives the free side from the source proportions: 400x300 gives aspect 1.333; height
        /// 150 gives width 200, and width 150 gives height 113 after rounding.
        /// </summary>
        private int calculateOtherDimension(TranslationArgs args, int isrcImageW, int isrcImageH)
        {
            double imageW = isrcImageW;
            double imageH = isrcImageH;
            double aspect = imageW / imageH;
            double x = 0;

            if (args.Dimension == AspectDimension.HEIGHT)
            {
                x = args.TargetHeight * aspect;
            }
            else
            {
                x = args.TargetWidth / aspect;
            }
            return Convert.ToInt32(Math.Round(x, MidpointRounding.AwayFromZero));
        }

        //saves out the image in the given type with a quality factor from 0-100 100 being best quality
        public void SaveImage(String path, Bitmap img, String imageType, int quality)
        {
            if (quality < 0 || quality > 100)
                throw new ArgumentOutOfRangeException("Image quality must be between 0 and 100.");

            // Encoder parameter for image quality 
            EncoderParameter qualityParam = new EncoderParameter(Encoder.Quality, (long)quality);
            // image codec for the requested type
            ImageCodecInfo codec = ImageCodec.GetInstance().GetEncoderInfo(imageType);
            // Only the quality parameter is sent
            EncoderParameters encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityParam;

            img.Save(path, codec, encoderParams);
        }  
    }
}
