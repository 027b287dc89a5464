using System;
using System.Linq;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rendatro.Devices.PUE7.Database;
using Rendatro.Devices.PUE7.Database.Recipe;
using Rendatro.Devices.PUE7.Database.Recepturowanie;
using Rendatro.Pue7;
using Xunit;

// Jobs 8 and 9: dosing recipes and simple recipes edited in the main window, and the recipe window.
public class RecipeTests
{
    // The windows live on one STA thread for all the tests (Mono's WinForms crashes when they
    // come and go on the test runner's pool threads).
    private static readonly BlockingCollection<Action> UiQueue = new BlockingCollection<Action>();

    static RecipeTests()
    {
        var ui = new Thread(() => { foreach (Action a in UiQueue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
    }

    private static void OnUiThread(Action body)
    {
        Exception error = null;
        using (var done = new ManualResetEventSlim())
        {
            UiQueue.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            done.Wait();
        }
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    private static T F<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    private static void Call(object o, string name, params object[] args)
    {
        o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
    }

    private static void Click(object form, string button)
    {
        F<Button>(form, button).PerformClick();
        Application.DoEvents();
    }

    // The main window works on the first scale, a fresh Scale1 (127.0.0.1) that is removed afterwards.
    private static draroBex.Form1 OpenMainWindow()
    {
        if (Manager.Scales.Contains("Scale1")) Manager.Scales.Remove("Scale1");
        Manager.Scales.Add("Scale1", 1, "Ethernet;127.0.0.1;4999");
        var form = new draroBex.Form1();
        form.Show();
        Application.DoEvents();
        return form;
    }

    private static void CloseMainWindow(Form form)
    {
        // The restart flag closes without the confirmation box.
        var flag = typeof(draroBex.Form1).Assembly.GetType("draroBex.Program").GetField("flag_going_to_restart", BindingFlags.Static | BindingFlags.Public);
        flag.SetValue(null, true);
        try { form.Close(); } finally { flag.SetValue(null, false); Manager.Scales.Remove("Scale1"); }
    }

    [Fact]
    public void DosingRecipeStepsAreEditedMovedAndSavedPerPlatform()
    {
        OnUiThread(EditDosingRecipe);
    }

    private static void EditDosingRecipe()
    {
        var form = OpenMainWindow();
        try
        {
            Call(form, "navBarItemDozowanie_LinkClicked", null, null);
            Click(form, "button1");
            var rec = F<RecipeRecord>(form, "recRek");
            Assert.NotNull(rec);
            F<TextEdit>(form, "textEditNazwaReceptury").Text = "Ciasto";

            var steps = F<ComboBox>(form, "comboBox1");
            steps.SelectedIndex = 0;                        // DozujRecznie
            Click(form, "button10");
            Assert.True(F<PanelControl>(form, "panelDozujRecznie").Visible);
            F<TextEdit>(form, "txtRecSklMasaNominalna").EditValue = 12.5;
            F<TextEdit>(form, "txtRecSklMax").EditValue = 0.5;
            F<TextEdit>(form, "txtRecSklMin").EditValue = 0.25;
            F<ComboBox>(form, "cbxRecSklOdwazanie").SelectedIndex = 1;

            // Showing the next step hides the manual dosing panel, which keeps its fields.
            steps.SelectedIndex = 3;                        // Opoznienie
            Click(form, "button10");
            var reczny = (SkladnikDozujRecznie)rec.Platform1Recipe.Skladniki[0];
            Assert.Equal(12.5, reczny.MasaNominalna);
            Assert.False(reczny.Odwazanie);
            F<TextEdit>(form, "textEditOpoznienieWartosc").EditValue = 30;
            F<TextEdit>(form, "textEditOpoznienieOpis").EditValue = "czekaj";
            Click(form, "button7");                         // up

            F<ComboBoxEdit>(form, "comboBoxEdit1").SelectedIndex = 1;   // platform 2
            steps.SelectedIndex = 4;                        // Zeruj
            Click(form, "button10");
            Call(form, "button6_Click", null, EventArgs.Empty); // save (the designer keeps button6 hidden)

            Table recipes = F<Rendatro.Pue7.Scale>(form, "scale").Tables.TableRecipes;
            recipes.Fill();
            var saved = recipes.RowsTyped().Cast<RecipeRecord>().Single(r => r.ID == rec.ID);
            Assert.Equal("Ciasto", saved.Name);
            var p1 = saved.Platform1Recipe.Skladniki;
            Assert.Equal(new[] { SkladnikTyp.Opoznienie, SkladnikTyp.DozujRecznie }, p1.Select(s => s.Type).ToArray());
            Assert.Equal(30, ((SkladnikOpoznienie)p1[0]).Time);
            Assert.Equal("czekaj", ((SkladnikOpoznienie)p1[0]).Opis);
            Assert.Equal(0.25, ((SkladnikDozujRecznie)p1[1]).Min);
            Assert.Equal(SkladnikTyp.ActionZeroing, saved.Platform2Recipe.Skladniki.Single().Type);
        }
        finally { CloseMainWindow(form); }
    }

    [Fact]
    public void SimpleRecipeStepsAreSummedAndSaved()
    {
        OnUiThread(EditSimpleRecipe);
    }

    private static void EditSimpleRecipe()
    {
        var form = OpenMainWindow();
        try
        {
            Call(form, "navBarItemRecSimple_LinkClicked", null, null);
            Click(form, "button1");
            var rec = F<RecepturaProstaRecord>(form, "recRek2");
            Assert.NotNull(rec);
            F<TextEdit>(form, "textEditKodReceptury").Text = "R-7";
            F<TextEdit>(form, "txtRecSzarza").Text = "5";
            F<ComboBoxEdit>(form, "cmbRecTypSzarzy").SelectedIndex = 1;

            Click(form, "button10");
            Assert.True(F<PanelControl>(form, "panelDozujRecznieRec").Visible);
            F<TextEdit>(form, "txtRecSklName2").Text = "Mąka";
            F<TextEdit>(form, "txtRecSklMasaNominalna2").EditValue = 2.0;
            F<ComboBoxEdit>(form, "cbxRecSklPlatfDoc2").SelectedIndex = 1;

            // Choosing the second step keeps the first one; the summary counts both.
            Click(form, "button10");
            F<TextEdit>(form, "txtRecSklName2").Text = "Cukier";
            F<TextEdit>(form, "txtRecSklMasaNominalna2").EditValue = 0.5;
            F<ImageListBoxControl>(form, "imageListBoxControl1").SelectedIndex = 0;
            Application.DoEvents();
            Assert.Equal("Mąka", F<TextEdit>(form, "txtRecSklName2").Text);
            Assert.Contains("2.5 (2)", F<LabelControl>(form, "lblSumaSklaRec").Text.Replace(',', '.'));
            Call(form, "button6_Click", null, EventArgs.Empty);

            Table receptury = F<Rendatro.Pue7.Scale>(form, "scale").Tables.TableReceptury;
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
        OnUiThread(EditInRecipeWindow);
    }

    private static void EditInRecipeWindow()
    {
        Scale scale = Manager.Scales.Add("RecipeWindowScale", 1, "Ethernet;127.0.0.1;4999");
        var rec = (RecipeRecord)scale.Tables.TableRecipes.AddNewRow();
        var frm = new draroBex.Recepturki.frmRecipeMain { scale = scale, i = scale.Tables.TableRecipes.RowsCount() - 1 };
        frm.Show();
        Application.DoEvents();
        try
        {
            F<TextEdit>(frm, "textEditNazwaReceptury").Text = "Zupa";
            Click(frm, "button1");
            Assert.Equal("Zupa", rec.Name);

            F<ComboBoxEdit>(frm, "comboBoxEdit1").SelectedIndex = 2;    // platform 3
            var steps = F<ComboBox>(frm, "comboBox1");
            steps.SelectedIndex = 3;                                     // Opoznienie
            Click(frm, "button5");
            Assert.True(F<PanelControl>(frm, "panelOpoznienie").Visible);
            F<TextEdit>(frm, "textEditOpoznienieWartosc").EditValue = 15;
            F<TextEdit>(frm, "textEditOpoznienieOpis").EditValue = "przerwa";
            Click(frm, "button19");

            steps.SelectedIndex = 6;                                     // UstawTare
            Click(frm, "button5");
            F<TextEdit>(frm, "textEditsetTare").EditValue = 2.5;
            Click(frm, "button20");
            Click(frm, "button2");                                       // up
            var p3 = rec.Platform3Recipe.Skladniki;
            Assert.Equal(2.5, ((SkladnikUstawTare)p3[0]).Tare);
            Assert.Equal(15, ((SkladnikOpoznienie)p3[1]).Time);

            steps.SelectedIndex = 11;                                    // UstawFlagi: edited in its grid
            Click(frm, "button5");
            Assert.Same(p3[2], F<DevExpress.XtraVerticalGrid.PropertyGridControl>(frm, "propertyGridControl1").SelectedObject);
            Click(frm, "button6");                                       // delete
            Assert.Equal(2, p3.Count);
            Assert.Empty(rec.Platform1Recipe.Skladniki);
        }
        finally
        {
            frm.Close();
            Manager.Scales.Remove("RecipeWindowScale");
        }
    }
}
