/*
 * Shows a customer's hotline tickets in a grid and can swap the grid for an embedded ticket view
 * inside the same panel. On load it either asks hotline.getTickets for the list, whose callback
 * fills and formats the grid, or opens the ticket id passed to the second constructor directly.
 * Opening a ticket hides the grid, places a non-top-level frmTicket in panel1, and once that form
 * reports it has loaded, the buttons switch to back and reply. Going back disposes the embedded
 * form, shows the grid again and reloads the list, reselecting the ticket that was opened. A sent
 * reply makes the embedded ticket reload itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Newtonsoft.Json;
using elneDex.Klassen;

namespace elneDex.Forms
{
    public partial class hotlineMyTickets : Form
    {
        private int kundenid;
        private int selectedIndex;
        private int selectedScrollIndex;
        
        /// <summary>
        /// 0 means start with the ticket list; any other value, set only by the second constructor,
        /// makes Load open that ticket instead.
        /// </summary>
        private int loadTicket;
        
        public hotlineMyTickets(int _kundenid)
        {
            InitializeComponent();
            
            kundenid = _kundenid;
        }
        
        public hotlineMyTickets(int _kundenid, int ticketid)
        {
            InitializeComponent();
            
            kundenid = _kundenid;
            loadTicket = ticketid;
        }
        
        void HotlineMyTicketsLoad(object sender, EventArgs e)
        {
            // With no ticket to open, the list is fetched only for a positive customer id; an id
            // of 0 leaves the grid empty.
            if(loadTicket == 0) {
	            if(kundenid > 0) {
	                loadAnfragen();
	            }
            }
            else {
            	showTicket(loadTicket);
            }
        }
        
        private void loadAnfragen() {
            
            // Anfragen abholen
            hotline hot = new hotline();
            // The handler is attached before getTickets is called so that its result reaches
            // hot_getTicketsFinishedCallback.
            hot.getTicketsFinishedCallback += new elneDex.Klassen.hotline.getTicketsFinished(hot_getTicketsFinishedCallback);
            // 2 = alle Tickets
            hot.getTickets(settingsStatic.hotlineUser.user,settingsStatic.hotlineUser.pw, 2, kundenid);
            
            
            
        }
        
        /// <summary>
        /// A null list leaves the grid unchanged. Any exception, such as a column name the bound
        /// type lacks, is swallowed, and the remaining formatting and reselection steps are
        /// skipped.
        /// </summary>
        private void hot_getTicketsFinishedCallback(BindingList<anfragen> anfragen) {
            try{
                if(anfragen!=null){
                    dataGridView1.SuspendLayout();
                    
                    DataGridViewRow dataGridViewRow = dataGridView1.RowTemplate;
	                dataGridViewRow.Height = 29;
                    
	                // Clearing the source first makes the grid drop the old binding and build its
	                // columns from the new list before the name lookups below.
	                dataGridView1.DataSource = null;
	                
	                dataGridView1.DataSource = anfragen;
	                dataGridView1.Columns["Kid"].Width = 60;
	                dataGridView1.Columns["Datum"].Width = 90;
	                
	                dataGridView1.Columns["Status"].Width = 40;
	                dataGridView1.Columns["ungelesen"].Width = 35;
	                
	                dataGridView1.Columns["statusinfo"].Visible = false;
	                dataGridView1.Columns["stamp"].Visible = false;
	                dataGridView1.Columns["stampletzte"].Visible = false;
	                dataGridView1.Columns["Letzte"].Visible = false;
	                
	                dataGridView1.Columns["Hausid"].Visible = false;
	                dataGridView1.Columns["Kid"].Visible = false;
	                dataGridView1.Columns["Name"].Visible = false;
	                dataGridView1.Columns["Ticketid"].Visible = false;
	                dataGridView1.Columns["Telefon"].Visible = false;
	                
	                dataGridView1.Columns["KundenTicketid"].HeaderCell.Value = "Ticketid";
	                dataGridView1.Columns["Status"].HeaderCell.Value = "";
	                dataGridView1.Columns["StatusText"].HeaderCell.Value = "Status";
	                dataGridView1.Columns["ungelesen"].HeaderCell.Value = "Neue Antworten";
	                
	                // Reselects the ticket last opened in openTicket; for example, after returning
	                // from ticket 42, the row whose hidden ticketid cell holds 42 becomes current.
	                // Column names are matched case-insensitively, so "ticketid" finds the
	                // Ticketid column.
	                foreach (DataGridViewRow row in dataGridView1.Rows) {
	                	if(Convert.ToInt32(row.Cells["ticketid"].Value) == selectedIndex) {
	                		dataGridView1.CurrentCell = dataGridView1.Rows[row.Index].Cells[0];
	                	}
	                }
	               
	               // The guard skips scrolling when the index is not below the row count, for
	               // example when the list is empty and 0 < 0 is false.
	               if(selectedScrollIndex < dataGridView1.Rows.Count){
	               		dataGridView1.FirstDisplayedScrollingRowIndex = selectedScrollIndex;
	               }
                    
                    dataGridView1.ResumeLayout();
                }
                
            }
            catch(Exception) {
            }
            
        }
        
        void Button1Click(object sender, EventArgs e)
        {
        	openTicket();
        }
        
        /// <summary>
        /// MultiSelect is off and whole rows are selected, so the loop sees at most one row. With
        /// no selection, ticketid stays 0 and showTicket(0) is called with the grid already hidden.
        /// </summary>
        void openTicket() {
            
            int ticketid = 0;
            
            foreach (DataGridViewRow item in dataGridView1.SelectedRows) {
            	ticketid = Convert.ToInt32(item.Cells["ticketid"].Value);
            	selectedIndex = ticketid;
            }
            
            dataGridView1.Visible = false;
            
            showTicket(ticketid);
        }
        
        void showTicket(int ticketid) {
        	frmTicket formTicket = new frmTicket(settingsStatic.hotlineUser.user,settingsStatic.hotlineUser.pw,ticketid,true);
            formTicket.ticketLoaded += new frmTicket.ticketLoadedCallback(ticket_ticketLoaded);
            // A Form can only be added to another control's Controls once TopLevel is false; this
            // embeds the ticket inside panel1.
            formTicket.TopLevel = false;
            
            panel1.Controls.Add(formTicket);
            
            formTicket.Show();
 
        }
        
        void ticket_ticketLoaded() {
            try{
                // Finds the embedded ticket form by its control name. If it is missing, the
                // failure is swallowed and the buttons keep their list-view state.
                frmTicket ticket = ((frmTicket)panel1.Controls["frmTicket"]);
                anfrage anfrage = ticket.anfrage;

                btnAnzeigen.Visible = false;
                btnZurueck.Visible = true;
                btnAntworten.Visible = true;
                
            }
            catch(Exception){
            }
        }
        
        void BtnZurueckClick(object sender, EventArgs e)
        {
            try{
                // Disposing the embedded ticket form takes it out of panel1, so that later name
                // lookups find only a ticket opened afterwards.
                foreach (Control control in panel1.Controls)
                {
                    if (control is Form)
                    {
                        control.Dispose();
                    }
                }
                
                dataGridView1.Visible = true;
                btnAnzeigen.Visible = true;
                btnZurueck.Visible = false;
                btnAntworten.Visible = false;
                
                // Reloading the list runs hot_getTicketsFinishedCallback again, which reselects
                // the ticket held in selectedIndex.
                loadAnfragen();
                
            }
            catch(Exception){
            }
        }
        
        void BtnAntwortenClick(object sender, EventArgs e)
        {
            frmTicket ticket = ((frmTicket)panel1.Controls["frmTicket"]);
            anfrage anfrage = ticket.anfrage;

            // ShowDialog is modal, so antwort.antwort is read only after the reply dialog closes.
            frmTicketAntwort antwort = new frmTicketAntwort(anfrage,false);
            antwort.ShowDialog();
        
            string antwortText = antwort.antwort;
            
            // A reply that is empty or only whitespace is not sent.
            if(antwortText.Trim().Length > 0) {
                hotline hot = new hotline();
                hot.AnswerSend += new elneDex.Klassen.hotline.answerSendCallback(hot_AnswerSend);
                hot.sendAntwort(settingsStatic.hotlineUser.user,settingsStatic.hotlineUser.pw, antwortText, anfrage.Ticketid, 0, kundenid);
            }
               
        }
        
        /// <summary>
        /// The result text and send flag are not examined; the embedded ticket is reloaded either
        /// way so that it shows the new reply.
        /// </summary>
        void hot_AnswerSend(string result, bool send)
        {
            // Refresh Ticket
            
            frmTicket ticket = ((frmTicket)panel1.Controls["frmTicket"]);
            ticket.loadAnfrage();
            
            this.ActiveControl = null;
        }

        void DataGridView1CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            openTicket();
        }
        
        
    }
}
