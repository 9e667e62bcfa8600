/*
 * Tests the stock list's round trip through StockItemXMLReaderWriter and the picture files
 * AddNewImage writes; each test first creates the folders that code writes into.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Xunit;

namespace ValvoRix.Tests
{
    public class StockListTests : WorkingFolderTest
    {
        [Fact]
        public void SavedStockListReadsBackNewestFirst()
        {
            Directory.CreateDirectory("xml");
            StockItem older = new StockItem { Name = "Volvo 240", Status = "Sold", DateAdded = new DateTime(2020, 5, 1) };
            // The two-line description and the missing status on this item check how both are
            // stored and read back.
            StockItem newer = new StockItem { Name = "Saab 900", DateAdded = new DateTime(2021, 3, 2),
                Description = "Line one\r\nLine two" };
            newer.Images.Add(new StockItemImage { FullPath = "images\\full\\a.jpg", ThumbPath = "images\\thumb\\b.jpg" });
            List<StockItem> items = new List<StockItem> { older, newer };

            new StockItemXMLReaderWriter().StoreStockItems(ref items);
            List<StockItem> read = new StockItemXMLReaderWriter().RetrieveStockItems();

            // The caller's own list is reordered newest first, not a copy of it.
            Assert.Same(newer, items[0]);
            Assert.Equal(new[] { "Saab 900", "Volvo 240" }, read.ConvertAll(item => item.Name));
            // Line breaks come back as Environment.NewLine.
            Assert.Equal("Line one" + Environment.NewLine + "Line two", read[0].Description);
            Assert.Equal(new DateTime(2021, 3, 2), read[0].DateAdded);
            // An item stored with no status reads back as FSA.
            Assert.Equal("FSA", read[0].Status);
            Assert.Equal("Sold", read[1].Status);
            StockItemImage image = Assert.Single(read[0].Images);
            // Backslashes in picture paths read back as forward slashes, and pictures are named by
            // position from 1.
            Assert.Equal("images/full/a.jpg", image.FullPath);
            Assert.Equal("images/thumb/b.jpg", image.ThumbPath);
            Assert.Equal("Image 1", image.ImageName);
        }

        [Fact]
        public void MissingStockFileGivesEmptyList()
        {
            Directory.CreateDirectory("xml");
            // With only the empty xml folder present, reading gives an empty list rather than an
            // error.
            Assert.Empty(new StockItemXMLReaderWriter().RetrieveStockItems());
        }

        [Fact]
        public void AddNewImageWritesFullAndThumbPictures()
        {
            Directory.CreateDirectory(Path.Combine("images", "full"));
            Directory.CreateDirectory(Path.Combine("images", "thumb"));
            string picture = Path.Combine(folder, "picture.png");
            // A wide 800x400 source shows that both outputs come out at fixed sizes whatever its
            // shape.
            using (Bitmap bitmap = new Bitmap(800, 400))
                bitmap.Save(picture);
            StockItem item = new StockItem();

            item.AddNewImage(picture);
            // Adding the same file twice must give two numbered images and two separate full
            // files.
            item.AddNewImage(picture);

            Assert.Equal(new[] { "Image 1", "Image 2" }, item.Images.ConvertAll(image => image.ImageName));
            Assert.StartsWith("images\\full\\", item.Images[0].FullPath);
            Assert.StartsWith("images\\thumb\\", item.Images[0].ThumbPath);
            // Stored paths use backslashes, turned into forward slashes here so they resolve
            // against the base class's folder.
            using (Image full = Image.FromFile(Path.Combine(folder, item.Images[0].FullPath.Replace('\\', '/'))))
                Assert.Equal(new Size(630, 500), full.Size);
            using (Image thumb = Image.FromFile(Path.Combine(folder, item.Images[0].ThumbPath.Replace('\\', '/'))))
                Assert.Equal(new Size(200, 150), thumb.Size);
            Assert.Equal(2, Directory.GetFiles(Path.Combine("images", "full")).Length);
        }
    }
}
