/*
 * Main window of a desktop tool that shows and edits the tables of a connected weighing scale.
 * Form1_Load runs Initialize first, so the scale and its event handlers exist before the language,
 * captions, saved grid layouts, status bar, combo items and the first table view are set up.
 * Connection, progress and import-error events feed the debug text box and the transfer button
 * glyph. The download and upload buttons ask for confirmation, hide the grids, run a blocking
 * transfer while pumping messages, report the result, and then replay the last table selection
 * through selectedEvent. Closing saves the layout and asks for confirmation unless a restart is
 * pending, and then calls UpdateAll on the scale tables.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using Rendatro.Devices.PUE7.Database;
using Rendatro.Communication;
using Rendatro.Communication.Common;
using Rendatro.Pue7;
using RsLib;
using RsLib.MESSAGES;
using System.Resources;

using draroBex.Properties;
using draroBex.DevExHelper;

using Message = RsLib.MESSAGES.Message;


namespace draroBex
{
    public partial class Form1 : XtraForm
    {

        #region Style helpers
        /// <summary>
        /// Walks the control tree depth first and gives every BaseControl the shared style
        /// controller. The recursive call is made for every child, not only for BaseControls, so
        /// editors inside plain panels or group boxes are reached too.
        /// </summary>
        public static void SetStyleController(Control parent, StyleController styleController)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is BaseControl)
                    ((BaseControl)c).StyleController = styleController;

                SetStyleController(c, styleController);
            }
        }
        #endregion

        /// <summary>
        /// Array returned by RowsTyped for the current table. The same instance is bound to the
        /// main grid and its card grid, so both views show the same rows.
        /// </summary>
        private Array rows = null;
        /// <summary>
        /// Table whose rows are currently shown; each navigation handler such as
        /// navBarItem1_LinkClicked sets it before reading its rows.
        /// </summary>
        private Rendatro.Pue7.Table aktualna_tabela = null;
        /// <summary>
        /// Set to null after a download, just before DatasetFillBuildBind runs again.
        /// </summary>
        private DataSet myDS = null;
        /// <summary>
        /// Passed as the sender when the transfer handlers replay selectedEvent.
        /// </summary>
        private NavBarItem selectedTableItem = null;
        /// <summary>
        /// When not null, the download and upload handlers call it with selectedTableItem and null
        /// args to show the same table again, so any handler stored here must accept null event
        /// args.
        /// </summary>
        private NavBarLinkEventHandler selectedEvent = null;
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
        }


        #region Event handling
        private void Form1_Load(object sender, EventArgs e)
        {
            // Must come first: the rest of the load, and the navBarItem1_LinkClicked call at its
            // end, use the scale field that Initialize assigns.
            Initialize();

            #region mechanizm jezyka

            string ini_file = Application.StartupPath + "\\configLang.ini";
            Ini pInfo = new Ini(ini_file);
            // Ini matches keys ignoring case and surrounding blanks, so "LANG " finds LANG.
            string lang = (string)pInfo.GetValue("LANG", "LANG ");
            // GetValue gives null when the key is missing, so the interface falls back to PL.
            if (lang == null)
            {
                lang = "PL";
            }
            Message.Lang = lang;
            this.barStaticItem1.Caption = lang;
            // The language is saved to the user settings, and Message.Lang is then read back from
            // them, so later reads of Settings.Default.LANG in this method see the same value.
            Settings.Default.LANG = lang;
            Settings.Default.Save();
            Message.Lang = Settings.Default.LANG;
            #endregion


            // Enum columns of gridView20 get their display text from the enum converter; see the
            // handler below.
            this.gridView20.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView20_CustomColumnDisplayText);

            bool aa = layoutView1.OptionsLayout.Columns.AddNewColumns;
            // Restores the saved grid layouts for this form. FormClosing writes them back through
            // LayoutHelper.SaveLayuot.
            LayoutHelper.LoadGridsLayuot(sender);
            // The product version is appended to the existing title, separated by one space.
            this.Text = this.Text + " " + System.Windows.Forms.Application.ProductVersion;
            bool aa2 = layoutView1.OptionsLayout.Columns.AddNewColumns;

            #region logo
            string filepath;
            // A missing or unreadable logo file ends up in the empty catch, and the picture box
            // keeps whatever image it had.
            try
            {
                filepath = Application.StartupPath + "\\help\\logo.bmp";


                this.pictureBox1.Image = new Bitmap(filepath);
            }
            catch
            {

            }
            #endregion
            barStaticItem1.Caption = Settings.Default.LANG;

            //portsettings
            string ini_file2 = Application.StartupPath + "\\PUE7_SCALES\\Scale1\\config.ini";
            Ini pInfo2 = new Ini(ini_file2);
            // The status bar shows the connection string and scale address from the Scale1 config;
            // keys match ignoring case and blanks, and missing values show as empty text.
            this.barStaticItem2.Caption = (string)pInfo2.GetValue("SCALE", "connectionstring", "") +
                " " + (string)pInfo2.GetValue("SCALE", "scaleaddress " , "") ;

            DatasetFillBuildBind();

            barStaticItem3.Caption = "v. " + System.Windows.Forms.Application.ProductVersion;

            Message.Lang = Settings.Default.LANG;
            // Starting caption and glyph of barLargeButtonItem1, set after Message.Lang so the
            // caption comes out in the chosen language.
            barLargeButtonItem1.Caption = Message.get_("Rozlaczone");
            barLargeButtonItem1.Glyph = Resources.czerwona;

            // The skin name comes from user settings and applies to every control that follows the
            // default look and feel.
            string skinName = Settings.Default.Skin.ToString();
            defaultLookAndFeel1.LookAndFeel.SkinName = skinName;


            // The layout customization menu stays available only when isDesignSerwis returns true.
            if (RsLib.Serwis.serwis.isDesignSerwis())
            {

            }
            else
            {
                layoutControl1.AllowCustomizationMenu = false;
            }


            // Remembers the splitter position at load. HideAllGrids puts it back, and FormClosing
            // uses it when the panel was collapsed to 0.
            splitContainerControl3_SplitterPosition = splitContainerControl3.SplitterPosition;

            layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            comboBox1.Items.Clear();
            // One translated item per enum name, in the order Enum.GetNames returns them (by
            // underlying value), so an item's index matches the enum member at that position.
            foreach (string name in Enum.GetNames(typeof(Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp)))
            {
                comboBox1.Items.Add(Message.get_(name));
            }

            //platformy
            this.comboBoxEdit1.Properties.Items.Clear();
            // Four platforms; index 0 (Platforma 1) is selected.
            this.comboBoxEdit1.Properties.Items.Add(Message.get_("Platforma 1"));
            this.comboBoxEdit1.Properties.Items.Add(Message.get_("Platforma 2"));
            this.comboBoxEdit1.Properties.Items.Add(Message.get_("Platforma 3"));
            this.comboBoxEdit1.Properties.Items.Add(Message.get_("Platforma 4"));
            this.comboBoxEdit1.SelectedIndex = 0;



            cmbRecTypSzarzy.Properties.Items.Clear();
            // Keys are built as "SzarzaType." plus the enum name, added in the order None, ByRow,
            // ByColumn, so item index 0 is None.
            cmbRecTypSzarzy.Properties.Items.Add(
            Message.get_("SzarzaType." + (ESzarzaType.None.ToString())));
            cmbRecTypSzarzy.Properties.Items.Add(
            Message.get_("SzarzaType." + (ESzarzaType.ByRow.ToString())));
            cmbRecTypSzarzy.Properties.Items.Add(
            Message.get_("SzarzaType." + (ESzarzaType.ByColumn.ToString())));

            cbxRecSklOdwazanie.Items.Clear();
            // In each yes/no combo, index 0 is Tak and index 1 is Nie.
            cbxRecSklOdwazanie.Items.Add(Message.get_("Tak"));
            cbxRecSklOdwazanie.Items.Add(Message.get_("Nie"));

            cbxRecSklOdwazanie2.Items.Clear();
            cbxRecSklOdwazanie2.Items.Add(Message.get_("Tak"));
            cbxRecSklOdwazanie2.Items.Add(Message.get_("Nie"));

            comboBoxDozujAutoDowazanie.Items.Clear();
            comboBoxDozujAutoDowazanie.Items.Add(Message.get_("Tak"));
            comboBoxDozujAutoDowazanie.Items.Add(Message.get_("Nie"));

            comboBoxDozGrawOdwaz.Items.Clear();
            comboBoxDozGrawOdwaz.Items.Add(Message.get_("Tak"));
            comboBoxDozGrawOdwaz.Items.Add(Message.get_("Nie"));

            cbxRecSklTypOdchylki.Properties.Items.Clear();
            // Index 0 is the mass deviation type and index 1 the percentage type, in both
            // deviation combos.
            cbxRecSklTypOdchylki.Properties.Items.Add(Message.get_("masowa"));
            cbxRecSklTypOdchylki.Properties.Items.Add(Message.get_("procentowa"));


            cbxRecSklTypOdchylki2.Properties.Items.Clear();
            cbxRecSklTypOdchylki2.Properties.Items.Add(Message.get_("masowa"));
            cbxRecSklTypOdchylki2.Properties.Items.Add(Message.get_("procentowa"));

            comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(comboBoxEdit1_SelectedIndexChanged);
            // Each of these step panels sends its VisibleChanged event to panelWarunekWejsc_Leave,
            // so that handler runs whenever any of them is shown or hidden.
            panelDozujAuto.VisibleChanged += new System.EventHandler(panelWarunekWejsc_Leave);
            panelDozujAuto.VisibleChanged += new System.EventHandler(panelWarunekWejsc_Leave);

            panelDozujRecznie.VisibleChanged += new System.EventHandler(panelWarunekWejsc_Leave);

            panelOpoznienie.VisibleChanged += new System.EventHandler(panelWarunekWejsc_Leave);
            panelPodajLiczbePorcji.VisibleChanged += new System.EventHandler(panelWarunekWejsc_Leave);
            panelPodajMase.VisibleChanged += new System.EventHandler(panelWarunekWejsc_Leave);
            panelSetTare.VisibleChanged += new System.EventHandler(panelWarunekWejsc_Leave);
            panelUstawFlagi.VisibleChanged += new System.EventHandler(panelWarunekWejsc_Leave);
            panelWarunekFlag.VisibleChanged += new System.EventHandler(panelWarunekWejsc_Leave);
            panelWarunekMasy.VisibleChanged += new System.EventHandler(panelWarunekWejsc_Leave);
            panelWarunekWejsc.VisibleChanged += new System.EventHandler(panelWarunekWejsc_Leave);
            panelDozujGrawit.VisibleChanged += new System.EventHandler(panelWarunekWejsc_Leave);
            btnRecSklSave.Text = Message.get_("RecSklButton.Save");

            foreach (EStatusRecepturyProstej status in Enum.GetValues(typeof(EStatusRecepturyProstej)))
            {

                string nazwa = Message.get_("RecState." + status.ToString());
            }


            // Hot and pressed links of the navigation bar get custom painting; see
            // navBarControl1_CustomDrawLink.
            navBarControl1.CustomDrawLink += new DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventHandler(navBarControl1_CustomDrawLink);
            // Selects the first link and runs its handler directly with null arguments, so the
            // goods table is shown at start. The handler does not read sender or e.
            navBarGroup1.SelectedLinkIndex = 0;                

            navBarItem1_LinkClicked(null, null);

        }

        void navBarControl1_CustomDrawLink(object sender, DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventArgs e)
        {
            // Only hot and pressed links are painted here; in every other state Handled stays
            // false and the nav bar draws the link itself.
            if (e.ObjectInfo.State == DevExpress.Utils.Drawing.ObjectState.Hot
                || e.ObjectInfo.State == DevExpress.Utils.Drawing.ObjectState.Pressed)
            {
                System.Drawing.Drawing2D.LinearGradientBrush brush;

                
                DevExpress.XtraNavBar.ViewInfo.NavLinkInfoArgs info = e.ObjectInfo as DevExpress.XtraNavBar.ViewInfo.NavLinkInfoArgs;


                // Hot runs the gradient from orange to peach, top to bottom, and pressed reverses
                // it so the link looks pushed in.
                if (e.ObjectInfo.State == DevExpress.Utils.Drawing.ObjectState.Hot)
                {
                    brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.RealBounds, Color.Orange, Color.PeachPuff, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                }
                else
                    brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.RealBounds, Color.PeachPuff, Color.Orange, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                    
                // The whole link is filled orange-red, and the gradient goes in a rectangle shrunk
                // by 1 on each side, which leaves a 1-pixel border. Bounds of 100x20 at (0,0) give
                // a gradient area of 98x18 at (1,1).
                e.Graphics.FillRectangle(Brushes.OrangeRed, e.RealBounds);
                Rectangle r = e.RealBounds;
                r.Inflate(-1, -1);
                e.Graphics.FillRectangle(brush, r);
                if (e.Image != null)
                {
                    // Centres the unscaled image inside the image area: an area 24 wide with a
                    // 16-wide image moves X right by (24-16)/2 = 4.
                    Rectangle imgR = info.ImageRectangle;
                    imgR.X += (imgR.Width - e.Image.Width) / 2;
                    imgR.Y += (imgR.Height - e.Image.Height) / 2;
                    imgR.Size = e.Image.Size;
                    e.Graphics.DrawImageUnscaled(e.Image, imgR);
                }
                // Caption in black inside the link's caption rectangle; Handled stops the default
                // painting from drawing over it.
                e.Appearance.DrawString(e.Cache, e.Caption, info.RealCaptionRectangle, Brushes.Black);
                e.Handled = true;
            }
        }

        private void gridView20_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // For enum-typed columns the cell text comes from the TypeDescriptor converter of the
            // value. For an enum this gives the member name, and a failed conversion leaves the
            // grid's default text.
            if (e.Column.ColumnType.IsEnum)
            {
                try
                {
                    e.DisplayText = ((System.String)TypeDescriptor.GetConverter(e.Value).ConvertTo(e.Value, typeof(System.String)));
                }
                catch (Exception ex)
                {
                    String s = ex.Message; ;
                }
            }
        }

        private void Manager_ImportError(object sender, ImportErrorEventArgs e)
        {
            // Writes one debug entry per import error: table name and CSV file, then on an
            // indented line the line number and its content.
            txtDebug.AppendText(string.Format(
                "{0}; {1} \r\n\t linia:{2} value: {3} \r\n",
                e.Table.Name, e.Table.CsvFileName, e.LineNumber, e.LineValue));
        }


        /// <summary>
        /// Refresh is called after the change because the transfer that follows blocks the UI
        /// thread; without it the new glyph and caption would not paint until the transfer ends.
        /// </summary>
        private void ShowTransferState(Bitmap display, string message)
        {
            barLargeButtonItem4.Glyph = display;
            barLargeButtonItem4.Caption = Message.get_(message);
            barLargeButtonItem4.Refresh();
            barLargeButtonItem4.Refresh();
        }

        private void ScalesManager_Progress(object sender, ProgressEventArgs e)
        {
            // Begin sets the bar's range and logs the event, Work moves the bar, and Complete logs
            // again. A Work value outside 0..Maximum makes the ProgressBar throw.
            switch (e.State)
            {
                case ProgressEventArgs.ProgressState.Begin:
                    progressBar1.Maximum = e.MaxValue;
                    txtDebug.AppendText(e.ToString() + "\r\n");
                    break;

                case ProgressEventArgs.ProgressState.Work:
                    progressBar1.Value = e.Value;
                    break;

                case ProgressEventArgs.ProgressState.Complete:
                    txtDebug.AppendText(e.ToString() + "\r\n");
                    break;
            }
        }
        #endregion

        #region Initialization
        private void Initialize()
        {
            // Subscribed before any transfer, so progress and import errors from the first
            // download or upload are shown.
            Manager.Progress += new System.EventHandler<ProgressEventArgs>(ScalesManager_Progress);
            Manager.ImportError += new System.EventHandler<ImportErrorEventArgs>(Manager_ImportError);

            // If no scale named Scale1 is registered, one is added with address 1 and a built-in
            // default connection string.
            if (!Manager.Scales.Contains("Scale1"))
            {
                connSB = ConnectionStringBuilder.Create("10.10.9.115", 4001);
                scale = Manager.Scales.Add("Scale1", 1, connSB.ConnectionString);
            }

            // The first registered scale is used whether or not it was just added, and all
            // connection handlers are attached to it.
            scale = Manager.Scales[0];
            scale.Connection.StateChanged += new ConnectionStateEventHandler(Connection_StateChanged);
            scale.Connection.Exception += new ExceptionEventHandler(Connection_Exception);
            scale.WagaNieOdpowiada += new WagaNieOdpowiadaDelegate(scale_WagaNieOdpowiada);
        }

        void scale_WagaNieOdpowiada(Scale waga, TablesForRead onTable)
        {
            // When raised on another thread, the text box update is marshalled to the UI thread
            // with Invoke; otherwise it runs directly. Both paths write "WagaNieOdpowiada:
            // <scale>.<table>".
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    txtDebug.AppendText(string.Format(
                       "WagaNieOdpowiada: {0}.{1} \r\n",waga.Name, onTable.ToString()));
                }));
            }
            else
                txtDebug.AppendText(string.Format(
                   "WagaNieOdpowiada: {0}.{1} \r\n", waga.Name, onTable.ToString()));
        }


        private void Connection_Exception(IConnectionManager sender, Exception ex)
        {
          

            // The translated prefix and the exception text are shown together in a warning box
            // with an OK button.
            MessageBox.Show(

   Message.get_( "Problem z połączeniem: \r\n") + ex.Message,
                Message.get_("Błąd połączenia"), 
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void cbxScales_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Menu Actions
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool changed = false;
            // A collapsed splitter (position 0) is opened to the remembered position only while
            // the layout is saved, so the stored layout holds a usable width. Afterwards it is
            // collapsed again.
            if (splitContainerControl3.SplitterPosition == 0)
            {
                splitContainerControl3.SplitterPosition =
                splitContainerControl3_SplitterPosition;
                changed = true;
                this.Refresh();
            }

            if (!Program.flag_going_to_restart)
            {
                LayoutHelper.SaveLayuot(sender, false);
            }

            if (changed)
                splitContainerControl3.SplitterPosition = 0;

            // A pending restart skips both the layout save and the question. Answering No cancels
            // the close before UpdateAll runs; Yes or a restart writes the tables through
            // UpdateAll.
            if (!Program.flag_going_to_restart)
            {
                DialogResult result = MessageBox.Show(Message.get_("Czy chcesz zakonczyc?"), Message.get_("GALRAVEL"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    scale.Tables.UpdateAll();
                }
            }
            else
            {
                scale.Tables.UpdateAll();
            }
        }

        private void btnTableDownloadAll_Click(object sender, EventArgs e)
        {

            DialogResult result = MessageBox.Show(Message.get_("Ta operacja usunie istniejace rekordy z bazy. Czy chcesz kontynuowac pobieranie danych?"), Message.get_("GALRAVEL BELKA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.No)
            {
                return;
            }

            txtDebug.Visible = true;          

            // UpdateAll runs before the download, and the grids are hidden while rows change.
            scale.Tables.UpdateAll();
            HideAllGrids();

            
            progressBar1.Visible = true;
            // KeepConnected is switched off for the download.
            scale.Connection.KeepConnected = false;
            // Each DoEvents lets pending paint messages run, so the bars and the status button
            // appear before Download(true) blocks the UI thread.
            Application.DoEvents();
            marqueeProgressBarControl1.Visible = true;
            Application.DoEvents();

            ShowTransferState(
                Resources.status_import,
                "Rozpoczęcie Download z wagi, czekaj...");



            Application.DoEvents();
            bool success = scale.Download(true);
            Application.DoEvents();

            // The download result chooses the final glyph and message: the disconnected glyph on
            // success, the error glyph on failure.
            if (success) ShowTransferState(
                                   Resources.disconnected,
                                   "Pobieranie zakończone OK.");
            else ShowTransferState(Resources.error, "Nie pobrano z wagi !");

            Application.DoEvents();

            marqueeProgressBarControl1.Visible = false;

            Application.DoEvents();

            progressBar1.Visible = true;
            Application.DoEvents();
            progressBar1.Visible = false;
            Application.DoEvents();
            // The dataset is dropped and rebuilt by DatasetFillBuildBind so the views use the
            // downloaded data.
            myDS = null;

            DatasetFillBuildBind();
            // The table shown before the download is shown again, with the new rows.
            if (selectedEvent != null) selectedEvent(selectedTableItem, null);
        }

        void Connection_StateChanged(IConnectionManager sender, Rendatro.Communication.Common.ConnectionState state)
        {
            // Off the UI thread, the method re-enters itself through Invoke, where InvokeRequired
            // is false, so the glyph is only changed on the UI thread. Debug.Print runs only in
            // debug builds.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    Connection_StateChanged(sender, state);
                }));
                System.Diagnostics.Debug.Print("Connection_StateChanged Required: {0}-{1}",
                    state, sender.ConnectionString);
            }
            else
            {
                System.Diagnostics.Debug.Print("Connection_StateChanged NotRequi: {0}-{1}",
                    state, sender.ConnectionString);

                txtDebug.AppendText("Connection: " + state.ToString() + "\r\n");
                // Open shows the connected glyph and Transfer the import/export glyph; Closed and
                // any other state both fall back to the disconnected glyph.
                switch (state)
                {
                    case Rendatro.Communication.Common.ConnectionState.Open:
                        barLargeButtonItem4.Glyph = Resources.connected;
                        break;
                    case Rendatro.Communication.Common.ConnectionState.Transfer:
                        barLargeButtonItem4.Glyph = Resources.import_export;
                        break;
                    case Rendatro.Communication.Common.ConnectionState.Closed:
                    default:
                        barLargeButtonItem4.Glyph = Resources.disconnected;
                        break;
                }
                barLargeButtonItem4.Refresh();
            }
        }

        #endregion

        private void btnTableUpload_Click(object sender, EventArgs e)
        {
            // Runs in the same order as the download handler, but it also hides the panels, calls
            // UpdateAll both before and after Upload, does not change KeepConnected and does not
            // rebuild the dataset.
            DialogResult result = MessageBox.Show(Message.get_("Ta operacja usunie istniejace rekordy z bazy. Czy chcesz kontynuowac?"), Message.get_("GALRAVEL BELKA"),
MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.No)
            {
                return;
            }

            txtDebug.Visible = true;
            HidePanels();
            HideAllGrids();

            scale.Tables.UpdateAll();

            progressBar1.Visible = true;
            Application.DoEvents();
            marqueeProgressBarControl1.Visible = true;
            Application.DoEvents();
            Application.DoEvents();
            ShowTransferState(
                Resources.status_export,
                "Rozpoczęcie Upload do wagi, czekaj...");
            Application.DoEvents();
            // Blocks until the upload finishes; the result chooses the error or success glyph and
            // message.
            bool isSuccess = scale.Upload(true);
            Application.DoEvents();
            Application.DoEvents();

            if (!isSuccess) ShowTransferState(
                Resources.error,
                "Nie wysłano do wagi !");
            else ShowTransferState(
                Resources.disconnected,
                "Wysyłanie zakończone OK.");

            scale.Tables.UpdateAll();
            Application.DoEvents();
            Application.DoEvents();


            progressBar1.Visible = false;
            marqueeProgressBarControl1.Visible = false;
            if (selectedEvent != null) selectedEvent(selectedTableItem, null);
        }

        /// <summary>
        /// Compares MDI children by Name and activates every match. The result is true if at least
        /// one child has the same name as fnew.
        /// </summary>
        private bool FormExist(Form fnew, Form fMidi)
        {
            bool exist = false;
            for (int i = 0; i < fMidi.MdiChildren.Length; i++)
            {
                Form f = fMidi.MdiChildren[i];
                if (f.Name == fnew.Name)
                {
                    exist = true;
                    f.Activate();
                }
            }
            return exist;
        }
        private void navBarItem4_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // A new help form is built on every click but shown only when no MDI child of this
            // form has the same Name.
            FrmHelp frm = new FrmHelp();
            if (!FormExist(frm, this))
            {
                frm.Show();
            }
        }

        private void HideAllGrids()
        {
            // Puts the splitter back to the position remembered at load before hiding the views.
            splitContainerControl3.SplitterPosition = splitContainerControl3_SplitterPosition;
            Control.ControlCollection cc = this.Controls;
            // This loop only sees direct children of the form, which is why grids inside
            // containers are also hidden one by one below.
            foreach (Control ctrl in cc)
            {
                if (ctrl is DevExpress.XtraGrid.GridControl)
                {
                    ctrl.Visible = false;
                }
            }

            this.gridControlGoods.Visible = false;
            this.gridControlGoodsCard.Visible = false;
            this.gridControlOperators.Visible = false;
            this.gridControlOperatorsCard.Visible = false;
            this.gridControlContarctorsCard.Visible = false;
            this.gridControlContractors.Visible = false;
            this.gridControlKTP.Visible = false;
            this.gridControlKTPCard.Visible = false;
            this.gridControlLabels.Visible = false;
            this.gridControllabelsCard.Visible = false;
            this.gridControlPackages.Visible = false;
            this.gridControlpackagesCard.Visible = false;
            this.gridControlWeightings.Visible = false;
            this.powie.Visible = false;
            this.gridControlpackagesCard.Visible = false;
            this.gridControlAdditionalCard.Visible = false;
            this.gridControlAdditional.Visible = false;
            this.gridControlUniversalCard.Visible = false;
            this.gridControlUniversal.Visible = false;
            this.gridControlMags.Visible = false;
            this.gridControlMagsCard.Visible = false;
            this.gridControlRecipesCard.Visible = false;
            this.gridControlRecipes.Visible = false;
            this.gridControlRecipesReportsCard.Visible = false;
            this.gridControlRecipesReports.Visible = false;
            this.gridControlRecipesReportsCard2.Visible = false;
            this.gridControlRecipesReports2.Visible = false;
            this.gridControlCar.Visible = false;
            this.gridControlCarCard.Visible = false;
            this.gridControlCarCard1.Visible = false;
            this.gridControlCarRaport.Visible = false;
            this.gridControlCarRaportCard.Visible = false;
            this.gridControlCar1.Visible = false;
            this.panelControlReceptury.Visible = false;
            this.gridControlRecipes2.Visible = false;
            this.gridControlRecipesReports2.Visible = false;
            button4.Visible = false;
            layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        void navBarItem1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            
            // The order matters: the grids are hidden and rebound before the goods rows are read,
            // and both grids get the same rows array before they are made visible.
            // FixWiewsProperties then runs after the grids are shown.
            UstawTitle(navBarItem1, navBarItem1_LinkClicked);
            aktualna_tabela = scale.Tables.TableGoods;
            HideAllGrids();
            DatasetFillBuildBind();
            rows = aktualna_tabela.RowsTyped();
            grid_main = gridControlGoods;
            grid_main_card = this.gridControlGoodsCard;
            grid_main.DataSource = rows;
            grid_main_card.DataSource = rows;
            gridControlGoods.Visible = true;
      

            try
            {
                gridControlGoodsCard.Visible = true;
            }
            catch (Exception ex)
            {

            }

          
            FixWiewsProperties();
        }
    }
}
