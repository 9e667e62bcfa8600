/*
 * Drives upload and download through frmMain's buttons against a local FTP stub, then checks the
 * files on the stub's disk and in the working folder. The constructor points every FTP setting at
 * the stub's site folder, and ServerFile maps a server path to where the stub keeps that file.
 * Failures are detected through the text in txtDetails, which must contain Fail. or a server reply
 * code when a step goes wrong.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ValvoRix.Properties;
using Xunit;

namespace ValvoRix.Tests
{
    /// <summary>Runs against stubs/ftp-server, whose folder .ci/run gives in VALVORIX_FTP_ROOT.</summary>
    public class WebsiteTests : WorkingFolderTest
    {
        /// <summary>
        /// The stub's root comes from the environment; site is the folder that all the FTP paths
        /// below start with.
        /// </summary>
        private readonly string site = Path.Combine(Environment.GetEnvironmentVariable("VALVORIX_FTP_ROOT"), "site");

        public WebsiteTests()
        {
            // xUnit builds a new instance for each test, so these shared settings are set again
            // before every one.
            Settings.Default.FTPHost = "127.0.0.1:2121";
            Settings.Default.FTPServerUsername = "webuser";
            Settings.Default.FTPServerPassword = "secret";
            Settings.Default.FTPBase = "site";
            Settings.Default.FTPXMLBase = "site/xml";
            Settings.Default.FTPFullImageBase = "site/images/full";
            Settings.Default.FTPThumbImageBase = "site/images/thumb";
        }

        private string ServerFile(string path)
        {
            return Path.Combine(site, path);
        }

        [Fact]
        public void UploadPutsTheStockListAndPicturesUpAndRemovesUnusedPictures()
        {
            // A picture that no car uses is put on the server first so the upload's clean-up can
            // be checked.
            File.WriteAllText(ServerFile("images/full/unused.jpg"), "old");
            Directory.CreateDirectory("xml");
            StockItem car = new StockItem { Name = "Volvo 240", DateAdded = DateTime.Today };
            // The two paths use different separators, so uploading must accept both.
            car.Images.Add(new StockItemImage { FullPath = "images/full/f1.jpg", ThumbPath = "images\\thumb\\t1.jpg" });
            List<StockItem> items = new List<StockItem> { car };
            new StockItemXMLReaderWriter().StoreStockItems(ref items);
            Directory.CreateDirectory(Path.Combine("images", "full"));
            Directory.CreateDirectory(Path.Combine("images", "thumb"));
            File.WriteAllText(Path.Combine("images", "full", "f1.jpg"), "full picture");
            File.WriteAllText(Path.Combine("images", "thumb", "t1.jpg"), "thumb picture");

            using (frmMain form = new frmMain())
            {
                form.Show();
                Click(form, "btnUpload");
                // No step of the upload may have written Fail. into the details box.
                Assert.DoesNotContain("Fail.", Control<TextBox>(form, "txtDetails").Text);
            }

            Assert.Contains("Volvo 240", File.ReadAllText(ServerFile("xml/CYRARIXAutomotiveWebsiteContent.xml")));
            Assert.Equal("full picture", File.ReadAllText(ServerFile("images/full/f1.jpg")));
            Assert.Equal("thumb picture", File.ReadAllText(ServerFile("images/thumb/t1.jpg")));
            Assert.False(File.Exists(ServerFile("images/full/unused.jpg")));
        }

        [Fact]
        public void DownloadIntoAnEmptyFolderBringsTheSiteBackAndShowsTheCars()
        {
            // The server copy of the stock list, dated today in the short date format, with one
            // picture pair.
            File.WriteAllText(ServerFile("xml/CYRARIXAutomotiveWebsiteContent.xml"),
                "<content><cars><car name=\"Saab 900\" status=\"FSA\" dateadded=\"" + DateTime.Today.ToShortDateString() +
                "\"><images><image full=\"images/full/f2.jpg\" thumb=\"images/thumb/t2.jpg\" name=\"Image 1\" /></images>" +
                "<description>Red</description></car></cars></content>");
            File.WriteAllText(ServerFile("images/full/f2.jpg"), "full picture");
            File.WriteAllText(ServerFile("images/thumb/t2.jpg"), "thumb picture");

            using (frmMain form = new frmMain())
            {
                form.Show();
                Click(form, "btnDownload");
                // The reload after the download shows the server's car in the list.
                Assert.Equal("Saab 900", Control<ListBox>(form, "lstStockItems").Items[0].ToString());

                // A file the server refuses to send leaves the local copy as it was.
                Process.Start("chmod", "000 " + ServerFile("xml/CYRARIXAutomotiveWebsiteContent.xml")).WaitForExit();
                Click(form, "btnDownload");
                // Deleting it before the asserts keeps the unreadable file from staying on the
                // stub.
                File.Delete(ServerFile("xml/CYRARIXAutomotiveWebsiteContent.xml"));
                Assert.Contains("Fail.", Control<TextBox>(form, "txtDetails").Text);
            }

            // The local copy from the first download is still intact.
            Assert.Contains("Saab 900", File.ReadAllText(Path.Combine("xml", "CYRARIXAutomotiveWebsiteContent.xml")));
            Assert.Equal("full picture", File.ReadAllText(Path.Combine("images", "full", "f2.jpg")));
            Assert.Equal("thumb picture", File.ReadAllText(Path.Combine("images", "thumb", "t2.jpg")));
        }

        [Fact]
        public void RefusedLoginIsReportedAndTheWindowStaysOpen()
        {
            // Only the password is wrong, so the server refuses the login.
            Settings.Default.FTPServerPassword = "wrong";
            using (frmMain form = new frmMain())
            {
                form.Show();
                TextBox details = Control<TextBox>(form, "txtDetails");

                Click(form, "btnUpload");
                Assert.Contains("Fail.", details.Text);

                details.Clear();
                Click(form, "btnDownload");
                // 530 is the FTP reply code for a login that wasn't accepted.
                Assert.Contains("530", details.Text);
                // The error is reported in the window instead of closing it.
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void ListedFilesGetTheirServerAndClientLocations()
        {
            File.WriteAllText(ServerFile("xml/listed.xml"), "<content />");
            ProgressBar progress = null;
            Label percent = null;
            TextBox details = null;

            // Null controls are passed, and listing works without them.
            List<WebsiteFile> files = new FTPEngine(ref progress, ref percent, ref details).NewGetDirectoryFiles("site/xml", "xml");

            WebsiteFile listed = files.Find(file => file.FileName == "listed.xml");
            // Server locations join folder and name with '/', while client locations join the
            // working folder, local folder and name with backslashes.
            Assert.Equal("site/xml/listed.xml", listed.ServerLocation);
            Assert.Equal((folder + "\\xml\\listed.xml").Replace('/', '\\'), listed.ClientLocation);
        }
    }
}
