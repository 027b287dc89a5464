/*
 * Handles the recipe editor: it copies values between the form's editors and the recipe record and
 * step currently shown, for two tables. Recipes uses recRek and AktualnySkladnikDos, which
 * panelWarunekWejsc_Leave writes back. Receptury uses recRek2 and AktualnySkladnikRec, which
 * btnRecSklSave_Click writes back. Before any other record, platform or step is shown, the
 * handlers first write the shown step back, so edits reach the right object. Saving flushes every
 * editor into the record and then calls the table's Update.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Rendatro.Devices.PUE7.Database;
using Rendatro.Devices.PUE7.Database.Recipe;
using Rendatro.Devices.PUE7.Database.Recepturowanie;
using Message = RsLib.MESSAGES.Message;

namespace draroBex
{
    public partial class Form1 : XtraForm
    {
        // Wyjscia dozowania towaru: the row's ScaleOutputs is edited in place in the popup's grid.
        private void repositoryItemPopupContainerEdit2_Popup(object sender, EventArgs e)
        {
            // The popup opens on the row's own value object, and the property grid edits that
            // object directly.
            propertyGridControl7.SelectedObject = ((BaseEdit)sender).EditValue;
        }

        // The same object goes back, so the record keeps its mask object.
        private void repositoryItemPopupContainerEdit2_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            e.Value = propertyGridControl7.SelectedObject;
        }

        private void repositoryItemPopupContainerEdit2_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            // A null value keeps the editor's default text; otherwise the text is the object's
            // ToString.
            if (e.EditValue != null) e.DisplayText = e.EditValue.ToString();
        }

        private void repositoryItemPopupContainerEdit4_Popup(object sender, EventArgs e)
        {
            // Same pattern as the popup for edit 2, using propertyGridControl8.
            propertyGridControl8.SelectedObject = ((BaseEdit)sender).EditValue;
        }

        private void repositoryItemPopupContainerEdit4_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            e.Value = propertyGridControl8.SelectedObject;
        }

        private void btnDozAutoTowarClear_Click(object sender, EventArgs e)
        {
            // Clearing to null makes the next write-back store IdTowaru 0, because
            // Convert.ToUInt32(null) returns 0.
            lookUpEditDozujAutoTowar.EditValue = null;
        }

        private void btnRecSklTowarClear_Click(object sender, EventArgs e)
        {
            lookUpEdRecSklTowar.EditValue = null;
        }

        private void btnRecSklTowarClearDos_Click(object sender, EventArgs e)
        {
            lookUpEdRecSklTowar2.EditValue = null;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            lookUpEditDozGrawTowar.EditValue = null;
        }

        /// <summary>
        /// Writes the step panel's fields back into the shown dosing step (AktualnySkladnikDos).
        /// Runs whenever a step panel is shown or hidden, so a step is kept before another one,
        /// another platform or another recipe is shown. Property grid steps are edited in place.
        /// </summary>
        private void panelWarunekWejsc_Leave(object sender, EventArgs e)
        {
            // With no step shown there is nothing to write back.
            if (AktualnySkladnikDos == null) return;
            try
            {
                // Each case casts the step to the concrete class its Type names. Types with no
                // case, such as steps edited in a property grid, are left untouched.
                switch (AktualnySkladnikDos.Type)
                {
                    case SkladnikTyp.PodajMase:
                        ((SkladnikPodajMase)AktualnySkladnikDos).IdTowaru = Convert.ToUInt32(gridLookUpEditTowar1.EditValue);
                        break;
                    case SkladnikTyp.PodajLiczbePorcji:
                        ((SkladnikPodajLiczbePorcji)AktualnySkladnikDos).IdTowaru = Convert.ToUInt32(lookUpEdit1.EditValue);
                        break;
                    case SkladnikTyp.DozujRecznie:
                        var r = (SkladnikDozujRecznie)AktualnySkladnikDos;
                        r.IdTowaru = Convert.ToUInt32(lookUpEdRecSklTowar.EditValue);
                        r.MasaNominalna = Convert.ToDouble(txtRecSklMasaNominalna.EditValue);
                        r.Max = Convert.ToDouble(txtRecSklMax.EditValue);
                        r.Min = Convert.ToDouble(txtRecSklMin.EditValue);
                        // Index 0 means true; any other index, including -1 when nothing is
                        // selected, stores false.
                        r.Odwazanie = cbxRecSklOdwazanie.SelectedIndex == 0;
                        break;
                    case SkladnikTyp.DozujAuto:
                        var a = (SkladnikDozujAuto)AktualnySkladnikDos;
                        a.IdTowaru = Convert.ToUInt32(lookUpEditDozujAutoTowar.EditValue);
                        a.Threshold = Convert.ToDouble(textEditDozujAutoSlow.EditValue);
                        a.ThresholdFast = Convert.ToDouble(textEditDozujAutoFast.EditValue);
                        a.Odwazanie = comboBoxDozujAutoDowazanie.SelectedIndex == 0;
                        break;
                    case SkladnikTyp.Opoznienie:
                        var o = (SkladnikOpoznienie)AktualnySkladnikDos;
                        o.Opis = Convert.ToString(textEditOpoznienieOpis.EditValue);
                        // Time must be a whole number; text such as "1.5" throws here and the
                        // catch below swallows it.
                        o.Time = Convert.ToInt32(textEditOpoznienieWartosc.EditValue);
                        break;
                    case SkladnikTyp.ActionSetTare:
                        ((SkladnikUstawTare)AktualnySkladnikDos).Tare = Convert.ToDouble(textEditsetTare.EditValue);
                        break;
                    case SkladnikTyp.DozujGrawit:
                        var g = (SkladnikDozujGrawit)AktualnySkladnikDos;
                        g.IdTowaru = Convert.ToUInt32(lookUpEditDozGrawTowar.EditValue);
                        g.Threshold = Convert.ToDouble(textEditDozGrawMasa.EditValue);
                        g.Procent = Convert.ToDouble(textEditDozGrawProcent.EditValue);
                        g.DodCzasOtw = Convert.ToInt32(textEditDozGrawCzOtw.EditValue);
                        g.ProgNieczulosci = Convert.ToDouble(textEditDozGrawProgNiecz.EditValue);
                        g.MinPrzeplyw = Convert.ToDouble(textEditDozGrawMinPrzepl.EditValue);
                        g.Odwazanie = comboBoxDozGrawOdwaz.SelectedIndex == 0;
                        break;
                }
            }
            catch { }
        }

        private void panelWarunekWejsc_Leave_1(object sender, EventArgs e)
        {
            // The designer wires the panel's Leave event to this forwarder.
            panelWarunekWejsc_Leave(sender, e);
        }

        /// <summary>
        /// Writes the simple-recipe step panel back into AktualnySkladnikRec.
        /// </summary>
        private void btnRecSklSave_Click(object sender, EventArgs e)
        {
            // The as-cast skips null and every step that is not a SkladnikProstyDozujRecznie.
            var s = AktualnySkladnikRec as SkladnikProstyDozujRecznie;
            if (s == null) return;
            try
            {
                s.KodSkladnika = txtRecSklCode2.Text;
                s.Name = txtRecSklName2.Text;
                s.IdTowaru = Convert.ToUInt32(lookUpEdRecSklTowar2.EditValue);
                s.MasaNominalna = Convert.ToDouble(txtRecSklMasaNominalna2.EditValue);
                s.Max = Convert.ToDouble(txtRecSklMax2.EditValue);
                s.Min = Convert.ToDouble(txtRecSklMin2.EditValue);
                s.Odwazanie = cbxRecSklOdwazanie2.SelectedIndex == 0;
                // The combo's SelectedIndex is cast straight to the enum, so the item order must
                // match the enum values. When nothing is selected (-1), the previous value is
                // kept.
                if (cbxRecSklPlatfDoc2.SelectedIndex >= 0) s.PlatformaDocelowa = (ESkladnikPlatform)cbxRecSklPlatfDoc2.SelectedIndex;
                if (cbxRecSklTypOdchylki2.SelectedIndex >= 0) s.TypOdchylki = (ETypOdchylki)cbxRecSklTypOdchylki2.SelectedIndex;
            }
            catch { }
            // The summary is recomputed even when there was no step to write.
            RecPodsumowanieSkladnikow();
        }

        /// <summary>
        /// Number of steps and the sum of their nominal masses on the shown platform.
        /// </summary>
        private void RecPodsumowanieSkladnikow()
        {
            // When the list is bound to another list type, the as-cast gives null and the label is
            // left as it is.
            var items = imageListBoxControl1.DataSource as List<SkladnikProsty>;
            if (items == null) return;
            double suma = 0;
            // Only manual dosing steps add to the mass, but the count covers every step. For
            // example, 2.5 and 1.5 manual steps plus a delay step give "Suma: 4 (3)".
            foreach (var s in items)
                if (s is SkladnikProstyDozujRecznie) suma += ((SkladnikProstyDozujRecznie)s).MasaNominalna;
            lblSumaSklaRec.Text = Message.get_("Suma") + ": " + suma + " (" + items.Count + ")";
        }

        private void gridViewDozowanie_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            RecepturySiatkaChanged();
        }

        private void gridViewRecipes2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            RecepturySiatkaChanged2();
        }

        /// <summary>
        /// The Receptury twin of RecepturySiatkaChanged: shows the focused simple recipe.
        /// </summary>
        private void RecepturySiatkaChanged2()
        {
            if (aktualna_tabela == null || aktualna_tabela.TableID != TablesForRead.Receptury) return;
            // Writes the previous record's step back while AktualnySkladnikRec still points at it.
            btnRecSklSave_Click(null, null);
            int selectedRow = -1;
            try
            {
                // If the view cannot be read, selectedRow stays -1 and the panel is hidden.
                var view1 = (DevExpress.XtraGrid.Views.Grid.GridView)grid_main.Views[0];
                // Uses the data source index, so RowsSource is indexed correctly even when the
                // grid is sorted or filtered.
                selectedRow = view1.GetFocusedDataSourceRowIndex();
            }
            catch { }
            if (selectedRow < 0)
            {
                panelControlReceptury.Visible = false;
                return;
            }
            // With no rows the method returns and the panel keeps its current state.
            if (aktualna_tabela.RowsCount() < 1) return;

            recRek2 = (RecepturaProstaRecord)aktualna_tabela.RowsSource[selectedRow];
            textEditNazwaReceptury.Text = recRek2.Name;
            textEditKodReceptury.Text = recRek2.Code;
            txtRecSzarza.Text = recRek2.Szarza.ToString();
            // The enum value is used directly as the combo index.
            cmbRecTypSzarzy.SelectedIndex = (int)recRek2.TypSzarzy;
            // Clearing this stops later saves from writing into a step of the previous record.
            AktualnySkladnikRec = null;
            // Setting null first forces a rebind, even if the same list instance is assigned
            // again.
            imageListBoxControl1.DataSource = null;
            imageListBoxControl1.DataSource = recRek2.Platform1Recipe.Skladniki;
            imageListBoxControl1.DisplayMember = "Name";
            imageListBoxControl1.ImageIndexMember = "TypeID";
            comboBoxEdit1.SelectedIndex = 0;
            HidePanels();
            SelectionSkladnikChanged2();
            panelControlReceptury.Visible = true;
            if (recRek2.Platform1Recipe.Skladniki.Count > 0)
            {
                // Going through -1 makes SelectedIndexChanged fire even when the index is already
                // 0, so the first step is loaded into its panel.
                imageListBoxControl1.SelectedIndex = -1;
                imageListBoxControl1.SelectedIndex = 0;
            }
        }

        private void imageListBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (aktualna_tabela == null) return;
            if (aktualna_tabela.TableID == TablesForRead.Receptury)
            {
                // The old step is written back before SelectionSkladnikChanged2 shows the newly
                // selected one.
                btnRecSklSave_Click(null, null);
                SelectionSkladnikChanged2();
            }
            else
                SelectionSkladnikChanged();
        }

        // Platforma: the step list shows the chosen platform's steps (index 0 is platform 1).
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (aktualna_tabela == null || comboBoxEdit1.SelectedIndex < 0) return;
            // The combo is 0-based and platforms are 1-based: index 1 selects platform 2.
            int platforma = comboBoxEdit1.SelectedIndex + 1;
            System.Collections.IList skladniki;
            if (aktualna_tabela.TableID == TablesForRead.Recipes && recRek != null)
                skladniki = recRek[platforma].Skladniki;
            else if (aktualna_tabela.TableID == TablesForRead.Receptury && recRek2 != null)
            {
                // Only Receptury saves here. Recipes steps are written back by
                // panelWarunekWejsc_Leave when HidePanels hides the panel.
                btnRecSklSave_Click(null, null);
                skladniki = recRek2[platforma].Skladniki;
            }
            else return;
            // Choosing the platform whose list is already shown changes nothing, so the selection
            // is kept.
            if (imageListBoxControl1.DataSource == skladniki) return;
            HidePanels();
            imageListBoxControl1.DataSource = skladniki;
            // Resetting to -1 before selecting 0 forces the change event that loads the first
            // step's panel.
            imageListBoxControl1.SelectedIndex = -1;
            if (skladniki.Count > 0) imageListBoxControl1.SelectedIndex = 0;
        }

        private void textEditNazwaReceptury_Leave(object sender, EventArgs e)
        {
            if (aktualna_tabela == null) return;
            if (aktualna_tabela.TableID == TablesForRead.Recipes && recRek != null) recRek.Name = textEditNazwaReceptury.Text;
            if (aktualna_tabela.TableID == TablesForRead.Receptury && recRek2 != null) recRek2.Name = textEditNazwaReceptury.Text;
        }

        private void textEditKodReceptury_Leave(object sender, EventArgs e)
        {
            if (aktualna_tabela == null) return;
            if (aktualna_tabela.TableID == TablesForRead.Recipes && recRek != null) recRek.Code = textEditKodReceptury.Text;
            if (aktualna_tabela.TableID == TablesForRead.Receptury && recRek2 != null) recRek2.Code = textEditKodReceptury.Text;
        }

        private void txtRecSzarza_Leave(object sender, EventArgs e)
        {
            int szarza;
            if (aktualna_tabela == null || aktualna_tabela.TableID != TablesForRead.Receptury || recRek2 == null) return;
            // Text that does not parse as an int, such as "12a", leaves Szarza unchanged.
            if (int.TryParse(txtRecSzarza.Text, out szarza)) recRek2.Szarza = szarza;
        }

        private void cmbRecTypSzarzy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (aktualna_tabela == null || aktualna_tabela.TableID != TablesForRead.Receptury || recRek2 == null) return;
            // A cleared combo (-1) keeps the previous batch type.
            if (cmbRecTypSzarzy.SelectedIndex >= 0) recRek2.TypSzarzy = (ESzarzaType)cmbRecTypSzarzy.SelectedIndex;
        }

        /// <summary>
        /// Keeps the recipe's fields and the shown step when the recipe panel loses focus.
        /// </summary>
        private void panelControlReceptury_Leave(object sender, EventArgs e)
        {
            // Name, code and batch size are copied first, so the record is complete before the
            // step is written back.
            textEditNazwaReceptury_Leave(sender, e);
            textEditKodReceptury_Leave(sender, e);
            txtRecSzarza_Leave(sender, e);
            // The table decides which step writer runs: Receptury uses AktualnySkladnikRec,
            // anything else AktualnySkladnikDos.
            if (aktualna_tabela != null && aktualna_tabela.TableID == TablesForRead.Receptury)
                btnRecSklSave_Click(sender, e);
            else
                panelWarunekWejsc_Leave(sender, e);
        }

        // Zapisz: the recipe goes into the table and its CSV file.
        private void button6_Click(object sender, EventArgs e)
        {
            if (aktualna_tabela == null) return;
            // Flushes every editor into the record so that Update receives the current values.
            panelControlReceptury_Leave(sender, e);
            aktualna_tabela.Update();
            // Redraws the grid so a changed name or code appears in its rows.
            grid_main.Refresh();
        }
    }
}
