/*
 * Represents a stock item with a name, description, status, date and a list of images, and turns a
 * picture file into two letterboxed copies on disk. AddNewImage passes the path to
 * StockItemImage.CreateImagesLocally, which writes a 630x500 copy and a 200x150 copy under
 * images\full and images\thumb in the current directory and records their relative paths. The
 * image is then named from a running counter. Items compare by date added in reverse, so sorting
 * puts the newest first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ValvoRix
{
    class StockItem : IComparable
    {
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public List<StockItemImage> Images
        {
            get { return images; }
            set { images = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public DateTime DateAdded
        {
            get { return dateAdded; }
            set { dateAdded = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Status that new items start with; dateAdded is DateTime.MinValue until it is set.
        /// </summary>
        private string status = "FSA";
        private DateTime dateAdded = new DateTime();
        /// <summary>
        /// Counts images ever added through AddNewImage. It does not go down when Images shrinks or
        /// is replaced, so image names keep rising.
        /// </summary>
        public int imageCount; //Number of additional images for User.

        private string description = "";
        private string name;
        private List<StockItemImage> images;

        public StockItem()
        {
            imageCount = 0;
            images = new List<StockItemImage>();
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// The copies are written before the counter moves, so if loading or saving throws, no
        /// number is used and no image is added. The first image is named "Image 1".
        /// </summary>
        public void AddNewImage(string filePath)
        {
            StockItemImage image = new StockItemImage();
            image.CreateImagesLocally(filePath);

            image.ImageName = "Image " + ++imageCount;

            Images.Add(image);
        }

        /// <summary>
        /// Compares the other item's date to this item's date, which reverses the usual order: when
        /// this item is newer the result is negative and it sorts first. obj must be a StockItem or
        /// the cast fails. Each call writes its result to the console.
        /// </summary>
        public int CompareTo(object obj)
        {
            StockItem otherItem = (StockItem)obj;
            int ret = otherItem.DateAdded.CompareTo(this.dateAdded);
            Console.WriteLine(ret + ": Current Value");
            return ret;
        }
    }

    class StockItemImage
    {
        private string imageName;

        private string thumbPath;
        private string fullPath;

        public string FullPath
        {
            get { return fullPath; }
            set { fullPath = value; }
        }
        public string ThumbPath
        {
            get { return thumbPath; }
            set { thumbPath = value; }
        }
        public string ImageName
        {
            get { return imageName; }
            set { imageName = value; }
        }

        public StockItemImage()
        {
        }

        /// <summary>
        /// The images\full and images\thumb folders must already exist under the current directory,
        /// because nothing here creates them. Each file gets a fresh GUID name. FullPath and
        /// ThumbPath keep relative paths with backslashes and are set only after both saves
        /// succeed.
        /// </summary>
        public void CreateImagesLocally(string filePath)
        {
            //Created scaled down image then save to disk.
            Bitmap sourceImage = new Bitmap(filePath);
            Bitmap fullImage = new Bitmap(630, 500);
            Bitmap thumbImage = new Bitmap(200, 150);

            scaleBitmap(fullImage, sourceImage);
            scaleBitmap(thumbImage, sourceImage);

            string currentDir = System.IO.Directory.GetCurrentDirectory();
            string fullRelativePath = "images\\full\\" +
                System.Guid.NewGuid().ToString() + ".jpg";
            string thumbRelativePath = "images\\thumb\\" +
                System.Guid.NewGuid().ToString() + ".jpg";

            // Bitmap.Save bypasses MONO_IOMAP, so it gets the platform's separator.
            fullImage.Save(System.IO.Path.Combine(currentDir, fullRelativePath.Replace('\\', System.IO.Path.DirectorySeparatorChar)));
            thumbImage.Save(System.IO.Path.Combine(currentDir, thumbRelativePath.Replace('\\', System.IO.Path.DirectorySeparatorChar)));
            sourceImage.Dispose();
            fullImage.Dispose();
            thumbImage.Dispose();

            FullPath = fullRelativePath;
            ThumbPath = thumbRelativePath;
        }

        /// <summary>
        /// Fills dest with black, scales src to fit inside it while keeping its aspect ratio, and
        /// centres it. For a 1000x500 source in 630x500, the ratio 2.0 is greater than 1.26, so it
        /// draws at 630x315 with Y = 92. A 500x1000 source draws at 250x500 with X = 190.
        /// </summary>
        private void scaleBitmap(Bitmap dest, Bitmap src)
        {
            Rectangle destinationRectangle = new Rectangle();
            Rectangle sourceRectangle = new Rectangle();
            destinationRectangle.Width = dest.Width;
            destinationRectangle.Height = dest.Height;

            using (Graphics gfx = Graphics.FromImage(dest))
            {

                Brush brush = new SolidBrush(Color.Black);
                gfx.FillRectangle(brush, destinationRectangle);
                brush.Dispose();

                sourceRectangle.Width = src.Width;
                sourceRectangle.Height = src.Height;

                float srcRatio = (float)src.Width / src.Height;
                float destRatio = (float)dest.Width / dest.Height;

                //is a wider
                if (srcRatio > destRatio)
                {
                    destinationRectangle.Width = dest.Width;
                    destinationRectangle.Height = (int)((dest.Width) / srcRatio);
                    destinationRectangle.X = 0;
                    destinationRectangle.Y = ((dest.Height) - destinationRectangle.Height) / 2;
                }

                else
                {
                    destinationRectangle.Height = dest.Height;
                    destinationRectangle.Width = (int)((dest.Height) * srcRatio);
                    destinationRectangle.X = ((dest.Width) - destinationRectangle.Width) / 2;
                    destinationRectangle.Y = 0;
                }

                gfx.DrawImage(src, destinationRectangle, sourceRectangle, GraphicsUnit.Pixel);
            }
        }

        public override string ToString()
        {
            return imageName;
        }
    }
}
