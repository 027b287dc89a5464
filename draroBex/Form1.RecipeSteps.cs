/*
 * Part of the main form: it switches the shared main grids between device tables and runs the
 * recipe step editor. Each navigation handler points aktualna_tabela and the
 * grid_main/grid_main_card pair at one table, then binds one rows object to both grids. When the
 * Recipes table is current, a focus change in the grid loads the focused RecipeRecord into recRek
 * and binds its platform-1 step list to imageListBoxControl1. The list's selection then chooses
 * which editing panel HidePanels leaves visible and fills with that step's values. The up, down,
 * remove and add buttons change the bound list in place, so they edit the recipe objects directly,
 * while the Receptury table uses the parallel *2 methods with recRek2 and SkladnikProsty steps.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraNavBar;

namespace draroBex
{
    public partial class Form1 : XtraForm
    {
        /// <summary>
        /// Fills the second step panel's product fields (code, name, deviation type, upper and
        /// lower limit, nominal mass) from the goods table row whose id equals the lookup's
        /// selected value.
        /// </summary>
        private void lookUpEdRecSklTowar2_EditValueChanged(object sender, EventArgs e)
        {
            // A null or 0 value means no product is chosen, so the fields keep their text. The
            // unboxing cast expects the lookup value to be a uint and throws InvalidCastException
            // for any other boxed type.
            if (lookUpEdRecSklTowar2.EditValue == null) return; if ((uint)lookUpEdRecSklTowar2.EditValue == 0) return;
            uint recordId = (uint)lookUpEdRecSklTowar2.EditValue;
            // When no goods row has this id, aaa is null and every field is left unchanged.
            var aaa = scale.Tables.TableGoods.Rows.Where(z => z.id == recordId).FirstOrDefault();
            if (aaa != null)
            {
                txtRecSklCode2.Text = aaa.code;
                txtRecSklName2.Text = aaa.name;
                // The deviation type enum is used directly as the combo index, so the combo's item
                // order must follow the enum's numeric order.
                cbxRecSklTypOdchylki2.SelectedIndex = (int)aaa.typOdchylki;
                txtRecSklMax2.EditValue = aaa.odchylkaGorna;
                txtRecSklMin2.EditValue = aaa.odchylkaDolna;
                txtRecSklMasaNominalna2.Text = aaa.masa.ToString();
            }
        }

        /// <summary>
        /// Shows the stockrooms table. The order matters: aktualna_tabela is set first, then all
        /// grids are hidden, then the grid pair is chosen and both grids get the same rows object,
        /// so the list and card views show one shared data source.
        /// </summary>
        private void navBarItem10_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItem10, navBarItem10_LinkClicked);
            aktualna_tabela = scale.Tables.TableStockrooms;
            HideAllGrids();
            grid_main = gridControlMags;
            grid_main_card = gridControlMagsCard;
            rows = aktualna_tabela.RowsTyped();
            grid_main.DataSource = rows;
            grid_main_card.DataSource = rows;
            grid_main.Visible = true;
            // Any exception from showing the card grid is swallowed, so the list grid stays
            // visible and FixWiewsProperties still runs.
            try
            { grid_main_card.Visible = true; }
            catch {  }
            FixWiewsProperties();            
        }

        /// <summary>
        /// Shows the additional variables table with the same sequence as the stockrooms view. It
        /// also sets the splitter of splitContainerControl3 to position 0.
        /// </summary>
        private void navBarItem11_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItem11, navBarItem11_LinkClicked);
            aktualna_tabela = scale.Tables.TableAdditionalVariables;
            HideAllGrids();
            grid_main = gridControlAdditional; grid_main_card = gridControlAdditionalCard;
            rows = aktualna_tabela.RowsTyped();
            grid_main.DataSource = rows;
            grid_main_card.DataSource = rows;
            grid_main.Visible = true;
            try
            { grid_main_card.Visible = true; }
            catch {  }
            FixWiewsProperties();
            splitContainerControl3.SplitterPosition = 0;
        }

        /// <summary>
        /// Shows the universal variables table with the same sequence, and it also sets the
        /// splitter of splitContainerControl3 to position 0.
        /// </summary>
        private void navBarItem12_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItem12, navBarItem12_LinkClicked);
            aktualna_tabela = scale.Tables.TableUniversalVariables;
            HideAllGrids();
            grid_main = gridControlUniversal; grid_main_card = gridControlUniversalCard;
            rows = aktualna_tabela.RowsTyped();
            grid_main.DataSource = rows;
            grid_main_card.DataSource = rows;
            grid_main.Visible = true;
            try
            { grid_main_card.Visible = true; }
            catch {  }
            FixWiewsProperties();
            splitContainerControl3.SplitterPosition = 0;
        }

        /// <summary>
        /// Reads the whole text file picked in openFileDialog1 and puts it into the memo editor
        /// that raised the button click.
        /// </summary>
        private void repositoryItemMemoExEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // On Cancel the memo is left unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return;
            // Any read or cast failure is swallowed, so the memo keeps its previous value.
            try
            {
                StreamReader reader = new StreamReader(openFileDialog1.FileName);
                string text = reader.ReadToEnd();
                reader.Close();
                // In a repository item event, sender is the active editor and not the repository
                // item, so the text goes into the cell being edited.
                MemoExEdit edit = (MemoExEdit)sender;
                edit.EditValue = text;

            }
            catch { }
        }

        /// <summary>
        /// Exports gridControlKTPCard as text to the chosen file. No try block wraps the export, so
        /// its exceptions reach the caller.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel) return;
            gridControlKTPCard.ExportToText(saveFileDialog1.FileName);

        }

        /// <summary>
        /// Opens frmRecipeMain modally for the focused row of the main grid's first view, passing
        /// the shared scale and the row's data-source index as i.
        /// </summary>
        private void EditRecepture()
        {
            if (aktualna_tabela == null) return;
            int selectedRow = -1;
            // If the first view is missing or is not a GridView, the exception is swallowed and
            // selectedRow stays -1, so no dialog opens.
            try { 
                var view1 = (GridView)grid_main.Views[0];
                // A data-source index, not a visible row handle, identifies the record, so it
                // stays correct when the grid is sorted or filtered.
                selectedRow = view1.GetFocusedDataSourceRowIndex();

            }
            catch { }
            // When the dialog closes, AktualnySkladnikDos is cleared and RecepturySiatkaChanged
            // reloads the recipe panel to show edits made in the dialog.
            if (selectedRow < 0) { }
            else { var f = new draroBex.Recepturki.frmRecipeMain() { scale = this.scale, i = selectedRow }; f.ShowDialog(); AktualnySkladnikDos = null; RecepturySiatkaChanged(); }    
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            EditRecepture();
        }

        /// <summary>
        /// Exports the current table to a semicolon-separated file. The default file name is the
        /// name returned for the table's TableID, passed through Message.get_.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (aktualna_tabela == null) return;
            saveFileDialog1.DefaultExt = ".csv";
            saveFileDialog1.FileName = RsLib.MESSAGES.Message.get_(Rendatro.Pue7.TableCollection.GetFileName(aktualna_tabela.TableID));
            saveFileDialog1.Filter = "csv|.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel) { return; }
            else
            {
                draroBex.DevExHelper.LayoutHelper.CheckFolder(this);
                string FileName = saveFileDialog1.FileName;
                // An empty file name ends the export and writes nothing.
                if (FileName == "") { return; }

                System.Data.DataTable dt;
                // A read-only table is exported from the card grid and any other table from the
                // main grid. Both exports use ";" as the separator.
                if (aktualna_tabela.IsReadOnly)
                {
                    try
                    {
                        grid_main_card.ExportToText(FileName, ";");
                        dt = grid_main_card.DataSource as System.Data.DataTable;
                    }
                    catch (Exception ex) { MessageBox.Show(RsLib.MESSAGES.Message.get_("Problem podczas eksportu") + Environment.NewLine + ex.Message); }
                    
                } else
                {
                    try
                    {
                        grid_main.ExportToText(FileName, ";");
                        dt = grid_main.DataSource as System.Data.DataTable;
                    }
                    catch (Exception ex) { string stop = ex.Message.ToString(); MessageBox.Show(RsLib.MESSAGES.Message.get_("Problem podczas eksportu") + Environment.NewLine + stop); }
                }
            }
        }

        /// <summary>
        /// Loads the focused recipe into the recipe panel. It returns at once unless the current
        /// table is Recipes.
        /// </summary>
        private void RecepturySiatkaChanged()
        {
            if (aktualna_tabela == null || aktualna_tabela.TableID != Rendatro.Devices.PUE7.Database.TablesForRead.Recipes) return;
            int selectedRow = -1;
            try {
                var view1 = (GridView)grid_main.Views[0]; 
                selectedRow = view1.GetFocusedDataSourceRowIndex();
            }
            catch { }
            // With no focused row the whole recipe panel is hidden.
            if (selectedRow < 0) {
                panelControlReceptury.Visible = false;
                return;
            }
            // An empty table returns here and leaves the panel as it was.
            if (aktualna_tabela.RowsCount() < 1) return;
           
            // The focused data-source index is used directly as the index into RowsSource. The
            // record goes into recRek, which the add-step handler writes to.
            recRek = (Rendatro.Devices.PUE7.Database.RecipeRecord)aktualna_tabela.RowsSource[selectedRow];
            textEditNazwaReceptury.Text = recRek.Name;
            textEditKodReceptury.Text = recRek.Code;
            // Setting DataSource to null first makes the list box rebind even when the new list is
            // the same object as before.
            imageListBoxControl1.DataSource = null;
            imageListBoxControl1.DataSource = recRek.Platform1Recipe.Skladniki;
            // Each item shows its Type as text, and its TypeID value is used as the image index,
            // so the image list must be in TypeID order.
            imageListBoxControl1.DisplayMember = "Type";            
            imageListBoxControl1.ImageIndexMember = "TypeID";
            // comboBoxEdit1 chooses the platform. The step list starts on Platform1Recipe, so
            // the combo is reset to 0 to keep it matching the list. Adding a step uses
            // recRek[SelectedIndex + 1], which makes index 0 platform 1.
            comboBoxEdit1.SelectedIndex = 0;
            // The panels are hidden and SelectionSkladnikChanged runs before the panel is shown,
            // so no panel from the previous recipe stays visible.
            HidePanels();
            SelectionSkladnikChanged();            
            panelControlReceptury.Visible = true;
            // An empty step list skips the selection reset, so every step panel stays hidden.
            if (recRek.Platform1Recipe.Skladniki.Count > 0)
            {
                // niezbedne do wymsuzenia odswierzenia bo fi skladniki ID i Nazwa mają te same wartosci to pomija zdarzenie select index changed
                imageListBoxControl1.SelectedIndex = -1; 
                imageListBoxControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Sends a grid focus change to the loader for whichever recipe table is current; for any
        /// other table nothing happens. aktualna_tabela must be set, since its TableID is read
        /// without a null check.
        /// </summary>
        private void gridView16_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (aktualna_tabela.TableID == Rendatro.Devices.PUE7.Database.TablesForRead.Recipes)
            {
                RecepturySiatkaChanged();
            }
            if (aktualna_tabela.TableID == Rendatro.Devices.PUE7.Database.TablesForRead.Receptury)
            {
                RecepturySiatkaChanged2();
            }
        }

        /// <summary>
        /// Moves the selected step up by one place in the bound list. Example: at index 2 the item
        /// is removed and inserted at 1, and selection follows it to 1. At index 0 or -1 nothing
        /// moves. Errors are swallowed.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {            
            try
            {
                int index = imageListBoxControl1.SelectedIndex;
                object item = imageListBoxControl1.SelectedItem;
                // The non-generic IList serves both recipe step types.
                var items = (System.Collections.IList)imageListBoxControl1.DataSource;
                if (index > 0)
                {
                    items.RemoveAt(index);
                    items.Insert(index - 1, item);
                    imageListBoxControl1.SelectedIndex = index - 1;
                }
            }
            catch { }
            
        }

        /// <summary>
        /// Moves the selected step down by one place. Example with 4 items: at index 1 the item
        /// moves to 2, while at index 3 the test 3 &lt; 3 fails and nothing moves. With no
        /// selection (-1), RemoveAt throws and the catch swallows it, so the list stays unchanged.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                int index = imageListBoxControl1.SelectedIndex;
                int count = imageListBoxControl1.ItemCount;
                object item = imageListBoxControl1.SelectedItem;
                var items = (System.Collections.IList)imageListBoxControl1.DataSource;
                if (index < (imageListBoxControl1.ItemCount-1)) 
                {
                    items.RemoveAt(index);
                    items.Insert(index + 1, item);
                    imageListBoxControl1.SelectedIndex = index + 1;
                }
            }
            catch { }
        }

        /// <summary>
        /// Removes the selected step from the list bound to imageListBoxControl1. With no selection
        /// it returns before touching the list.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (imageListBoxControl1.SelectedIndex < 0)
            {
                return;
            }
            try
            {
                // The non-generic IList serves both recipe step types.
                var items = (System.Collections.IList)imageListBoxControl1.DataSource;
                if (items.Count < 1) return;
                items.RemoveAt(imageListBoxControl1.SelectedIndex);
            }
            catch { }
            // The list is changed through the data source, so Refresh redraws the list box.
            imageListBoxControl1.Refresh();
            
            // When the last step is gone, all step panels are hidden.
            if (imageListBoxControl1.ItemCount < 1) HidePanels();
        }

        // subiekty receptur
        private void HidePanels()
        {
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

            panelDozujRecznieRec.Visible = false;
            panelDozujRecznieRec.Dock = DockStyle.Fill;

            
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
            
            panelControl1.Visible = false;
            panelControl1.Dock = DockStyle.Fill;

            panelDozujGrawit.Visible = false;
            panelDozujGrawit.Dock = DockStyle.Fill;
        }
                
        /// <summary>
        /// Creates a new step of the type picked in comboBox1 (indexes 0 to 13, mapped in the
        /// switch order below) and appends it to the recRek platform chosen in comboBoxEdit1.
        /// </summary>
        private void button10_ClickExtracted()
        {
             Rendatro.Devices.PUE7.Database.Recipe.Skladnik skladnik = null;
            // Any other index, such as -1 when nothing is picked, leaves skladnik null, and no
            // step is added.
            switch(comboBox1.SelectedIndex)
            {
                case 0:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikDozujRecznie();
                    break;
                case 1:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikDozujAuto();
                    break;
                case 2:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikUstawWyjscia();
                    break;
                case 3:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikOpoznienie();
                    break;
                case 4:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikZeruj();
                    break;
                case 5:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikTaruj();
                    break;
                case 6:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikUstawTare();
                    break;
                case 7:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikWarunekMasy();
                    break;
                case 8:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikWarunekWejsc();
                    break;
                case 9:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikPodajMase();
                    break;
                case 10:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikPodajLiczbePorcji();
                    break;
                case 11:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikUstawFlagi();
                    break;
                case 12:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikWarunekFlag();
                    break;
                case 13:
                    skladnik = new Rendatro.Devices.PUE7.Database.Recipe.SkladnikDozujGrawit();
                    break;
               
            }
            if (skladnik != null)
            {
                recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik);
                // Refresh shows the new item, and selecting the last index makes the new step the
                // selected one.
                imageListBoxControl1.Refresh();
                imageListBoxControl1.SelectedIndex = imageListBoxControl1.ItemCount - 1;
            }
        }

        /// <summary>
        /// Receptury counterpart: it always appends a new SkladnikProstyDozujRecznie to recRek2 for
        /// the chosen platform, whatever comboBox1 says.
        /// </summary>
        private void button10_ClickExtracted2()
        {            
            recRek2[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(new Rendatro.Devices.PUE7.Database.Recepturowanie.SkladnikProstyDozujRecznie());
            imageListBoxControl1.Refresh();
            imageListBoxControl1.SelectedIndex = imageListBoxControl1.ItemCount - 1;
        }

        /// <summary>
        /// Sends the add-step click to the handler for the current recipe table; any other table
        /// adds nothing. aktualna_tabela must not be null.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            switch (aktualna_tabela.TableID)
            {
                case Rendatro.Devices.PUE7.Database.TablesForRead.Recipes:
                    button10_ClickExtracted();
                    break;
                case Rendatro.Devices.PUE7.Database.TablesForRead.Receptury:
                    button10_ClickExtracted2();
                    break;
            }
        }        

        /// <summary>
        /// Shows the editing panel for the selected Recipe step and loads its values. It also
        /// stores the step in AktualnySkladnikDos.
        /// </summary>
        private void SelectionSkladnikChanged()
        {
            HidePanels();
            if (imageListBoxControl1.SelectedItem == null) return;
            // The cast expects a Recipe.Skladnik, the item type that RecepturySiatkaChanged binds.
            var i = (Rendatro.Devices.PUE7.Database.Recipe.Skladnik)imageListBoxControl1.SelectedItem;
            AktualnySkladnikDos = i;
            
            switch (i.Type)
            {
                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.PodajMase:
                    var afdg = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikPodajMase)i;
                    gridLookUpEditTowar1.EditValue = afdg.IdTowaru;                    
                    panelPodajMase.Dock = DockStyle.Fill;
                    panelPodajMase.Visible = true;
                    break;

                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.PodajLiczbePorcji:
                    var aaa = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikPodajLiczbePorcji)i;
                    lookUpEdit1.EditValue = aaa.IdTowaru;
                    panelPodajLiczbePorcji.Visible = true;
                    break;

                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.ActionTarring:
                    var ssss = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikTaruj)i;
                    panelActionTaring.Visible = true;
                    break;

                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.ActionZeroing:
                    var sss = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikZeruj)i;
                    panelActionZeroing.Visible = true;
                    break;

                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.UstawFlagi:
                    var sssss = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikUstawFlagi)i;
                    // Flag, output, input condition and mass condition steps are edited in a
                    // property grid bound to the step object itself, so edits there change the
                    // step directly. Root categories are hidden in each of these grids.
                    sssss.SetTypeBrowsable(false);
                    panelUstawFlagi.Visible = true;
                    this.propertyGridControl1.SelectedObject = sssss;
                    this.propertyGridControl1.OptionsView.ShowRootCategories = false;
                    break;

                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.WarunekFlag:
                    var ssssss = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikWarunekFlag)i;
                    ssssss.SetTypeBrowsable(false);
                    panelWarunekFlag.Visible = true;
                    this.propertyGridControl2.SelectedObject = ssssss;
                    this.propertyGridControl2.OptionsView.ShowRootCategories = false;
                    break;

                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.Wyjscia:
                    var ssssss1 = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikUstawWyjscia)i;
                    ssssss1.SetTypeBrowsable(false);
                    panelWyjscia.Visible = true;
                    this.propertyGridControl3.SelectedObject = ssssss1;
                    this.propertyGridControl3.OptionsView.ShowRootCategories = false;
                    break;

                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.WarunekWejsc:
                    var ssssss11 = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikWarunekWejsc)i;
                    ssssss11.SetTypeBrowsable(false);
                    panelWarunekWejsc.Visible = true;
                    this.propertyGridControl4.SelectedObject = ssssss11;
                    this.propertyGridControl4.OptionsView.ShowRootCategories = false;
                    break;

                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.WarunekMasy:
                    var ssssss111 = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikWarunekMasy)i;
                    ssssss111.SetTypeBrowsable(false);
                    panelWarunekMasy.Visible = true;
                    this.propertyGridControl5.SelectedObject = ssssss111;
                    this.propertyGridControl5.OptionsView.ShowRootCategories = false;
                    break;

                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.DozujRecznie:
                    var ssssss1111 = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikDozujRecznie)i;
                    lookUpEdRecSklTowar.EditValue = ssssss1111.IdTowaru;
                    txtRecSklMasaNominalna.EditValue = ssssss1111.MasaNominalna;
                    txtRecSklMax.EditValue = ssssss1111.Max;
                    txtRecSklMin.EditValue = ssssss1111.Min;

                    // Odwazanie true maps to combo index 0 and false to 1. The DozujAuto and
                    // DozujGrawit cases use the same mapping.
                    if (ssssss1111.Odwazanie)
                    {
                        cbxRecSklOdwazanie.SelectedIndex = 0;
                    }
                    else
                    {
                        cbxRecSklOdwazanie.SelectedIndex = 1;
                    }

                    
                    panelDozujRecznie.Visible = true;
                    break;

                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.DozujAuto:
                    var ss = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikDozujAuto)i;
                    lookUpEditDozujAutoTowar.EditValue = ss.IdTowaru;
                    textEditDozujAutoSlow.EditValue = ss.Threshold;
                    textEditDozujAutoFast.EditValue = ss.ThresholdFast;

                    if (ss.Odwazanie)
                    {
                        comboBoxDozujAutoDowazanie.SelectedIndex = 0;
                    }
                    else
                        comboBoxDozujAutoDowazanie.SelectedIndex = 1;

                    panelDozujAuto.Visible = true;
                    break;
                
                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.Opoznienie:
                    var dddd = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikOpoznienie)i;
                    textEditOpoznienieOpis.EditValue = dddd.Opis;
                    textEditOpoznienieWartosc.EditValue = dddd.Time;
                    panelOpoznienie.Visible = true;
                    break;
                
                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.ActionSetTare:
                    var dddsd = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikUstawTare)i;
                    textEditsetTare.EditValue = dddsd.Tare;
                    panelSetTare.Visible = true;
                    break;
                
                // Gravimetric dosing loads six values (product, mass threshold, percent, extra
                // opening time, dead band, minimum flow) into the panel before showing it.
                case Rendatro.Devices.PUE7.Database.Recipe.SkladnikTyp.DozujGrawit:
                    var dddsd1 = (Rendatro.Devices.PUE7.Database.Recipe.SkladnikDozujGrawit)i;
                    lookUpEditDozGrawTowar.EditValue = dddsd1.IdTowaru;
                    textEditDozGrawMasa.EditValue = dddsd1.Threshold;
                    textEditDozGrawProcent.EditValue = dddsd1.Procent;
                    textEditDozGrawCzOtw.EditValue = dddsd1.DodCzasOtw;
                    textEditDozGrawProgNiecz.EditValue = dddsd1.ProgNieczulosci;
                    textEditDozGrawMinPrzepl.EditValue = dddsd1.MinPrzeplyw;

                    if (dddsd1.Odwazanie)
                    {
                        comboBoxDozGrawOdwaz.SelectedIndex = 0;
                    }
                    else
                        comboBoxDozGrawOdwaz.SelectedIndex = 1;

                    panelDozujGrawit.Visible = true;
                    break;
                        
            }
        }
        /// <summary>
        /// Receptury counterpart of SelectionSkladnikChanged. It casts the selection to
        /// SkladnikProsty, stores it in AktualnySkladnikRec, and only the manual dosing type shows
        /// a panel.
        /// </summary>
        private void SelectionSkladnikChanged2()
        {
            HidePanels();
            if (imageListBoxControl1.SelectedItem == null) return;
            var i = (Rendatro.Devices.PUE7.Database.Recepturowanie.SkladnikProsty)imageListBoxControl1.SelectedItem;
                        
            AktualnySkladnikRec = i;
            switch (i.Type)
            {
                
                case Rendatro.Devices.PUE7.Database.Recepturowanie.SkladnikProstyTyp.DozujRecznie:
                    var dozuj_probki = (Rendatro.Devices.PUE7.Database.Recepturowanie.SkladnikProstyDozujRecznie)i;
                    txtRecSklCode2.Text = dozuj_probki.KodSkladnika;
                    txtRecSklName2.Text = dozuj_probki.Name;
                    // Nominal mass, the limits and the deviation type are set again from the step
                    // after the lookup value, so those fields show the step's values even if the
                    // lookup's change handler filled them from the goods table.
                    lookUpEdRecSklTowar2.EditValue = dozuj_probki.IdTowaru;
                    txtRecSklMasaNominalna2.EditValue = dozuj_probki.MasaNominalna;
                    txtRecSklMax2.EditValue = dozuj_probki.Max;
                    txtRecSklMin2.EditValue = dozuj_probki.Min;
                    cbxRecSklOdwazanie2.SelectedIndex = (dozuj_probki.Odwazanie ? 0 : 1);
                    // Target platform and deviation type enums are used directly as combo indexes,
                    // so each combo's item order must follow its enum's numeric order.
                    cbxRecSklPlatfDoc2.SelectedIndex = (int)dozuj_probki.PlatformaDocelowa;
                    cbxRecSklTypOdchylki2.SelectedIndex = (int)dozuj_probki.TypOdchylki;

                    panelDozujRecznieRec.Visible = true;
                    // Once the fields are loaded, RecPodsumowanieSkladnikow runs for the step now
                    // shown.
                    RecPodsumowanieSkladnikow();
                    break;
            }
        }
    }
}
