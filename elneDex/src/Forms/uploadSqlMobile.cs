/*
 * Uploads one local file with FileUploader to a given URI and shows its progress, with a single
 * button that first cancels and later closes. The three start methods differ only in the form
 * fields posted with the file. Each does nothing if the file does not exist, and shows a
 * connection error if creating or starting the upload throws. Progress events are moved onto the
 * UI thread before they update the bar and label. Closing the form while an upload is active is
 * refused and turned into a cancel request.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using FileUploader;

namespace elneDex.Forms
{
    public partial class uploadSqlMobile : Form
    {
        /// <summary>
        /// Holds the running upload so that the button and closing handlers can cancel it; it stays
        /// null until a start method creates it.
        /// </summary>
        private FileUploader.fileUploader uploader;
        
        public uploadSqlMobile()
        {
            InitializeComponent();
        }

        public void startUploadMessgeraete(string bsmpass, string bsmuser, string messdb, string uri)
        {
            // If the file is missing, the method returns without uploading or showing any message.
            if(File.Exists(messdb)) 
            {
                List<String> namen = new List<string>();
                namen.Add(messdb);
                try{
	                NameValueCollection nvc = new NameValueCollection();
	                // The action name and both credentials travel as form fields next to the file.
	                nvc.Add("do", "uploadMessgeraet");
	                nvc.Add("bsmpass", bsmpass);
	                nvc.Add("bsmuser", bsmuser);
	                
	                uploader = new FileUploader.fileUploader(uri.ToString(), namen, nvc);
	                uploader.Progress += new FileUploader.fileUploader.ProgressEventHandler(uploader_Progress);
	                uploader.StartUpload();
                }
                catch{
                	MessageBox.Show("Fehler beim Verbinden. Kein Internet / Server nicht erreichbar ?");
                }
            }        
            
        }
        
        public void startUpload(string bsmpass, string bsmuser, string sqlPfad, string uri)
        {
            if(File.Exists(sqlPfad)) 
            {
                List<String> namen = new List<string>();
                namen.Add(sqlPfad);
                try{
	                NameValueCollection nvc = new NameValueCollection();
	                nvc.Add("do", "uploadSql");
	                nvc.Add("bsmpass", bsmpass);
	                nvc.Add("bsmuser", bsmuser);
	                
	                uploader = new FileUploader.fileUploader(uri.ToString(), namen, nvc);
	                uploader.Progress += new FileUploader.fileUploader.ProgressEventHandler(uploader_Progress);
	                uploader.StartUpload();
                }
                catch{
                	MessageBox.Show("Fehler beim Verbinden. Kein Internet / Server nicht erreichbar ?");
                }
            }        
            
        }
        
        /// <summary>
        /// Same as the other overload, but it posts the action uploadSqlFrei together with a
        /// databaseName field.
        /// </summary>
        public void startUpload(string bsmpass, string bsmuser, string sqlPfad, string uri, string databaseName)
        {
            if(File.Exists(sqlPfad)) 
            {
                List<String> namen = new List<string>();
                namen.Add(sqlPfad);
                try{
	                NameValueCollection nvc = new NameValueCollection();
	                nvc.Add("do", "uploadSqlFrei");
	                nvc.Add("bsmpass", bsmpass);
	                nvc.Add("bsmuser", bsmuser);
	                nvc.Add("databaseName", databaseName);
	                
	                uploader = new FileUploader.fileUploader(uri.ToString(), namen, nvc);
	                uploader.Progress += new FileUploader.fileUploader.ProgressEventHandler(uploader_Progress);
	                uploader.StartUpload();
                }
                catch{
                	MessageBox.Show("Fehler beim Verbinden. Kein Internet / Server nicht erreichbar ?");
                }
            }        
            
        }
        
        private delegate void UpdateMyProgBarCallBack(string status, int percent);
        
        private void uploader_Progress(string status, int percent)
        {
            // Progress may be raised off the UI thread; Invoke runs this same method again on the
            // UI thread with the same arguments.
            if(this.InvokeRequired)
            {
                UpdateMyProgBarCallBack pd = new UpdateMyProgBarCallBack(uploader_Progress);
                this.Invoke(pd,new object[] {status,percent});
            }
            else
            {
                // Only a completed status at full progress turns the button into a close button.
                // For example, ("Abgeschlossen", 100) switches it, but ("Abgeschlossen", 99) does
                // not.
                if(status == "Abgeschlossen" && percent > 99)
                {
                	button1.Text = "Schließen";
                }
                
                // The bar keeps its default 0 to 100 range, and a percent outside that range
                // throws here.
                this.progressBar1.Value = percent;
                this.label1.Text = status;
            }
        }
        
        void Button1Click(object sender, EventArgs e)
        {
            // The button text also serves as state: after completion or a cancel, the next click
            // closes the form.
            if(button1.Text == "Schließen" )
            {
            	this.Close();
            	return;
            }
            
            // If no upload was ever started, uploader is null, the exception is swallowed, and the
            // button keeps its cancel text.
            try{
            	uploader.canceld = true;
            	button1.Text = "Schließen";
            }
            catch{
            	
            }
        }

        void UploadSqlMobileFormClosing(object sender, FormClosingEventArgs e)
        {
            
            // While the upload is active, closing is blocked and only cancellation is requested,
            // so the user must close the form again once the upload has stopped.
            if(uploader !=null && uploader.aktiv){
                e.Cancel = true;
                uploader.canceld = true;
            }
           
        }
        
        
    }
}
