/*
 * Drives the draroBex main window from end to end against an in-process Terminal that answers on a
 * loopback port. Each test runs its body on the shared UI thread through Ui.Run and builds a fresh
 * Scale1 whose connection points at that terminal. It then opens Form1, presses buttons and
 * navigation links found by reflection on private fields, and answers the modal dialogs in order
 * with Ui.Answer. Assertions read grid texts, status bar captions, the terminal's tables and the
 * files written. xUnit makes a new instance for every test, so each test gets its own terminal and
 * temp folder, which Dispose stops and deletes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using Pue7Terminal;
using Rendatro.Communication;
using Rendatro.Devices.PUE7.Database;
using Rendatro.Pue7;
using Xunit;
using static Ui;

// The main window on Scale1, which talks to the terminal stand-in on a free loopback port.
public class AppTests : IDisposable
{
    /// <summary>
    /// The terminal starts with the weighing and report records it reads from the CSV files in the
    /// test output's data folder. The download test's row counts and names come from these records.
    /// </summary>
    private readonly Terminal terminal = new Terminal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
    private readonly string connection;
    private readonly string temp = Path.Combine(Path.GetTempPath(), "apptests-" + Guid.NewGuid().ToString("N"));

    public AppTests()
    {
        // Start(0) lets the system pick a free port, so no fixed port is needed. The connection
        // string built from the returned port is the one every test hands to NewScale1 or
        // Scale1With.
        connection = ConnectionStringBuilder.Create("127.0.0.1", terminal.Start(0)).ConnectionString;
        Directory.CreateDirectory(temp);
    }

    public void Dispose()
    {
        terminal.Stop();
        // The recursive delete also removes the label, export and import files that the tests
        // write into temp.
        Directory.Delete(temp, true);
    }

    private static void ClickLink(Form form, string item)
    {
        // The navigation bar shows each link as a Button whose Tag is its NavBarItemLink. The
        // click goes to the one button whose link's Item is the form's field, and Single throws if
        // none or several match. DoEvents then lets the form handle the messages the click queued.
        NavBarItem it = Field<NavBarItem>(form, item);
        Field<NavBarControl>(form, "navBarControl1").Controls.OfType<Button>()
            .Single(b => b.Tag is NavBarItemLink && ((NavBarItemLink)b.Tag).Item == it).PerformClick();
        Application.DoEvents();
    }

    /// <summary>The texts a grid shows in the column of the field, row by row.</summary>
    private static string[] Texts(GridControl grid, string field)
    {
        // The DataGridView is taken to hold the visible columns in VisibleIndex order. For
        // example, with kod at 0 and name at 1, the field "name" gives col 1. A field that is not
        // shown gives -1, and the cell indexer then throws.
        var shown = ((ColumnView)grid.MainView).Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        int col = shown.FindIndex(c => c.FieldName == field);
        DataGridView dgv = grid.Controls.OfType<DataGridView>().Single();
        return Enumerable.Range(0, dgv.RowCount).Select(r => (string)dgv[col, r].Value).ToArray();
    }

    /// <summary>The editor of the field on the card grid's card.</summary>
    private static BaseEdit CardEditor(GridControl card, string field)
    {
        var column = ((ColumnView)card.MainView).Columns.Single(c => c.FieldName == field);
        // A card's layout item is labelled with the column's Caption, or with its FieldName when
        // the caption is empty, so the editor is found by that label.
        string caption = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
        LayoutControl layout = card.Controls[0].Controls.OfType<LayoutControl>().Single();
        return (BaseEdit)layout.Root.Items.OfType<LayoutControlItem>().Single(i => i.Text == caption).Control;
    }

    private static Scale Scale1With(string connection, params string[] goods)
    {
        // Scale1 is replaced and its goods are written to the table file by Update before any
        // window opens, so Form1 reads them when it starts.
        Scale scale = NewScale1(connection);
        foreach (string name in goods) scale.Tables.TableGoods.AddNewRecord().name = name;
        scale.Tables.TableGoods.Update();
        return scale;
    }

    private static string Caption(Form form, string item) { return Field<BarItem>(form, item).Caption; }

    [Fact]
    public void StartShowsGoodsOfScale1AndLanguageConnectionAndVersionOnStatusBar()
    {
        // The language file in the startup folder sets what barStaticItem1 shows. The finally
        // block deletes it, so later tests start without it.
        string langIni = Path.Combine(Application.StartupPath, "configLang.ini");
        Run(() =>
        {
            Scale1With(connection, "Apples", "Pears");
            File.WriteAllText(langIni, "[LANG]\r\nLANG=EN\r\n");
            draroBex.Form1 form = null;
            try
            {
                form = ShowMainWindow();
                GridControl goods = Field<GridControl>(form, "gridControlGoods");
                Assert.True(goods.Visible && Field<GridControl>(form, "gridControlGoodsCard").Visible);
                Assert.Equal(new[] { "Apples", "Pears" }, Texts(goods, "name"));
                Assert.Equal("EN", Caption(form, "barStaticItem1"));
                // The second status item shows the connection string followed by the 1 that
                // NewScale1 passes to Manager.Scales.Add.
                Assert.Equal(connection + " 1", Caption(form, "barStaticItem2"));
                string version = typeof(draroBex.Form1).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
                Assert.Equal("v. " + version, Caption(form, "barStaticItem3"));
            }
            finally
            {
                File.Delete(langIni);
                if (form != null) CloseMainWindow(form);
            }
        });
    }

    [Fact]
    public void TableChosenInNavigationBarIsAddedToDeletedFromAndEditedInItsCard()
    {
        Run(() =>
        {
            var form = OpenMainWindow(connection);
            try
            {
                ClickLink(form, "navBarItem2");
                GridControl list = Field<GridControl>(form, "gridControlOperators"), card = Field<GridControl>(form, "gridControlOperatorsCard");
                Assert.True(list.Visible && card.Visible);
                Assert.Equal("Operatorzy", Field<LabelControl>(form, "lblTitle").Text);

                // Two clicks of button1 add two empty rows, and the second one (handle 1) stays
                // focused. This is why the card edits operators row 1.
                Click(form, "button1");
                Click(form, "button1");
                var view = (ColumnView)list.MainView;
                Assert.Equal(2, view.RowCount);
                Assert.Equal(1, view.FocusedRowHandle);
                BaseEdit name = CardEditor(card, "name");
                Assert.True(name.Enabled);
                // Setting the card editor's EditValue writes straight into the focused row. The
                // list then shows "" for the first row's empty name and "Anna" for the second.
                name.EditValue = "Anna";
                TableOperators operators = Field<Scale>(form, "scale").Tables.TableOperators;
                Assert.Equal("Anna", operators.Rows[1].name);
                Assert.Equal(new[] { "", "Anna" }, Texts(list, "name"));

                // Deleting the focused row 0 with button2 leaves only Anna, and the card follows
                // to that remaining row.
                view.FocusedRowHandle = 0;
                Click(form, "button2");
                Assert.Equal(new[] { "Anna" }, Texts(list, "name"));
                Assert.Equal("Anna", CardEditor(card, "name").EditValue);

                // UpdateAll writes each table's CSV file: a header line plus one line per row, so
                // one operator gives 2 lines. ";Anna;" shows that the name sits between other
                // fields.
                Field<Scale>(form, "scale").Tables.UpdateAll();
                string[] csv = File.ReadAllLines(operators.CsvFileName);
                Assert.Equal(2, csv.Length);
                Assert.Contains(";Anna;", csv[1]);

                // A label's pattern is read from a file through its cell's button; a cancelled choice keeps the text.
                string pattern = Path.Combine(temp, "label.txt");
                File.WriteAllText(pattern, "^XA^XZ");
                ClickLink(form, "navBarItem6");
                Click(form, "button1");
                GridControl labels = Field<GridControl>(form, "gridControllabelsCard");
                DataGridView cells = labels.Controls.OfType<DataGridView>().Single();
                int column = ((ColumnView)labels.MainView).Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList().FindIndex(c => c.FieldName == "wzorzec");
                // OnCellClick is protected, so it is called by reflection on the wzorzec cell in
                // row 1. That click places a MemoExEdit inside the DataGridView.
                Call(cells, "OnCellClick", new DataGridViewCellEventArgs(column, 1));
                MemoExEdit memo = cells.Controls.OfType<MemoExEdit>().Single();
                // The memo has two buttons; the one not labelled "..." loads the text from a file.
                Button open = memo.Controls.OfType<Button>().Single(b => b.Text != "...");
                using (Answer(ChooseFile(pattern))) open.PerformClick();
                Assert.Equal("^XA^XZ", memo.EditValue);
                memo.EditValue = "typed";
                // Answer with no answers cancels the file dialog it finds, so the typed text stays
                // and reaches row 1 of the labels table.
                using (Answer()) open.PerformClick();
                Assert.Equal("typed", Field<Scale>(form, "scale").Tables.TableLabels.Rows[1].wzorzec);
            }
            finally { CloseMainWindow(form); }
        });
    }

    [Fact]
    public void UploadAndDownloadAllReportSuccessAndWeighingsShowNamesReadOnly()
    {
        Run(() =>
        {
            Scale scale = Scale1With(connection, "Apples", "Pears");
            scale.Tables.TableOperators.AddNewRecord().name = "Jan";
            scale.Tables.TableOperators.AddNewRecord().name = "Ewa";
            scale.Tables.TableOperators.Update();
            var form = ShowMainWindow();
            try
            {
                // The upload first asks for confirmation, which is answered Yes. Because the
                // terminal makes no operator records itself, its Operators table then holds
                // exactly the 2 rows uploaded.
                using (Answer(Reply(DialogResult.Yes))) Click(form, "btnTableUpload");
                Assert.Equal("Wysyłanie zakończone OK.", Caption(form, "barLargeButtonItem4"));
                Assert.Equal(2, terminal.Table((byte)TablesForRead.Operators).Count);

                // Goods are cleared only locally. Downloading everything brings Apples and Pears
                // back from the terminal, which received them in the upload, and brings the
                // weighings the terminal loaded (3 rows plus the header).
                scale.Tables.TableGoods.ClearRows();
                using (Answer(Reply(DialogResult.Yes))) Click(form, "btnTableDownloadAll");
                Assert.Equal("Pobieranie zakończone OK.", Caption(form, "barLargeButtonItem4"));
                Assert.Equal(new[] { "Apples", "Pears" }, Texts(Field<GridControl>(form, "gridControlGoods"), "name"));
                Assert.Equal(3, File.ReadAllLines(scale.Tables.TableWeights.CsvFileName).Length - 1);

                ClickLink(form, "navBarItem7");
                GridControl card = Field<GridControl>(form, "powie");
                Assert.True(card.Visible);   // the list is collapsed, the card grid shows the rows
                // The operator and goods columns show the names from the operators and goods
                // tables instead of ids.
                Assert.Equal(new[] { "Jan", "Ewa", "Jan" }, Texts(card, "idOper"));
                Assert.Equal(new[] { "Apples", "Pears", "Pears" }, Texts(card, "idTowar"));
                // On weighings the add button (button1) and the import button (button25) are
                // disabled.
                Assert.False(Field<Button>(form, "button1").Enabled);
                Assert.False(Field<Button>(form, "button25").Enabled);

                ClickLink(form, "navBarItem15");
                card = Field<GridControl>(form, "gridControlCarRaportCard");
                Assert.Equal(new[] { "Jan" }, Texts(card, "idOperWjazdowy"));
                Assert.Equal(new[] { "Ewa" }, Texts(card, "idOperWyjazdowy"));
                ClickLink(form, "navBarItemRaportyDozowan");
                Assert.Equal(new[] { "Jan", "Ewa" }, Texts(Field<GridControl>(form, "gridControlRecipesReportsCard"), "IdOper"));
            }
            finally { CloseMainWindow(form); }
        });
    }

    [Fact]
    public void UploadAndDownloadReportTheFailureWhenTheTerminalIsOff()
    {
        Run(() =>
        {
            Scale1With(connection, "Apples");
            var form = ShowMainWindow();
            try
            {
                // Stop closes the listener and every open client, so each transfer fails to
                // connect. Each action gets Yes to its confirmation, then OK to the error box,
                // whose text goes into messages.
                terminal.Stop();
                var messages = new List<string>();
                using (Answer(Reply(DialogResult.Yes), Reply(DialogResult.OK, messages))) Click(form, "btnTableUpload");
                Assert.Equal("Nie wysłano do wagi !", Caption(form, "barLargeButtonItem4"));
                using (Answer(Reply(DialogResult.Yes), Reply(DialogResult.OK, messages))) Click(form, "btnTableDownloadAll");
                Assert.Equal("Nie pobrano z wagi !", Caption(form, "barLargeButtonItem4"));
                // Upload and download each show one "Problem z połączeniem" box, so there are 2 in
                // all.
                Assert.Equal(2, messages.Count(m => m.StartsWith("Problem z połączeniem")));
                // the local rows stay
                Assert.Equal(new[] { "Apples" }, Texts(Field<GridControl>(form, "gridControlGoods"), "name"));

                // No leaves the status bar as it was (Yes reports the download there).
                Field<BarItem>(form, "barLargeButtonItem4").Caption = "-";
                // Answering No to the confirmation starts no download, so the caption set just
                // before stays "-".
                using (Answer(Reply(DialogResult.No))) Click(form, "btnTableDownloadAll");
                Assert.Equal("-", Caption(form, "barLargeButtonItem4"));
            }
            finally { CloseMainWindow(form); }
        });
    }

    [Fact]
    public void ExportWritesTheShownTableToTheChosenFile()
    {
        string file = Path.Combine(temp, "export.csv");
        Run(() =>
        {
            Scale1With(connection, "Apples", "Pears");
            var form = ShowMainWindow();
            try
            {
                var messages = new List<string>();
                // button5 exports the shown goods table. The save dialog gets the path typed in,
                // the file has a header and 2 rows, and no message box appears.
                using (Answer(ChooseFile(file), Reply(DialogResult.OK, messages))) Click(form, "button5");
                string[] lines = File.ReadAllLines(file);
                Assert.Equal(3, lines.Length);
                Assert.Contains(";Apples", lines[1]);
                Assert.Contains(";Pears", lines[2]);
                Assert.Empty(messages);
                // A path inside a folder that does not exist makes the export fail. Assert.Single
                // requires exactly one message box, and it must report the problem.
                using (Answer(ChooseFile(Path.Combine(temp, "missing", "export.csv")), Reply(DialogResult.OK, messages))) Click(form, "button5");
                Assert.StartsWith("Problem podczas eksportu", Assert.Single(messages));
            }
            finally { CloseMainWindow(form); }
        });
    }

    [Fact]
    public void ImportTakesAnEditorFileIntoTheShownTableAndRefusesAWrongHeader()
    {
        string good = Path.Combine(temp, "goods_std.csv"), bad = Path.Combine(temp, "bad_std.csv"), wpw = Path.Combine(temp, "Operators.csv");
        Run(() =>
        {
            Scale scale = Scale1With(connection, "Apples", "Pears");
            // The good file comes from the table's own export. The bad one prefixes every line,
            // header included, with "1;", one column too many. The table is then emptied and
            // saved, so the window starts with no goods.
            scale.Tables.TableGoods.ExportToCSV(good);
            File.WriteAllLines(bad, File.ReadAllLines(good).Select(l => "1;" + l));   // one column too many
            scale.Tables.TableGoods.ClearRows();
            scale.Tables.TableGoods.Update();
            var form = ShowMainWindow();
            try
            {
                var messages = new List<string>();
                // button25 first opens a modal form, where simpleButton1 is clicked and the form
                // closed. The file dialog and then the message box come next, and Answer handles
                // them in that queue order.
                Action<Form> import = f => { Click(f, "simpleButton1"); f.Close(); };
                using (Answer(import, ChooseFile(bad), Reply(DialogResult.OK, messages))) Click(form, "button25");
                Assert.Empty(Texts(Field<GridControl>(form, "gridControlGoods"), "name"));
                using (Answer(import, ChooseFile(good), Reply(DialogResult.OK, messages))) Click(form, "button25");
                Assert.Equal(new[] { "Apples", "Pears" }, Texts(Field<GridControl>(form, "gridControlGoods"), "name"));
                // The bad file leaves the grid empty and gives the header message; the good file
                // fills it and reports Import OK.
                Assert.Equal(new[] { "Nie poprawny Nagłówek Pliku", "Import OK" }, messages);

                // The other editor's operator file, saved with Windows line ends.
                File.WriteAllText(wpw, "Nazwa;Kod karty;Hasło;Kod oper.;Uprawnienia;\r\nJan;123;pw;7;1\r\n", System.Text.Encoding.Default);
                // On operators, simpleButton2 takes the other editor's format. The file is written
                // in the system's default encoding with CRLF line ends, and its one row gives Jan.
                ClickLink(form, "navBarItem2");
                using (Answer(f => { Click(f, "simpleButton2"); f.Close(); }, ChooseFile(wpw), Reply(DialogResult.OK, messages))) Click(form, "button25");
                Assert.Equal(new[] { "Jan" }, Texts(Field<GridControl>(form, "gridControlOperators"), "name"));
                Assert.Equal("Import OK", messages.Last());
            }
            finally { CloseMainWindow(form); }
        });
    }

    [Fact]
    public void SettingsWindowChangesTheConnectionAndHelpWindowShowsItsText()
    {
        string helpDir = Path.Combine(Application.StartupPath, "help"), helpFile = Path.Combine(helpDir, "help.txt");
        // madeDir records whether the help folder existed before the test, so finally deletes the
        // whole folder only when the test created it, and otherwise deletes just help.txt.
        bool madeDir = !Directory.Exists(helpDir);
        Run(() =>
        {
            var form = OpenMainWindow(connection);
            try
            {
                // navBarItem9 opens the settings dialog modally. The answer sets the connection
                // and address and presses the form's AcceptButton, after which both the scale and
                // its config file hold the new values.
                using (Answer(f =>
                {
                    Field<TextBox>(f, "txtConnection").Text = "Ethernet;127.0.0.1;5001";
                    Field<NumericUpDown>(f, "numAddress").Value = 7;
                    ((Button)f.AcceptButton).PerformClick();
                })) ClickLink(form, "navBarItem9");
                Scale scale = Manager.Scales["Scale1"];
                Assert.Equal("Ethernet;127.0.0.1;5001", scale.ConnectionString);
                string ini = File.ReadAllText(scale.GetConfigFileName());
                Assert.Contains("ConnectionString=Ethernet;127.0.0.1;5001", ini);
                Assert.Contains("ScaleAddress=7", ini);

                Directory.CreateDirectory(helpDir);
                File.WriteAllText(helpFile, "F1 - pomoc");
                // The help window does not open modally, so Answer cannot reach it. It is found in
                // Application.OpenForms and closed by hand.
                ClickLink(form, "navBarItem4");
                var help = Application.OpenForms.OfType<draroBex.FrmHelp>().Single();
                Assert.Equal("F1 - pomoc", help.Controls.OfType<TextBox>().Single().Text);
                help.Close();
            }
            finally
            {
                if (madeDir && Directory.Exists(helpDir)) Directory.Delete(helpDir, true); else File.Delete(helpFile);
                CloseMainWindow(form);
            }
        });
    }

    [Fact]
    public void StatusBarFollowsTheConnectionStateAlsoFromAnotherThread()
    {
        Run(() =>
        {
            var form = OpenMainWindow(connection);
            try
            {
                Scale scale = Field<Scale>(form, "scale");
                BarItem state = Field<BarItem>(form, "barLargeButtonItem4");
                var glyphs = new List<Image>();
                // The glyph is recorded at each StateChanged event so the test can count the
                // states the status bar showed.
                scale.Connection.StateChanged += (s, st) => glyphs.Add(state.Glyph);
                var worker = new Thread(scale.Connection.Connect);
                worker.Start();
                while (worker.IsAlive) Application.DoEvents();
                Assert.True(scale.Download(false, TablesForRead.Goods));
                scale.Connection.Disconnect();
                string log = Field<TextBox>(form, "txtDebug").Text;
                // The debug log must show Open, then Transfer for the goods download, then Closed
                // after Disconnect. Together with 3 distinct glyphs, this shows the status bar
                // changed for each state.
                int open = log.IndexOf("Connection: Open"), transfer = log.IndexOf("Connection: Transfer"), closed = log.IndexOf("Connection: Closed");
                Assert.True(0 <= open && open < transfer && transfer < closed, log);
                Assert.Equal(3, glyphs.Distinct().Count());
            }
            finally { CloseMainWindow(form); }
        });
    }

    [Fact]
    public void ClosingKeepsTablesAndGridLayoutsWhichTheNextStartRestores()
    {
        // Closing the form saves the grid layouts as XML files in this folder. The finally block
        // deletes them so the width change does not carry into other tests.
        string layouts = Path.Combine(Path.Combine(Application.StartupPath, "Layout"), "Form1");
        Run(() =>
        {
            Scale scale = Scale1With(connection, "Apples");
            var form = ShowMainWindow();
            try
            {
                Click(form, "button1");
                CardEditor(Field<GridControl>(form, "gridControlGoodsCard"), "name").EditValue = "Plums";
                DataGridViewColumn kod = Field<GridControl>(form, "gridControlGoods").Controls.OfType<DataGridView>().Single().Columns[0];
                int kodWidth = kod.Width;
                // The first goods column is doubled so the next start can show that its width was
                // restored.
                kod.Width = 2 * kodWidth;
                // Closing asks for confirmation: No keeps the form open, and Yes closes and
                // disposes it after saving the tables and layouts.
                using (Answer(Reply(DialogResult.No))) form.Close();
                Assert.False(form.IsDisposed);
                using (Answer(Reply(DialogResult.Yes))) form.Close();
                Assert.True(form.IsDisposed);
                Assert.Contains(";Plums;", File.ReadAllText(scale.Tables.TableGoods.CsvFileName));

                form = ShowMainWindow();
                GridControl goods = Field<GridControl>(form, "gridControlGoods");
                Assert.Equal(new[] { "Apples", "Plums" }, Texts(goods, "name"));
                // Comparing against 1.5 times the old width, not an exact value, lets the check
                // pass if the restored width is rounded or slightly adjusted.
                Assert.True(goods.Controls.OfType<DataGridView>().Single().Columns[0].Width > 1.5 * kodWidth);
            }
            finally
            {
                // If the reopened window was not created, form is the first, already disposed
                // window. Closing it again is skipped, and Scale1 is removed directly.
                if (!form.IsDisposed) CloseMainWindow(form); else Manager.Scales.Remove("Scale1");
                foreach (string f in Directory.GetFiles(layouts, "*.xml")) File.Delete(f);
            }
        });
    }
}
