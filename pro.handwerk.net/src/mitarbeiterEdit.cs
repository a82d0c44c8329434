/*
 * Edits one employee record (Mitarbeiter) and its contact Person list. The record is loaded by id
 * or built new, bound to the screen through two BindingSources, and written back through
 * SchoDatabaseObjekt. _init runs on Load and again after a discard: it fills _mitarbeiter, binds
 * the controls, fills the department list and copies the WebId from programData row 1 into pad_id.
 * Save, discard, the close question and the two overlays for access rights and the program
 * password all work on the shared _mitarbeiter field. Each overlay disables save and discard until
 * a one-time ControlRemoved handler takes over its result. Two web calls to the mobile service URL
 * fetch or delete the employee's mobile login, using the WebId and account from programData.
 */
using database;
using Garsalia.Utilities.Forms;
using imageHelper;
using Newtonsoft.Json;
using pro.handwerk.net.Controls;
using pro.handwerk.net.database;
using pro.handwerk.net.Forms;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Helper;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.Text;
using System.IO;
    using System.Windows.Forms;
using System.Collections.Generic;
    using System.ComponentModel;

namespace pro.handwerk.net {
  /// <summary>
  /// Formular zum Anlegen/Bearbeiten von Mitarbeitern
  /// </summary>
  public class mitarbeiterEdit : SchoUserControl, ISchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId {
    /// <summary>
    /// Parameterless callback signature for the ChangesHappen event. Hosts learn from it that the
    /// employee was saved.
    /// </summary>
    public delegate void changesHappen();

    /// <summary>
    /// Raised only through OnChangesHappen, which saveMitarbeiter calls as its last step.
    /// </summary>
    public event changesHappen ChangesHappen;

    /// <summary>
    /// The employee being edited. _init sets it, and nearly every handler reads it. canNotClose,
    /// getHeaderText and formIsClosing therefore depend on _init having run, and the catch in _init
    /// keeps it non-null.
    /// </summary>
    private Mitarbeiter _mitarbeiter;
    /// <summary>
    /// The open access overlay. It is set when the Zugriff button shows the overlay, and cleared
    /// only after a saved configuration has been taken over.
    /// </summary>
    private MitarbeiterAccessControl accessCtrl;

    /// <summary>
    /// programData row 1, loaded in _init. When it is null, deleteUserWeb does nothing and
    /// getZugangsdaten shows the missing-name error.
    /// </summary>
    programData data;

    /// <summary>
    /// An id of 0 or less means a new employee. The constructors set it, and every save sets it
    /// again from _mitarbeiter.Id.
    /// </summary>
    private long mitarbeiterid;

    /// <summary>
    /// This constructor leaves mitarbeiterid at 0, so _init builds a new employee instead of
    /// loading one.
    /// </summary>
    public mitarbeiterEdit() {
      InitializeComponent();
    }

    /// <summary>
    /// Konstruktor mit Übergabewert, der die ID für das zu bearbeitende Objekt enthält
    /// </summary>
    public mitarbeiterEdit(string loadFrom) {
      InitializeComponent();
      // An id that cannot be parsed becomes 0, which _init treats as a new employee.
      if (!Int64.TryParse(loadFrom, out mitarbeiterid)) { mitarbeiterid = 0; }
    }

    /// <summary>
    /// Konstruktor mit Übergabewert, der die ID für das zu bearbeitende Objekt enthält
    /// </summary>
    public mitarbeiterEdit(Int64 _mitarbeiterid) {
      // A given id of 0 or below also makes _init build a new employee.
      InitializeComponent();
      this.mitarbeiterid = _mitarbeiterid;
    }

    /// <summary>
    /// Informiert die aufrufende Klasse, dass Änderungen vorliegen
    /// </summary>
    public void OnChangesHappen() {
      // Raising the event is skipped when nothing has subscribed.
      if (ChangesHappen != null) {
        ChangesHappen();
      }
    }

    #region ISchoUserControl Members

    /// <summary>
    /// Schließen verhindern, wenn Objekt modifiziert ist
    /// </summary>
    public bool canNotClose { get { return this._mitarbeiter.isModified; } }


    /// <summary>
    /// Kontrolltyp für das Speicher der letzten Fenster
    /// </summary>
    public string controlType() { return "mitarbeiterEdit"; }

    /// <summary>
    /// Macht die Mitarbeiterid zum Laden serialisierbar
    /// </summary>
    public string datenZuControl() {
      return mitarbeiterid.ToString();
    }

    /// <summary>
    /// Fenster soll bei Start wiederhergestellt werden, da Mitarbeiterid als Parameter bereitgestellt wird
    /// </summary>
    public bool restoreWindowOnStartup() { return true; }

    /// <summary>
    /// Welcher Programmteil soll als markiert werden?
    /// </summary>
    public programmTeile ProgrammTeil() { return programmTeile.Mitarbeiter; }
    public formOpenMode multiOpen() { return formOpenMode.Tabbed; }
    /// <summary>
    /// Until _init has set _mitarbeiter, only the translated word is returned. Afterwards the
    /// employee's name is appended after a space.
    /// </summary>
    public string getHeaderText() {
      if (_mitarbeiter != null)
        return "" + Language.getString("MITARBEITER") + " " + _mitarbeiter.MitarbeiterName;
      else
        return Language.getString("MITARBEITER");
    }

    public string getHeaderWindowText() { return Language.getString("MITARBEITER_BEARBEITEN"); }

    /// <summary>
    /// Wird ausgeführt, wenn das Fenster geschlossen wird
    /// </summary>
    public void formIsClosing(object sender, FormClosingEventArgs e) {
      // The dialog appears only for unsaved changes, and only if no earlier handler has already
      // cancelled the close.
      if (this._mitarbeiter.isModified == true && e.Cancel == false) {
        // The hosting form comes to the front so the highlighted tab and the dialog can be seen.
        this.FindForm().BringToFront();
        if (this.isTabbed == true) {
          if (this.Parent is TabPage) {
            TabPage tb = (TabPage)this.Parent;

            // tc stays null when the tab page does not sit in a SchoTabControl. The error marking
            // and the status line are then skipped, and only the dialog is shown.
            SchoTabControl tc = null;
            if (this.Parent.Parent is SchoTabControl) {
              tc = (SchoTabControl)this.Parent.Parent;
            }

            if (tc != null) {
              // errorList holds only this tab's index, found by counting the pages before it. If
              // the page is missing, pos ends equal to the page count.
              tc.errorList.Clear();
              int pos = 0;
              foreach (TabPage ts in tc.TabPages) {
                if (ts == tb) {
                  break;
                }
                pos++;
              }
              tc.errorList.Add(pos);
              // Selecting the tab shows the user which employee the question refers to before the
              // dialog opens.
              tc.SelectedTab = tb;
              tc.Invalidate();
              ((mainForm)programSettings.Instance.mainForm).setStatus("FEHLER_BITTE_PRUEFEN", programSettings.Instance.fehlerBackFarbe, programSettings.Instance.fehlerForeFarbe);
            }

            // confirm returns true only for Abort, which keeps the control open. Save and discard
            // both let the close go on.
            if (e.Cancel == false) e.Cancel = confirm();
          }
        }
        else {
          ((mainForm)programSettings.Instance.mainForm).setStatus("FEHLER_BITTE_PRUEFEN", programSettings.Instance.fehlerBackFarbe, programSettings.Instance.fehlerForeFarbe);

          if (e.Cancel == false) e.Cancel = confirm();
        }

      }
    }

    /// <summary>
    /// Überprüft, ob Objekt vor dem Schließen geändert wurde.
    /// </summary>
    private bool confirm() {
      //Wenn Änderungen vorliegen: Nachfragen, ob gespeichert werden soll
      confirmForm cf = new confirmForm(confirmIcon.Hand, confirmArt.Aenderungen);
      // The header text puts the employee's name into the dialog.
      cf.setText(this.getHeaderText());
      DialogResult dr = cf.ShowDialog();

      //Speichern
      if (dr == DialogResult.OK) {
        // Save runs first and the close then goes on. An exception from the save is not caught
        // here.
        saveMitarbeiter();
        return false;
      }

      //Verwerfen
      if (dr == DialogResult.Cancel) {
        // Discard resets the tracked state of the employee and reselects its department before the
        // close goes on.
        reset();
        return false;
      }

      //Abbrechen
      if (dr == DialogResult.Abort) {
        return true;
      }

      // Any other dialog result lets the close go on without saving or discarding.
      return false;
    }
    #endregion

    /// <summary>
    /// Only clicks from a SchoColorLabel open the picker. Cancelling the picker leaves farbe
    /// unchanged.
    /// </summary>
    private void jalrolorColorLabel1_Click(object sender, EventArgs e) {
      if (sender is SchoColorLabel) {
        if (colorPicker.ShowDialog() == DialogResult.OK) {
          Color c = colorPicker.Color;
          // The colour is stored as a hex string in farbe, which is also the bound text of the
          // colour label.
          _mitarbeiter.farbe = colorHelper.ConvertColorToHex(c);
        }
      }
    }

    /// <summary>
    /// Wird beim Laden des Formulars ausgeführt
    /// </summary>
    private void mitarbeiterEdit_Load(object sender, EventArgs e) {
      // Load runs _init once. The discard button runs it again later.
      this._init();
    }

    /// <summary>
    /// Initializiert Inhalte des Formulars
    /// </summary>
    private void _init() {
      // CenterImage shows the stored photo or the placeholder at its own size in the middle of the
      // box.
      this.jalrolorPictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;

      // Layout stays suspended until ResumeLayout, which runs after the finally block even when
      // loading failed.
      this.SuspendLayout();

      try {
        //Objekt aus Datenbank laden, wenn Objekt an Fenster gebunden ist
        if (mitarbeiterid > 0) {
          // If db_load returns null, the Personen access on the next line throws. The catch then
          // builds an empty employee and shows the message.
          _mitarbeiter = SchoDatabaseObjekt.db_load<Mitarbeiter>(mitarbeiterid);
          // There must always be at least one Person. The clipboard methods and
          // txtPlz_WahlGetroffen cast PersonenBindingSource.Current to Person.
          if (_mitarbeiter.Personen.getCount() == 0) {
            Person p = SchoDatabaseObjekt.construct<Person>(true);
            _mitarbeiter.Personen.addItem(p, true, true);
          }
        }
        else {
          // A new employee gets one fresh Person straight away, so the address fields have
          // something to bind to.
          _mitarbeiter = SchoDatabaseObjekt.construct<Mitarbeiter>(true);
          Person pNew = SchoDatabaseObjekt.construct<Person>(true);
          _mitarbeiter.Personen.addItem(pNew, true, true);
        }

        //Objekt an Oberfläche binden
        if (_mitarbeiter != null) {
          // The same at-least-one-Person rule is checked again for both branches. A null Personen
          // list skips the check.
          if (_mitarbeiter.Personen != null && _mitarbeiter.Personen.getCount() == 0) {
            Person pNew = SchoDatabaseObjekt.construct<Person>(true);
            _mitarbeiter.Personen.addItem(pNew, true, true);
          }
        }
        else {
          _mitarbeiter = SchoDatabaseObjekt.construct<Mitarbeiter>(true);
        }
          // Setting the type first means assigning the object counts as a change even if the same
          // instance is bound again. BindingSource ignores an equal value, so without this step
          // the controls would not re-read their values.
          MitarbeiterBindingSource.DataSource = typeof(Mitarbeiter);
          MitarbeiterBindingSource.DataSource = _mitarbeiter;

          PersonenBindingSource.DataSource = typeof(Person);
          // The list becomes the data source of the address fields. Its Current item is the Person
          // that the clipboard and postcode handlers cast and change.
          PersonenBindingSource.DataSource = this._mitarbeiter.Personen.getListe();




        //Wird ausgeführt, wenn der modifyStatus des Objekts verändert wird
        _mitarbeiter.modifyStatusChanged += k_modifyStatusChanged;

        // Both calls read _mitarbeiter, so they must follow the load or construct step above.
        InitializeGraphics();
        fillAbteilungen();

        // Row 1 of programData holds the installation's WebId. If the employee carries a different
        // pad_id, it is overwritten and saved at once, so opening the screen can itself write to
        // the database.
        data = SchoDatabaseObjekt.db_load<programData>(1);
        // The save also raises ChangesHappen and updates the tab or form caption, even though the
        // user has not edited anything.
        if (data != null && _mitarbeiter.pad_id != data.WebId) {
          _mitarbeiter.pad_id = data.WebId;
          saveMitarbeiter();
        }
      }
      catch (Exception ex) {
        // _mitarbeiter must not stay null after a failure, because the close handlers dereference
        // it.
        if (_mitarbeiter == null) {
          _mitarbeiter = SchoDatabaseObjekt.construct<Mitarbeiter>(true);
        }
        MessageBox.Show(ex.Message, Language.getString("FEHLER"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally {
        // This call sits in finally, so it runs whether loading succeeded or failed.
        this.OnShown(new EventArgs());
      }

      // Focus goes to a label so that no input field is selected when the screen opens.
      this.ActiveControl = transparentLabel5;

      this.ResumeLayout();

      // _init runs again after a discard. Adding a second "Text" binding without clearing would
      // throw, because a property can hold only one binding. The postcode and town boxes are bound
      // here to the inner text box, not in the designer.
      this.txtPlz.ortplztxtbox.DataBindings.Clear();
      this.txtOrt.ortplztxtbox.DataBindings.Clear();
      this.txtPlz.ortplztxtbox.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Plz", true));
      this.txtOrt.ortplztxtbox.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Ort", true));
    }

    /// <summary>
    /// Lädt und Spezifiziert den Inhalt des PictureBox Elements
    /// </summary>
    private void InitializeGraphics() {
      // A null result from byteArrayToImage is treated like a missing photo.
      Image pic = null;
      // A missing photo, or one that cannot be converted, shows the NoImage placeholder.
      if (_mitarbeiter.ImageData != null)
        pic = imageHelper.imageFunctions.byteArrayToImage(_mitarbeiter.ImageData);
      if (pic == null) {
        pic = Grafik.NoImage;
      }

      jalrolorPictureBox1.Image = pic;
    }


    /// <summary>
    /// Ändert die Anzeige des Modify Status, wenn das Objekt geändert wird.
    /// </summary>
    private void k_modifyStatusChanged(object sender, bool status) {
      // Red means unsaved changes, green means saved.
      if (status) {
        // needSave follows the modify status, so it is true exactly while the red indicator is
        // shown.
        needSave = true;
        this.pictureBox1.Image = Grafik.indicator_red;
      }
      else {
        needSave = false;
        this.pictureBox1.Image = Grafik.indicator_green;
      }
    }

    /// <summary>
    /// Button Speichern zum speichern des Objekts
    /// </summary>
    private void jalrolorButton1_Click(object sender, EventArgs e) {
      // The save button writes the current state however little has changed.
      saveMitarbeiter();
    }

    /// <summary>
    /// Speichert den Mitarbeiter
    /// </summary>
    private void saveMitarbeiter() {
      // The save object is built and written in one expression. Any exception escapes to the
      // caller: the button, confirm, _init or the web calls.
      SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Mitarbeiter>(null, _mitarbeiter));

      // After the first save of a new employee this holds the new Id. datenZuControl and
      // primaryKeyOpen then reopen the saved record instead of creating another one.
      this.mitarbeiterid = _mitarbeiter.Id;

      ObjectHelper.setNewState(this._mitarbeiter);
      // The web id, short name and password are set in code before saving. Mono's binding source
      // passes no property change of its one object on, so the boxes read the employee again.
      MitarbeiterBindingSource.ResetBindings(false);

      // The caption is refreshed on the tab when hosted in one, otherwise on the form, so a
      // changed name shows at once.
      if (this.Parent is TabPage) {
        ((TabPage)this.Parent).Text = this.getHeaderText();
      }
      else {
        this.FindForm().Text = this.getHeaderText();
      }

      // Subscribers are told only after the new id and caption are in place.
      this.OnChangesHappen();
    }

    /// <summary>
    /// Änderungen verwerfen
    /// </summary>
    private void jalrolorButton2_Click(object sender, EventArgs e) {
      // The discard button resets the state and then reloads. With an id above 0 that is a fresh
      // load from the database; with id 0 a new empty employee is built.
      reset();
      _init();
    }

    private void reset() {
      // Called by the discard button before _init reloads, and by confirm when the user discards
      // on close.
      ObjectHelper.resetState(this._mitarbeiter);
      // The department combobox is not data-bound, so after a reset it must be reselected by hand.
      // FindStringExact gives -1 when there is no match, which leaves nothing selected.
      this.cmbAbteilung.SelectedIndex = this.cmbAbteilung.FindStringExact(Language.getString(this._mitarbeiter.Abteilung));
    }

    /// <summary>
    /// Klick Listener auf Bild
    /// </summary>
    private void jalrolorPictureBox1_Click(object sender, EventArgs e) {
      // Only clicks that come from the SchoPictureBox start the photo selection.
      if (sender is SchoPictureBox) {
        editBild();
      }
    }


    /// <summary>
    /// Klick Listener auf BTN_EDIT
    /// </summary>
    private void btnEdit_Click(object sender, EventArgs e) {
      editBild();
    }

    /// <summary>
    /// Bild editieren
    /// </summary>
    private void editBild() {
      // The dialog is disposed after use, whatever the user chooses.
      using (OpenFileDialog openFileDialog1 = new OpenFileDialog()) {
        // The filter offers JPEG, PNG and Bitmap files.
        openFileDialog1.Filter = "JPEG (*.jpg, *.jpeg) | *.jpg; *.jpeg | PNG (*.png) | *.png | Bitmap (*.bmp) | *.bmp ";
        if (openFileDialog1.ShowDialog() == DialogResult.OK) {
          try {
            // The stream stays open while the image is read, scaled and converted to bytes. An
            // Image created by Image.FromStream needs its stream open for as long as it is used.
            using (System.IO.FileStream fs = new System.IO.FileStream(openFileDialog1.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
              Image img = Image.FromStream(fs);
              // The format is taken from the loaded file image before scaling, so the stored bytes
              // keep the source format.
              ImageFormat imgFormat = imageFunctions.GetImageFormat(img);

              // The photo is scaled to the picture box size and stored in the format of the source
              // file.
              img = imageFunctions.Match(img, jalrolorPictureBox1.Width, jalrolorPictureBox1.Height, false);
              _mitarbeiter.ImageData = imageFunctions.imageToByteArray(img, imgFormat);

              //Objekt als bearbeitet markieren
              _mitarbeiter.isModified = true;
            }
          }
          catch (Exception) {
            // On any read or conversion error the stored photo is cleared, and the finally block
            // then shows the placeholder.
            _mitarbeiter.ImageData = null;
          }
          finally {
            // The picture box is refreshed in every case: the new photo, or the placeholder after
            // an error.
            InitializeGraphics();
          }
        }
      }
    }

    private void access_ControlRemoved(object sender, ControlEventArgs e) {


      // The handler runs on the first removal of any child control. Only the access overlay brings
      // in data; any other removal just re-enables the buttons and detaches the handler.
      if (e.Control is MitarbeiterAccessControl) {
        byte[] config = ((MitarbeiterAccessControl)e.Control).AccessConfiguration;
        bool isAdmin = ((MitarbeiterAccessControl)e.Control).IsAdmin;
        // The access configuration is encrypted and stored only when the overlay was saved and
        // produced a configuration. Otherwise the employee's access rights stay unchanged.
        if (((MitarbeiterAccessControl)e.Control).IsSaved && config != null) {
          // The raw configuration bytes are encrypted with SecurityHelper before they are stored
          // in zugriff. The admin flag is stored alongside them.
          _mitarbeiter.zugriff = SecurityHelper.Encrypt(config, "<ENCRYPTION_PASSWORD>", "<ENCRYPTION_SALT>");
          _mitarbeiter.isAdmin = isAdmin;
          // accessCtrl is cleared only on the saved path. A closed, unsaved overlay leaves the old
          // reference in place.
          accessCtrl = null;
        }
      }
      // The buttons are re-enabled however the overlay was closed, and the handler detaches itself
      // after one removal.
      btnDiscard.Enabled = btnSave.Enabled = true;
      // Detaching keeps a later removal from being handled twice. Each new overlay subscribes
      // again.
      this.ControlRemoved -= this.access_ControlRemoved;
    }

    private void credEdit_ControlRemoved(object sender, ControlEventArgs e) {
      // Works like the access handler: the data is taken over only from a CredentialEdit, and any
      // removal restores the buttons.
      if (e.Control is CredentialEdit) {
        if (((CredentialEdit)e.Control).IsSaved) {
          // The program password is taken over only when the overlay reports it was saved.
          _mitarbeiter.kennwort = ((CredentialEdit)e.Control).Password;
        }
      }
      btnDiscard.Enabled = btnSave.Enabled = true;
      // Detaching after the first removal means each password overlay needs its own subscription.
      this.ControlRemoved -= this.credEdit_ControlRemoved;
    }

    /// <summary>
    /// The cast relies on _init having put at least one Person into the list.
    /// </summary>
    public void CopyToClipboard() {
      // Validate pushes pending text box edits into the Person before it is copied.
      this.Validate();
      ((Person)PersonenBindingSource.Current).CopyToClipboard();
    }

    public void PasteFromClipboard() {
      // Current is null when the list is empty. The check below then skips the copy.
      Person dieP = (Person)PersonenBindingSource.Current;
      // When either Person is null, nothing is copied and the bindings stay as they are.
      Person pFromClip = Person.PasteFromClipboard();

      if (dieP != null && pFromClip != null) {
        // The clipboard values are copied into the current Person, and the bound controls read
        // them again.
        SchoDatabaseObjekt.copyFilteredProperties<Person>(ref dieP, pFromClip);
        PersonenBindingSource.ResetBindings(false);
      }
    }


    /// <summary>
    /// The access check runs first. The overlay is shown only when it passes, and the checker
    /// itself is disposed.
    /// </summary>
    private void jalrolorButton1_Click_1(object sender, EventArgs e) {
      // While the access overlay is open, save and discard are disabled. This keeps the employee
      // from being saved or reloaded under it.
      accessCtrl = new MitarbeiterAccessControl(_mitarbeiter);
      using (SchoAccessControl ac = new SchoAccessControl()) {
        if (ac.CheckAccess(accessCtrl)) {
          // The overlay gets this control as its parent and is also added to Controls, so its
          // removal raises ControlRemoved here.
          accessCtrl.Parent = this;
          // The handler is subscribed before the overlay is added, so its later removal is caught.
          this.ControlRemoved += this.access_ControlRemoved;
          // Both overlays are placed at the same offset inside the control.
          accessCtrl.Location = new System.Drawing.Point(280, 30);
          this.Controls.Add(accessCtrl);
          accessCtrl.BringToFront();
          btnDiscard.Enabled = btnSave.Enabled = false;
        }
        else {
          // When the check fails, the new overlay is never shown, but it stays in accessCtrl.
          MessageBox.Show("Kein Zugriff");
        }
      }
    }

    /// <summary>
    /// The credential overlay works like the access overlay: the buttons are disabled until it
    /// removes itself.
    /// </summary>
    private void jalrolorButton2_Click_1(object sender, EventArgs e) {
      // The password overlay needs no access check. It is shown at once, on top of the other
      // controls.
      var form = new CredentialEdit(true) { Parent = this };
      this.ControlRemoved += this.credEdit_ControlRemoved;
      form.Location = new Point(280, 30);
      this.Controls.Add(form);
      form.BringToFront();
      btnDiscard.Enabled = btnSave.Enabled = false;
    }

    #region ISchoUserControlReturnId Members

    /// <summary>
    /// After the first save this returns the new Id, so the host reopens the saved record.
    /// </summary>
    public Int64 primaryKeyOpen() { return mitarbeiterid; }
    #endregion

    private void btnDelete_Click(object sender, EventArgs e) {
      // The photo is removed only after the user confirms, and only if one exists.
      setDeletePicture();
    }

    private void setDeletePicture() {
      // The question is asked only when a photo exists.
      if (_mitarbeiter.ImageData != null) {
        confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.JaNeinFrage);
        cf.setText(string.Format(Language.getString("CONFIRM_FRAGE_BILD_LOESCHEN")));

        // Only OK removes the photo. Any other answer leaves it in place.
        if (cf.ShowDialog() == DialogResult.OK) {
          InitializeGraphics();
          // Clearing ImageData and setting isModified mark the employee as unsaved. The
          // placeholder is then set directly on the box.
          _mitarbeiter.ImageData = null;
          _mitarbeiter.isModified = true;
          jalrolorPictureBox1.Image = null;
          jalrolorPictureBox1.Image = Grafik.NoImage;
        }
      }
    }

    private void fillAbteilungen() {
      // The handler is detached while filling, so setting SelectedIndex below does not write back
      // into Abteilung.
      cmbAbteilung.SelectedValueChanged -= cmbAbteilung_SelectedValueChanged;
      cmbAbteilung.Items.Clear();
      // One item is added per enum value, in declaration order.
      foreach (Abteilungen a in Enum.GetValues(typeof(Abteilungen))) {
        // The item shows the translation of the upper-case enum name. Its Value is the enum, whose
        // name is what Abteilung stores.
        ComboboxItem item = new ComboboxItem(Language.getString(a.ToString().ToUpper()), a);
        cmbAbteilung.Items.Add(item);
      }
      if (cmbAbteilung.Items.Count > 0) {
        // The stored Abteilung name is translated and looked up among the item texts. If no text
        // matches, the result is -1 and nothing is selected.
        cmbAbteilung.SelectedIndex = cmbAbteilung.FindStringExact(Language.getString(this._mitarbeiter.Abteilung));
      }
      cmbAbteilung.SelectedValueChanged += cmbAbteilung_SelectedValueChanged;
    }

    private void cmbAbteilung_SelectedValueChanged(object sender, EventArgs e) {
      // Value.ToString gives the enum name, so Abteilung stores the untranslated name that
      // fillAbteilungen and reset translate again.
      if (this.cmbAbteilung.SelectedItem != null)
        this._mitarbeiter.Abteilung = ((ComboboxItem)this.cmbAbteilung.SelectedItem).Value.ToString();
    }

    private void jalrolorPanel1_Paint(object sender, PaintEventArgs e) {

    }

    private void btnZugangsdaten_Click(object sender, EventArgs e) {
      // Fetches or creates the mobile login for the current short name.
      this.getZugangsdaten();
    }

    private void btnLoeschen_Click(object sender, EventArgs e) {
      // true asks for the success notice. The retry in getZugangsdaten passes false.
      this.deleteUserWeb(true);
    }

    private void deleteUserWeb(bool bMitHinweis) {
      // Without programData row 1, nothing is sent and nothing is shown.
      if (data != null) {
        try {
          // The base address is a format string with {0} = WebId and {1} = the escaped short name.
          // The account credentials go in the query, all escaped by urlWert.
          HttpWebRequest herbstwebrequest = (HttpWebRequest)WebRequest.Create(string.Format(programSettings.strMobileURL, data.WebId,
                                                                                            urlWert(_mitarbeiter.pad_kuerzel))
                                                       + string.Format("?username={0}&password={1}", urlWert(data.Benutzer), urlWert(data.Passwort)));

          // Both web calls use the same URL. Only the HTTP method tells the service to delete.
          herbstwebrequest.Method = "DELETE";

          // The reply is decoded with the system's default ANSI code page.
          StreamReader myStreamReader = new StreamReader(((HttpWebResponse)herbstwebrequest.GetResponse()).GetResponseStream(), Encoding.Default);
          string zurueck = myStreamReader.ReadToEnd();
          herbstwebrequest.GetResponse().Close();

          // Only a reply body of exactly "true" counts as success. Only then are the local mobile
          // login fields cleared and saved.
          if (zurueck == "true") {
            // The short name and mobile password are cleared locally and then saved, which also
            // raises ChangesHappen.
            _mitarbeiter.pad_kuerzel = "";
            _mitarbeiter.pad_kennwort = "";
            saveMitarbeiter();

            // bMitHinweis is false when called from the retry in getZugangsdaten, so the success
            // notice is not shown there.
            if (bMitHinweis == true) MessageBox.Show(string.Format(Language.getString("IM_WEB_GELOESCHT"), this._mitarbeiter.benutzername), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
          else {
            // Any other reply body, even "True" or "true" with a line break, counts as failure.
            MessageBox.Show(Language.getString("ERROR_IM_WEB_GELOESCHT"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
        catch (Exception ex) {
          // Network failures and HTTP error replies, which GetResponse raises as WebException, are
          // shown as a plain message.
          MessageBox.Show(ex.Message);
        }
      }
    }

    private static string urlWert(object wert) {
      // Convert.ToString gives an empty string for null, and EscapeDataString percent-encodes
      // UTF-8. Example: "a b&c" becomes "a%20b%26c".
      return Uri.EscapeDataString(Convert.ToString(wert) ?? string.Empty);
    }

    private void getZugangsdaten() {
      // A request needs both the programData row and a short name; otherwise an error message is
      // shown.
      if (data != null && !string.IsNullOrEmpty(_mitarbeiter.pad_kuerzel)) {
        try {
          // The URL is built the same way as in deleteUserWeb. Here a POST asks the service for
          // the login data.
          HttpWebRequest herbstwebrequest = WebRequest.Create(string.Format(programSettings.strMobileURL, data.WebId,
                                                                            urlWert(_mitarbeiter.pad_kuerzel))
                                                       + string.Format("?username={0}&password={1}", urlWert(data.Benutzer), urlWert(data.Passwort))) as HttpWebRequest;

          herbstwebrequest.Method = "POST";
          // The content type is declared even though the form body is empty.
          herbstwebrequest.ContentType = "application/x-www-form-urlencoded";

          // Opening and closing the request stream sends an empty form body with the POST.
          StreamWriter mySw = new StreamWriter(herbstwebrequest.GetRequestStream());
          // Closing the writer closes the request stream, so a zero-length body is sent.
          mySw.Close();

          // Only a non-empty reply is parsed.
          StreamReader myStreamReader = new StreamReader(herbstwebrequest.GetResponse().GetResponseStream(), Encoding.Default);
          string zurueck = myStreamReader.ReadToEnd();
          myStreamReader.Close();
          herbstwebrequest.GetResponse().Close();

          // The reply must be a JSON object with string values. Without both "employee" and
          // "password" nothing is changed or saved.
          if (!string.IsNullOrEmpty(zurueck)) {
            // A reply that is not a JSON object with string values makes this throw. The catch
            // then asks whether the existing login should be replaced.
            Dictionary<string, string> parsedJson = JsonConvert.DeserializeObject<Dictionary<string, string>>(zurueck);

            if (parsedJson.ContainsKey("employee") && parsedJson.ContainsKey("password")) {
              // The server's values replace the short name and mobile password, and the employee
              // is saved right away.
              _mitarbeiter.pad_kuerzel = parsedJson["employee"];
              _mitarbeiter.pad_kennwort = parsedJson["password"];

              saveMitarbeiter();
            }
          }
        }
        catch (Exception ex) {
          // Any failure of the request lands here, including an HTTP error reply, and the user is
          // asked whether an existing login should be replaced. On Yes, the remote login is
          // deleted without a notice, the program user name becomes the short name, and the call
          // repeats. If the request fails again, the user is asked again. With an empty user name,
          // the repeat stops at the "missing name" message.
          if (MessageBox.Show(ex.Message + Environment.NewLine + Language.getString("BENUTZER_EXISIERT"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
            this.deleteUserWeb(false);
            _mitarbeiter.pad_kuerzel = _mitarbeiter.benutzername;
            // The repeat uses the new pad_kuerzel. Every failed attempt asks again, so the repeats
            // go on only as long as the user answers Yes.
            getZugangsdaten();
          }
        }
      }
      else {
        // The same message is shown when programData row 1 is missing.
        MessageBox.Show(Language.getString("BENUTZERNAME_FEHLT"), Language.getString("FEHLER"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void txtBenutzerOnline_KeyPress(object sender, KeyPressEventArgs e) {
      // MaxLength and upper casing are set in the designer. This only warns when a third letter or
      // digit is typed into a full field.
      if (char.IsNumber(e.KeyChar) || char.IsLetterOrDigit(e.KeyChar)) {
        // At length 2 the MaxLength set in the designer already rejects the key. The message only
        // explains why.
        if (txtBenutzerOnline.Text.Length == 2) {
          MessageBox.Show("Nur 2 Zeichen erlaubt");
        }
      }
    }

    /// <summary>
    /// Choosing from the postcode box writes both postcode and town into the current Person.
    /// </summary>
    private void txtPlz_WahlGetroffen(string ort, string plz) {
      ((Person)PersonenBindingSource.Current).Plz = plz;
      ((Person)PersonenBindingSource.Current).Ort = ort;
    }

    private void btnMaileinrichten_Click(object sender, EventArgs e) {
      // The mail settings panel is toggled. Its fields are bound to the employee's Mail_
      // properties.
      this.pnlEmail.Visible = !this.pnlEmail.Visible;
    }

    private void btnCloseMail_Click(object sender, EventArgs e) {
      this.pnlEmail.Visible = false;
    }

    private void txtMail_Leave(object sender, EventArgs e) {
      if (String.IsNullOrEmpty(this._mitarbeiter.Mail_Servername) && !string.IsNullOrEmpty(this._mitarbeiter.MitarbeiterEmail)) {
        this._mitarbeiter.Mail_Servername = _mitarbeiter.MitarbeiterEmail.Substring(_mitarbeiter.MitarbeiterEmail.LastIndexOf('@') + 1);
      }
      if (String.IsNullOrEmpty(this._mitarbeiter.Mail_Benutzername) && !string.IsNullOrEmpty(this._mitarbeiter.MitarbeiterEmail)) {
        // Only an empty mail user name is filled, and it takes the full address.
        this._mitarbeiter.Mail_Benutzername = _mitarbeiter.MitarbeiterEmail;
      }
    }

    private void btnZugangsdaten_Paint(object sender, PaintEventArgs e) {

    }

    private void btnEditBenutzername_Click(object sender, EventArgs e) {
      // The program user name field stays read-only until the user has seen this warning.
      MessageBox.Show(Language.getString("BENUTERNAME_GEAENDERT"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
      // jalrolorTextBox5 is bound to benutzername. Once unlocked, it stays editable until the
      // control is rebuilt.
      jalrolorTextBox5.ReadOnly = false;
    }

    #region Designer

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// components holds the parts created with it: the two BindingSources and the colour label.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a two-column table holding the options group, the access group, the photo
    /// panel and the address panel. Employee fields bind to MitarbeiterBindingSource and address
    /// fields to PersonenBindingSource; the postcode and town boxes are bound later, in _init. The
    /// control is held at 1011 by 450 by equal minimum and maximum sizes.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.colorPicker = new ColorDialog();
      this.tableLayoutPanel1 = new TableLayoutPanel();
      this.grpPad = new SchoGroupBox();
      this.btnEditBenutzername = new SchoPictureBox();
      this.jalrolorGroupBox2 = new SchoGroupBox();
      this.pnlMobil = new SchoPanel();
      this.btnLoeschen = new SchoPictureBox();
      this.btnZugangsdaten = new PanelDoubleBuffered();
      this.jalrolorTextBox3 = new SchoTextBox();
      this.MitarbeiterBindingSource = new BindingSource(this.components);
      this.transparentLabel21 = new transparentLabel();
      this.txtBenutzerOnline = new SchoTextBox();
      this.transparentLabel1 = new transparentLabel();
      this.transparentLabel2 = new transparentLabel();
      this.jalrolorTextBox2 = new SchoTextBox();
      this.jalrolorButton2 = new SchoButton();
      this.transparentLabel3 = new transparentLabel();
      this.jalrolorTextBox5 = new SchoTextBox();
      this.transparentLabel18 = new transparentLabel();
      this.grpEinstellungen = new SchoGroupBox();
      this.btnZugriff = new SchoButton();
      this.lblZugriff = new transparentLabel();
      this.jalrolorColorLabel1 = new SchoColorLabel(this.components);
      this.transparentLabel20 = new transparentLabel();
      this.jalrolorTextBox17 = new SchoTextBox();
      this.transparentLabel19 = new transparentLabel();
      this.jalrolorPanel1 = new SchoPanel();
      this.jalrolorGroupBox1 = new SchoGroupBox();
      this.cmbAbteilung = new SchoCombobox();
      this.btnSave = new SchoButton();
      this.btnDiscard = new SchoButton();
      this.grpAdresse = new SchoGroupBox();
      this.pnlEmail = new SchoPanel();
      this.btnCloseMail = new SchoPictureBox();
      this.chxMailSSL = new CheckBox();
      this.transparentLabel22 = new transparentLabel();
      this.transparentLabel23 = new transparentLabel();
      this.transparentLabel24 = new transparentLabel();
      this.transparentLabel26 = new transparentLabel();
      this.txtMailPasswort = new SchoTextBox();
      this.txtMailBenutzername = new SchoTextBox();
      this.txtMailPort = new SchoTextBox();
      this.txtMailServername = new SchoTextBox();
      this.btnMaileinrichten = new SchoPictureBox();
      this.txtOrt = new ortplzbox.plzbox();
      this.txtPlz = new ortplzbox.plzbox();
      this.jalrolorCombobox2 = new SchoCombobox();
      this.PersonenBindingSource = new BindingSource(this.components);
      this.jalrolorCombobox1 = new SchoCombobox();
      this.jalrolorTextBox12 = new SchoTextBox();
      this.transparentLabel17 = new transparentLabel();
      this.jalrolorTextBox4 = new SchoTextBox();
      this.transparentLabel16 = new transparentLabel();
      this.transparentLabel5 = new transparentLabel();
      this.txtMail = new SchoTextBox();
      this.transparentLabel4 = new transparentLabel();
      this.transparentLabel15 = new transparentLabel();
      this.jalrolorTextBox7 = new SchoTextBox();
      this.jalrolorTextBox15 = new SchoTextBox();
      this.jalrolorTextBox6 = new SchoTextBox();
      this.transparentLabel14 = new transparentLabel();
      this.transparentLabel7 = new transparentLabel();
      this.jalrolorTextBox14 = new SchoTextBox();
      this.transparentLabel6 = new transparentLabel();
      this.transparentLabel13 = new transparentLabel();
      this.jalrolorTextBox9 = new SchoTextBox();
      this.jalrolorTextBox13 = new SchoTextBox();
      this.transparentLabel12 = new transparentLabel();
      this.transparentLabel9 = new transparentLabel();
      this.transparentLabel8 = new transparentLabel();
      this.jalrolorTextBox10 = new SchoTextBox();
      this.transparentLabel10 = new transparentLabel();
      this.transparentLabel11 = new transparentLabel();
      this.pictureBox1 = new PictureBox();
      this.jalrolorPanel2 = new SchoPanel();
      this.btnEdit = new SchoPictureBox();
      this.btnDelete = new SchoPictureBox();
      this.jalrolorPictureBox2 = new SchoPictureBox();
      this.grpBild = new SchoGroupBox();
      this.jalrolorPanel3 = new SchoPanel();
      this.jalrolorPictureBox1 = new SchoPictureBox();
      this.languageTooltip1 = new languageTooltip();
      this.tableLayoutPanel1.SuspendLayout();
      this.grpPad.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnEditBenutzername)).BeginInit();
      this.jalrolorGroupBox2.SuspendLayout();
      this.pnlMobil.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnLoeschen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MitarbeiterBindingSource)).BeginInit();
      this.grpEinstellungen.SuspendLayout();
      this.jalrolorPanel1.SuspendLayout();
      this.jalrolorGroupBox1.SuspendLayout();
      this.grpAdresse.SuspendLayout();
      this.pnlEmail.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnCloseMail)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnMaileinrichten)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PersonenBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.jalrolorPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox2)).BeginInit();
      this.grpBild.SuspendLayout();
      this.jalrolorPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.66885F));
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 72.33115F));
      this.tableLayoutPanel1.Controls.Add(this.grpPad, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.grpEinstellungen, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.jalrolorPanel1, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.jalrolorPanel2, 0, 1);
      this.tableLayoutPanel1.Dock = DockStyle.Fill;
      this.tableLayoutPanel1.Location = new Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 31.42857F));
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 68.57143F));
      this.tableLayoutPanel1.Size = new Size(1011, 450);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // grpPad
      // 
      this.grpPad.Anchor = AnchorStyles.None;
      this.grpPad.Controls.Add(this.btnEditBenutzername);
      this.grpPad.Controls.Add(this.jalrolorGroupBox2);
      this.grpPad.Controls.Add(this.jalrolorButton2);
      this.grpPad.Controls.Add(this.transparentLabel3);
      this.grpPad.Controls.Add(this.jalrolorTextBox5);
      this.grpPad.Controls.Add(this.transparentLabel18);
      this.grpPad.ForeColor = Color.FromArgb(60, 60, 60);
      this.grpPad.Location = new Point(297, 6);
      this.grpPad.Name = "grpPad";
      this.grpPad.Size = new Size(696, 128);
      this.grpPad.TabIndex = 10;
      this.grpPad.TabStop = false;
      this.grpPad.Text = "MIT_ZUGAENGE";
      this.grpPad.Translate = true;
      // 
      // btnEditBenutzername
      // 
      this.btnEditBenutzername.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnEditBenutzername.BackgroundImage = Grafik.edit_klein1;
      this.btnEditBenutzername.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnEditBenutzername.Cursor = Cursors.Hand;
      this.btnEditBenutzername.Location = new Point(290, 29);
      this.btnEditBenutzername.Name = "btnEditBenutzername";
      this.btnEditBenutzername.Size = new Size(22, 22);
      this.btnEditBenutzername.TabIndex = 80;
      this.btnEditBenutzername.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnEditBenutzername, "TT_BENUTZER_AENDERN");
      this.btnEditBenutzername.UACAffected = true;
      this.btnEditBenutzername.Click += new EventHandler(this.btnEditBenutzername_Click);
      // 
      // jalrolorGroupBox2
      // 
      this.jalrolorGroupBox2.Controls.Add(this.pnlMobil);
      this.jalrolorGroupBox2.ForeColor = Color.FromArgb(60, 60, 60);
      this.jalrolorGroupBox2.Location = new Point(319, 9);
      this.jalrolorGroupBox2.Name = "jalrolorGroupBox2";
      this.jalrolorGroupBox2.Size = new Size(371, 113);
      this.jalrolorGroupBox2.TabIndex = 38;
      this.jalrolorGroupBox2.TabStop = false;
      this.jalrolorGroupBox2.Text = "DATEN_MOBIL";
      this.jalrolorGroupBox2.Translate = true;
      // 
      // pnlMobil
      // 
      this.pnlMobil.Controls.Add(this.btnLoeschen);
      this.pnlMobil.Controls.Add(this.btnZugangsdaten);
      this.pnlMobil.Controls.Add(this.jalrolorTextBox3);
      this.pnlMobil.Controls.Add(this.transparentLabel21);
      this.pnlMobil.Controls.Add(this.txtBenutzerOnline);
      this.pnlMobil.Controls.Add(this.transparentLabel1);
      this.pnlMobil.Controls.Add(this.transparentLabel2);
      this.pnlMobil.Controls.Add(this.jalrolorTextBox2);
      this.pnlMobil.Dock = DockStyle.Fill;
      this.pnlMobil.Location = new Point(3, 16);
      this.pnlMobil.Name = "pnlMobil";
      this.pnlMobil.Size = new Size(365, 94);
      this.pnlMobil.TabIndex = 36;
      this.pnlMobil.UACAffected = true;
      // 
      // btnLoeschen
      // 
      this.btnLoeschen.BackgroundImage = Grafik.delete;
      this.btnLoeschen.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnLoeschen.Cursor = Cursors.Hand;
      this.btnLoeschen.Location = new Point(283, 28);
      this.btnLoeschen.Name = "btnLoeschen";
      this.btnLoeschen.Size = new Size(40, 40);
      this.btnLoeschen.TabIndex = 78;
      this.btnLoeschen.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnLoeschen, "TT_IM_WEB_LOESCHEN");
      this.btnLoeschen.UACAffected = true;
      this.btnLoeschen.Click += new EventHandler(this.btnLoeschen_Click);
      // 
      // btnZugangsdaten
      // 
      this.btnZugangsdaten.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnZugangsdaten.BackgroundImage = Grafik.katalog;
      this.btnZugangsdaten.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnZugangsdaten.Cursor = Cursors.Hand;
      this.btnZugangsdaten.Location = new Point(234, 28);
      this.btnZugangsdaten.Name = "btnZugangsdaten";
      this.btnZugangsdaten.openWindow = null;
      this.btnZugangsdaten.OverWriteEnabled = false;
      this.btnZugangsdaten.Padding = new Padding(1);
      this.btnZugangsdaten.Size = new Size(40, 40);
      this.btnZugangsdaten.TabIndex = 75;
      this.languageTooltip1.SetToolTip(this.btnZugangsdaten, "TT_DATEN_ABHOLEN");
      this.btnZugangsdaten.UACAffected = false;
      this.btnZugangsdaten.Click += new EventHandler(this.btnZugangsdaten_Click);
      this.btnZugangsdaten.Paint += new PaintEventHandler(this.btnZugangsdaten_Paint);
      // 
      // jalrolorTextBox3
      // 
      this.jalrolorTextBox3.Anchor = AnchorStyles.Left;
      this.jalrolorTextBox3.DataBindings.Add(new Binding("Text", this.MitarbeiterBindingSource, "pad_id", true));
      this.jalrolorTextBox3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.jalrolorTextBox3.Location = new Point(113, 7);
      this.jalrolorTextBox3.Name = "jalrolorTextBox3";
      this.jalrolorTextBox3.ReadOnly = true;
      this.jalrolorTextBox3.Size = new Size(115, 22);
      this.jalrolorTextBox3.TabIndex = 26;
      this.jalrolorTextBox3.UACAffected = true;
      // 
      // MitarbeiterBindingSource
      // 
      this.MitarbeiterBindingSource.DataSource = typeof(Mitarbeiter);
      // 
      // transparentLabel21
      // 
      this.transparentLabel21.Anchor = AnchorStyles.Left;
      this.transparentLabel21.AutoSize = true;
      this.transparentLabel21.ClickThrough = false;
      this.transparentLabel21.Location = new Point(10, 11);
      this.transparentLabel21.Name = "transparentLabel21";
      this.transparentLabel21.NoTranslate = false;
      this.transparentLabel21.OverWriteEnabled = false;
      this.transparentLabel21.Size = new Size(43, 13);
      this.transparentLabel21.TabIndex = 27;
      this.transparentLabel21.Text = "WEBID";
      this.transparentLabel21.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // txtBenutzerOnline
      // 
      this.txtBenutzerOnline.Anchor = AnchorStyles.Left;
      this.txtBenutzerOnline.CharacterCasing = CharacterCasing.Upper;
      this.txtBenutzerOnline.DataBindings.Add(new Binding("Text", this.MitarbeiterBindingSource, "pad_kuerzel", true));
      this.txtBenutzerOnline.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtBenutzerOnline.Location = new Point(113, 34);
      this.txtBenutzerOnline.MaxLength = 2;
      this.txtBenutzerOnline.Name = "txtBenutzerOnline";
      this.txtBenutzerOnline.Size = new Size(115, 22);
      this.txtBenutzerOnline.TabIndex = 22;
      this.txtBenutzerOnline.UACAffected = true;
      this.txtBenutzerOnline.KeyPress += new KeyPressEventHandler(this.txtBenutzerOnline_KeyPress);
      // 
      // transparentLabel1
      // 
      this.transparentLabel1.Anchor = AnchorStyles.Left;
      this.transparentLabel1.AutoSize = true;
      this.transparentLabel1.ClickThrough = false;
      this.transparentLabel1.Location = new Point(10, 38);
      this.transparentLabel1.Name = "transparentLabel1";
      this.transparentLabel1.NoTranslate = false;
      this.transparentLabel1.OverWriteEnabled = false;
      this.transparentLabel1.Size = new Size(97, 13);
      this.transparentLabel1.TabIndex = 23;
      this.transparentLabel1.Text = "BENUTZERNAME";
      this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // transparentLabel2
      // 
      this.transparentLabel2.Anchor = AnchorStyles.Left;
      this.transparentLabel2.AutoSize = true;
      this.transparentLabel2.ClickThrough = false;
      this.transparentLabel2.Location = new Point(10, 66);
      this.transparentLabel2.Name = "transparentLabel2";
      this.transparentLabel2.NoTranslate = false;
      this.transparentLabel2.OverWriteEnabled = false;
      this.transparentLabel2.Size = new Size(69, 13);
      this.transparentLabel2.TabIndex = 25;
      this.transparentLabel2.Text = "PASSWORT";
      this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // jalrolorTextBox2
      // 
      this.jalrolorTextBox2.Anchor = AnchorStyles.Left;
      this.jalrolorTextBox2.DataBindings.Add(new Binding("Text", this.MitarbeiterBindingSource, "pad_kennwort", true));
      this.jalrolorTextBox2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.jalrolorTextBox2.Location = new Point(113, 62);
      this.jalrolorTextBox2.Name = "jalrolorTextBox2";
      this.jalrolorTextBox2.ReadOnly = true;
      this.jalrolorTextBox2.Size = new Size(115, 22);
      this.jalrolorTextBox2.TabIndex = 24;
      this.jalrolorTextBox2.UACAffected = true;
      // 
      // jalrolorButton2
      // 
      this.jalrolorButton2.BackgroundImageLayout = ImageLayout.Stretch;
      this.jalrolorButton2.Location = new Point(166, 58);
      this.jalrolorButton2.Name = "jalrolorButton2";
      this.jalrolorButton2.Size = new Size(146, 23);
      this.jalrolorButton2.TabIndex = 37;
      this.jalrolorButton2.Text = "PASSWORT_SETZEN";
      this.jalrolorButton2.UACAffected = true;
      this.jalrolorButton2.UseVisualStyleBackColor = true;
      this.jalrolorButton2.Click += new EventHandler(this.jalrolorButton2_Click_1);
      // 
      // transparentLabel3
      // 
      this.transparentLabel3.Anchor = AnchorStyles.Left;
      this.transparentLabel3.AutoSize = true;
      this.transparentLabel3.ClickThrough = false;
      this.transparentLabel3.Location = new Point(19, 63);
      this.transparentLabel3.Name = "transparentLabel3";
      this.transparentLabel3.NoTranslate = false;
      this.transparentLabel3.OverWriteEnabled = false;
      this.transparentLabel3.Size = new Size(77, 13);
      this.transparentLabel3.TabIndex = 29;
      this.transparentLabel3.Text = "MIT_SET_PW";
      this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // jalrolorTextBox5
      // 
      this.jalrolorTextBox5.Anchor = AnchorStyles.Left;
      this.jalrolorTextBox5.DataBindings.Add(new Binding("Text", this.MitarbeiterBindingSource, "benutzername", true));
      this.jalrolorTextBox5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.jalrolorTextBox5.Location = new Point(166, 28);
      this.jalrolorTextBox5.Name = "jalrolorTextBox5";
      this.jalrolorTextBox5.ReadOnly = true;
      this.jalrolorTextBox5.Size = new Size(122, 22);
      this.jalrolorTextBox5.TabIndex = 26;
      this.jalrolorTextBox5.UACAffected = true;
      // 
      // transparentLabel18
      // 
      this.transparentLabel18.Anchor = AnchorStyles.Left;
      this.transparentLabel18.AutoSize = true;
      this.transparentLabel18.ClickThrough = false;
      this.transparentLabel18.Location = new Point(19, 31);
      this.transparentLabel18.Name = "transparentLabel18";
      this.transparentLabel18.NoTranslate = false;
      this.transparentLabel18.OverWriteEnabled = false;
      this.transparentLabel18.Size = new Size(124, 13);
      this.transparentLabel18.TabIndex = 27;
      this.transparentLabel18.Text = "MIT_BEN_PROGRAMM";
      this.transparentLabel18.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // grpEinstellungen
      // 
      this.grpEinstellungen.Anchor = AnchorStyles.None;
      this.grpEinstellungen.Controls.Add(this.btnZugriff);
      this.grpEinstellungen.Controls.Add(this.lblZugriff);
      this.grpEinstellungen.Controls.Add(this.jalrolorColorLabel1);
      this.grpEinstellungen.Controls.Add(this.transparentLabel20);
      this.grpEinstellungen.Controls.Add(this.jalrolorTextBox17);
      this.grpEinstellungen.Controls.Add(this.transparentLabel19);
      this.grpEinstellungen.ForeColor = Color.FromArgb(60, 60, 60);
      this.grpEinstellungen.Location = new Point(18, 20);
      this.grpEinstellungen.Name = "grpEinstellungen";
      this.grpEinstellungen.Size = new Size(242, 100);
      this.grpEinstellungen.TabIndex = 11;
      this.grpEinstellungen.TabStop = false;
      this.grpEinstellungen.Text = "MIT_OPTIONEN";
      this.grpEinstellungen.Translate = true;
      // 
      // btnZugriff
      // 
      this.btnZugriff.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnZugriff.Location = new Point(146, 73);
      this.btnZugriff.Name = "btnZugriff";
      this.btnZugriff.Size = new Size(75, 23);
      this.btnZugriff.TabIndex = 36;
      this.btnZugriff.Text = "ZUGRIFF";
      this.btnZugriff.UACAffected = true;
      this.btnZugriff.UseVisualStyleBackColor = true;
      this.btnZugriff.Click += new EventHandler(this.jalrolorButton1_Click_1);
      // 
      // lblZugriff
      // 
      this.lblZugriff.Anchor = AnchorStyles.Left;
      this.lblZugriff.AutoSize = true;
      this.lblZugriff.ClickThrough = false;
      this.lblZugriff.Location = new Point(10, 78);
      this.lblZugriff.Name = "lblZugriff";
      this.lblZugriff.NoTranslate = false;
      this.lblZugriff.OverWriteEnabled = false;
      this.lblZugriff.Size = new Size(106, 13);
      this.lblZugriff.TabIndex = 32;
      this.lblZugriff.Text = "MIT_OPT_ZUGRIFF";
      this.lblZugriff.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // jalrolorColorLabel1
      // 
      this.jalrolorColorLabel1.BackColor = Color.FromArgb(255, 255, 255);
      this.jalrolorColorLabel1.BorderStyle = BorderStyle.FixedSingle;
      this.jalrolorColorLabel1.DataBindings.Add(new Binding("Text", this.MitarbeiterBindingSource, "farbe", true));
      this.jalrolorColorLabel1.ForeColorDark = Color.FromArgb(60, 60, 60);
      this.jalrolorColorLabel1.ForeColorLight = Color.FromArgb(239, 239, 239);
      this.jalrolorColorLabel1.Location = new Point(147, 46);
      this.jalrolorColorLabel1.Name = "jalrolorColorLabel1";
      this.jalrolorColorLabel1.Size = new Size(73, 21);
      this.jalrolorColorLabel1.TabIndex = 31;
      this.jalrolorColorLabel1.Text = "#FFFFFF";
      this.jalrolorColorLabel1.TextAlign = ContentAlignment.MiddleCenter;
      this.jalrolorColorLabel1.UACAffected = true;
      this.jalrolorColorLabel1.Click += new EventHandler(this.jalrolorColorLabel1_Click);
      // 
      // transparentLabel20
      // 
      this.transparentLabel20.Anchor = AnchorStyles.Left;
      this.transparentLabel20.AutoSize = true;
      this.transparentLabel20.ClickThrough = false;
      this.transparentLabel20.Location = new Point(10, 51);
      this.transparentLabel20.Name = "transparentLabel20";
      this.transparentLabel20.NoTranslate = false;
      this.transparentLabel20.OverWriteEnabled = false;
      this.transparentLabel20.Size = new Size(95, 13);
      this.transparentLabel20.TabIndex = 30;
      this.transparentLabel20.Text = "MIT_OPT_FARBE";
      this.transparentLabel20.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // jalrolorTextBox17
      // 
      this.jalrolorTextBox17.Anchor = AnchorStyles.Left;
      this.jalrolorTextBox17.DataBindings.Add(new Binding("Text", this.MitarbeiterBindingSource, "stundensatz", true));
      this.jalrolorTextBox17.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.jalrolorTextBox17.Location = new Point(147, 20);
      this.jalrolorTextBox17.Name = "jalrolorTextBox17";
      this.jalrolorTextBox17.Size = new Size(74, 22);
      this.jalrolorTextBox17.TabIndex = 28;
      this.jalrolorTextBox17.UACAffected = true;
      // 
      // transparentLabel19
      // 
      this.transparentLabel19.Anchor = AnchorStyles.Left;
      this.transparentLabel19.AutoSize = true;
      this.transparentLabel19.ClickThrough = false;
      this.transparentLabel19.Location = new Point(10, 24);
      this.transparentLabel19.Name = "transparentLabel19";
      this.transparentLabel19.NoTranslate = false;
      this.transparentLabel19.OverWriteEnabled = false;
      this.transparentLabel19.Size = new Size(141, 13);
      this.transparentLabel19.TabIndex = 29;
      this.transparentLabel19.Text = "MIT_OPT_STUNDENSATZ";
      this.transparentLabel19.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // jalrolorPanel1
      // 
      this.jalrolorPanel1.Controls.Add(this.jalrolorGroupBox1);
      this.jalrolorPanel1.Controls.Add(this.btnSave);
      this.jalrolorPanel1.Controls.Add(this.btnDiscard);
      this.jalrolorPanel1.Controls.Add(this.grpAdresse);
      this.jalrolorPanel1.Controls.Add(this.pictureBox1);
      this.jalrolorPanel1.Dock = DockStyle.Fill;
      this.jalrolorPanel1.Location = new Point(282, 144);
      this.jalrolorPanel1.Name = "jalrolorPanel1";
      this.jalrolorPanel1.Size = new Size(726, 303);
      this.jalrolorPanel1.TabIndex = 13;
      this.jalrolorPanel1.UACAffected = true;
      this.jalrolorPanel1.Paint += new PaintEventHandler(this.jalrolorPanel1_Paint);
      // 
      // jalrolorGroupBox1
      // 
      this.jalrolorGroupBox1.Controls.Add(this.cmbAbteilung);
      this.jalrolorGroupBox1.ForeColor = Color.FromArgb(60, 60, 60);
      this.jalrolorGroupBox1.Location = new Point(37, 253);
      this.jalrolorGroupBox1.Name = "jalrolorGroupBox1";
      this.jalrolorGroupBox1.Size = new Size(233, 42);
      this.jalrolorGroupBox1.TabIndex = 22;
      this.jalrolorGroupBox1.TabStop = false;
      this.jalrolorGroupBox1.Text = "ABTEILUNG";
      this.jalrolorGroupBox1.Translate = true;
      // 
      // cmbAbteilung
      // 
      this.cmbAbteilung.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbAbteilung.FormattingEnabled = true;
      this.cmbAbteilung.Location = new Point(6, 15);
      this.cmbAbteilung.Name = "cmbAbteilung";
      this.cmbAbteilung.Size = new Size(216, 21);
      this.cmbAbteilung.TabIndex = 0;
      this.cmbAbteilung.UACAffected = true;
      // 
      // btnSave
      // 
      this.btnSave.Anchor = AnchorStyles.Left;
      this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnSave.Location = new Point(512, 274);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new Size(148, 23);
      this.btnSave.TabIndex = 20;
      this.btnSave.Text = "SPEICHERN";
      this.btnSave.UACAffected = true;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new EventHandler(this.jalrolorButton1_Click);
      // 
      // btnDiscard
      // 
      this.btnDiscard.Anchor = AnchorStyles.Left;
      this.btnDiscard.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnDiscard.Location = new Point(362, 274);
      this.btnDiscard.Name = "btnDiscard";
      this.btnDiscard.Size = new Size(145, 23);
      this.btnDiscard.TabIndex = 19;
      this.btnDiscard.Text = "VERWERFEN";
      this.btnDiscard.UACAffected = true;
      this.btnDiscard.UseVisualStyleBackColor = true;
      this.btnDiscard.Click += new EventHandler(this.jalrolorButton2_Click);
      // 
      // grpAdresse
      // 
      this.grpAdresse.Anchor = AnchorStyles.None;
      this.grpAdresse.Controls.Add(this.pnlEmail);
      this.grpAdresse.Controls.Add(this.btnMaileinrichten);
      this.grpAdresse.Controls.Add(this.txtOrt);
      this.grpAdresse.Controls.Add(this.txtPlz);
      this.grpAdresse.Controls.Add(this.jalrolorCombobox2);
      this.grpAdresse.Controls.Add(this.jalrolorCombobox1);
      this.grpAdresse.Controls.Add(this.jalrolorTextBox12);
      this.grpAdresse.Controls.Add(this.transparentLabel17);
      this.grpAdresse.Controls.Add(this.jalrolorTextBox4);
      this.grpAdresse.Controls.Add(this.transparentLabel16);
      this.grpAdresse.Controls.Add(this.transparentLabel5);
      this.grpAdresse.Controls.Add(this.txtMail);
      this.grpAdresse.Controls.Add(this.transparentLabel4);
      this.grpAdresse.Controls.Add(this.transparentLabel15);
      this.grpAdresse.Controls.Add(this.jalrolorTextBox7);
      this.grpAdresse.Controls.Add(this.jalrolorTextBox15);
      this.grpAdresse.Controls.Add(this.jalrolorTextBox6);
      this.grpAdresse.Controls.Add(this.transparentLabel14);
      this.grpAdresse.Controls.Add(this.transparentLabel7);
      this.grpAdresse.Controls.Add(this.jalrolorTextBox14);
      this.grpAdresse.Controls.Add(this.transparentLabel6);
      this.grpAdresse.Controls.Add(this.transparentLabel13);
      this.grpAdresse.Controls.Add(this.jalrolorTextBox9);
      this.grpAdresse.Controls.Add(this.jalrolorTextBox13);
      this.grpAdresse.Controls.Add(this.transparentLabel12);
      this.grpAdresse.Controls.Add(this.transparentLabel9);
      this.grpAdresse.Controls.Add(this.transparentLabel8);
      this.grpAdresse.Controls.Add(this.jalrolorTextBox10);
      this.grpAdresse.Controls.Add(this.transparentLabel10);
      this.grpAdresse.Controls.Add(this.transparentLabel11);
      this.grpAdresse.ForeColor = Color.FromArgb(60, 60, 60);
      this.grpAdresse.Location = new Point(15, 14);
      this.grpAdresse.Name = "grpAdresse";
      this.grpAdresse.Size = new Size(696, 224);
      this.grpAdresse.TabIndex = 9;
      this.grpAdresse.TabStop = false;
      this.grpAdresse.Text = "ADRESSE";
      this.grpAdresse.Translate = true;
      // 
      // pnlEmail
      // 
      this.pnlEmail.BackColor = Color.FromArgb(240, 240, 240);
      this.pnlEmail.Controls.Add(this.btnCloseMail);
      this.pnlEmail.Controls.Add(this.chxMailSSL);
      this.pnlEmail.Controls.Add(this.transparentLabel22);
      this.pnlEmail.Controls.Add(this.transparentLabel23);
      this.pnlEmail.Controls.Add(this.transparentLabel24);
      this.pnlEmail.Controls.Add(this.transparentLabel26);
      this.pnlEmail.Controls.Add(this.txtMailPasswort);
      this.pnlEmail.Controls.Add(this.txtMailBenutzername);
      this.pnlEmail.Controls.Add(this.txtMailPort);
      this.pnlEmail.Controls.Add(this.txtMailServername);
      this.pnlEmail.Location = new Point(347, 20);
      this.pnlEmail.Name = "pnlEmail";
      this.pnlEmail.Size = new Size(327, 139);
      this.pnlEmail.TabIndex = 23;
      this.pnlEmail.UACAffected = true;
      this.pnlEmail.Visible = false;
      // 
      // btnCloseMail
      // 
      this.btnCloseMail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnCloseMail.BackgroundImage = Grafik.closetab;
      this.btnCloseMail.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnCloseMail.Cursor = Cursors.Hand;
      this.btnCloseMail.Location = new Point(300, 7);
      this.btnCloseMail.Name = "btnCloseMail";
      this.btnCloseMail.Size = new Size(17, 17);
      this.btnCloseMail.TabIndex = 103;
      this.btnCloseMail.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnCloseMail, "TT_MAIL_MINIMIEREN");
      this.btnCloseMail.UACAffected = true;
      this.btnCloseMail.Click += new EventHandler(this.btnCloseMail_Click);
      // 
      // chxMailSSL
      // 
      this.chxMailSSL.AutoSize = true;
      this.chxMailSSL.DataBindings.Add(new Binding("Checked", this.MitarbeiterBindingSource, "Mail_SSL", true));
      this.chxMailSSL.Location = new Point(237, 60);
      this.chxMailSSL.Name = "chxMailSSL";
      this.chxMailSSL.Size = new Size(46, 17);
      this.chxMailSSL.TabIndex = 102;
      this.chxMailSSL.Text = "SSL";
      this.chxMailSSL.UseVisualStyleBackColor = true;
      // 
      // transparentLabel22
      // 
      this.transparentLabel22.AutoSize = true;
      this.transparentLabel22.ClickThrough = false;
      this.transparentLabel22.Location = new Point(11, 117);
      this.transparentLabel22.Name = "transparentLabel22";
      this.transparentLabel22.NoTranslate = false;
      this.transparentLabel22.OverWriteEnabled = false;
      this.transparentLabel22.Size = new Size(69, 13);
      this.transparentLabel22.TabIndex = 101;
      this.transparentLabel22.Text = "PASSWORT";
      this.transparentLabel22.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // transparentLabel23
      // 
      this.transparentLabel23.AutoSize = true;
      this.transparentLabel23.ClickThrough = false;
      this.transparentLabel23.Location = new Point(12, 85);
      this.transparentLabel23.Name = "transparentLabel23";
      this.transparentLabel23.NoTranslate = false;
      this.transparentLabel23.OverWriteEnabled = false;
      this.transparentLabel23.Size = new Size(97, 13);
      this.transparentLabel23.TabIndex = 100;
      this.transparentLabel23.Text = "BENUTZERNAME";
      this.transparentLabel23.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // transparentLabel24
      // 
      this.transparentLabel24.AutoSize = true;
      this.transparentLabel24.ClickThrough = false;
      this.transparentLabel24.Location = new Point(11, 59);
      this.transparentLabel24.Name = "transparentLabel24";
      this.transparentLabel24.NoTranslate = false;
      this.transparentLabel24.OverWriteEnabled = false;
      this.transparentLabel24.Size = new Size(37, 13);
      this.transparentLabel24.TabIndex = 99;
      this.transparentLabel24.Text = "PORT";
      this.transparentLabel24.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // transparentLabel26
      // 
      this.transparentLabel26.AutoSize = true;
      this.transparentLabel26.ClickThrough = false;
      this.transparentLabel26.Location = new Point(11, 31);
      this.transparentLabel26.Name = "transparentLabel26";
      this.transparentLabel26.NoTranslate = false;
      this.transparentLabel26.OverWriteEnabled = false;
      this.transparentLabel26.Size = new Size(82, 13);
      this.transparentLabel26.TabIndex = 97;
      this.transparentLabel26.Text = "SERVERNAME";
      this.transparentLabel26.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // txtMailPasswort
      // 
      this.txtMailPasswort.DataBindings.Add(new Binding("Text", this.MitarbeiterBindingSource, "Mail_Passwort", true));
      this.txtMailPasswort.Location = new Point(147, 111);
      this.txtMailPasswort.Name = "txtMailPasswort";
      this.txtMailPasswort.PasswordChar = '*';
      this.txtMailPasswort.Size = new Size(170, 22);
      this.txtMailPasswort.TabIndex = 96;
      this.txtMailPasswort.UACAffected = true;
      // 
      // txtMailBenutzername
      // 
      this.txtMailBenutzername.DataBindings.Add(new Binding("Text", this.MitarbeiterBindingSource, "Mail_Benutzername", true));
      this.txtMailBenutzername.Location = new Point(147, 80);
      this.txtMailBenutzername.Name = "txtMailBenutzername";
      this.txtMailBenutzername.Size = new Size(170, 22);
      this.txtMailBenutzername.TabIndex = 95;
      this.txtMailBenutzername.UACAffected = true;
      // 
      // txtMailPort
      // 
      this.txtMailPort.DataBindings.Add(new Binding("Text", this.MitarbeiterBindingSource, "Mail_Port", true));
      this.txtMailPort.Location = new Point(147, 54);
      this.txtMailPort.Name = "txtMailPort";
      this.txtMailPort.Size = new Size(56, 22);
      this.txtMailPort.TabIndex = 94;
      this.txtMailPort.UACAffected = true;
      // 
      // txtMailServername
      // 
      this.txtMailServername.DataBindings.Add(new Binding("Text", this.MitarbeiterBindingSource, "Mail_Servername", true));
      this.txtMailServername.Location = new Point(147, 28);
      this.txtMailServername.Name = "txtMailServername";
      this.txtMailServername.Size = new Size(170, 22);
      this.txtMailServername.TabIndex = 93;
      this.txtMailServername.UACAffected = true;
      // 
      // btnMaileinrichten
      // 
      this.btnMaileinrichten.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnMaileinrichten.BackgroundImage = Grafik.edit_klein1;
      this.btnMaileinrichten.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnMaileinrichten.Cursor = Cursors.Hand;
      this.btnMaileinrichten.Location = new Point(668, 164);
      this.btnMaileinrichten.Name = "btnMaileinrichten";
      this.btnMaileinrichten.Size = new Size(22, 22);
      this.btnMaileinrichten.TabIndex = 79;
      this.btnMaileinrichten.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnMaileinrichten, "TT_MAIL_EINRICHTEN");
      this.btnMaileinrichten.UACAffected = true;
      this.btnMaileinrichten.Click += new EventHandler(this.btnMaileinrichten_Click);
      // 
      // txtOrt
      // 
      this.txtOrt.AutoCompleteSize = new Size(0, 0);
      ((Control)this.txtOrt).Location = new Point(150, 190);
      ((Control)this.txtOrt).Margin = new Padding(0);
      ((Control)this.txtOrt).Name = "txtOrt";
      ((Control)this.txtOrt).Size = new Size(170, 22);
      ((Control)this.txtOrt).TabIndex = 9;
      this.txtOrt.text = "";
      this.txtOrt.WahlGetroffen += new ortplzbox.plzbox.wahlGetroffenEventHandler(this.txtPlz_WahlGetroffen);
      // 
      // txtPlz
      // 
      this.txtPlz.AutoCompleteSize = new Size(0, 0);
      ((Control)this.txtPlz).Location = new Point(150, 164);
      ((Control)this.txtPlz).Margin = new Padding(0);
      ((Control)this.txtPlz).Name = "txtPlz";
      ((Control)this.txtPlz).Size = new Size(170, 22);
      ((Control)this.txtPlz).TabIndex = 8;
      this.txtPlz.text = "";
      this.txtPlz.WahlGetroffen += new ortplzbox.plzbox.wahlGetroffenEventHandler(this.txtPlz_WahlGetroffen);
      // 
      // jalrolorCombobox2
      // 
      this.jalrolorCombobox2.Anchor = AnchorStyles.Left;
      this.jalrolorCombobox2.BackColor = Color.FromArgb(240, 240, 240);
      this.jalrolorCombobox2.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Land", true));
      this.jalrolorCombobox2.Font = new Font("Microsoft Sans Serif", 9.75F);
      this.jalrolorCombobox2.ForeColor = Color.FromArgb(60, 60, 60);
      this.jalrolorCombobox2.FormattingEnabled = true;
      this.jalrolorCombobox2.Items.AddRange(new object[] {
            "Albanien",
            "Andorra",
            "Belgien",
            "Bosnien und Herzegowina",
            "Bulgarien",
            "Dänemark",
            "Deutschland",
            "Estland",
            "Finnland",
            "Frankreich",
            "Griechenland",
            "Irland",
            "Island",
            "Italien",
            "Kasachstan",
            "Kosovo",
            "Kroatien",
            "Lettland",
            "Liechtenstein",
            "Litauen",
            "Luxemburg",
            "Malta",
            "Mazedonien",
            "Moldawien",
            "Monaco",
            "Montenegro",
            "Niederlande",
            "Norwegen",
            "Österreich",
            "Polen",
            "Portugal",
            "Rumänien",
            "Russland",
            "San Marino",
            "Schweden",
            "Schweiz",
            "Serbien",
            "Slowakei",
            "Slowenien",
            "Spanien",
            "Tschechien",
            "Türkei",
            "Ukraine",
            "Ungarn",
            "Vatikanstadt",
            "Vereinigtes Königreich",
            "Weißrussland"});
      this.jalrolorCombobox2.Location = new Point(494, 190);
      this.jalrolorCombobox2.Name = "jalrolorCombobox2";
      this.jalrolorCombobox2.Size = new Size(170, 24);
      this.jalrolorCombobox2.TabIndex = 16;
      this.jalrolorCombobox2.UACAffected = true;
      // 
      // PersonenBindingSource
      // 
      this.PersonenBindingSource.DataSource = typeof(Person);
      // 
      // jalrolorCombobox1
      // 
      this.jalrolorCombobox1.Anchor = AnchorStyles.Left;
      this.jalrolorCombobox1.BackColor = Color.White;
      this.jalrolorCombobox1.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Anrede", true));
      this.jalrolorCombobox1.Font = new Font("Microsoft Sans Serif", 9.75F);
      this.jalrolorCombobox1.ForeColor = Color.FromArgb(60, 60, 60);
      this.jalrolorCombobox1.FormattingEnabled = true;
      this.jalrolorCombobox1.Items.AddRange(new object[] {
            "Herr",
            "Frau",
            "Firma",
            "Eheleute",
            "Hausgemeinschaft",
            "Erbengemeinschaft",
            "Bauherrengemeinschaft",
            "Hausverwaltung",
            "An die",
            "An den",
            "An das"});
      this.jalrolorCombobox1.Location = new Point(150, 20);
      this.jalrolorCombobox1.Name = "jalrolorCombobox1";
      this.jalrolorCombobox1.Size = new Size(170, 24);
      this.jalrolorCombobox1.TabIndex = 3;
      this.jalrolorCombobox1.UACAffected = true;
      // 
      // jalrolorTextBox12
      // 
      this.jalrolorTextBox12.Anchor = AnchorStyles.Left;
      this.jalrolorTextBox12.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Telefon2", true));
      this.jalrolorTextBox12.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.jalrolorTextBox12.Location = new Point(494, 48);
      this.jalrolorTextBox12.Name = "jalrolorTextBox12";
      this.jalrolorTextBox12.Size = new Size(170, 22);
      this.jalrolorTextBox12.TabIndex = 11;
      this.jalrolorTextBox12.UACAffected = true;
      // 
      // transparentLabel17
      // 
      this.transparentLabel17.Anchor = AnchorStyles.Left;
      this.transparentLabel17.AutoSize = true;
      this.transparentLabel17.ClickThrough = false;
      this.transparentLabel17.Location = new Point(358, 194);
      this.transparentLabel17.Name = "transparentLabel17";
      this.transparentLabel17.NoTranslate = false;
      this.transparentLabel17.OverWriteEnabled = false;
      this.transparentLabel17.Size = new Size(65, 13);
      this.transparentLabel17.TabIndex = 35;
      this.transparentLabel17.Text = "ADR_LAND";
      this.transparentLabel17.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // jalrolorTextBox4
      // 
      this.jalrolorTextBox4.Anchor = AnchorStyles.Left;
      this.jalrolorTextBox4.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Zusatz", true));
      this.jalrolorTextBox4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.jalrolorTextBox4.Location = new Point(150, 48);
      this.jalrolorTextBox4.Name = "jalrolorTextBox4";
      this.jalrolorTextBox4.Size = new Size(170, 22);
      this.jalrolorTextBox4.TabIndex = 4;
      this.jalrolorTextBox4.UACAffected = true;
      // 
      // transparentLabel16
      // 
      this.transparentLabel16.Anchor = AnchorStyles.Left;
      this.transparentLabel16.AutoSize = true;
      this.transparentLabel16.ClickThrough = false;
      this.transparentLabel16.Location = new Point(358, 167);
      this.transparentLabel16.Name = "transparentLabel16";
      this.transparentLabel16.NoTranslate = false;
      this.transparentLabel16.OverWriteEnabled = false;
      this.transparentLabel16.Size = new Size(68, 13);
      this.transparentLabel16.TabIndex = 33;
      this.transparentLabel16.Text = "ADR_EMAIL";
      this.transparentLabel16.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // transparentLabel5
      // 
      this.transparentLabel5.Anchor = AnchorStyles.Left;
      this.transparentLabel5.AutoSize = true;
      this.transparentLabel5.ClickThrough = false;
      this.transparentLabel5.Location = new Point(17, 25);
      this.transparentLabel5.Name = "transparentLabel5";
      this.transparentLabel5.NoTranslate = false;
      this.transparentLabel5.OverWriteEnabled = false;
      this.transparentLabel5.Size = new Size(81, 13);
      this.transparentLabel5.TabIndex = 8;
      this.transparentLabel5.Text = "ADR_ANREDE";
      this.transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // txtMail
      // 
      this.txtMail.Anchor = AnchorStyles.Left;
      this.txtMail.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Email", true));
      this.txtMail.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtMail.Location = new Point(494, 164);
      this.txtMail.Name = "txtMail";
      this.txtMail.Size = new Size(170, 22);
      this.txtMail.TabIndex = 15;
      this.txtMail.UACAffected = true;
      this.txtMail.Leave += new EventHandler(this.txtMail_Leave);
      // 
      // transparentLabel4
      // 
      this.transparentLabel4.Anchor = AnchorStyles.Left;
      this.transparentLabel4.AutoSize = true;
      this.transparentLabel4.ClickThrough = false;
      this.transparentLabel4.Location = new Point(18, 77);
      this.transparentLabel4.Name = "transparentLabel4";
      this.transparentLabel4.NoTranslate = false;
      this.transparentLabel4.OverWriteEnabled = false;
      this.transparentLabel4.Size = new Size(90, 13);
      this.transparentLabel4.TabIndex = 9;
      this.transparentLabel4.Text = "ADR_VORNAME";
      this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // transparentLabel15
      // 
      this.transparentLabel15.Anchor = AnchorStyles.Left;
      this.transparentLabel15.AutoSize = true;
      this.transparentLabel15.ClickThrough = false;
      this.transparentLabel15.Location = new Point(358, 138);
      this.transparentLabel15.Name = "transparentLabel15";
      this.transparentLabel15.NoTranslate = false;
      this.transparentLabel15.OverWriteEnabled = false;
      this.transparentLabel15.Size = new Size(58, 13);
      this.transparentLabel15.TabIndex = 31;
      this.transparentLabel15.Text = "ADR_URL";
      this.transparentLabel15.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // jalrolorTextBox7
      // 
      this.jalrolorTextBox7.Anchor = AnchorStyles.Left;
      this.jalrolorTextBox7.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Vorname", true));
      this.jalrolorTextBox7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.jalrolorTextBox7.Location = new Point(150, 74);
      this.jalrolorTextBox7.Name = "jalrolorTextBox7";
      this.jalrolorTextBox7.Size = new Size(170, 22);
      this.jalrolorTextBox7.TabIndex = 5;
      this.jalrolorTextBox7.UACAffected = true;
      // 
      // jalrolorTextBox15
      // 
      this.jalrolorTextBox15.Anchor = AnchorStyles.Left;
      this.jalrolorTextBox15.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Url", true));
      this.jalrolorTextBox15.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.jalrolorTextBox15.Location = new Point(494, 131);
      this.jalrolorTextBox15.Name = "jalrolorTextBox15";
      this.jalrolorTextBox15.Size = new Size(170, 22);
      this.jalrolorTextBox15.TabIndex = 14;
      this.jalrolorTextBox15.UACAffected = true;
      // 
      // jalrolorTextBox6
      // 
      this.jalrolorTextBox6.Anchor = AnchorStyles.Left;
      this.jalrolorTextBox6.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Nachname", true));
      this.jalrolorTextBox6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.jalrolorTextBox6.Location = new Point(150, 100);
      this.jalrolorTextBox6.Name = "jalrolorTextBox6";
      this.jalrolorTextBox6.Size = new Size(170, 22);
      this.jalrolorTextBox6.TabIndex = 6;
      this.jalrolorTextBox6.UACAffected = true;
      // 
      // transparentLabel14
      // 
      this.transparentLabel14.Anchor = AnchorStyles.Left;
      this.transparentLabel14.AutoSize = true;
      this.transparentLabel14.ClickThrough = false;
      this.transparentLabel14.Location = new Point(358, 103);
      this.transparentLabel14.Name = "transparentLabel14";
      this.transparentLabel14.NoTranslate = false;
      this.transparentLabel14.OverWriteEnabled = false;
      this.transparentLabel14.Size = new Size(83, 13);
      this.transparentLabel14.TabIndex = 29;
      this.transparentLabel14.Text = "ADR_TELEFAX";
      this.transparentLabel14.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // transparentLabel7
      // 
      this.transparentLabel7.Anchor = AnchorStyles.Left;
      this.transparentLabel7.AutoSize = true;
      this.transparentLabel7.ClickThrough = false;
      this.transparentLabel7.Location = new Point(17, 103);
      this.transparentLabel7.Name = "transparentLabel7";
      this.transparentLabel7.NoTranslate = false;
      this.transparentLabel7.OverWriteEnabled = false;
      this.transparentLabel7.Size = new Size(97, 13);
      this.transparentLabel7.TabIndex = 12;
      this.transparentLabel7.Text = "ADR_NACHNAME";
      this.transparentLabel7.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // jalrolorTextBox14
      // 
      this.jalrolorTextBox14.Anchor = AnchorStyles.Left;
      this.jalrolorTextBox14.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Fax", true));
      this.jalrolorTextBox14.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.jalrolorTextBox14.Location = new Point(494, 100);
      this.jalrolorTextBox14.Name = "jalrolorTextBox14";
      this.jalrolorTextBox14.Size = new Size(170, 22);
      this.jalrolorTextBox14.TabIndex = 13;
      this.jalrolorTextBox14.UACAffected = true;
      // 
      // transparentLabel6
      // 
      this.transparentLabel6.Anchor = AnchorStyles.Left;
      this.transparentLabel6.AutoSize = true;
      this.transparentLabel6.ClickThrough = false;
      this.transparentLabel6.Location = new Point(18, 51);
      this.transparentLabel6.Name = "transparentLabel6";
      this.transparentLabel6.NoTranslate = false;
      this.transparentLabel6.OverWriteEnabled = false;
      this.transparentLabel6.Size = new Size(79, 13);
      this.transparentLabel6.TabIndex = 13;
      this.transparentLabel6.Text = "ADR_ZUSATZ";
      this.transparentLabel6.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // transparentLabel13
      // 
      this.transparentLabel13.Anchor = AnchorStyles.Left;
      this.transparentLabel13.AutoSize = true;
      this.transparentLabel13.ClickThrough = false;
      this.transparentLabel13.Location = new Point(358, 77);
      this.transparentLabel13.Name = "transparentLabel13";
      this.transparentLabel13.NoTranslate = false;
      this.transparentLabel13.OverWriteEnabled = false;
      this.transparentLabel13.Size = new Size(69, 13);
      this.transparentLabel13.TabIndex = 27;
      this.transparentLabel13.Text = "ADR_MOBIL";
      this.transparentLabel13.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // jalrolorTextBox9
      // 
      this.jalrolorTextBox9.Anchor = AnchorStyles.Left;
      this.jalrolorTextBox9.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Strasse", true));
      this.jalrolorTextBox9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.jalrolorTextBox9.Location = new Point(150, 137);
      this.jalrolorTextBox9.Name = "jalrolorTextBox9";
      this.jalrolorTextBox9.Size = new Size(170, 22);
      this.jalrolorTextBox9.TabIndex = 7;
      this.jalrolorTextBox9.UACAffected = true;
      // 
      // jalrolorTextBox13
      // 
      this.jalrolorTextBox13.Anchor = AnchorStyles.Left;
      this.jalrolorTextBox13.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Mobil", true));
      this.jalrolorTextBox13.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.jalrolorTextBox13.Location = new Point(494, 74);
      this.jalrolorTextBox13.Name = "jalrolorTextBox13";
      this.jalrolorTextBox13.Size = new Size(170, 22);
      this.jalrolorTextBox13.TabIndex = 12;
      this.jalrolorTextBox13.UACAffected = true;
      // 
      // transparentLabel12
      // 
      this.transparentLabel12.Anchor = AnchorStyles.Left;
      this.transparentLabel12.AutoSize = true;
      this.transparentLabel12.ClickThrough = false;
      this.transparentLabel12.Location = new Point(358, 51);
      this.transparentLabel12.Name = "transparentLabel12";
      this.transparentLabel12.NoTranslate = false;
      this.transparentLabel12.OverWriteEnabled = false;
      this.transparentLabel12.Size = new Size(91, 13);
      this.transparentLabel12.TabIndex = 25;
      this.transparentLabel12.Text = "ADR_TELEFON2";
      this.transparentLabel12.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // transparentLabel9
      // 
      this.transparentLabel9.Anchor = AnchorStyles.Left;
      this.transparentLabel9.AutoSize = true;
      this.transparentLabel9.ClickThrough = false;
      this.transparentLabel9.Location = new Point(17, 140);
      this.transparentLabel9.Name = "transparentLabel9";
      this.transparentLabel9.NoTranslate = false;
      this.transparentLabel9.OverWriteEnabled = false;
      this.transparentLabel9.Size = new Size(86, 13);
      this.transparentLabel9.TabIndex = 16;
      this.transparentLabel9.Text = "ADR_STRASSE";
      this.transparentLabel9.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // transparentLabel8
      // 
      this.transparentLabel8.Anchor = AnchorStyles.Left;
      this.transparentLabel8.AutoSize = true;
      this.transparentLabel8.ClickThrough = false;
      this.transparentLabel8.Location = new Point(17, 166);
      this.transparentLabel8.Name = "transparentLabel8";
      this.transparentLabel8.NoTranslate = false;
      this.transparentLabel8.OverWriteEnabled = false;
      this.transparentLabel8.Size = new Size(56, 13);
      this.transparentLabel8.TabIndex = 17;
      this.transparentLabel8.Text = "ADR_PLZ";
      this.transparentLabel8.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // jalrolorTextBox10
      // 
      this.jalrolorTextBox10.Anchor = AnchorStyles.Left;
      this.jalrolorTextBox10.DataBindings.Add(new Binding("Text", this.PersonenBindingSource, "Telefon", true));
      this.jalrolorTextBox10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.jalrolorTextBox10.Location = new Point(494, 22);
      this.jalrolorTextBox10.Name = "jalrolorTextBox10";
      this.jalrolorTextBox10.Size = new Size(170, 22);
      this.jalrolorTextBox10.TabIndex = 10;
      this.jalrolorTextBox10.UACAffected = true;
      // 
      // transparentLabel10
      // 
      this.transparentLabel10.Anchor = AnchorStyles.Left;
      this.transparentLabel10.AutoSize = true;
      this.transparentLabel10.ClickThrough = false;
      this.transparentLabel10.Location = new Point(358, 25);
      this.transparentLabel10.Name = "transparentLabel10";
      this.transparentLabel10.NoTranslate = false;
      this.transparentLabel10.OverWriteEnabled = false;
      this.transparentLabel10.Size = new Size(85, 13);
      this.transparentLabel10.TabIndex = 21;
      this.transparentLabel10.Text = "ADR_TELEFON";
      this.transparentLabel10.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // transparentLabel11
      // 
      this.transparentLabel11.Anchor = AnchorStyles.Left;
      this.transparentLabel11.AutoSize = true;
      this.transparentLabel11.ClickThrough = false;
      this.transparentLabel11.Location = new Point(17, 192);
      this.transparentLabel11.Name = "transparentLabel11";
      this.transparentLabel11.NoTranslate = false;
      this.transparentLabel11.OverWriteEnabled = false;
      this.transparentLabel11.Size = new Size(59, 13);
      this.transparentLabel11.TabIndex = 20;
      this.transparentLabel11.Text = "ADR_ORT";
      this.transparentLabel11.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
      this.pictureBox1.Image = Grafik.indicator_neutral;
      this.pictureBox1.Location = new Point(666, 267);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new Size(40, 28);
      this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex = 21;
      this.pictureBox1.TabStop = false;
      // 
      // jalrolorPanel2
      // 
      this.jalrolorPanel2.Controls.Add(this.btnEdit);
      this.jalrolorPanel2.Controls.Add(this.btnDelete);
      this.jalrolorPanel2.Controls.Add(this.jalrolorPictureBox2);
      this.jalrolorPanel2.Controls.Add(this.grpBild);
      this.jalrolorPanel2.Dock = DockStyle.Fill;
      this.jalrolorPanel2.Location = new Point(3, 144);
      this.jalrolorPanel2.Name = "jalrolorPanel2";
      this.jalrolorPanel2.Size = new Size(273, 303);
      this.jalrolorPanel2.TabIndex = 14;
      this.jalrolorPanel2.UACAffected = true;
      // 
      // btnEdit
      // 
      this.btnEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnEdit.BackgroundImage = Grafik.edit;
      this.btnEdit.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnEdit.Cursor = Cursors.Hand;
      this.btnEdit.Location = new Point(177, 249);
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Size = new Size(40, 40);
      this.btnEdit.TabIndex = 78;
      this.btnEdit.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnEdit, "TT_BTN_EDIT");
      this.btnEdit.UACAffected = true;
      this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.BackgroundImage = Grafik.delete;
      this.btnDelete.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnDelete.Cursor = Cursors.Hand;
      this.btnDelete.Location = new Point(223, 249);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new Size(40, 40);
      this.btnDelete.TabIndex = 77;
      this.btnDelete.TabStop = false;
      this.btnDelete.UACAffected = true;
      this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
      // 
      // jalrolorPictureBox2
      // 
      this.jalrolorPictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
      this.jalrolorPictureBox2.Image = Grafik.btnPass;
      this.jalrolorPictureBox2.Location = new Point(34, 249);
      this.jalrolorPictureBox2.Name = "jalrolorPictureBox2";
      this.jalrolorPictureBox2.Size = new Size(26, 28);
      this.jalrolorPictureBox2.TabIndex = 0;
      this.jalrolorPictureBox2.TabStop = false;
      this.jalrolorPictureBox2.UACAffected = true;
      this.jalrolorPictureBox2.Visible = false;
      // 
      // grpBild
      // 
      this.grpBild.Anchor = AnchorStyles.None;
      this.grpBild.BackColor = Color.FromArgb(240, 240, 240);
      this.grpBild.Controls.Add(this.jalrolorPanel3);
      this.grpBild.ForeColor = Color.FromArgb(60, 60, 60);
      this.grpBild.Location = new Point(15, 25);
      this.grpBild.Name = "grpBild";
      this.grpBild.Size = new Size(248, 218);
      this.grpBild.TabIndex = 12;
      this.grpBild.TabStop = false;
      this.grpBild.Text = "MIT_BILD";
      this.grpBild.Translate = true;
      // 
      // jalrolorPanel3
      // 
      this.jalrolorPanel3.BackColor = Color.FromArgb(124, 124, 124);
      this.jalrolorPanel3.Controls.Add(this.jalrolorPictureBox1);
      this.jalrolorPanel3.Location = new Point(30, 21);
      this.jalrolorPanel3.Name = "jalrolorPanel3";
      this.jalrolorPanel3.Padding = new Padding(1);
      this.jalrolorPanel3.Size = new Size(171, 192);
      this.jalrolorPanel3.TabIndex = 13;
      this.jalrolorPanel3.UACAffected = true;
      // 
      // jalrolorPictureBox1
      // 
      this.jalrolorPictureBox1.BackColor = Color.White;
      this.jalrolorPictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
      this.jalrolorPictureBox1.Cursor = Cursors.Hand;
      this.jalrolorPictureBox1.Dock = DockStyle.Fill;
      this.jalrolorPictureBox1.Image = Grafik.NoImage;
      this.jalrolorPictureBox1.Location = new Point(1, 1);
      this.jalrolorPictureBox1.Name = "jalrolorPictureBox1";
      this.jalrolorPictureBox1.Size = new Size(169, 190);
      this.jalrolorPictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
      this.jalrolorPictureBox1.TabIndex = 12;
      this.jalrolorPictureBox1.TabStop = false;
      this.jalrolorPictureBox1.UACAffected = true;
      this.jalrolorPictureBox1.Click += new EventHandler(this.jalrolorPictureBox1_Click);
      // 
      // mitarbeiterEdit
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.MaximumSize = new Size(1011, 450);
      this.MinimumSize = new Size(1011, 450);
      this.Name = "mitarbeiterEdit";
      this.Size = new Size(1011, 450);
      this.Load += new EventHandler(this.mitarbeiterEdit_Load);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.grpPad.ResumeLayout(false);
      this.grpPad.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnEditBenutzername)).EndInit();
      this.jalrolorGroupBox2.ResumeLayout(false);
      this.pnlMobil.ResumeLayout(false);
      this.pnlMobil.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnLoeschen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MitarbeiterBindingSource)).EndInit();
      this.grpEinstellungen.ResumeLayout(false);
      this.grpEinstellungen.PerformLayout();
      this.jalrolorPanel1.ResumeLayout(false);
      this.jalrolorPanel1.PerformLayout();
      this.jalrolorGroupBox1.ResumeLayout(false);
      this.grpAdresse.ResumeLayout(false);
      this.grpAdresse.PerformLayout();
      this.pnlEmail.ResumeLayout(false);
      this.pnlEmail.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnCloseMail)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnMaileinrichten)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PersonenBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.jalrolorPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox2)).EndInit();
      this.grpBild.ResumeLayout(false);
      this.jalrolorPanel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox1)).EndInit();
      this.ResumeLayout(false);
    }

    private TableLayoutPanel tableLayoutPanel1;
    private SchoGroupBox grpAdresse;
    private SchoCombobox jalrolorCombobox2;
    private SchoCombobox jalrolorCombobox1;
    private SchoTextBox jalrolorTextBox12;
    private transparentLabel transparentLabel17;
    private SchoTextBox jalrolorTextBox4;
    private transparentLabel transparentLabel16;
    private transparentLabel transparentLabel5;
    private SchoTextBox txtMail;
    private transparentLabel transparentLabel4;
    private transparentLabel transparentLabel15;
    private SchoTextBox jalrolorTextBox7;
    private SchoTextBox jalrolorTextBox15;
    private SchoTextBox jalrolorTextBox6;
    private transparentLabel transparentLabel14;
    private transparentLabel transparentLabel7;
    private SchoTextBox jalrolorTextBox14;
    private transparentLabel transparentLabel6;
    private transparentLabel transparentLabel13;
    private SchoTextBox jalrolorTextBox9;
    private SchoTextBox jalrolorTextBox13;
    private transparentLabel transparentLabel12;
    private transparentLabel transparentLabel9;
    private transparentLabel transparentLabel8;
    private SchoTextBox jalrolorTextBox10;
    private transparentLabel transparentLabel10;
    private transparentLabel transparentLabel11;
    private SchoGroupBox grpPad;
    private transparentLabel transparentLabel3;
    private SchoTextBox jalrolorTextBox5;
    private transparentLabel transparentLabel18;
    private SchoGroupBox grpEinstellungen;
    private SchoTextBox jalrolorTextBox17;
    private transparentLabel transparentLabel19;
    private transparentLabel transparentLabel20;
    private SchoColorLabel jalrolorColorLabel1;
    private transparentLabel lblZugriff;
    private SchoPictureBox jalrolorPictureBox1;
    private languageTooltip languageTooltip1;
    /// <summary>
    /// Bound to the single Mitarbeiter instance. The designer sets only its type, and _init assigns
    /// the object.
    /// </summary>
    private BindingSource MitarbeiterBindingSource;
    /// <summary>
    /// Bound to the employee's Personen list. Its Current item feeds the address fields.
    /// </summary>
    private BindingSource PersonenBindingSource;
    private SchoGroupBox grpBild;
    /// <summary>
    /// Shared colour dialog used by the colour label's click handler.
    /// </summary>
    private ColorDialog colorPicker;
    private SchoPanel jalrolorPanel1;
    private SchoButton btnSave;
    private SchoButton btnDiscard;
    /// <summary>
    /// Save-state indicator. It starts neutral and switches between red and green on
    /// modifyStatusChanged.
    /// </summary>
    private PictureBox pictureBox1;
    private SchoPanel jalrolorPanel2;
    private SchoPanel jalrolorPanel3;
    private SchoPictureBox jalrolorPictureBox2;
    private SchoButton btnZugriff;
    private SchoButton jalrolorButton2;
    private SchoPictureBox btnDelete;
    private SchoPictureBox btnEdit;
    private SchoGroupBox jalrolorGroupBox1;
    /// <summary>
    /// Not data-bound. fillAbteilungen fills it, and its change handler writes Abteilung.
    /// </summary>
    private SchoCombobox cmbAbteilung;
    private SchoGroupBox jalrolorGroupBox2;
    private SchoPanel pnlMobil;
    private SchoTextBox jalrolorTextBox3;
    private transparentLabel transparentLabel21;
    /// <summary>
    /// Bound to pad_kuerzel, upper-cased, and at most 2 characters long.
    /// </summary>
    private SchoTextBox txtBenutzerOnline;
    private transparentLabel transparentLabel1;
    private transparentLabel transparentLabel2;
    private SchoTextBox jalrolorTextBox2;
    /// <summary>
    /// Clicking it runs getZugangsdaten.
    /// </summary>
    private PanelDoubleBuffered btnZugangsdaten;
    private SchoPictureBox btnLoeschen;
    /// <summary>
    /// The town box. Its inner text box is bound to Ort in _init, and a selection in it also writes
    /// the postcode.
    /// </summary>
    private ortplzbox.plzbox txtOrt;
    /// <summary>
    /// The postcode box. Its inner text box is bound to Plz in _init, and a selection writes both
    /// values.
    /// </summary>
    private ortplzbox.plzbox txtPlz;
    private SchoPictureBox btnMaileinrichten;
    /// <summary>
    /// Hidden at first. The edit icon toggles it, and its close icon hides it.
    /// </summary>
    private SchoPanel pnlEmail;
    private SchoPictureBox btnCloseMail;
    private CheckBox chxMailSSL;
    private transparentLabel transparentLabel22;
    private transparentLabel transparentLabel23;
    private transparentLabel transparentLabel24;
    private transparentLabel transparentLabel26;
    private SchoTextBox txtMailPasswort;
    private SchoTextBox txtMailBenutzername;
    private SchoTextBox txtMailPort;
    private SchoTextBox txtMailServername;
    /// <summary>
    /// Unlocks the program user name field after showing a warning.
    /// </summary>
    private SchoPictureBox btnEditBenutzername;

    #endregion
  }
}
