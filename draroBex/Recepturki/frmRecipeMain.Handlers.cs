/*
 * Handles the events of the recipe editor form. Choosing a platform in comboBoxEdit1 binds three
 * list controls to that platform's step list in recRek. The move, delete and add buttons change
 * that shared list, then refresh the binding and reselect a row, and selection changes go through
 * SelectionSkladnikChanged. The per-type apply buttons copy editor values into AktualnySkladnik,
 * so the current step must be of the type each button casts to. Closing the form saves its layout
 * unless a restart is flagged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rendatro.Devices.PUE7.Database.Recipe;

namespace draroBex.Recepturki
{
    public partial class frmRecipeMain : Form
    {
        /// <summary>
        /// Moves the selected step one place up. For example, selecting index 2 of [A,B,C] gives
        /// [A,C,B] with index 1 selected. When the first row or no row is selected (index 0 or -1),
        /// nothing changes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int SelectedIndex = imageListBoxControl1.SelectedIndex;

            // The item is captured before RemoveAt, because the selection no longer points at it
            // once it has been removed.
            object itemToBeMoved = imageListBoxControl1.SelectedItem;

            // This cast needs comboBoxEdit1 to have bound a List<Skladnik>. Without a DataSource,
            // lista is null, but it is only used inside the guard below.
            List<Skladnik> lista = (List<Skladnik>)imageListBoxControl1.DataSource;

            if (SelectedIndex > 0)
            {
                lista.RemoveAt(SelectedIndex);
                // Re-inserting the same object keeps the step and its settings; only its position
                // changes.
                lista.Insert(SelectedIndex - 1, (Skladnik)itemToBeMoved);
                ((CurrencyManager)BindingContext[lista]).Refresh();
                // Setting the index raises SelectedIndexChanged, which reloads the editors for the
                // moved step.
                imageListBoxControl1.SelectedIndex = SelectedIndex - 1;
            }
        }

        /// <summary>
        /// Moves the selected step one place down. For example, selecting index 0 of [A,B,C] gives
        /// [B,A,C] with index 1 selected.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            int SelectedIndex = imageListBoxControl1.SelectedIndex;
            int IndexOfLastItem = imageListBoxControl1.ItemCount;

            object itemToBeMoved = imageListBoxControl1.SelectedItem;

            List<Skladnik> lista = (List<Skladnik>)imageListBoxControl1.DataSource;

            // The guard excludes both no selection (-1) and the last row, so Insert at
            // SelectedIndex + 1 never goes past the end of the list.
            if (SelectedIndex >= 0 && SelectedIndex < imageListBoxControl1.ItemCount - 1)
            {
                lista.RemoveAt(SelectedIndex);
                lista.Insert(SelectedIndex + 1, (Skladnik)itemToBeMoved);
                ((CurrencyManager)BindingContext[lista]).Refresh();
                imageListBoxControl1.SelectedIndex = SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Deletes the selected step from the bound list. Then it refreshes the control and the
        /// editors, because the selection now falls on a different step or on none.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            int SelectedIndex = imageListBoxControl1.SelectedIndex;

            object itemToBeMoved = imageListBoxControl1.SelectedItem;

            List<Skladnik> lista = (List<Skladnik>)imageListBoxControl1.DataSource;

            // With no selection (-1), nothing is removed, but the refresh and editor update below
            // still run.
            if (SelectedIndex >= 0)
            {
                lista.RemoveAt(SelectedIndex);
                ((CurrencyManager)BindingContext[lista]).Refresh();
            }
            imageListBoxControl1.Refresh();
            // SelectionSkladnikChanged is called directly because removing a row does not
            // necessarily change SelectedIndex, for example when a middle row is deleted.
            SelectionSkladnikChanged();
        }

        /// <summary>
        /// Saves the form layout on close, except when Program.flag_going_to_restart is set, in
        /// which case closing skips the save.
        /// </summary>
        private void frmRecipeMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.flag_going_to_restart == false)
            {
                draroBex.DevExHelper.LayoutHelper.SaveLayuot(sender, false);
            }
        }

        /// <summary>
        /// Hides the other panels first, so that only propertyGrid6 shows afterwards.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            HidePanels();
            propertyGrid6.Visible = true;
        }

        /// <summary>
        /// Writes the chosen product id into the current step. The cast throws InvalidCastException
        /// unless that step is a SkladnikPodajMase. A null EditValue converts to 0.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            ((SkladnikPodajMase)AktualnySkladnik).IdTowaru = System.Convert.ToUInt32(gridLookUpEditTowar1.EditValue);
        }

        /// <summary>
        /// Same as button8, but for a SkladnikPodajLiczbePorcji step and taking the id from
        /// lookUpEdit1.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            ((SkladnikPodajLiczbePorcji)AktualnySkladnik).IdTowaru = System.Convert.ToUInt32(lookUpEdit1.EditValue);
        }

        /// <summary>
        /// Binds listBoxControl1, imageListBoxControl1 and listBox1 to the same Skladniki list, so
        /// all three show the steps of the chosen platform. Combo index 0 to 3 maps to
        /// Platform1Recipe to Platform4Recipe. Any other index leaves the current bindings in
        /// place.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                listBoxControl1.DataSource = recRek.Platform1Recipe.Skladniki;
                listBoxControl1.DisplayMember = "Type";

                imageListBoxControl1.DataSource = recRek.Platform1Recipe.Skladniki;
                imageListBoxControl1.DisplayMember = "Type";
                // TypeID chooses each row's icon from the control's image list, so different step
                // types show different images.
                imageListBoxControl1.ImageIndexMember = "TypeID";

                listBox1.DataSource = recRek.Platform1Recipe.Skladniki;
                listBox1.DisplayMember = "Type";
            }

            if (comboBoxEdit1.SelectedIndex == 1)
            {
                listBoxControl1.DataSource = recRek.Platform2Recipe.Skladniki;
                listBoxControl1.DisplayMember = "Type";

                imageListBoxControl1.DataSource = recRek.Platform2Recipe.Skladniki;
                imageListBoxControl1.DisplayMember = "Type";
                imageListBoxControl1.ImageIndexMember = "TypeID";

                listBox1.DataSource = recRek.Platform2Recipe.Skladniki;
                listBox1.DisplayMember = "Type";
            }

            if (comboBoxEdit1.SelectedIndex == 2)
            {
                listBoxControl1.DataSource = recRek.Platform3Recipe.Skladniki;
                listBoxControl1.DisplayMember = "Type";

                imageListBoxControl1.DataSource = recRek.Platform3Recipe.Skladniki;
                imageListBoxControl1.DisplayMember = "Type";
                imageListBoxControl1.ImageIndexMember = "TypeID";

                listBox1.DataSource = recRek.Platform3Recipe.Skladniki;
                listBox1.DisplayMember = "Type";
            }
            if (comboBoxEdit1.SelectedIndex == 3)
            {
                listBoxControl1.DataSource = recRek.Platform4Recipe.Skladniki;
                listBoxControl1.DisplayMember = "Type";

                imageListBoxControl1.DataSource = recRek.Platform4Recipe.Skladniki;
                imageListBoxControl1.DisplayMember = "Type";
                imageListBoxControl1.ImageIndexMember = "TypeID";

                listBox1.DataSource = recRek.Platform4Recipe.Skladniki;
                listBox1.DisplayMember = "Type";
            }
        }

        /// <summary>
        /// Copies the manual-dosing editor values into the current step, which must be a
        /// SkladnikDozujRecznie.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            SkladnikDozujRecznie dozR = (SkladnikDozujRecznie)AktualnySkladnik;
            // The (uint) cast unboxes, so EditValue must hold a boxed uint. Any other type, or
            // null, throws.
            dozR.IdTowaru = (uint)lookUpEditDozujRecznieTowar.EditValue;
            dozR.MasaNominalna = System.Convert.ToDouble(textEditDozujRecznieMasaNominatlna.EditValue);
            dozR.Min = System.Convert.ToDouble(textEditDozujRecznieMin.EditValue);
            dozR.Max = System.Convert.ToDouble(textEditDozujRecznieMax.EditValue);

            // Index 0 sets Odwazanie to true. Any other index, including -1 for no choice, sets it
            // to false.
            if (comboBoxDozujRecznieDowazanie.SelectedIndex == 0)
            {
                dozR.Odwazanie = true;
            }
            else
            {
                dozR.Odwazanie = false;
            }
        }

        /// <summary>
        /// Copies the description and the time into the current SkladnikOpoznienie step.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            SkladnikOpoznienie op = (SkladnikOpoznienie)AktualnySkladnik;
            op.Opis = textEditOpoznienieOpis.EditValue.ToString();
            // This is an unboxing cast, so EditValue must hold a boxed int. A numeric string would
            // throw here.
            op.Time = (int)textEditOpoznienieWartosc.EditValue;
        }

        /// <summary>
        /// Sets the tare of the current SkladnikUstawTare step. EditValue must hold a boxed double
        /// for the cast to succeed.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            SkladnikUstawTare tare = (SkladnikUstawTare)AktualnySkladnik;
            tare.Tare = (double)textEditsetTare.EditValue;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Each case index must match the item order in comboBox1. Inserting a step type
            // anywhere but the end shifts every later mapping.
            // The step goes to the chosen platform (combo index 0 is platform 1).
            switch (comboBox1.SelectedIndex)
            {
                // Each case adds a new step with default values to the end of the platform's list.
                // For example, comboBoxEdit1 index 2 adds it to recRek[3].
                case 0:
                    SkladnikDozujRecznie skladnik1 = new SkladnikDozujRecznie();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik1); break;

                case 1:
                    SkladnikDozujAuto skladnik2 = new SkladnikDozujAuto();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik2); break;

                case 2:
                    SkladnikUstawWyjscia skladnik3 = new SkladnikUstawWyjscia();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik3); break;

                case 3:
                    SkladnikOpoznienie skladnik4 = new SkladnikOpoznienie();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik4); break;

                case 4:
                    SkladnikZeruj skladnik5 = new SkladnikZeruj();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik5); break;

                case 5:
                    SkladnikTaruj skladnik6 = new SkladnikTaruj();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik6); break;

                case 6:
                    SkladnikUstawTare skladnik7 = new SkladnikUstawTare();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik7); break;

                case 7:
                    SkladnikWarunekMasy skladnik8 = new SkladnikWarunekMasy();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik8); break;

                case 8:
                    SkladnikWarunekWejsc skladnik9 = new SkladnikWarunekWejsc();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik9); break;

                case 9:
                    SkladnikPodajMase skladnik10 = new SkladnikPodajMase();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik10); break;

                case 10:
                    SkladnikPodajLiczbePorcji skladnik11 = new SkladnikPodajLiczbePorcji();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik11); break;

                case 11:
                    SkladnikUstawFlagi skladnik12 = new SkladnikUstawFlagi();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik12); break;

                case 12:
                    SkladnikWarunekFlag skladnik13 = new SkladnikWarunekFlag();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik13); break;

                case 13:
                    SkladnikDozujGrawit skladnik14 = new SkladnikDozujGrawit();
                    recRek[comboBoxEdit1.SelectedIndex + 1].Skladniki.Add(skladnik14); break;
            }
            // After the switch, selecting the last row selects the new step, so its editor opens.
            // If no case matched, this selects whatever step was already last.
            imageListBoxControl1.Refresh();
            imageListBoxControl1.SelectedIndex = imageListBoxControl1.ItemCount - 1;
        }

        /// <summary>
        /// Every change of selection, whether made by the user or by setting SelectedIndex in the
        /// handlers above, reloads the editors through SelectionSkladnikChanged.
        /// </summary>
        private void imageListBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectionSkladnikChanged();
        }

        /// <summary>
        /// Copies the recipe name and code from the text boxes into recRek.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            recRek.Name = textEditNazwaReceptury.Text;
            recRek.Code = textEditKodReceptury.Text;
        }

        /// <summary>
        /// Copies the slow and fast thresholds and the product id into the current
        /// SkladnikDozujAuto step. The product id uses the same unboxing rule as the manual-dosing
        /// handler.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            SkladnikDozujAuto s = (SkladnikDozujAuto)AktualnySkladnik;
            s.Threshold = System.Convert.ToDouble(textEditDozujAutoSlow.EditValue);
            s.ThresholdFast = System.Convert.ToDouble(textEditDozujAutoFast.EditValue);
            s.IdTowaru = (uint)lookUpEditDozujAutoTowar.EditValue;

            // As with manual dosing, only index 0 turns Odwazanie on.
            if (comboBoxDozujAutoDowazanie.SelectedIndex == 0)
            {
                s.Odwazanie = true;
            }
            else
            {
                s.Odwazanie = false;
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
        }

        private void button15_Click(object sender, EventArgs e)
        {
        }

        private void button18_Click(object sender, EventArgs e)
        {
        }

        private void button11_Click(object sender, EventArgs e)
        {
        }

        private void button14_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the components container only when called from Dispose(), not from the
        /// finalizer. The base class then releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
