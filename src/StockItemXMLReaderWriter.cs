/*
 * Saves stock items to an XML file in the "xml" folder under the current working directory, and
 * loads them back. RetrieveStockItems reads every car element, fills a StockItem from its
 * attributes, then hands its description and images children to helper methods. StoreStockItems
 * sorts the list and writes the same content/cars/car layout back, replacing the file. Line breaks
 * in descriptions are turned into a text marker on save and restored on load, and backslashes in
 * image paths become forward slashes on save.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace ValvoRix
{
    class StockItemXMLReaderWriter
    {
        // path constants
        internal const string XMLFileName = "CYRARIXAutomotiveWebsiteContent.xml";
        /// <summary>
        /// Relative to the content root element that StoreStockItems writes, so saved files are
        /// read back by this query.
        /// </summary>
        const string XpathToCars = "/content/cars/car";
        const string XpathToImages = "/content/cars/car/images/image";

        // Loads XML and converts to StockItem list.
        public List<StockItem> RetrieveStockItems()
        {
            List<StockItem> stockItems = new List<StockItem>();
            try
            {
                // Depends on the working directory at call time, not on the executable's location.
                string XMLFile = Directory.GetCurrentDirectory() + "\\xml\\" + XMLFileName;
                XmlDocument doc = new XmlDocument();
                doc.Load(XMLFile);
                XmlNodeList stockNodes = doc.SelectNodes(XpathToCars);
                for (int carNum = 0; carNum < stockNodes.Count; carNum++)
                {
                    XmlNode car = stockNodes[carNum];

                    // parse car attributes
                    StockItem item = new StockItem();
                    // The date is parsed with the current culture, which matches the
                    // ToShortDateString format used when saving.
                    ExtractCarNodeAttributes(ref car, ref item);

                    // Loop through children nodes.
                    for (int carChildNum = 0; carChildNum < car.ChildNodes.Count; carChildNum++)
                    {
                        XmlNode carInfo = car.ChildNodes[carChildNum];

                        // Children are matched by element name, so their order does not matter and
                        // other child elements are ignored.
                        switch (carInfo.Name)
                        {
                            case "description":
                                ExtractCarDescription(ref carInfo, ref item);
                                break;
                            case "images":
                                ExtractCarImages(ref carInfo, ref item);
                                break;
                        }
                    }
                    stockItems.Add(item);
                }
            }
            catch (FileNotFoundException)
            {
            }
            return stockItems;
        }

        private void ExtractCarNodeAttributes(ref XmlNode car, ref StockItem item)
        {
            // Extract car attributes
            item.DateAdded = Convert.ToDateTime(car.Attributes["dateadded"].Value);
            item.Status = car.Attributes["status"].Value;
            item.Name = car.Attributes["name"].Value;
        }

        private void ExtractCarDescription(ref XmlNode description, ref StockItem item)
        {
            // Extract description (add return keys).
            item.Description = description.InnerText.Trim().Replace("**NEW_LINE**", System.Environment.NewLine);
        }

        private void ExtractCarImages(ref XmlNode images, ref StockItem item)
        {
            List<StockItemImage> imagesForElement = new List<StockItemImage>();
            foreach (XmlNode imageNode in images.ChildNodes)
            {
                // Add image to list
                StockItemImage image = new StockItemImage();
                image.FullPath = imageNode.Attributes["full"].Value;
                image.ThumbPath = imageNode.Attributes["thumb"].Value;
                // The saved "name" attribute is never read back; names are rebuilt from the item's
                // running imageCount, so with a count of 0 three images become "Image 1" to "Image
                // 3".
                image.ImageName = "Image " + (++item.imageCount);
                imagesForElement.Add(image);
            }
            // add images to stock item.
            item.Images = imagesForElement;
        }

        public void StoreStockItems(ref List<StockItem> stockItems)
        {
            // Sorts the caller's list in place using StockItem's own comparison, which sets the
            // order of cars in the file; List.Sort throws InvalidOperationException if StockItem
            // cannot be compared.
            stockItems.Sort();
            
            XmlDocument doc = new XmlDocument();

            XmlElement cars = doc.CreateElement("cars");

            for (int CarNo = 0; CarNo < stockItems.Count; CarNo++)
            {
                // get element
                StockItem item = stockItems[CarNo];

                // create node and add attributes
                XmlElement stockitem = doc.CreateElement("car");
                stockitem.SetAttribute("name", item.Name);
                stockitem.SetAttribute("status", item.Status);
                stockitem.SetAttribute("dateadded", item.DateAdded.ToShortDateString());

                // add image child node
                XmlElement imageChildNode = doc.CreateElement("images");
                for (int imageNo = 0; imageNo < item.Images.Count; imageNo++)
                {
                    StockItemImage image = item.Images[imageNo];

                    // Create new image element.
                    XmlElement imageElement = doc.CreateElement("image");
                    imageElement.SetAttribute("full", image.FullPath.Replace("\\", "/"));
                    imageElement.SetAttribute("thumb", image.ThumbPath.Replace("\\", "/"));
                    imageElement.SetAttribute("name",  image.ImageName);

                    // add child to element
                    imageChildNode.AppendChild(imageElement);
                }
                // add images to stock item
                stockitem.AppendChild(imageChildNode);

                // add description
                XmlElement description = doc.CreateElement("description");
                // Only "\r\n" pairs are encoded, and RetrieveStockItems reverses this.
                description.InnerText = item.Description.Replace("\r\n", "**NEW_LINE**");
                stockitem.AppendChild(description);

                // add node to document.
                cars.AppendChild(stockitem);
            }

            // add stock items to root
            XmlElement content = doc.CreateElement("content");
            content.AppendChild(cars);

            // append child to doc
            doc.AppendChild(content);

            // get path and save
            string XMLFile = Directory.GetCurrentDirectory() + "\\xml\\" + XMLFileName;
            // Overwrites any existing file with the same name.
            doc.Save(XMLFile);
        }
    }
}
