/*
 * Builds, once per form, every lookup list the form's grids and editors offer as choices, and
 * binds those editors to them. Small choice lists are built in memory as rows pairing a stored key
 * with a caption fetched through Message.get_. Larger lists come from the rows of scale.Tables
 * after FillAll has loaded them. Before binding, the identification, label and custom-image tables
 * each get a translated placeholder record at position 0. Many editors share a single source list,
 * so each group of editors shows the same rows.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Data;
using Rendatro.Devices.PUE7.Database;
using RsLib.MESSAGES;
using DevExpress.XtraEditors.Controls;
using RsLib;

namespace draroBex
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        private void DatasetFillBuildBind()
        {
            // myDS doubles as the "already built" flag; any later call returns here, so rows are
            // not added twice and the event handler wired below is not attached again. It is set
            // only after FillAll returns, so if FillAll throws, a later call tries again from the
            // start.
            if (myDS != null) return;

            // Loads scale.Tables first, because the editors further down bind straight to the Rows
            // of these tables, and the placeholder inserts change those same tables.
            scale.Tables.FillAll();
            myDS = new DataSet();

            // Every cache below is filled with two-value rows, a stored key followed by its
            // caption, so whatever BuildTableCache returns must accept that shape.
            myTableKontroleTypy = BuildTableCache();
            myTableKontroleWyniki = BuildTableCache();
            myTableOpPermision = BuildTableCache();

            myTableEtykiety = BuildTableCache();
            myTableOper = BuildTableCache();
            myTableTowary = BuildTableCache();
            myRecReportsStat = BuildTableCache();

            myTableYESNO = BuildTableCache();
            myTableTypOdchylki = BuildTableCache();
            myTablePue7Mode = BuildTableCache();
            mySzarzaType = BuildTableCache();
            myCategoryType = BuildTableCache();
            myCurrencyType = BuildTableCache();



            // Passes enum member names as text, so the stored keys match what ToString gives for
            // those members.
            AddTranslate(myCategoryType, EListDataBase.None.ToString());
            AddTranslate(myCategoryType, EListDataBase.Global.ToString());
            AddTranslate(myCategoryType, EListDataBase.DbTowary.ToString());


            // The key is the bare enum name, but the caption is looked up under a prefixed message
            // key, so ESzarzaType.ByRow is stored as "ByRow" and shown with the text for
            // "SzarzaType.ByRow".
            mySzarzaType.Rows.Add(ESzarzaType.None.ToString(), Message.get_("SzarzaType." + ESzarzaType.None.ToString()));
            mySzarzaType.Rows.Add(ESzarzaType.ByRow.ToString(), Message.get_("SzarzaType." + ESzarzaType.ByRow.ToString()));
            mySzarzaType.Rows.Add(ESzarzaType.ByColumn.ToString(), Message.get_("SzarzaType." + ESzarzaType.ByColumn.ToString()));


            // For currencies, the stored key and the message key are the same string, so a
            // currency added here needs a matching entry under the same name in the message
            // source.
            myCurrencyType.Rows.Add("None", Message.get_("None"));

            myCurrencyType.Rows.Add("Waluta_aud", Message.get_("Waluta_aud"));
            myCurrencyType.Rows.Add("Waluta_bgn", Message.get_("Waluta_bgn"));
            myCurrencyType.Rows.Add("Waluta_brl", Message.get_("Waluta_brl"));
            myCurrencyType.Rows.Add("Waluta_cad", Message.get_("Waluta_cad"));
            myCurrencyType.Rows.Add("Waluta_chf", Message.get_("Waluta_chf"));
            myCurrencyType.Rows.Add("Waluta_cny", Message.get_("Waluta_cny"));
            myCurrencyType.Rows.Add("Waluta_czk", Message.get_("Waluta_czk"));
            myCurrencyType.Rows.Add("Waluta_dkk", Message.get_("Waluta_dkk"));
            myCurrencyType.Rows.Add("Waluta_eur", Message.get_("Waluta_eur"));
            myCurrencyType.Rows.Add("Waluta_eur2", Message.get_("Waluta_eur2"));
            myCurrencyType.Rows.Add("Waluta_gbp", Message.get_("Waluta_gbp"));
            myCurrencyType.Rows.Add("Waluta_gbp2", Message.get_("Waluta_gbp2"));
            myCurrencyType.Rows.Add("Waluta_hkd", Message.get_("Waluta_hkd"));
            myCurrencyType.Rows.Add("Waluta_hrk", Message.get_("Waluta_hrk"));
            myCurrencyType.Rows.Add("Waluta_huf", Message.get_("Waluta_huf"));
            myCurrencyType.Rows.Add("Waluta_idr", Message.get_("Waluta_idr"));
            myCurrencyType.Rows.Add("Waluta_isk", Message.get_("Waluta_isk"));
            myCurrencyType.Rows.Add("Waluta_jpy", Message.get_("Waluta_jpy"));
            myCurrencyType.Rows.Add("Waluta_jpy2", Message.get_("Waluta_jpy2"));
            myCurrencyType.Rows.Add("Waluta_krw", Message.get_("Waluta_krw"));
            myCurrencyType.Rows.Add("Waluta_ltl", Message.get_("Waluta_ltl"));
            myCurrencyType.Rows.Add("Waluta_lvl", Message.get_("Waluta_lvl"));
            myCurrencyType.Rows.Add("Waluta_mxn", Message.get_("Waluta_mxn"));
            myCurrencyType.Rows.Add("Waluta_myr", Message.get_("Waluta_myr"));
            myCurrencyType.Rows.Add("Waluta_nok", Message.get_("Waluta_nok"));
            myCurrencyType.Rows.Add("Waluta_nzd", Message.get_("Waluta_nzd"));
            myCurrencyType.Rows.Add("Waluta_php", Message.get_("Waluta_php"));
            myCurrencyType.Rows.Add("Waluta_pln", Message.get_("Waluta_pln"));
            myCurrencyType.Rows.Add("Waluta_ron", Message.get_("Waluta_ron"));
            myCurrencyType.Rows.Add("Waluta_rub", Message.get_("Waluta_rub"));
            myCurrencyType.Rows.Add("Waluta_sek", Message.get_("Waluta_sek"));
            myCurrencyType.Rows.Add("Waluta_sgd", Message.get_("Waluta_sgd"));
            myCurrencyType.Rows.Add("Waluta_thb", Message.get_("Waluta_thb"));
            myCurrencyType.Rows.Add("Waluta_try", Message.get_("Waluta_try"));
            myCurrencyType.Rows.Add("Waluta_uah", Message.get_("Waluta_uah"));
            myCurrencyType.Rows.Add("Waluta_usd", Message.get_("Waluta_usd"));
            myCurrencyType.Rows.Add("Waluta_usd2", Message.get_("Waluta_usd2"));
            myCurrencyType.Rows.Add("Waluta_zar", Message.get_("Waluta_zar"));

            // The stored keys are "No" and "Yes", but their captions are looked up under different
            // message keys ("NIE", "TAK"). Renaming a key changes the value written to bound
            // records.
            myTableYESNO.Rows.Add("No", Message.get_("NIE"));
            myTableYESNO.Rows.Add("Yes", Message.get_("TAK"));

            // Only these two deviation kinds can be picked; a record holding any other text will
            // have no caption in the deviation-type editor.
            myTableTypOdchylki.Rows.Add("masowa", Message.get_("masowa"));
            myTableTypOdchylki.Rows.Add("procentowa", Message.get_("procentowa"));



            // The mode list needs all its rows added before repositoryItemLookUpEdit13 is bound to
            // it a few lines below.
            AddTranslate(myTablePue7Mode, Pue7Mode.None.ToString());
            AddTranslate(myTablePue7Mode, Pue7Mode.Weights.ToString());
            AddTranslate(myTablePue7Mode, Pue7Mode.PCS.ToString());
            AddTranslate(myTablePue7Mode, Pue7Mode.Deviation.ToString());
            AddTranslate(myTablePue7Mode, Pue7Mode.ProcDozownika.ToString());
            AddTranslate(myTablePue7Mode, Pue7Mode.RecepturyProste.ToString());
            AddTranslate(myTablePue7Mode, Pue7Mode.Gestosc.ToString());
            AddTranslate(myTablePue7Mode, Pue7Mode.WazenieZwierzat.ToString());
            AddTranslate(myTablePue7Mode, Pue7Mode.Samochodowka.ToString());
            AddTranslate(myTablePue7Mode, Pue7Mode.ModKTPNET.ToString());



            // Both tables are already filled at this point. The currency table is handed to
            // repositoryItemLookUpEditWaluta just after.
            AsignRepositoryItemLookUpEditBase(repositoryItemLookUpEdit12, myTableYESNO);
            AsignRepositoryItemLookUpEditBase(repositoryItemLookUpEdit13, myTablePue7Mode);

            AsignRepositoryItemLookUpEditBase(repositoryItemLookUpEditWaluta, myCurrencyType);

            // ColumnEdit makes the repository item the in-place editor of a layout-view column.
            // Both threshold-check and automatic-mode columns share one Yes/No editor, so a change
            // to that editor affects both.
            layoutViewColumnkontrolaProgow.ColumnEdit = repositoryItemLookUpEdit12;
            layoutViewColumnautomatModeNOYES.ColumnEdit = repositoryItemLookUpEdit12;
            layoutViewColumnWaluta.ColumnEdit = repositoryItemLookUpEditWaluta;


            // The deviation-type rows were added above, so this editor sees both choices right
            // away.
            AsignRepositoryItemLookUpEditBase(repositoryItemLookUpEdittypOdchylk, myTableTypOdchylki);


            // These four control-type keys feed three editors bound at the end of the method, and
            // all three share this one table.
            myTableKontroleTypy.Rows.Add("NieniszczSredniaTara", Message.get_("Nieniszcząca średnia tara"));
            myTableKontroleTypy.Rows.Add("NieniszczPustePelne", Message.get_("Nieniszcząca puste-pełne"));
            myTableKontroleTypy.Rows.Add("NiszczPustePelne", Message.get_("Niszcząca puste-pełne"));
            myTableKontroleTypy.Rows.Add("NiszczPelnePuste", Message.get_("Niszcząca pełne-puste"));


            // Kontrole wyniki
            myTableKontroleWyniki.Rows.Add("OK", Message.get_("Pozytywny"));
            // Matching is on the whole string. Stored results that combine two codes, as in the
            // rows below, need the exact text with the comma and space to get a caption.
            myTableKontroleWyniki.Rows.Add("ErrorT2", Message.get_("Negatywny Błąd T2"));
            myTableKontroleWyniki.Rows.Add("ErrorT1", Message.get_("Negatywny Błąd T1"));
            myTableKontroleWyniki.Rows.Add("ErrorInterrupted", Message.get_("Przerwana"));
            myTableKontroleWyniki.Rows.Add("ErrorAvg", Message.get_("Negatywny Błąd Średniej"));
            // A combined result needs its own row; a combination not listed here, such as
            // "ErrorT1, ErrorT2", has no caption.
            myTableKontroleWyniki.Rows.Add("ErrorT2, ErrorAvg", Message.get_("Negatywny Błąd Średniej Negatywny Błąd T2"));
            myTableKontroleWyniki.Rows.Add("ErrorT1, ErrorAvg", Message.get_("Negatywny Błąd Średniej Negatywny Błąd T1"));

            // Rejestr raportow
            myRecReportsStat.Rows.Add("OK", Message.get_("OK"));
            // The report register only recognises these two statuses.
            myRecReportsStat.Rows.Add("ErrorInterrupted", Message.get_("ErrorInterrupted"));


            // Permission keys used by both repOperPermision and repositoryItemOperatorsExport,
            // which are bound at the end of the method.
            myTableOpPermision.Rows.Add("Admin", Message.get_("Administrator"));
            myTableOpPermision.Rows.Add("None", Message.get_("Brak"));
            myTableOpPermision.Rows.Add("Oper", Message.get_("Operator"));
            myTableOpPermision.Rows.Add("OperZaawans", Message.get_("Operator Zaawansowany"));

            // Clearing first replaces any designer-defined columns, so the dropdown shows only the
            // translated name column. The same is done for the second identification editor.
            repositoryItemLookUpEditProcIdent.Columns.Clear();
            repositoryItemLookUpEditProcIdent.Columns.Add(new LookUpColumnInfo("name", Message.get_("Column.Name")));

            repositoryItemLookUpEditProcIdent1.Columns.Clear();
            repositoryItemLookUpEditProcIdent1.Columns.Add(new LookUpColumnInfo("name", Message.get_("Column.Name")));

            // Takes out any entry with id 0 and puts a translated "none" record at the head of the
            // identification list. This runs before both identification editors are bound, so the
            // placeholder is already in place when they first read the rows.
            scale.Tables.TableIdentProc.RemoveID(0);
            scale.Tables.TableIdentProc.Insert(0, new IdentProcRecord() { name = Message.get_("IdentProc.None") });

            // Both identification editors show "name" and store "id" from the same Rows list,
            // placeholder included.
            repositoryItemLookUpEditProcIdent.DataSource = scale.Tables.TableIdentProc.Rows;
            repositoryItemLookUpEditProcIdent.DisplayMember = "name";
            repositoryItemLookUpEditProcIdent.ValueMember = "id";

            repositoryItemLookUpEditProcIdent1.DataSource = scale.Tables.TableIdentProc.Rows;
            repositoryItemLookUpEditProcIdent1.DisplayMember = "name";
            repositoryItemLookUpEditProcIdent1.ValueMember = "id";

            // Same placeholder step for labels. The "---" code and empty wzorzec give the
            // none-entry values for those fields, not null.
            scale.Tables.TableLabels.RemoveID(0);
            scale.Tables.TableLabels.Insert(0, new LabelRecord() { name = Message.get_("Label.None"), code = "---", wzorzec = "" });

            ////  Etykiety

            repitemEtykiety.DataSource = scale.Tables.TableLabels.Rows;
            repitemEtykiety.DisplayMember = "name";
            repitemEtykiety.ValueMember = "id";

            // Reusing repitemEtykiety.DataSource makes four label editors share one list object,
            // so they all show the same rows, placeholder included.
            repItemEtykKontr.DataSource = repitemEtykiety.DataSource;
            repItemEtykKontr.DisplayMember = "name";
            repItemEtykKontr.ValueMember = "id";

            repositoryItemKontrachExp.DataSource = repitemEtykiety.DataSource;
            repositoryItemKontrachExp.DisplayMember = "name";
            repositoryItemKontrachExp.ValueMember = "id";

            repositoryItemTowaryEtyk.DataSource = repitemEtykiety.DataSource;
            repositoryItemTowaryEtyk.DisplayMember = "name";
            repositoryItemTowaryEtyk.ValueMember = "id";

            // Kategorie
            repositoryItemLookUpEditCategory.Columns.Clear();
            // The dropdown shows two columns, name and translated database type, but once a
            // category is picked the edit box shows NameAndType, a different member.
            repositoryItemLookUpEditCategory.Columns.Add(new LookUpColumnInfo("DisplayName", Message.get_("Column.Name")));
            repositoryItemLookUpEditCategory.Columns.Add(new LookUpColumnInfo("dbTypeTranslated", Message.get_("Column.TypBazyKategorii")));

            repositoryItemLookUpEditCategory.DataSource = scale.Tables.TableCategory.Rows;
            repositoryItemLookUpEditCategory.DisplayMember = "NameAndType";
            repositoryItemLookUpEditCategory.ValueMember = "id";

            repositoryItemLookUpEditCustomImages.Columns.Clear();
            repositoryItemLookUpEditCustomImages.Columns.Add(new LookUpColumnInfo("name", Message.get_("Column.Name")));
            repositoryItemLookUpEditCustomImages.Columns.Add(new LookUpColumnInfo("fileName", Message.get_("Column.Plik")));

            // Same placeholder step for custom images, done before the image editor is bound.
            scale.Tables.TableCustomImages.RemoveID(0);
            scale.Tables.TableCustomImages.Insert(0, new CustomImageRecord() { name = Message.get_("Image.None") });

            repositoryItemLookUpEditCustomImages.DataSource = scale.Tables.TableCustomImages.Rows;
            repositoryItemLookUpEditCustomImages.DisplayMember = "name";
            repositoryItemLookUpEditCustomImages.ValueMember = "id";

            ////  Operatorzy

            repositoryItemKtpOper.DataSource = scale.Tables.TableOperators.Rows;
            repositoryItemKtpOper.DisplayMember = "name";
            repositoryItemKtpOper.ValueMember = "id";

            repositoryItemktp1Oper.DataSource = repositoryItemKtpOper.DataSource;
            repositoryItemktp1Oper.DisplayMember = "name";
            repositoryItemktp1Oper.ValueMember = "id";

            repositoryItemRecRapOper.DataSource = repositoryItemKtpOper.DataSource;
            repositoryItemRecRapOper.DisplayMember = "name";
            repositoryItemRecRapOper.ValueMember = "id";
            
            repositoryRecRepOperator.DataSource = repositoryItemKtpOper.DataSource;
            repositoryRecRepOperator.DisplayMember = "name";
            repositoryRecRepOperator.ValueMember = "id";

            // Assigning ColumnEdit is what makes these grid columns show operator names in place
            // of stored ids.
            gridColumn59.ColumnEdit = repositoryRecRepOperator;
            colidOperWjazdowy.ColumnEdit = repositoryItemRecRapOper;
            colidOperWyjazdowy.ColumnEdit = repositoryItemRecRapOper;


            ////  Towary


            repositoryItemKtpTowar.DataSource = scale.Tables.TableGoods.Rows;
            repositoryItemKtpTowar.DisplayMember = "name";
            repositoryItemKtpTowar.ValueMember = "id";

            repositoryItemktp1Towar.DataSource = repositoryItemKtpTowar.DataSource;
            repositoryItemktp1Towar.DisplayMember = "name";
            repositoryItemktp1Towar.ValueMember = "id";

            colidTowaru.ColumnEdit = repositoryItemktp1Towar;

            gridLookUpEditTowar1.Properties.DataSource = repositoryItemKtpTowar.DataSource;
            gridLookUpEditTowar1.Properties.DisplayMember = "name";
            gridLookUpEditTowar1.Properties.ValueMember = "id";

            lookUpEdit1.Properties.DataSource = repositoryItemKtpTowar.DataSource;
            lookUpEdit1.Properties.DisplayMember = "name";
            lookUpEdit1.Properties.ValueMember = "id";

            lookUpEdRecSklTowar.Properties.DataSource = repositoryItemKtpTowar.DataSource;
            lookUpEdRecSklTowar.Properties.DisplayMember = "name";
            lookUpEdRecSklTowar.Properties.ValueMember = "id";

            lookUpEdRecSklTowar2.Properties.DataSource = repositoryItemKtpTowar.DataSource;
            lookUpEdRecSklTowar2.Properties.DisplayMember = "name";
            lookUpEdRecSklTowar2.Properties.ValueMember = "id";
            // The handler is attached only here, and the myDS guard keeps this from running twice.
            // A second pass would attach it again and run it twice on every change.
            lookUpEdRecSklTowar2.EditValueChanged += lookUpEdRecSklTowar2_EditValueChanged;

            lookUpEditDozujAutoTowar.Properties.DataSource = repositoryItemKtpTowar.DataSource;
            lookUpEditDozujAutoTowar.Properties.DisplayMember = "name";
            lookUpEditDozujAutoTowar.Properties.ValueMember = "id";

            lookUpEditDozGrawTowar.Properties.DataSource = repositoryItemKtpTowar.DataSource;
            lookUpEditDozGrawTowar.Properties.DisplayMember = "name";
            lookUpEditDozGrawTowar.Properties.ValueMember = "id";


            ////  Kontrahenci

            repositoryItemKtpKontr.DataSource = scale.Tables.TableContractors.Rows;
            repositoryItemKtpKontr.DisplayMember = "name";
            repositoryItemKtpKontr.ValueMember = "id";

            repositoryItemLookUpEdit20.DataSource = repositoryItemKtpKontr.DataSource;
            repositoryItemLookUpEdit20.DisplayMember = "name";
            repositoryItemLookUpEdit20.ValueMember = "id";

            repositoryItemRecRapKon.DataSource = repositoryItemKtpKontr.DataSource;
            repositoryItemRecRapKon.DisplayMember = "name";
            repositoryItemRecRapKon.ValueMember = "id";

            repositoryItemGridLookUpEditRecRapKontrah.DataSource = repositoryItemKtpKontr.DataSource;
            repositoryItemGridLookUpEditRecRapKontrah.DisplayMember = "name";
            repositoryItemGridLookUpEditRecRapKontrah.ValueMember = "id";

            // Cars come from their own table, not from the contractors list.
            repositoryItemLookUpEdit21.DataSource = scale.Tables.TableCars.Rows;
            repositoryItemLookUpEdit21.DisplayMember = "name";
            repositoryItemLookUpEdit21.ValueMember = "id";

            //// magazyny

            repositoryItemKtpMags.DataSource = scale.Tables.TableStockrooms.Rows;
            repositoryItemKtpMags.DisplayMember = "name";
            repositoryItemKtpMags.ValueMember = "id";

            ////  Opakowania

            repositoryItemKtpPackages.DataSource = scale.Tables.TablePackages.Rows;
            repositoryItemKtpPackages.DisplayMember = "name";
            repositoryItemKtpPackages.ValueMember = "id";

            ////  Receptury

            repositoryItemRecRapRec.DataSource = scale.Tables.TableRecipes.Rows;
            repositoryItemRecRapRec.DisplayMember = "Name";
            repositoryItemRecRapRec.ValueMember = "ID";

            // These bindings come last because every table they use must already hold its rows.
            // Three editors share the control-type table, and two share the permission table.
            AsignRepositoryItemLookUpEditBase(repitemKONTROLE, myTableKontroleTypy);
            AsignRepositoryItemLookUpEditBase(repositoryItemTowarExpTrybKtp, myTableKontroleTypy);
            AsignRepositoryItemLookUpEditBase(repKontroleKtpPanel, myTableKontroleTypy);
            AsignRepositoryItemLookUpEditBase(repWynikKontroli, myTableKontroleWyniki);
            AsignRepositoryItemLookUpEditBase(repOperPermision, myTableOpPermision);
            AsignRepositoryItemLookUpEditBase(repositoryItemOperatorsExport, myTableOpPermision);

            // Report status editor, using the two-row status list built above.
            AsignRepositoryItemLookUpEditBase(repositoryItemRecRapStatusy, myRecReportsStat);


        }
    }
}
