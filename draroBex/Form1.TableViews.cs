/*
 * Lets the user switch among scale database tables, each shown in a pair of DevExpress grids: a
 * list grid and a card grid. Each table's nav bar handler sets aktualna_tabela, hides all grids,
 * points grid_main and grid_main_card at that table's pair, and binds both to one fresh
 * RowsTyped() result kept in rows. Each then calls FixWiewsProperties. The add and remove buttons
 * work on whatever table and grids those shared fields hold at the time, rebind both grids
 * afterwards, and refresh recipe grids for the two recipe tables. The closing helpers build
 * ID/DISP tables that feed lookup editors.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraNavBar;
using RsLib;
using RsLib.Serwis;
using System;
using System.Data;
using System.Windows.Forms;

namespace draroBex
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads grid_main, grid_main_card and aktualna_tabela, so a handler calls it only after
        /// assigning them. The main view of grid_main is expected to be a GridView, because the
        /// as-cast result is used directly.
        /// </summary>
        private void FixWiewsProperties()
        {
            GridView viwe = grid_main.MainView as GridView;
            viwe.OptionsBehavior.Editable = false;
            // Clearing the filter string drops any filter still set on this view from an earlier
            // visit to the same table.
            viwe.ActiveFilterString = "";

            // The card grid's first view may be a LayoutView or a GridView. Each of the next two
            // try blocks casts to one type, and the cast exception from the other type is
            // swallowed, so only the block matching the view's type takes effect.
            try
            {
                LayoutView viwe_card = (LayoutView)grid_main_card.Views[0];
                viwe_card.OptionsCustomization.AllowFilter = false;
                viwe_card.OptionsCustomization.AllowSort = false;
                viwe_card.Appearance.FieldValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                viwe_card.Appearance.FieldEditingValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                viwe_card.OptionsBehavior.ScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
                viwe_card.OptionsCarouselMode.StretchCardToViewHeight = false;
                viwe_card.OptionsCarouselMode.StretchCardToViewWidth = false;
                // In design service mode, runtime customization and the column, footer and group
                // panel menus are turned on; otherwise they are turned off. The list view's menus
                // are set only on this LayoutView path.
                if (serwis.isDesignSerwis() == false)
                {
                    viwe_card.OptionsBehavior.AllowRuntimeCustomization = false;
                    viwe_card.OptionsCustomization.UseAdvancedRuntimeCustomization = false;
                    viwe.OptionsMenu.EnableColumnMenu = false;
                    viwe.OptionsMenu.EnableFooterMenu = false;
                    viwe.OptionsMenu.EnableGroupPanelMenu = false;
                }
                else
                {
                    viwe_card.OptionsBehavior.AllowRuntimeCustomization = true;
                    viwe_card.OptionsCustomization.UseAdvancedRuntimeCustomization = true;
                    viwe.OptionsMenu.EnableColumnMenu = true;
                    viwe.OptionsMenu.EnableFooterMenu = true;
                    viwe.OptionsMenu.EnableGroupPanelMenu = true;

                }
            }
            catch
            { }
            try
            {
                GridView viwe_card = (GridView)grid_main_card.Views[0];
                if (serwis.isDesignSerwis() == false)
                {
                    viwe_card.OptionsMenu.EnableColumnMenu = false;
                    viwe_card.OptionsMenu.EnableFooterMenu = false;
                    viwe_card.OptionsMenu.EnableGroupPanelMenu = false;
                }
                else
                {
                    viwe_card.OptionsMenu.EnableColumnMenu = true;
                    viwe_card.OptionsMenu.EnableFooterMenu = true;
                    viwe_card.OptionsMenu.EnableGroupPanelMenu = true;
                }
            }
            catch
            { }
            try
            {
                grid_main_card.UseEmbeddedNavigator = false;
                grid_main_card.EmbeddedNavigator.Visible = false;
            }
            catch
            { }
            grid_main.UseEmbeddedNavigator = false;
            grid_main.EmbeddedNavigator.Visible = false;
            // Adding (button1) and button25 follow the table's read-only flag, while button5
            // starts enabled for every table.
            button1.Enabled = !aktualna_tabela.IsReadOnly;
            button25.Enabled = !aktualna_tabela.IsReadOnly;
            button5.Enabled = true;

            // Both recipe tables override the read-only rule: adding is always allowed and button5
            // and button25 are always disabled. For example, a read-only Receptury table still
            // gets button1 enabled.
            if (aktualna_tabela.TableID == Rendatro.Devices.PUE7.Database.TablesForRead.Recipes
               || aktualna_tabela.TableID == Rendatro.Devices.PUE7.Database.TablesForRead.Receptury)
            {
                button1.Enabled = true;
                button5.Enabled = false;
                button25.Enabled = false;

            }
        }

        // Operatorzy
        private void navBarItem2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItem2, new NavBarLinkEventHandler(navBarItem2_LinkClicked));
            aktualna_tabela = scale.Tables.TableOperators;
            HideAllGrids();
            this.gridControlOperators.Visible = true;
            try
            {
                this.gridControlOperatorsCard.Visible = true;
            }
            catch
            { }
            grid_main = gridControlOperators;
            grid_main_card = gridControlOperatorsCard;
            // Both grids share this one rows object, so the list and card grids show the same
            // data. It is re-read on every switch so the grids reflect the table's current
            // contents.
            rows = aktualna_tabela.RowsTyped();
            gridControlOperators.DataSource = rows;
            gridControlOperatorsCard.DataSource = rows;
            FixWiewsProperties();
        }

        // Towary

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DataSetCSV dataSetFromCSV = new DataSetCSV();
            // The CSV path is fixed relative to the startup folder. The goods grid ends up bound
            // to the result of the last GetCSVRows call.
            string fullInputPath = Application.StartupPath + "\\PUE7_SCALES\\Scale1\\Goods.csv";
            DataSetCSV.GetCSVRows(fullInputPath, false);
            gridControlGoods.DataSource = DataSetCSV.GetCSVRows(fullInputPath, false);

            gridControlGoods.DataSource = DataSetCSV.GetCSVRows(fullInputPath, false);
        }

        private void button1_Click(object sender, EventArgs e)
        {

            // With no table selected yet, there is nothing to add a row to.
            if (aktualna_tabela == null)
                return;

            uint MaxId = scale.Tables.TableCars.MaxID + 1;

            // After a row is added, rows is re-read and both grids are rebound, so the new row
            // shows in both.
            aktualna_tabela.AddNewRow();
            rows = aktualna_tabela.RowsTyped();
            grid_main.DataSource = rows;

            try
            {
                grid_main_card.DataSource = rows;
            }
            catch
            { }

            ColumnView GV = (ColumnView)grid_main.Views[0];
            long rowID = GV.LocateByValue("id", "'" + aktualna_tabela.MaxID + "'");
            string id = "0";
            // Focuses the new row by comparing each row's "id" text with the table's MaxID text,
            // which assumes the new row holds the highest id. For example, with MaxID 12, the
            // first row whose id cell reads "12" gets focus.
            try
            {
                // A failing cell read stops the scan silently and leaves focus where it was.
                for (int i = 0; i < GV.RowCount; i++)
                {
                    id = GV.GetRowCellValue(i, "id").ToString();
                    if (id == aktualna_tabela.MaxID.ToString())
                    {
                        GV.FocusedRowHandle = i;
                        break;
                    }
                }
            }
            catch
            {
            }

            // Each recipe table has its own refresh method, called after the add so that dependent
            // grids match the changed rows.
            if (aktualna_tabela.TableID == Rendatro.Devices.PUE7.Database.TablesForRead.Recipes)
            {
                RecepturySiatkaChanged();
            }
            if (aktualna_tabela.TableID == Rendatro.Devices.PUE7.Database.TablesForRead.Receptury)
            {
                RecepturySiatkaChanged2();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (aktualna_tabela == null)
            {
                return;
            }
            try
            {
                GridView viwe = (GridView)grid_main.Views[0];
                // The focused row handle is mapped to an index in the data source, so the right
                // row is removed even when the grid is sorted or filtered.
                int aktualny_indeks = viwe.GetFocusedDataSourceRowIndex();
                aktualna_tabela.RemoveRowAt(aktualny_indeks);

                rows = aktualna_tabela.RowsTyped();
                grid_main.DataSource = rows;
                grid_main_card.DataSource = rows;
            }
            catch (Exception er)
            {
                string s = er.Message.ToString();

            }

            // The recipe refresh runs even when the removal above failed.
            if (aktualna_tabela.TableID == Rendatro.Devices.PUE7.Database.TablesForRead.Recipes)
            {
                RecepturySiatkaChanged();
            }
            if (aktualna_tabela.TableID == Rendatro.Devices.PUE7.Database.TablesForRead.Receptury)
            {
                RecepturySiatkaChanged2();
            }
        }

        // Dostawcy
        private void navBarItem3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItem3, new NavBarLinkEventHandler(navBarItem3_LinkClicked));
            aktualna_tabela = scale.Tables.TableContractors;
            HideAllGrids();
            grid_main = gridControlContractors;
            // Contractors, packages, labels, weighings and terminals bind their grids before
            // making them visible, unlike the operators handler.
            grid_main_card = gridControlContarctorsCard;
            rows = aktualna_tabela.RowsTyped();
            grid_main.DataSource = rows;
            grid_main_card.DataSource = rows;
            this.grid_main.Visible = true;
            try
            {
                this.grid_main_card.Visible = true;
            }
            catch
            { }
            FixWiewsProperties();
        }

        // Opakowania
        private void navBarItem5_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItem5, new NavBarLinkEventHandler(navBarItem5_LinkClicked));
            aktualna_tabela = scale.Tables.TablePackages;
            HideAllGrids();
            grid_main = gridControlPackages;
            grid_main_card = gridControlpackagesCard;
            rows = aktualna_tabela.RowsTyped();
            grid_main.DataSource = rows;
            grid_main_card.DataSource = rows;
            this.grid_main.Visible = true;
            try
            {
                this.grid_main_card.Visible = true;
            }
            catch
            { }
            FixWiewsProperties();
        }

        // Etykiety
        private void navBarItem6_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItem6, new NavBarLinkEventHandler(navBarItem6_LinkClicked));
            aktualna_tabela = scale.Tables.TableLabels;
            HideAllGrids();
            // The label grids' embedded navigators are hidden here as well, before
            // FixWiewsProperties runs.
            gridControlLabels.EmbeddedNavigator.Visible = false;
            gridControllabelsCard.EmbeddedNavigator.Visible = false;
            grid_main = gridControlLabels;
            grid_main_card = gridControllabelsCard;
            rows = aktualna_tabela.RowsTyped();
            grid_main.DataSource = rows;
            grid_main_card.DataSource = rows;
            this.grid_main.Visible = true;
            try
            {
                this.grid_main_card.Visible = true;
            }
            catch
            { }
            FixWiewsProperties();
            // Collapses the split container's first panel to zero width for this table.
            splitContainerControl3.SplitterPosition = 0;
        }

        // Wagowania
        private void navBarItem7_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItem7, new NavBarLinkEventHandler(navBarItem7_LinkClicked));
            aktualna_tabela = scale.Tables.TableWeights;
            // DatasetFillBuildBind runs before the grids are hidden for the weighings table.
            this.DatasetFillBuildBind();
            HideAllGrids();
            grid_main = gridControlWeightings;
            grid_main_card = powie;
            rows = aktualna_tabela.RowsTyped();
            grid_main.DataSource = rows;
            grid_main_card.DataSource = rows;
            this.grid_main.Visible = true;
            try
            {
                this.grid_main_card.Visible = true;
            }
            catch
            { }
            FixWiewsProperties();
            splitContainerControl3.SplitterPosition = 0;
        }

        // Terminale (Ekrany KTP)
        private void navBarItem8_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Any exception in this switch is swallowed at whatever step it occurred. For example,
            // if DatasetFillBuildBind throws, aktualna_tabela already points at the terminal table
            // while the grids are hidden and grid_main still holds the previous table's grid.
            try
            {
                UstawTitle(navBarItem8, navBarItem8_LinkClicked);
                aktualna_tabela = scale.Tables.TableKTPControls;
                HideAllGrids();
                this.DatasetFillBuildBind();
                grid_main = gridControlKTP;
                grid_main_card = gridControlKTPCard;
                rows = aktualna_tabela.RowsTyped();
                grid_main.DataSource = rows;
                grid_main_card.DataSource = rows;

                this.grid_main.Visible = true;
                try
                {
                    this.grid_main_card.Visible = true;
                }
                catch
                { }
                FixWiewsProperties();
                splitContainerControl3.SplitterPosition = 0;
            }
            catch
            {
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void navBarItem9_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Opens the settings form modally; the current table and grid state are left as they
            // are.
            frmustawienia fm = new frmustawienia();
            fm.ShowDialog();
        }

        /// <summary>
        /// Each call adds another unnamed table to myDS, with string columns ID and DISP. These are
        /// the column names that AsignRepositoryItemLookUpEditBase maps to.
        /// </summary>
        private DataTable BuildTableCache()
        {
            DataTable tb = this.myDS.Tables.Add();

            tb.Columns.Add("ID", typeof(string));
            tb.Columns.Add("DISP", typeof(string));

            return tb;
        }
        /// <summary>
        /// The editor stores a row's ID value and displays its DISP text, so dataSrc needs both
        /// columns, as tables from BuildTableCache have.
        /// </summary>
        private void AsignRepositoryItemLookUpEditBase(RepositoryItemLookUpEditBase repository, object dataSrc)
        {
            repository.DataSource = dataSrc;
            repository.DisplayMember = "DISP";
            repository.ValueMember = "ID";
        }

        /// <summary>
        /// Appends a row whose ID is the raw value and whose DISP is the text
        /// RsLib.MESSAGES.Message.get_ returns for it, and returns the new row.
        /// </summary>
        private DataRow AddTranslate(DataTable table, string value)
        {
            return table.Rows.Add(new object[] { value, RsLib.MESSAGES.Message.get_(value) });
        }
    }
}
