/*
 * Keeps the stock list in memory and lets the user edit it, save it to the XML file, and publish
 * or fetch it over FTP. The list box holds the same StockItem objects as stockItems, so editor
 * changes go straight into those objects and reach disk only when StockItemXMLReaderWriter stores
 * the list. Upload and download run on bgwWebsite through FTPEngine, and a bool argument chooses
 * the direction. When a download finishes, the list is read again from the fetched XML file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace ValvoRix
{
    public partial class frmMain : Form
    {
        private StockItemXMLReaderWriter stockItemReaderWriter = new StockItemXMLReaderWriter();
        /// <summary>
        /// Replaced on load and after each download; the list box shows these same instances, so
        /// both must change together, as btnNew and btnDelete do.
        /// </summary>
        private List<StockItem> stockItems;
        /// <summary>
        /// Set while the selection handler fills the editors, so the change events that filling
        /// raises don't write half-filled values back.
        /// </summary>
        private bool showingStockItem;

        public frmMain()
        {
            InitializeComponent();
        }

        private StockItem SelectedStockItem
        {
            get { return (StockItem)lstStockItems.SelectedItem; }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The working folder mirrors the website: saving, new images and downloads need these.
            Directory.CreateDirectory("xml");
            Directory.CreateDirectory(Path.Combine("images", "full"));
            Directory.CreateDirectory(Path.Combine("images", "thumb"));
            LoadStockItems();
        }

        private void LoadStockItems()
        {
            stockItems = stockItemReaderWriter.RetrieveStockItems();
            ShowStockItems();
        }

        private void ShowStockItems()
        {
            lstStockItems.Items.Clear();
            lstStockItems.Items.AddRange(stockItems.ToArray());
            // Refilling leaves nothing selected, so the handler is called directly to blank the
            // editors and image list.
            lstStockItems_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void ShowImages(StockItem item)
        {
            lstImages.Items.Clear();
            lstImages.Items.AddRange(item.Images.ToArray());
        }

        private void lstStockItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            StockItem item = SelectedStockItem ?? new StockItem();
            // Without this flag, setting txtName would run StockItemField_Changed, which copies
            // all four editors, and the status box still holding the previous item's text would
            // overwrite this item's status.
            showingStockItem = true;
            txtName.Text = item.Name;
            txtStatus.Text = item.Status;
            dtpDateAdded.Value = SelectedStockItem == null ? DateTime.Today : item.DateAdded;
            txtDescription.Text = item.Description;
            ShowImages(item);
            showingStockItem = false;
        }

        private void StockItemField_Changed(object sender, EventArgs e)
        {
            StockItem item = SelectedStockItem;
            if (showingStockItem || item == null)
                return;
            item.Name = txtName.Text;
            item.Status = txtStatus.Text;
            item.DateAdded = dtpDateAdded.Value;
            item.Description = txtDescription.Text;
            // Putting the same object back makes the list box redraw its text, so a renamed item
            // shows its new name at once.
            lstStockItems.Items[lstStockItems.SelectedIndex] = item;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            StockItem item = new StockItem();
            item.Name = "New Car";
            item.DateAdded = DateTime.Today;
            stockItems.Add(item);
            // Items.Add returns the new row's index; selecting it raises SelectedIndexChanged,
            // which loads the new item into the editors.
            lstStockItems.SelectedIndex = lstStockItems.Items.Add(item);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            stockItems.Remove(SelectedStockItem);
            ShowStockItems();
        }

        private void btnAddImage_Click(object sender, EventArgs e)
        {
            StockItem item = SelectedStockItem;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files|*.*";
                // With no item selected the check short-circuits and the dialog is never shown.
                if (item == null || dialog.ShowDialog() != DialogResult.OK)
                    return;
                // The tests show an 800x400 source giving a 630x500 full picture and a 200x150
                // thumbnail.
                item.AddNewImage(dialog.FileName);
            }
            ShowImages(item);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Kept by reference because storing reorders the list newest first and the rebuild
            // clears the selection.
            StockItem item = SelectedStockItem;
            stockItemReaderWriter.StoreStockItems(ref stockItems);
            ShowStockItems();
            lstStockItems.SelectedItem = item;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            using (frmSettings settings = new frmSettings())
                settings.ShowDialog();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Saving first makes the uploaded XML match what the editors show.
            btnSave_Click(sender, e);
            bgwWebsite.RunWorkerAsync(true);
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            bgwWebsite.RunWorkerAsync(false);
        }

        // FTPEngine updates the window through Invoke, so its work runs on the worker's thread.
        private void bgwWebsite_DoWork(object sender, DoWorkEventArgs e)
        {
            FTPEngine engine = new FTPEngine(ref pgbCurrentFile, ref lblCurrentProgress, ref txtDetails);
            if ((bool)e.Argument)
                UploadWebsite(engine);
            else
                DownloadWebsite(engine);
            // The direction is passed through so the completed handler knows whether to reload.
            e.Result = e.Argument;
        }

        private void bgwWebsite_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error is checked first because reading Result after DoWork threw raises an
            // exception; only a successful download reloads.
            if (e.Error != null)
                txtDetails.AppendText(e.Error.Message + Environment.NewLine);
            else if (!(bool)e.Result)
                LoadStockItems();
        }

        private void UploadWebsite(FTPEngine engine)
        {
            UploadFile(engine, "xml\\" + StockItemXMLReaderWriter.XMLFileName);
            // Names from both picture folders share one list, so a name used in either folder
            // keeps a same-named file in the other too.
            List<string> usedImageNames = new List<string>();
            foreach (StockItem item in stockItems)
            {
                foreach (StockItemImage image in item.Images)
                {
                    usedImageNames.Add(UploadFile(engine, image.FullPath));
                    usedImageNames.Add(UploadFile(engine, image.ThumbPath));
                }
            }

            // Pictures on the server that no car uses any more are removed.
            foreach (string directory in new string[] { Properties.Settings.Default.FTPFullImageBase,
                Properties.Settings.Default.FTPThumbImageBase })
            {
                // An empty local folder is passed because only the names and server paths are used
                // here.
                foreach (WebsiteFile serverFile in engine.NewGetDirectoryFiles(directory, ""))
                {
                    // For example, an unused.jpg left in the full folder isn't in the list and is
                    // deleted.
                    if (!usedImageNames.Contains(serverFile.FileName))
                        engine.DeleteFile(serverFile.ServerLocation);
                }
            }
        }

        private string UploadFile(FTPEngine engine, string clientLocation)
        {
            WebsiteFile webFile = new WebsiteFile();
            webFile.ClientLocation = clientLocation;
            engine.NewUploadFile(ref webFile);
            // Read after the upload, from the WebsiteFile the engine filled in by reference.
            return webFile.FileName;
        }

        private void DownloadWebsite(FTPEngine engine)
        {
            // Each row pairs a server folder from the settings with the local folder it mirrors;
            // GetLength(0) gives the 3 rows.
            string[,] folders = { { Properties.Settings.Default.FTPXMLBase, "xml" },
                { Properties.Settings.Default.FTPFullImageBase, "images\\full" },
                { Properties.Settings.Default.FTPThumbImageBase, "images\\thumb" } };
            for (int folder = 0; folder < folders.GetLength(0); folder++)
            {
                // The engine builds each ClientLocation from the local folder given, so files land
                // under the working folder.
                foreach (WebsiteFile file in engine.NewGetDirectoryFiles(folders[folder, 0], folders[folder, 1]))
                    engine.NewDownloadFile(file.ClientLocation, file.ServerLocation);
            }
        }
    }
}
