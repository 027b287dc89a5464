/*
 * Drives the main window's recipe editors by setting values on its named private fields and
 * pressing its buttons, then checks the recipe records those fields hold. Two tests also refill
 * the saved table to confirm what was stored. Each public fact hands its body to Run. Each body
 * opens the main window in a try and closes it in finally, so a failed assertion still closes the
 * window. The third test opens frmRecipeMain modally and edits it in a callback registered before
 * the click, keeping any exception to assert once the modal window returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rendatro.Devices.PUE7.Database;
using Rendatro.Devices.PUE7.Database.Recipe;
using Rendatro.Devices.PUE7.Database.Recepturowanie;
using Rendatro.Pue7;
using Xunit;
using static Ui;

// Dosing recipes and simple recipes edited in the main window, and the recipe window.
public class RecipeTests
{
    [Fact]
    public void DosingRecipeStepsAreEditedMovedAndSavedPerPlatform()
    {
        Run(EditDosingRecipe);
    }

    /// <summary>
    /// Builds a dosing recipe whose steps go to the platform chosen in comboBoxEdit1. Platform 1
    /// ends with two steps and platform 2 with one, as the saved row shows.
    /// </summary>
    private static void EditDosingRecipe()
    {
        var form = OpenMainWindow();
        // The try starts after the window opens, so finally only closes a window that actually
        // opened.
        try
        {
            // The navigation handler is called directly with a null sender and null arguments,
            // since there is no real click to forward.
            Call(form, "navBarItemDozowanie_LinkClicked", null, null);
            Click(form, "button1");
            // button1 must have created a new record in recRek; the later checks use this same
            // instance and its ID.
            var rec = Field<RecipeRecord>(form, "recRek");
            Assert.NotNull(rec);
            Field<TextEdit>(form, "textEditNazwaReceptury").Text = "Ciasto";

            var steps = Field<ComboBox>(form, "comboBox1");
            steps.SelectedIndex = 0;                        // DozujRecznie
            Click(form, "button10");
            Assert.True(Field<PanelControl>(form, "panelDozujRecznie").Visible);
            Field<TextEdit>(form, "txtRecSklMasaNominalna").EditValue = 12.5;
            Field<TextEdit>(form, "txtRecSklMax").EditValue = 0.5;
            Field<TextEdit>(form, "txtRecSklMin").EditValue = 0.25;
            // Index 1 of cbxRecSklOdwazanie is stored as Odwazanie false, as the check below
            // shows.
            Field<ComboBox>(form, "cbxRecSklOdwazanie").SelectedIndex = 1;

            // Showing the next step hides the manual dosing panel, which keeps its fields.
            steps.SelectedIndex = 3;                        // Opoznienie
            Click(form, "button10");
            // Skladniki[0] is still the DozujRecznie step here; the up click further down changes
            // the order.
            var reczny = (SkladnikDozujRecznie)rec.Platform1Recipe.Skladniki[0];
            Assert.Equal(12.5, reczny.MasaNominalna);
            Assert.False(reczny.Odwazanie);
            Field<TextEdit>(form, "textEditOpoznienieWartosc").EditValue = 30;
            Field<TextEdit>(form, "textEditOpoznienieOpis").EditValue = "czekaj";
            // Moving the selected Opoznienie step above DozujRecznie gives the order Opoznienie,
            // DozujRecznie that the saved row must keep.
            Click(form, "button7");                         // up

            // Index 1 selects the second platform, so the Zeruj step added next goes to
            // Platform2Recipe and not to platform 1.
            Field<ComboBoxEdit>(form, "comboBoxEdit1").SelectedIndex = 1;   // platform 2
            steps.SelectedIndex = 4;                        // Zeruj
            Click(form, "button10");
            Call(form, "button6_Click", null, EventArgs.Empty); // save (the designer keeps button6 hidden)

            Table recipes = Field<Rendatro.Pue7.Scale>(form, "scale").Tables.TableRecipes;
            // Fill reloads the table, so the checks below read what the save stored and not the
            // edited in-memory record.
            recipes.Fill();
            // Single fails if the save wrote no row, or more than one row, with this ID.
            var saved = recipes.RowsTyped().Cast<RecipeRecord>().Single(r => r.ID == rec.ID);
            Assert.Equal("Ciasto", saved.Name);
            var p1 = saved.Platform1Recipe.Skladniki;
            Assert.Equal(new[] { SkladnikTyp.Opoznienie, SkladnikTyp.DozujRecznie }, p1.Select(s => s.Type).ToArray());
            Assert.Equal(30, ((SkladnikOpoznienie)p1[0]).Time);
            Assert.Equal("czekaj", ((SkladnikOpoznienie)p1[0]).Opis);
            // Min 0.25 was typed before another step was shown and before the reorder, so this
            // proves it survived both.
            Assert.Equal(0.25, ((SkladnikDozujRecznie)p1[1]).Min);
            // Platform 2 holds only the Zeruj step, which is stored with the type ActionZeroing.
            Assert.Equal(SkladnikTyp.ActionZeroing, saved.Platform2Recipe.Skladniki.Single().Type);
        }
        finally { CloseMainWindow(form); }
    }

    [Fact]
    public void SimpleRecipeStepsAreSummedAndSaved()
    {
        Run(EditSimpleRecipe);
    }

    /// <summary>
    /// Edits a simple recipe, which uses its own editors, the record in recRek2 and the
    /// TableReceptury table. button10 is pressed without choosing a step type, and every saved step
    /// is read as SkladnikProstyDozujRecznie.
    /// </summary>
    private static void EditSimpleRecipe()
    {
        var form = OpenMainWindow();
        try
        {
            Call(form, "navBarItemRecSimple_LinkClicked", null, null);
            Click(form, "button1");
            var rec = Field<RecepturaProstaRecord>(form, "recRek2");
            Assert.NotNull(rec);
            Field<TextEdit>(form, "textEditKodReceptury").Text = "R-7";
            // The batch size is typed as the text "5" and saved as the number 5. Index 1 of
            // cmbRecTypSzarzy is saved as ESzarzaType.ByRow.
            Field<TextEdit>(form, "txtRecSzarza").Text = "5";
            Field<ComboBoxEdit>(form, "cmbRecTypSzarzy").SelectedIndex = 1;

            Click(form, "button10");
            Assert.True(Field<PanelControl>(form, "panelDozujRecznieRec").Visible);
            Field<TextEdit>(form, "txtRecSklName2").Text = "Mąka";
            Field<TextEdit>(form, "txtRecSklMasaNominalna2").EditValue = 2.0;
            // Only the first step gets platform index 1, which is saved as (ESkladnikPlatform)1.
            Field<ComboBoxEdit>(form, "cbxRecSklPlatfDoc2").SelectedIndex = 1;

            // Choosing the second step keeps the first one; the summary counts both.
            Click(form, "button10");
            Field<TextEdit>(form, "txtRecSklName2").Text = "Cukier";
            Field<TextEdit>(form, "txtRecSklMasaNominalna2").EditValue = 0.5;
            // Selecting item 0 shows the first step again. DoEvents processes queued window
            // messages before the editors are read back.
            Field<ImageListBoxControl>(form, "imageListBoxControl1").SelectedIndex = 0;
            Application.DoEvents();
            Assert.Equal("Mąka", Field<TextEdit>(form, "txtRecSklName2").Text);
            // The label shows the total mass and the step count: 2.0 plus 0.5 gives 2.5 over 2
            // steps. Commas become dots so the check also holds in cultures that use a decimal
            // comma.
            Assert.Contains("2.5 (2)", Field<LabelControl>(form, "lblSumaSklaRec").Text.Replace(',', '.'));
            Call(form, "button6_Click", null, EventArgs.Empty);

            Table receptury = Field<Rendatro.Pue7.Scale>(form, "scale").Tables.TableReceptury;
            receptury.Fill();
            var saved = receptury.RowsTyped().Cast<RecepturaProstaRecord>().Single(r => r.ID == rec.ID);
            Assert.Equal("R-7", saved.Code);
            Assert.Equal(5, saved.Szarza);
            Assert.Equal(ESzarzaType.ByRow, saved.TypSzarzy);
            var p1 = saved.Platform1Recipe.Skladniki.Cast<SkladnikProstyDozujRecznie>().ToList();
            Assert.Equal(new[] { "Mąka", "Cukier" }, p1.Select(s => s.Name));
            Assert.Equal(0.5, p1[1].MasaNominalna);
            Assert.Equal((ESkladnikPlatform)1, p1[0].PlatformaDocelowa);
        }
        finally { CloseMainWindow(form); }
    }

    [Fact]
    public void RecipeWindowEditsNameAndStepsOfTheChosenPlatform()
    {
        Run(EditInRecipeWindow);
    }

    /// <summary>
    /// Adds two DozujRecznie steps on platform 1, then edits them in the recipe window. The changes
    /// to step 2's Max, the recipe name and platform 3 all land on the same rec instance the main
    /// window holds.
    /// </summary>
    private static void EditInRecipeWindow()
    {
        var form = OpenMainWindow();
        try
        {
            Call(form, "navBarItemDozowanie_LinkClicked", null, null);
            Click(form, "button1");
            var rec = Field<RecipeRecord>(form, "recRek");
            Field<ComboBox>(form, "comboBox1").SelectedIndex = 0;    // DozujRecznie, twice: Form1 shows the second
            Click(form, "button10");
            Click(form, "button10");
            // The lambda stores any exception it is given in failed. The using block disposes what
            // Answer returns once the click on button4 has come back from the modal window.
            Exception failed = null;
            using (Answer(Check(EditSteps, e => failed = e))) Click(form, "button4");   // opens frmRecipeMain modal
            // Any exception reported from EditSteps fails the test here, after the modal window
            // has closed.
            Assert.Null(failed);
            var list = Field<ImageListBoxControl>(form, "imageListBoxControl1");
            // Selecting item 0 and then item 1 makes the main window reload the second step, so
            // the Max of 9 set in the recipe window must appear as 9.0.
            list.SelectedIndex = 0;
            Assert.Equal(9, ((SkladnikDozujRecznie)rec.Platform1Recipe.Skladniki[1]).Max);
            list.SelectedIndex = 1;
            Assert.Equal(9.0, Convert.ToDouble(Field<TextEdit>(form, "txtRecSklMax").EditValue));
            Assert.Equal("Zupa", rec.Name);
            var p3 = rec.Platform3Recipe.Skladniki;
            Assert.Equal(2.5, ((SkladnikUstawTare)p3[0]).Tare);
            Assert.Equal(15, ((SkladnikOpoznienie)p3[1]).Time);
            // Platform 3 ends with two steps because the UstawFlagi step added last was deleted;
            // platform 1 still has its two steps.
            Assert.Equal(2, p3.Count);
            Assert.Equal(2, rec.Platform1Recipe.Skladniki.Count);
        }
        finally { CloseMainWindow(form); }
    }

    /// <summary>
    /// Runs inside frmRecipeMain. It sets step 2's Max and saves it with button13, renames the
    /// recipe, and then on platform 3 adds Opoznienie and UstawTare and moves UstawTare up. Finally
    /// it adds an UstawFlagi step and deletes it, checking each time that listBox1 follows the
    /// platform's step list.
    /// </summary>
    private static void EditSteps(Form frm)
    {
        Assert.IsType<draroBex.Recepturki.frmRecipeMain>(frm);     // the newest modal one of Application.OpenForms
        Field<ImageListBoxControl>(frm, "imageListBoxControl1").SelectedIndex = 1;
        Field<TextEdit>(frm, "textEditDozujRecznieMax").EditValue = 9;
        Click(frm, "button13");                                      // the step's Zapisz
        Field<TextEdit>(frm, "textEditNazwaReceptury").Text = "Zupa";
        // button1 applies the new name; afterwards the main window's record reads Zupa.
        Click(frm, "button1");

        Field<ComboBoxEdit>(frm, "comboBoxEdit1").SelectedIndex = 2;    // platform 3
        var steps = Field<ComboBox>(frm, "comboBox1");
        steps.SelectedIndex = 3;                                     // Opoznienie
        // button5 adds the selected step type and shows its panel; button19 stores the Opoznienie
        // values into the step.
        Click(frm, "button5");
        Assert.True(Field<PanelControl>(frm, "panelOpoznienie").Visible);
        Field<TextEdit>(frm, "textEditOpoznienieWartosc").EditValue = 15;
        Field<TextEdit>(frm, "textEditOpoznienieOpis").EditValue = "przerwa";
        Click(frm, "button19");

        steps.SelectedIndex = 6;                                     // UstawTare
        Click(frm, "button5");
        Field<TextEdit>(frm, "textEditsetTare").EditValue = 2.5;
        // button20 stores the tare of 2.5. button2 then moves UstawTare above Opoznienie, so p3[0]
        // is the tare step.
        Click(frm, "button20");
        Click(frm, "button2");                                       // up
        var p3 = Field<RecipeRecord>(frm, "recRek").Platform3Recipe.Skladniki;
        var bound = Field<ListBox>(frm, "listBox1");                 // also bound to the platform's steps
        // Assert.Same shows that listBox1 holds the platform's own step objects in the new order.
        Assert.Same(p3[0], bound.Items[0]);

        steps.SelectedIndex = 11;                                    // UstawFlagi: edited in its grid
        Click(frm, "button5");
        // The third step, UstawFlagi, appears in the property grid rather than in a panel. After
        // button6 deletes it, listBox1 must match p3 item by item.
        Assert.Same(p3[2], Field<DevExpress.XtraVerticalGrid.PropertyGridControl>(frm, "propertyGridControl1").SelectedObject);
        Click(frm, "button6");                                       // delete
        Assert.Equal(p3.Cast<object>(), bound.Items.Cast<object>());
    }
}
