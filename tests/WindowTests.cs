/*
 * Checks both windows through their controls: the settings window saving to and cancelling against
 * Settings.Default, and the main window loading, adding and saving a stock item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ValvoRix.Properties;
using Xunit;

namespace ValvoRix.Tests
{
    public class WindowTests : WorkingFolderTest
    {
        [Fact]
        public void SettingsSaveStoresTheTextBoxesAndCancelKeepsThem()
        {
            using (frmSettings form = new frmSettings())
            {
                form.Show();
                // Every text box gets a different value so the assert can check that each maps to
                // its own setting.
                Control<TextBox>(form, "txtFTPHost").Text = "ftp.example.test";
                Control<TextBox>(form, "txtFTPUsername").Text = "dealer";
                Control<TextBox>(form, "txtFTPPassword").Text = "pass";
                Control<TextBox>(form, "txtFullImageBase").Text = "www/images/full";
                Control<TextBox>(form, "txtThumbImgPath").Text = "www/images/thumb";
                Control<TextBox>(form, "txtXMLBasePath").Text = "www/xml";
                Control<TextBox>(form, "txtFtpBase").Text = "www";
                Click(form, "btnSave");
            }
            Settings saved = Settings.Default;
            Assert.Equal(new[] { "ftp.example.test", "dealer", "pass", "www/images/full", "www/images/thumb", "www/xml", "www" },
                new[] { saved.FTPHost, saved.FTPServerUsername, saved.FTPServerPassword, saved.FTPFullImageBase,
                    saved.FTPThumbImageBase, saved.FTPXMLBase, saved.FTPBase });

            using (frmSettings form = new frmSettings())
            {
                form.Show();
                Assert.Equal("ftp.example.test", Control<TextBox>(form, "txtFTPHost").Text);
                Control<TextBox>(form, "txtFTPHost").Text = "other.example.test";
                // Cancel must discard the edited host.
                Click(form, "btnCancel");
            }
            Assert.Equal("ftp.example.test", Settings.Default.FTPHost);
        }

        [Fact]
        public void MainWindowShowsTheCarsAndNewThenSaveAddsOne()
        {
            Directory.CreateDirectory("xml");
            // A stock file with one older car is written before the form loads it.
            List<StockItem> items = new List<StockItem> { new StockItem { Name = "Volvo 240", DateAdded = new DateTime(2020, 5, 1) } };
            new StockItemXMLReaderWriter().StoreStockItems(ref items);

            using (frmMain form = new frmMain())
            {
                form.Show();
                ListBox cars = Control<ListBox>(form, "lstStockItems");
                Assert.Equal("Volvo 240", cars.Items[0].ToString());

                Click(form, "btnNew");
                // Typing the name writes it into the new item through the editors' change handler.
                Control<TextBox>(form, "txtName").Text = "Saab 900";
                Click(form, "btnSave");

                // Saving orders newest first, so the new item dated today comes ahead of the 2020
                // one, and the selection follows it.
                Assert.Equal(new[] { "Saab 900", "Volvo 240" },
                    new StockItemXMLReaderWriter().RetrieveStockItems().ConvertAll(item => item.Name));
                Assert.Equal("Saab 900", cars.SelectedItem.ToString());
            }
            // Loading the form created the image folders in the working folder.
            Assert.True(Directory.Exists(Path.Combine("images", "thumb")));
        }
    }
}
