/*
 * Describes one file by its server and local locations, together with whether it downloaded and
 * any error text. Setting either location also resets FileName to the part after that path's last
 * separator, so whichever location is set last decides FileName.
 */
using System;

namespace ValvoRix
{
    public class WebsiteFile
    {
        #region " Private Globals"

        private string fileName;
        private string serverLocation;
        private string clientLocation;
        public string serverFolder;
        private bool successfullyDownloaded;
        private string errorMessage;

        #endregion

        public WebsiteFile()
        {
        }

        #region "Properties"

        public string FileName
        {
            get
            {
                return this.fileName;
            }
            set
            {
                this.fileName = value;
            }
        }

        public bool SuccessfullyDownloaded
        {
            get
            {
                return this.successfullyDownloaded;
            }
            set
            {
                this.successfullyDownloaded = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return this.errorMessage;
            }
            set
            {
                this.errorMessage = value;
            }
        }

        public string ServerLocation
        {
            get
            {
                return this.serverLocation;
            }
            set
            {
                value = value.Trim();
                this.serverLocation = value;
                // The value must contain '/'; otherwise the index is -1 and Substring throws. For
                // example, "site/images/car1.jpg" gives serverFolder "site/images" and fileName
                // "car1.jpg".
                int lastIndexOfSlash = value.LastIndexOf('/');
                this.serverFolder = value.Substring(0, lastIndexOfSlash);
                this.serverLocation = this.serverFolder + "/" + value.Substring(lastIndexOfSlash + 1);
                int lastIndexOfSlashPlusOne = this.serverLocation.LastIndexOf('/') + 1;
                this.fileName = this.serverLocation.Substring(lastIndexOfSlashPlusOne);
            }
        }

        public string ClientLocation
        {
            get
            {
                return this.clientLocation;
            }
            set
            {
                // Forward slashes are switched to backslashes before trimming, so "C:/web/a.jpg"
                // is stored as "C:\web\a.jpg".
                this.clientLocation = value.Replace('/', '\\').Trim();
                // With no backslash, the index is -1 + 1 = 0, so the whole path becomes the file
                // name.
                int lastIndexOfSlashPlusOne = (this.clientLocation.LastIndexOf('\\') + 1);
                this.fileName = this.clientLocation.Substring(lastIndexOfSlashPlusOne);
            }
        }

        #endregion

    }
}
