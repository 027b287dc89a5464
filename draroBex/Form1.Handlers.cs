/*
 * Navigation-bar handlers switch the main area to one table of the scale's database. Each handler
 * first records its bar item and itself. It then points aktualna_tabela at a table from
 * scale.Tables and hides every grid. Finally it binds that table's typed rows to one list grid and
 * one card grid. The import button uses the shared fields aktualna_tabela, grid_main,
 * grid_main_card and rows, so it depends on a handler having run first.
 */
using System;
using DevExpress.XtraNavBar;
using Rendatro.Devices.PUE7.Database;

namespace draroBex
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the chosen table's name in the title and remembers its item and handler.
        /// </summary>
        private void UstawTitle(NavBarItem item, NavBarLinkEventHandler handler)
        {
            lblTitle.Text = item.Caption;
            selectedTableItem = item;
            // The handler is stored together with the item that raised it, so the current view is
            // known by both.
            selectedEvent = handler;
        }

        private void gridControlUniversal_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binds the table's rows to its list and card grids and shows them.
        /// </summary>
        private void ShowTable(DevExpress.XtraGrid.GridControl list, DevExpress.XtraGrid.GridControl card, bool showCard)
        {
            grid_main = list;
            grid_main_card = card;
            // The rows are read once, and the same list goes to both grids, so the list and the
            // card show the same data.
            rows = aktualna_tabela.RowsTyped();
            grid_main.DataSource = rows;
            grid_main_card.DataSource = rows;
            grid_main.Visible = true;
            // When showCard is false, the card grid stays hidden. Both recipe handlers pass false.
            grid_main_card.Visible = showCard;
            // This is called last, after both data sources and the visibility flags are set.
            FixWiewsProperties();
        }

        // Receptury dozowania: the steps panel stands in for the card.
        private void navBarItemDozowanie_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItemDozowanie, navBarItemDozowanie_LinkClicked);
            aktualna_tabela = scale.Tables.TableRecipes;
            // ShowTable only switches two grids on, so the previous table's grids have to be
            // hidden first or they would stay on screen.
            HideAllGrids();
            ShowTable(gridControlRecipes, gridControlRecipesCard, false);
            // Among these handlers, only this one shows button4 and its layout item.
            button4.Visible = true;
            layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            RecepturySiatkaChanged();
        }

        // Receptury proste
        private void navBarItemRecSimple_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItemRecSimple, navBarItemRecSimple_LinkClicked);
            aktualna_tabela = scale.Tables[TablesForRead.Receptury];
            HideAllGrids();
            // This reuses the dosing-recipe card grid, kept hidden because false is passed.
            ShowTable(gridControlRecipes2, gridControlRecipesCard, false);
            RecepturySiatkaChanged2();
        }

        // Samochody
        private void navBarItem14_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItem14, navBarItem14_LinkClicked);
            aktualna_tabela = scale.Tables.TableCars;
            HideAllGrids();
            ShowTable(gridControlCar1, gridControlCarCard1, true);
        }

        // Raporty dozowania
        private void navBarItemRaportyDozowan_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItemRaportyDozowan, navBarItemRaportyDozowan_LinkClicked);
            aktualna_tabela = scale.Tables[TablesForRead.RecipeReports];
            // The dataset is refilled before ShowTable reads the table's rows.
            this.DatasetFillBuildBind();
            HideAllGrids();
            ShowTable(gridControlRecipesReports, gridControlRecipesReportsCard, true);
            // Panel1 of splitContainerControl3 holds the list grids, so a splitter position of 0
            // collapses that panel and leaves the card panel.
            splitContainerControl3.SplitterPosition = 0;
        }

        // Raporty receptur prostych: the list grid holds the report columns.
        private void navBarItemRecSimpleReports_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItemRecSimpleReports, navBarItemRecSimpleReports_LinkClicked);
            aktualna_tabela = scale.Tables[TablesForRead.RecepturowanieReports];
            this.DatasetFillBuildBind();
            HideAllGrids();
            ShowTable(gridControlRecipesReports2, gridControlRecipesReportsCard2, true);
        }

        // Raporty samochodowe (gridView20 shows enum names through CustomColumnDisplayText)
        private void navBarItem15_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UstawTitle(navBarItem15, navBarItem15_LinkClicked);
            aktualna_tabela = scale.Tables[TablesForRead.CarReports];
            this.DatasetFillBuildBind();
            HideAllGrids();
            ShowTable(gridControlCarRaport, gridControlCarRaportCard, true);
            splitContainerControl3.SplitterPosition = 0;
        }

        /// <summary>
        /// Opens the import window for the shown table, then shows its rows again.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            // This returns early before any table has been chosen, because grid_main and
            // grid_main_card are only set by ShowTable.
            if (aktualna_tabela == null) return;
            using (FrmImport frm = new FrmImport())
            {
                frm.scale = scale;
                // The dialog receives the table's name, not the table object.
                frm.aktualna_tabela = aktualna_tabela.Name;
                frm.ShowDialog();
            }
            // The rows are read again after the dialog closes, so imported rows appear.
            // FixWiewsProperties is not run again here.
            rows = aktualna_tabela.RowsTyped();
            grid_main.DataSource = rows;
            grid_main_card.DataSource = rows;
        }
    }
}
