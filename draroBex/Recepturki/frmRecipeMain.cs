/*
 * Edits one recipe taken from the scale's recipe table. On Load it picks the record at index i,
 * shows its name and code, and puts the record and its four platform sub-recipes into property
 * grids. It binds platform 1's Skladniki list to listBox1 and imageListBoxControl1, then fills the
 * Goods table and shares it among four product look-ups. When a Skladnik is selected,
 * SelectionSkladnikChanged first hides every step panel through HidePanels. It then shows only the
 * panel that matches the Skladnik's Type and copies that Skladnik's values into the panel. The
 * caller must assign scale and i before the form loads, because Load reads both and sets the
 * shared fields recRek and rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rendatro.Devices.PUE7.Database;
using Rendatro.Devices.PUE7.Database.Recipe;
using RsLib.MESSAGES;

namespace draroBex.Recepturki
{
    /// <summary>
    /// Formatka główna receptury.
    /// </summary>
    public partial class frmRecipeMain : Form
    {
        /// <summary>
        /// Intancja połączenia z wagą.
        /// </summary>
        public Rendatro.Pue7.Scale scale;

        /// <summary>
        /// wybrany rekord
        /// </summary>
        private RecipeRecord recRek;

        /// <summary>
        /// aktualnie wybrany składnik
        /// </summary>
        private Skladnik AktualnySkladnik;

        /// <summary>
        /// Controls built by InitializeComponent. Each panel* field below is the editor for one
        /// SkladnikTyp. HidePanels docks all of them to fill the same area, and
        /// SelectionSkladnikChanged makes at most one visible at a time.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.Button button3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textEditNazwaReceptury;
        private DevExpress.XtraLayout.LayoutControlItem TextNazwaReceprury;
        private DevExpress.XtraEditors.TextEdit textEditKodReceptury;
        private DevExpress.XtraLayout.LayoutControlItem TextCodReceptury;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSerwis;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private System.Windows.Forms.PropertyGrid propertyGrid2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private System.Windows.Forms.PropertyGrid propertyGrid3;
        private System.Windows.Forms.PropertyGrid propertyGrid4;
        private System.Windows.Forms.PropertyGrid propertyGrid5;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        /// <summary>
        /// Nothing in this file binds listBoxControl1; the Skladniki lists are bound to listBox1
        /// and imageListBoxControl1 instead.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private System.Windows.Forms.PropertyGrid propertyGrid6;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ComboBox comboBox1;
        /// <summary>
        /// Editor for a PodajMase step; its product is shown through gridLookUpEditTowar1.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelPodajMase;
        private DevExpress.XtraEditors.LookUpEdit gridLookUpEditTowar1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Editor for a PodajLiczbePorcji step; its product is shown through lookUpEdit1.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelPodajLiczbePorcji;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private System.Windows.Forms.Button button9;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        /// <summary>
        /// Main step list, bound in Load to platform 1's Skladniki; the code reads its SelectedItem
        /// as the current Skladnik.
        /// </summary>
        private DevExpress.XtraEditors.ImageListBoxControl imageListBoxControl1;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Holds the four translated platform names. Index 0 is selected in Load before the change
        /// handler is attached.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        /// <summary>
        /// Editor for an ActionZeroing step. It has no data fields filled from code, so showing it
        /// is the whole display.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelActionZeroing;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private System.Windows.Forms.Button button11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        /// <summary>
        /// Editor for an ActionTarring step. Like the zeroing panel, it is only made visible and
        /// gets no values.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelActionTaring;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private System.Windows.Forms.Button button10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        /// <summary>
        /// Editor for UstawFlagi; the selected step object is handed straight to
        /// propertyGridControl1.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelUstawFlagi;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private System.Windows.Forms.Button button12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        /// <summary>
        /// Editor for DozujRecznie. It shows the product, the nominal mass, Max and Min, and a
        /// Tak/Nie choice for Odwazanie.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelDozujRecznie;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private System.Windows.Forms.Button button13;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDozujRecznieTowar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.TextEdit textEditDozujRecznieMax;
        private DevExpress.XtraEditors.TextEdit textEditDozujRecznieMin;
        private DevExpress.XtraEditors.TextEdit textEditDozujRecznieMasaNominatlna;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        /// <summary>
        /// Index 0 means Tak (Odwazanie true) and index 1 means Nie, matching the order the items
        /// are added in Load.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxDozujRecznieDowazanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        /// <summary>
        /// Editor for WarunekFlag, shown through propertyGridControl2.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelWarunekFlag;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private System.Windows.Forms.Button button14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        /// <summary>
        /// Editor for the Wyjscia step type, whose runtime class is SkladnikUstawWyjscia; it is
        /// shown through propertyGridControl3.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelWyjscia;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private System.Windows.Forms.Button button15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        /// <summary>
        /// Editor for WarunekWejsc, shown through propertyGridControl4.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelWarunekWejsc;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private System.Windows.Forms.Button button16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        /// <summary>
        /// Editor for DozujAuto. It shows the product, the Threshold value (in the Slow box), the
        /// ThresholdFast value (in the Fast box) and the Odwazanie choice.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelDozujAuto;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        /// <summary>
        /// Uses the same Tak = 0, Nie = 1 mapping as the manual dosing combo.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxDozujAutoDowazanie;
        private DevExpress.XtraEditors.TextEdit textEditDozujAutoFast;
        private DevExpress.XtraEditors.TextEdit textEditDozujAutoSlow;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private System.Windows.Forms.Button button17;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDozujAutoTowar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        /// <summary>
        /// Editor for WarunekMasy, shown through propertyGridControl5.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelWarunekMasy;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit11;
        private System.Windows.Forms.Button button18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        /// <summary>
        /// Editor for Opoznienie. It shows the description (Opis) and the Time value.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelOpoznienie;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private DevExpress.XtraEditors.TextEdit textEditOpoznienieWartosc;
        private DevExpress.XtraEditors.TextEdit textEditOpoznienieOpis;
        private DevExpress.XtraEditors.PictureEdit pictureEdit12;
        private System.Windows.Forms.Button button19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        /// <summary>
        /// Editor for ActionSetTare. It shows the Tare value.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelSetTare;
        private DevExpress.XtraLayout.LayoutControl layoutControl15;
        private DevExpress.XtraEditors.TextEdit textEditsetTare;
        private DevExpress.XtraEditors.PictureEdit pictureEdit13;
        private System.Windows.Forms.Button button20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        /// <summary>
        /// HidePanels does not touch this panel, and SelectionSkladnikChanged never shows it.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl16;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit14;
        private System.Windows.Forms.Button button21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;

        /// <summary>
        /// tablica rekordów
        /// </summary>
        Array rows = null;

        /// <summary>
        /// Indeks wybranego rekordu
        /// </summary>
        public int i = -1;

        /// <summary>
        /// Designer component container used by the designer-generated part of the class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public frmRecipeMain()
        {
            // Creates and lays out every control declared above. It must run before Load or any
            // handler touches them.
            InitializeComponent();
        }

        /// <summary>
        /// Zamknięcie okna
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            // Only closes the form; this handler writes nothing back to the recipe or the scale.
            this.Close();
        }

        /// <summary>
        /// ładowanie danych.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRecipeMain_Load(object sender, EventArgs e)
        {
            // Passes the form, which is the sender of Load, to the layout helper before any data
            // is bound to the controls.
            DevExHelper.LayoutHelper.LoadGridsLayuot(sender);
            // rows first holds the recipe table rows. Later in this method it is replaced by the
            // Goods rows, so after Load it no longer refers to recipes.
            rows = scale.Tables.TableRecipes.RowsTyped();
            // i must already hold an index from 0 to rows.Length - 1. With the default of -1,
            // Array.GetValue throws IndexOutOfRangeException and the form cannot load.
            recRek = (RecipeRecord)rows.GetValue(i);
            String s = recRek.Name;
            textEditNazwaReceptury.Text = s;
            textEditKodReceptury.Text = recRek.Code;
            // This is the same object as recRek, so propertyGrid1 and the text boxes above show
            // one record.
            this.propertyGrid1.SelectedObject = rows.GetValue(i); // wyświetlenie zawartości receptury
            // propertyGrid2 to propertyGrid5 each edit one platform sub-recipe, in order from
            // platform 1 to platform 4.
            this.propertyGrid2.SelectedObject = recRek.Platform1Recipe;
            this.propertyGrid3.SelectedObject = recRek.Platform2Recipe;
            this.propertyGrid4.SelectedObject = recRek.Platform3Recipe;
            this.propertyGrid5.SelectedObject = recRek.Platform4Recipe;


            // Clearing first makes repeated loads start from exactly four entries instead of
            // adding to the old ones.
            comboBoxEdit1.Properties.Items.Clear();
            comboBoxEdit1.Properties.Items.Add(RsLib.MESSAGES.Message.get_("Platforma 1"));
            comboBoxEdit1.Properties.Items.Add(RsLib.MESSAGES.Message.get_("Platforma 2"));
            comboBoxEdit1.Properties.Items.Add(RsLib.MESSAGES.Message.get_("Platforma 3"));
            comboBoxEdit1.Properties.Items.Add(RsLib.MESSAGES.Message.get_("Platforma 4"));
            // Index 0 is set before the handler is attached on the next line, so this first
            // selection does not raise comboBoxEdit1_SelectedIndexChanged.
            comboBoxEdit1.SelectedIndex = 0;
            comboBoxEdit1.SelectedIndexChanged += new EventHandler(comboBoxEdit1_SelectedIndexChanged);

            // The list starts on platform 1's steps, which matches the index 0 chosen in the
            // platform combo.
            this.listBox1.DataSource = (recRek.Platform1Recipe.Skladniki);
            this.listBox1.DisplayMember = "Type";

            this.comboBox1.Items.Clear();
            // Adds one translated entry per SkladnikTyp name in enum declaration order, so a combo
            // index matches the enum's declaration position.
            foreach (string s2 in Enum.GetNames(typeof(SkladnikTyp)))
            {
                comboBox1.Items.Add(RsLib.MESSAGES.Message.get_(s2));
            }

            // The Goods table is filled from the scale before its rows are read. Without this,
            // RowsTyped would return whatever the table already held.
            scale.Tables[TablesForRead.Goods].Fill();
            // The string key "Goods" picks the table just filled through TablesForRead.Goods. This
            // line overwrites the recipe rows stored in rows.
            rows = scale.Tables["Goods"].RowsTyped();
            // All four product look-ups share this one array. Each shows a product's name field
            // and stores its id, and that id is what the code compares with a step's IdTowaru.
            gridLookUpEditTowar1.Properties.DataSource = (rows);
            gridLookUpEditTowar1.Properties.DisplayMember = "name";
            gridLookUpEditTowar1.Properties.ValueMember = "id";
            lookUpEdit1.Properties.DataSource = (rows);
            lookUpEdit1.Properties.DisplayMember = "name";
            lookUpEdit1.Properties.ValueMember = "id";
            lookUpEditDozujRecznieTowar.Properties.DataSource = (rows);
            lookUpEditDozujRecznieTowar.Properties.DisplayMember = "name";
            lookUpEditDozujRecznieTowar.Properties.ValueMember = "id";
            lookUpEditDozujAutoTowar.Properties.DataSource = (rows);
            lookUpEditDozujAutoTowar.Properties.DisplayMember = "name";
            lookUpEditDozujAutoTowar.Properties.ValueMember = "id";

            comboBoxDozujRecznieDowazanie.Items.Clear();
            // The order matters: index 0 stands for Odwazanie true and index 1 for false, as
            // SelectionSkladnikChanged expects.
            comboBoxDozujRecznieDowazanie.Items.Add(RsLib.MESSAGES.Message.get_("Tak"));
            comboBoxDozujRecznieDowazanie.Items.Add(RsLib.MESSAGES.Message.get_("Nie"));

            comboBoxDozujAutoDowazanie.Items.Clear();
            // Same Tak/Nie order as the manual dosing combo, so both use index 0 for true.
            comboBoxDozujAutoDowazanie.Items.Add(RsLib.MESSAGES.Message.get_("Tak"));
            comboBoxDozujAutoDowazanie.Items.Add(RsLib.MESSAGES.Message.get_("Nie"));


            // All step panels start hidden and docked, so nothing is shown until a step is
            // selected.
            this.HidePanels();
            // This is bound to the same Skladniki list as listBox1, so both show platform 1's
            // steps.
            imageListBoxControl1.DataSource = (recRek.Platform1Recipe.Skladniki);
            imageListBoxControl1.DisplayMember = "Type";
            // Each item's TypeID property gives the index of the image drawn next to it.
            imageListBoxControl1.ImageIndexMember = "TypeID";


        }

        /// <summary>
        /// Rebuilds the editor area for the step selected in imageListBoxControl1. It always hides
        /// every panel first, and returns with nothing shown when no item is selected. Otherwise it
        /// stores the step in AktualnySkladnik and shows the single matching panel. A Type with no
        /// case below also leaves every panel hidden.
        /// </summary>
        private void SelectionSkladnikChanged()
        {
            HidePanels();
            if (imageListBoxControl1.SelectedItem == null)
            {
                return;
            }

            // The selected list item is the Skladnik object itself, because the list is bound
            // directly to the Skladniki collection.
            Skladnik skladnik = (Skladnik)imageListBoxControl1.SelectedItem;
            this.AktualnySkladnik = skladnik;
            // propertyGrid6 gets the step, but HidePanels has just hidden it and nothing in this
            // method makes it visible again.
            propertyGrid6.SelectedObject = skladnik;
            // Each case casts to the class that goes with Type. If an object's Type disagrees with
            // its runtime class, the cast throws InvalidCastException.
            switch (skladnik.Type)
            {
                case SkladnikTyp.PodajMase:
                    {
                        SkladnikPodajMase sk = (SkladnikPodajMase)skladnik;
                        // Selects the product whose id equals the step's IdTowaru. An id missing
                        // from Goods leaves the look-up with no matching row.
                        gridLookUpEditTowar1.EditValue = sk.IdTowaru;
                        panelPodajMase.Visible = true;
                        break;
                    }
                case SkladnikTyp.PodajLiczbePorcji:
                    {
                        SkladnikPodajLiczbePorcji sk = (SkladnikPodajLiczbePorcji)skladnik;
                        lookUpEdit1.EditValue = sk.IdTowaru;
                        panelPodajLiczbePorcji.Visible = true;
                        break;
                    }
                // The case is the tarring action; its panel has no fields to fill, so the cast
                // only checks the object's class.
                case SkladnikTyp.ActionTarring:
                    {
                        SkladnikTaruj sk = (SkladnikTaruj)skladnik;
                        panelActionTaring.Visible = true;
                        break;
                    }
                // Same as tarring: the zeroing panel is only made visible.
                case SkladnikTyp.ActionZeroing:
                    {
                        SkladnikZeruj sk = (SkladnikZeruj)skladnik;
                        panelActionZeroing.Visible = true;
                        break;
                    }
                case SkladnikTyp.UstawFlagi:
                    {
                        SkladnikUstawFlagi sk = (SkladnikUstawFlagi)skladnik;
                        panelUstawFlagi.Visible = true;
                        // The DevExpress grid edits the step object directly. ShowRootCategories
                        // is set to false so its properties are listed without top-level category
                        // rows.
                        propertyGridControl1.SelectedObject = sk;
                        propertyGridControl1.OptionsView.ShowRootCategories = false;
                        break;
                    }
                case SkladnikTyp.WarunekFlag:
                    {
                        SkladnikWarunekFlag sk = (SkladnikWarunekFlag)skladnik;
                        panelWarunekFlag.Visible = true;
                        propertyGridControl2.SelectedObject = sk;
                        propertyGridControl2.OptionsView.ShowRootCategories = false;
                        break;
                    }
                case SkladnikTyp.Wyjscia:
                    {
                        // The Wyjscia type uses the SkladnikUstawWyjscia class; the switch name
                        // and the class name differ.
                        SkladnikUstawWyjscia sk = (SkladnikUstawWyjscia)skladnik;
                        panelWyjscia.Visible = true;
                        propertyGridControl3.SelectedObject = sk;
                        propertyGridControl3.OptionsView.ShowRootCategories = false;
                        break;
                    }
                case SkladnikTyp.WarunekWejsc:
                    {
                        SkladnikWarunekWejsc sk = (SkladnikWarunekWejsc)skladnik;
                        panelWarunekWejsc.Visible = true;
                        propertyGridControl4.SelectedObject = sk;
                        propertyGridControl4.OptionsView.ShowRootCategories = false;
                        break;
                    }
                case SkladnikTyp.WarunekMasy:
                    {
                        SkladnikWarunekMasy sk = (SkladnikWarunekMasy)skladnik;
                        panelWarunekMasy.Visible = true;
                        propertyGridControl5.SelectedObject = sk;
                        propertyGridControl5.OptionsView.ShowRootCategories = false;
                        break;
                    }
                case SkladnikTyp.DozujRecznie:
                    {
                        SkladnikDozujRecznie sk = (SkladnikDozujRecznie)skladnik;
                        lookUpEditDozujRecznieTowar.EditValue = sk.IdTowaru;
                        // The three numeric values go into plain text editors through EditValue,
                        // so they are shown as values and are not converted here.
                        textEditDozujRecznieMasaNominatlna.EditValue = sk.MasaNominalna;
                        textEditDozujRecznieMax.EditValue = sk.Max;
                        textEditDozujRecznieMin.EditValue = sk.Min;
                        // Odwazanie true selects index 0 (Tak) and false selects index 1 (Nie),
                        // following the order the items were added in Load.
                        if (sk.Odwazanie)
                        {
                            comboBoxDozujRecznieDowazanie.SelectedIndex = 0;
                        }
                        else
                        {
                            comboBoxDozujRecznieDowazanie.SelectedIndex = 1;
                        }

                        panelDozujRecznie.Visible = true;
                        break;
                    }
                case SkladnikTyp.DozujAuto:
                    {
                        SkladnikDozujAuto sk = (SkladnikDozujAuto)skladnik;
                        lookUpEditDozujAutoTowar.EditValue = sk.IdTowaru;
                        // Threshold goes to the Slow box and ThresholdFast to the Fast box.
                        // Swapping them would show each value under the other label.
                        textEditDozujAutoSlow.EditValue = sk.Threshold;
                        textEditDozujAutoFast.EditValue = sk.ThresholdFast;
                        if (sk.Odwazanie)
                        {
                            comboBoxDozujAutoDowazanie.SelectedIndex = 0;
                        }
                        else
                        {
                            comboBoxDozujAutoDowazanie.SelectedIndex = 1;
                        }

                        panelDozujAuto.Visible = true;
                        break;
                    }
                case SkladnikTyp.Opoznienie:
                    {
                        SkladnikOpoznienie sk = (SkladnikOpoznienie)skladnik;
                        textEditOpoznienieOpis.EditValue = sk.Opis;
                        // The Time value is shown as it is stored, with no unit conversion here.
                        textEditOpoznienieWartosc.EditValue = sk.Time;
                        panelOpoznienie.Visible = true;
                        break;
                    }
                case SkladnikTyp.ActionSetTare:
                    {
                        SkladnikUstawTare sk = (SkladnikUstawTare)skladnik;
                        // The Tare value is shown as it is stored; no value is read back from this
                        // editor in this method.
                        textEditsetTare.EditValue = sk.Tare;
                        panelSetTare.Visible = true;
                        break;
                    }
            }
        }

        private void listBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Schowaj wszystkie panele
        /// </summary>
        private void HidePanels()
        {
            // Each panel is hidden and docked to Fill, so the panel made visible afterwards fills
            // the shared editor area. For example, after this call, showing panelDozujAuto makes
            // it take the whole area on its own. All 13 step panels are handled here, so any new
            // step panel must be added in this method as well.
            panelPodajMase.Visible = false;
            panelPodajMase.Dock = DockStyle.Fill;

            panelPodajLiczbePorcji.Visible = false;
            panelPodajLiczbePorcji.Dock = DockStyle.Fill;

            panelActionZeroing.Visible = false;
            panelActionZeroing.Dock = DockStyle.Fill;

            panelActionTaring.Visible = false;
            panelActionTaring.Dock = DockStyle.Fill;

            panelUstawFlagi.Visible = false;
            panelUstawFlagi.Dock = DockStyle.Fill;

            panelDozujRecznie.Visible = false;
            panelDozujRecznie.Dock = DockStyle.Fill;

            panelWarunekFlag.Visible = false;
            panelWarunekFlag.Dock = DockStyle.Fill;

            panelWyjscia.Visible = false;
            panelWyjscia.Dock = DockStyle.Fill;

            panelWarunekWejsc.Visible = false;
            panelWarunekWejsc.Dock = DockStyle.Fill;

            panelDozujAuto.Visible = false;
            panelDozujAuto.Dock = DockStyle.Fill;

            panelWarunekMasy.Visible = false;
            panelWarunekMasy.Dock = DockStyle.Fill;

            panelOpoznienie.Visible = false;
            panelOpoznienie.Dock = DockStyle.Fill;

            panelSetTare.Visible = false;
            panelSetTare.Dock = DockStyle.Fill;

            // The generic property grid is hidden together with the panels, so only the
            // step-specific editor stays on screen.
            propertyGrid6.Visible = false;
        }
    }
}
