/*
 * Moves files between the local working directory and an FTP server with FtpWebRequest, and
 * reports progress in WinForms controls passed to the constructor. Host, credentials and base path
 * are read from application settings once, when the engine is built. Each transfer builds a
 * request, streams the data in 2048-byte chunks and pushes every step to the controls through
 * Control.Invoke, so the control handles must already exist. Transfer failures are written into
 * the details text box, while the size and delete helpers show a message box and return a default
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;

namespace ValvoRix
{
    class FTPEngine
    {
        /// <summary>
        /// Copied from settings in the constructor; hostBasePath is put in front of upload paths
        /// only.
        /// </summary>
        private string host;
        private string hostBasePath;
        private string username;
        private string password;

        /// <summary>
        /// Working directory at construction time; NewGetDirectoryFiles builds its local paths
        /// beneath it.
        /// </summary>
        private string downloadDir;

        private ProgressBar pgbCurrentFile;
        private ProgressBar pgbTotal;

        /// <summary>
        /// These controls are changed only by delegates run through Invoke.
        /// </summary>
        private Label lblCurrentProgress;
        private TextBox txtDetails;

        /// <summary>
        /// Settings are read here, so a settings change made later does not reach an engine that
        /// already exists.
        /// </summary>
        public FTPEngine(ref ProgressBar currentFile, 
                            ref Label currentProgress, 
                            ref TextBox details)
        {
            host = Properties.Settings.Default.FTPHost;
            username = Properties.Settings.Default.FTPServerUsername;
            password = Properties.Settings.Default.FTPServerPassword;
            hostBasePath = Properties.Settings.Default.FTPBase;

            downloadDir = System.IO.Directory.GetCurrentDirectory();
            pgbCurrentFile = currentFile;
            lblCurrentProgress = currentProgress;
            txtDetails = details;
        }

        /// <summary>
        /// Downloads host/fileName into filePath and replaces any existing local file. fileName is
        /// a path from the host root, without the base path that uploads add. Failures inside the
        /// try are reported as "Fail." followed by the exception message and are not thrown.
        /// </summary>
        public void NewDownloadFile(string filePath, string fileName)
        {
            UpdateLabel incrementCurrentLabelDelegate = new UpdateLabel(setCurrentFileLabel);
            UpdateProgressBar IncrementCurrentProgressBarDelegate = new
        UpdateProgressBar(incrementCurrentProgressBar);
            UpdateTextBoxText UpdateTextBoxTextDelegate = new
        UpdateTextBoxText(outputText);

            FileStream newFile = null;
            FtpWebResponse ftpResponse = null;
            try
            {
            // A separate size request scales the progress bar. If it fails, the helper shows a
            // message box and returns 0, and the download still goes ahead.
            long fileSize = GetFileSize(fileName);

                //Request to Download File
                FtpWebRequest ftpClientRequest;
                ftpClientRequest = (FtpWebRequest)FtpWebRequest.Create(
                    new System.Uri("ftp://" + host + "/" + fileName));
                ftpClientRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                ftpClientRequest.UseBinary = true;
                ftpClientRequest.Credentials = new NetworkCredential(username, password);

                //Response from ftpclientrequest
                ftpResponse = (FtpWebResponse)ftpClientRequest.GetResponse();
                Stream ftpResponseStream = ftpResponse.GetResponseStream();
                // FileMode.Create truncates an existing file, so a transfer that stops partway
                // leaves a partial file at filePath.
                newFile = new FileStream(filePath, FileMode.Create);

                //Setting ProgressBar for files.
                SetProgressBarMax setProgressBarMaxDelegate =
                    new SetProgressBarMax(setCurrentProgressBarMax);
                // Invoke runs the delegate on the thread that owns the control and waits for it,
                // so the maximum is set before any chunk is counted.
                pgbCurrentFile.Invoke(setProgressBarMaxDelegate, fileSize);

                txtDetails.Invoke(UpdateTextBoxTextDelegate, "Downloading " + fileName + "...", false);

                //Read from the response stream in chunks
                int bufferSize = 2048;
                byte[] byteBuffer = new byte[bufferSize];
                // The first chunk is read before the loop so the label can be refreshed once. A
                // first read of zero bytes skips the loop.
                int bytesRead = ftpResponseStream.Read(byteBuffer, 0, bufferSize);
                pgbCurrentFile.Invoke(IncrementCurrentProgressBarDelegate, bytesRead);
                lblCurrentProgress.Invoke(incrementCurrentLabelDelegate);

                //Download Loop
                while (bytesRead > 0)
                {
                    // Each pass writes the chunk already read, then reads the next one and moves
                    // the bar by its length; the final read returns 0 and adds nothing.
                    newFile.Write(byteBuffer, 0, bytesRead);
                    bytesRead = ftpResponseStream.Read(byteBuffer, 0, bufferSize);
                    pgbCurrentFile.Invoke(IncrementCurrentProgressBarDelegate, bytesRead);
                }

                // These objects are closed here on success and again after the catch; the second
                // close also covers the failure path.
                ftpResponseStream.Close();
                newFile.Close();
                ftpResponse.Close();

                txtDetails.Invoke(UpdateTextBoxTextDelegate, "Success.", true);
            }

            catch (Exception ex)
            {
                txtDetails.Invoke(UpdateTextBoxTextDelegate, "Fail.", true);
                txtDetails.Invoke(UpdateTextBoxTextDelegate, ex.Message, true);
            }

            //Close stream objects
            if (newFile != null)
                newFile.Close();
            if (ftpResponse != null)
                ftpResponse.Close();
        }

        /// <summary>
        /// Uploads the file at webFile.ClientLocation, taken relative to the current directory.
        /// Only failures while streaming are caught; a missing local file throws from
        /// fileInfo.Length to the caller.
        /// </summary>
        public void NewUploadFile(ref WebsiteFile webFile)
        {
            //Proper Method Signature for progress bar
            UpdateLabel incrementCurrentLabelDelegate =
            new UpdateLabel(setCurrentFileLabel);
            UpdateProgressBar IncrementCurrentProgressBarDelegate =
            new UpdateProgressBar(incrementCurrentProgressBar);
            UpdateTextBoxText UpdateTextBoxTextDelegate = new UpdateTextBoxText(outputText);

            //Compute full name of the target file on local drive
            String filePath = Directory.GetCurrentDirectory() + "\\" + webFile.ClientLocation;

            //Get propery Directory Destination
                FileInfo fileInfo = new FileInfo(filePath);
            string ftpUrl;

                ftpUrl = "ftp://" +  host
                    +"/" + hostBasePath + "/"
                    + webFile.ClientLocation.Replace('\\', '/');

                //Create the request object for uploading file
                FtpWebRequest ftpClientRequest = (FtpWebRequest)FtpWebRequest.Create(
                    new System.Uri(ftpUrl));
                ftpClientRequest.Credentials = new NetworkCredential(username, password);
                // With KeepAlive false the control connection closes after this request instead of
                // staying open for reuse.
                ftpClientRequest.KeepAlive = false;
                ftpClientRequest.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
                ftpClientRequest.UseBinary = true;
                // The local file length is sent as ContentLength and is also used as the bar
                // maximum below.
                ftpClientRequest.ContentLength = fileInfo.Length;

                //Setting Max Value
                SetProgressBarMax setProgressBarMaxDelegate =
            new SetProgressBarMax(setCurrentProgressBarMax);
                //Proper method of setting anything to do w/ a winform
                pgbCurrentFile.Invoke(setProgressBarMaxDelegate, fileInfo.Length);

                txtDetails.Invoke(UpdateTextBoxTextDelegate, "Uploading " + webFile.ClientLocation + "...", false);

                //Read the file and write it in chunks
                int bufferSize = 2048;
                byte[] byteBuffer = new byte[bufferSize];

                //Create input stream for file
                FileStream fileStream = fileInfo.OpenRead();
                Stream Strm = null;
                try
                {
                    //open request stream and write the file's content
                    Strm = ftpClientRequest.GetRequestStream();
                    // Unlike the download loop, this loop moves the bar right after each write.
                    // Its label refresh repeats the one that incrementCurrentProgressBar already
                    // does.
                    int bytesRead = fileStream.Read(byteBuffer, 0, bufferSize);
                    while (bytesRead != 0)
                    {
                        Strm.Write(byteBuffer, 0, bytesRead);
                        pgbCurrentFile.Invoke(IncrementCurrentProgressBarDelegate, bytesRead);
                        bytesRead = fileStream.Read(byteBuffer, 0, bufferSize);
                        lblCurrentProgress.Invoke(incrementCurrentLabelDelegate);
                    }

                    Strm.Close();
                    txtDetails.Invoke(UpdateTextBoxTextDelegate, "Success.", true);
                }

                catch(Exception ex)
                {
                    txtDetails.Invoke(UpdateTextBoxTextDelegate, "Fail.", true);
                    txtDetails.Invoke(UpdateTextBoxTextDelegate, ex.Message, true);
                }

            //Close stream objects
            if (Strm != null)
                Strm.Close();
                // The local file is closed whether or not streaming succeeded.
                fileStream.Close();
            }    

        /// <summary>
        /// Asks for the size of host/filename. On any error it shows a message box and returns 0,
        /// so 0 means either an empty file or a failed request.
        /// </summary>
        private long GetFileSize(string filename)
        {
            FtpWebRequest ftpClientRequest;
            long fileSize = 0;
            try
            {
                ftpClientRequest = (FtpWebRequest)FtpWebRequest.Create(
                    new System.Uri("ftp://" + host + "/" + filename));
                ftpClientRequest.Method = WebRequestMethods.Ftp.GetFileSize;
                ftpClientRequest.UseBinary = true;
                ftpClientRequest.Credentials = new NetworkCredential(username, password);

                FtpWebResponse response = (FtpWebResponse)ftpClientRequest.GetResponse();
                Stream dataStream = response.GetResponseStream();
                // The size comes from ContentLength; the data stream is opened only so it can be
                // closed.
                fileSize = response.ContentLength;

                dataStream.Close();
                response.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return fileSize;
        }

        /// <summary>
        /// Returns true only when the delete request completes without an exception; otherwise it
        /// shows the message and returns false.
        /// </summary>
        public bool DeleteFile(string filename)
        {
            FtpWebRequest ftpClientRequest;
            bool deletedFile = false;
            try
            {
                ftpClientRequest = (FtpWebRequest)FtpWebRequest.Create(
                    new System.Uri("ftp://" + host + "/" + filename));
                ftpClientRequest.Method = WebRequestMethods.Ftp.DeleteFile;
                ftpClientRequest.UseBinary = true;
                ftpClientRequest.Credentials = new NetworkCredential(username, password);

                FtpWebResponse response = (FtpWebResponse)ftpClientRequest.GetResponse();
                Stream dataStream = response.GetResponseStream();

                dataStream.Close();
                response.Close();

                deletedFile = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return deletedFile;
        }

        /// <summary>
        /// Lists host/directory and turns each name into a WebsiteFile that pairs its server path
        /// with a local path under downloadDir, inside folder if one is given. Errors from
        /// GetResponse reach the caller, and folder must not be null.
        /// </summary>
        public List<WebsiteFile> NewGetDirectoryFiles(string directory, string folder)
        {
            List<WebsiteFile> fileList = new List<WebsiteFile>();
                FtpWebRequest ftpClientRequest;
                ftpClientRequest = (FtpWebRequest)FtpWebRequest.Create(
                    new System.Uri("ftp://" + host + "/" + directory));
                ftpClientRequest.UseBinary = true;
                ftpClientRequest.Credentials = new NetworkCredential(username, password);
                ftpClientRequest.Method = WebRequestMethods.Ftp.ListDirectory;

                WebResponse response = ftpClientRequest.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());

                try
                {
                    while (!reader.EndOfStream)
                    {
                        string fileName = reader.ReadLine();
                        // A name may come back with a path prefix. Keeping the text after the last
                        // slash turns dir/a.jpg into a.jpg; a name with no slash stays whole,
                        // because LastIndexOf returns -1.
                        fileName = fileName.Substring(fileName.LastIndexOf('/') + 1);
                        WebsiteFile file = new WebsiteFile();

                        file.ServerLocation = directory + "/" + fileName;
                        // With folder "img", a.jpg becomes <downloadDir>\img\a.jpg; with an empty
                        // folder it goes directly into downloadDir.
                        file.ClientLocation = downloadDir + "\\" + 
                            (folder.Length > 0 ? folder + "\\" + fileName : fileName);

                        fileList.Add(file);
                    } 
                }
                finally
                {
                    // The finally block closes the reader and the response even when reading a
                    // line throws.
                    reader.Close();
                    response.Close();
                }
            return fileList;
        }

        /// <summary>
        /// ProgressBar.Maximum is an int, so the long size is cast. Value is reset to 0 so each
        /// transfer starts from an empty bar.
        /// </summary>
        private void setCurrentProgressBarMax(long max)
        {
            pgbCurrentFile.Maximum = (int)max;
            pgbCurrentFile.Value = 0;
        }

        /// <summary>
        /// ProgressBar.Increment keeps Value between Minimum and Maximum. The label is recomputed
        /// after every step.
        /// </summary>
        private void incrementCurrentProgressBar(int increment)
        {
            pgbCurrentFile.Increment(increment);
            setCurrentFileLabel();
        }

        private void setCurrentFileLabel()
        {
            // Gives Value as a truncated percentage of Maximum: 1024 of 4096 gives 25. The cap
            // below keeps the text at 100% or less.
            int progress = (int)(((double)pgbCurrentFile.Value 
                / pgbCurrentFile.Maximum) * 100);
            progress = progress > 100 ? 100 : progress;

            lblCurrentProgress.Text = progress + "%";
        }

        private void outputText(string line, bool newLine)
        {
            // When newLine is false the text stays on the current line, so "Uploading x..." and
            // the "Success." or "Fail." that follows appear on one line.
            txtDetails.AppendText(line + (newLine ? Environment.NewLine : ""));
        }

        //Delegates used for invokes.
        private delegate void SetProgressBarMax(long num);
        /// <summary>
        /// These signatures match the private updaters, so Control.Invoke can call them. Invoke
        /// passes the arguments as objects, and their boxed types must match the parameters
        /// exactly.
        /// </summary>
        private delegate void UpdateLabel();
        private delegate void UpdateProgressBar(int num);
        private delegate void UpdateTextBoxText(string line, bool newLine);
    }

}
