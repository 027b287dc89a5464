using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms.VisualStyles;
using System.IO.Ports;
using System.Resources;
using draroBex;
using System.Xml.Serialization;
using RsLib;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraVerticalGrid;

namespace draroBex
{
    public partial class Form1
    {
        void InitializeComponentPart6()
        {
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // layoutViewField_coldateTime
            // 
            this.layoutViewField_coldateTime.EditorPreferredWidth = 393;
            this.layoutViewField_coldateTime.Location = new System.Drawing.Point(0, 616);
            this.layoutViewField_coldateTime.Name = "layoutViewField_coldateTime";
            this.layoutViewField_coldateTime.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_coldateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_coldateTime.TextSize = new System.Drawing.Size(209, 13);
            // 
            // coldescription
            // 
            this.coldescription.Caption = "Opis";
            this.coldescription.CustomizationCaption = "Opis";
            this.coldescription.FieldName = "description";
            this.coldescription.LayoutViewField = this.layoutViewField_coldescription;
            this.coldescription.Name = "coldescription";
            // 
            // layoutViewField_coldescription
            // 
            this.layoutViewField_coldescription.EditorPreferredWidth = 393;
            this.layoutViewField_coldescription.Location = new System.Drawing.Point(0, 644);
            this.layoutViewField_coldescription.Name = "layoutViewField_coldescription";
            this.layoutViewField_coldescription.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_coldescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_coldescription.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colingredients
            // 
            this.colingredients.Caption = "Składniki";
            this.colingredients.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colingredients.CustomizationCaption = "Składniki";
            this.colingredients.FieldName = "ingredients";
            this.colingredients.LayoutViewField = this.layoutViewField_colingredients;
            this.colingredients.Name = "colingredients";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // layoutViewField_colingredients
            // 
            this.layoutViewField_colingredients.EditorPreferredWidth = 393;
            this.layoutViewField_colingredients.Location = new System.Drawing.Point(0, 672);
            this.layoutViewField_colingredients.Name = "layoutViewField_colingredients";
            this.layoutViewField_colingredients.Size = new System.Drawing.Size(614, 40);
            this.layoutViewField_colingredients.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colingredients.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutViewField_colingredients.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colliczbaPorcji
            // 
            this.colliczbaPorcji.CustomizationCaption = "liczba Porcji";
            this.colliczbaPorcji.FieldName = "liczbaPorcji";
            this.colliczbaPorcji.LayoutViewField = this.layoutViewField_colliczbaPorcji;
            this.colliczbaPorcji.Name = "colliczbaPorcji";
            // 
            // layoutViewField_colliczbaPorcji
            // 
            this.layoutViewField_colliczbaPorcji.EditorPreferredWidth = 393;
            this.layoutViewField_colliczbaPorcji.Location = new System.Drawing.Point(0, 712);
            this.layoutViewField_colliczbaPorcji.Name = "layoutViewField_colliczbaPorcji";
            this.layoutViewField_colliczbaPorcji.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colliczbaPorcji.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colliczbaPorcji.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colpoprawkaKanal1
            // 
            this.colpoprawkaKanal1.CustomizationCaption = "poprawka Kanal1";
            this.colpoprawkaKanal1.FieldName = "poprawkaKanal1";
            this.colpoprawkaKanal1.LayoutViewField = this.layoutViewField_colpoprawkaKanal1;
            this.colpoprawkaKanal1.Name = "colpoprawkaKanal1";
            // 
            // layoutViewField_colpoprawkaKanal1
            // 
            this.layoutViewField_colpoprawkaKanal1.EditorPreferredWidth = 393;
            this.layoutViewField_colpoprawkaKanal1.Location = new System.Drawing.Point(0, 740);
            this.layoutViewField_colpoprawkaKanal1.Name = "layoutViewField_colpoprawkaKanal1";
            this.layoutViewField_colpoprawkaKanal1.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colpoprawkaKanal1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colpoprawkaKanal1.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colpoprawkaKanal2
            // 
            this.colpoprawkaKanal2.CustomizationCaption = "poprawka Kanal2";
            this.colpoprawkaKanal2.FieldName = "poprawkaKanal2";
            this.colpoprawkaKanal2.LayoutViewField = this.layoutViewField_colpoprawkaKanal2;
            this.colpoprawkaKanal2.Name = "colpoprawkaKanal2";
            // 
            // layoutViewField_colpoprawkaKanal2
            // 
            this.layoutViewField_colpoprawkaKanal2.EditorPreferredWidth = 393;
            this.layoutViewField_colpoprawkaKanal2.Location = new System.Drawing.Point(0, 768);
            this.layoutViewField_colpoprawkaKanal2.Name = "layoutViewField_colpoprawkaKanal2";
            this.layoutViewField_colpoprawkaKanal2.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colpoprawkaKanal2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colpoprawkaKanal2.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colpoprawkaKanal3
            // 
            this.colpoprawkaKanal3.CustomizationCaption = "poprawka Kanal3";
            this.colpoprawkaKanal3.FieldName = "poprawkaKanal3";
            this.colpoprawkaKanal3.LayoutViewField = this.layoutViewField_colpoprawkaKanal3;
            this.colpoprawkaKanal3.Name = "colpoprawkaKanal3";
            // 
            // layoutViewField_colpoprawkaKanal3
            // 
            this.layoutViewField_colpoprawkaKanal3.EditorPreferredWidth = 393;
            this.layoutViewField_colpoprawkaKanal3.Location = new System.Drawing.Point(0, 796);
            this.layoutViewField_colpoprawkaKanal3.Name = "layoutViewField_colpoprawkaKanal3";
            this.layoutViewField_colpoprawkaKanal3.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colpoprawkaKanal3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colpoprawkaKanal3.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colpoprawkaKanal4
            // 
            this.colpoprawkaKanal4.CustomizationCaption = "poprawka Kanal4";
            this.colpoprawkaKanal4.FieldName = "poprawkaKanal4";
            this.colpoprawkaKanal4.LayoutViewField = this.layoutViewField_colpoprawkaKanal4;
            this.colpoprawkaKanal4.Name = "colpoprawkaKanal4";
            // 
            // layoutViewField_colpoprawkaKanal4
            // 
            this.layoutViewField_colpoprawkaKanal4.EditorPreferredWidth = 393;
            this.layoutViewField_colpoprawkaKanal4.Location = new System.Drawing.Point(0, 824);
            this.layoutViewField_colpoprawkaKanal4.Name = "layoutViewField_colpoprawkaKanal4";
            this.layoutViewField_colpoprawkaKanal4.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colpoprawkaKanal4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colpoprawkaKanal4.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colmaskaWyjscDozowania
            // 
            this.colmaskaWyjscDozowania.Caption = "Wyjścia dozowania";
            this.colmaskaWyjscDozowania.ColumnEdit = this.repositoryItemPopupContainerEdit2;
            this.colmaskaWyjscDozowania.CustomizationCaption = "Wyjścia dozowania";
            this.colmaskaWyjscDozowania.FieldName = "WyjscDozowania";
            this.colmaskaWyjscDozowania.LayoutViewField = this.layoutViewField_colmaskaWyjscDozowania;
            this.colmaskaWyjscDozowania.Name = "colmaskaWyjscDozowania";
            // 
            // repositoryItemPopupContainerEdit2
            // 
            this.repositoryItemPopupContainerEdit2.AutoHeight = false;
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            this.repositoryItemPopupContainerEdit2.PopupControl = this.popupContainerControl1;
            this.repositoryItemPopupContainerEdit2.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repositoryItemPopupContainerEdit2_QueryResultValue);
            this.repositoryItemPopupContainerEdit2.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(this.repositoryItemPopupContainerEdit2_QueryDisplayText);
            this.repositoryItemPopupContainerEdit2.Popup += new EventHandler(this.repositoryItemPopupContainerEdit2_Popup);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.propertyGridControl7);
            this.popupContainerControl1.Location = new System.Drawing.Point(1, 1);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(233, 193);
            this.popupContainerControl1.TabIndex = 16;
            // 
            // propertyGridControl7
            // 
            this.propertyGridControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl7.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControl7.Name = "propertyGridControl7";
            this.propertyGridControl7.OptionsView.ShowRootCategories = false;
            this.propertyGridControl7.Size = new System.Drawing.Size(233, 193);
            this.propertyGridControl7.TabIndex = 0;
            // 
            // layoutViewField_colmaskaWyjscDozowania
            // 
            this.layoutViewField_colmaskaWyjscDozowania.EditorPreferredWidth = 393;
            this.layoutViewField_colmaskaWyjscDozowania.Location = new System.Drawing.Point(0, 852);
            this.layoutViewField_colmaskaWyjscDozowania.Name = "layoutViewField_colmaskaWyjscDozowania";
            this.layoutViewField_colmaskaWyjscDozowania.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colmaskaWyjscDozowania.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colmaskaWyjscDozowania.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colmaskaWyjscDozowaniaSzybkiego
            // 
            this.colmaskaWyjscDozowaniaSzybkiego.Caption = "Wyjścia dozowania szybkiego";
            this.colmaskaWyjscDozowaniaSzybkiego.ColumnEdit = this.repositoryItemPopupContainerEdit4;
            this.colmaskaWyjscDozowaniaSzybkiego.CustomizationCaption = "Wyjścia dozowania szybkiego";
            this.colmaskaWyjscDozowaniaSzybkiego.FieldName = "WyjscDozowaniaFast";
            this.colmaskaWyjscDozowaniaSzybkiego.LayoutViewField = this.layoutViewField_colmaskaWyjscDozowaniaSzybkiego;
            this.colmaskaWyjscDozowaniaSzybkiego.Name = "colmaskaWyjscDozowaniaSzybkiego";
            // 
            // repositoryItemPopupContainerEdit4
            // 
            this.repositoryItemPopupContainerEdit4.AutoHeight = false;
            this.repositoryItemPopupContainerEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit4.Name = "repositoryItemPopupContainerEdit4";
            this.repositoryItemPopupContainerEdit4.PopupControl = this.popupContainerControl2;
            this.repositoryItemPopupContainerEdit4.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repositoryItemPopupContainerEdit4_QueryResultValue);
            this.repositoryItemPopupContainerEdit4.Popup += new EventHandler(this.repositoryItemPopupContainerEdit4_Popup);
            // 
            // layoutViewField_colmaskaWyjscDozowaniaSzybkiego
            // 
            this.layoutViewField_colmaskaWyjscDozowaniaSzybkiego.EditorPreferredWidth = 393;
            this.layoutViewField_colmaskaWyjscDozowaniaSzybkiego.Location = new System.Drawing.Point(0, 880);
            this.layoutViewField_colmaskaWyjscDozowaniaSzybkiego.Name = "layoutViewField_colmaskaWyjscDozowaniaSzybkiego";
            this.layoutViewField_colmaskaWyjscDozowaniaSzybkiego.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colmaskaWyjscDozowaniaSzybkiego.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colmaskaWyjscDozowaniaSzybkiego.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colpoprawkaMax
            // 
            this.colpoprawkaMax.CustomizationCaption = "poprawka Max";
            this.colpoprawkaMax.FieldName = "poprawkaMax";
            this.colpoprawkaMax.LayoutViewField = this.layoutViewField_colpoprawkaMax;
            this.colpoprawkaMax.Name = "colpoprawkaMax";
            // 
            // layoutViewField_colpoprawkaMax
            // 
            this.layoutViewField_colpoprawkaMax.EditorPreferredWidth = 393;
            this.layoutViewField_colpoprawkaMax.Location = new System.Drawing.Point(0, 908);
            this.layoutViewField_colpoprawkaMax.Name = "layoutViewField_colpoprawkaMax";
            this.layoutViewField_colpoprawkaMax.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colpoprawkaMax.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colpoprawkaMax.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumnodchylkaGorna
            // 
            this.layoutViewColumnodchylkaGorna.Caption = "Odchyłka górna";
            this.layoutViewColumnodchylkaGorna.CustomizationCaption = "odchylkaGorna";
            this.layoutViewColumnodchylkaGorna.FieldName = "odchylkaGorna";
            this.layoutViewColumnodchylkaGorna.LayoutViewField = this.layoutViewField_layoutViewColumnodchylkaGorna;
            this.layoutViewColumnodchylkaGorna.Name = "layoutViewColumnodchylkaGorna";
            // 
            // layoutViewField_layoutViewColumnodchylkaGorna
            // 
            this.layoutViewField_layoutViewColumnodchylkaGorna.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumnodchylkaGorna.Location = new System.Drawing.Point(0, 936);
            this.layoutViewField_layoutViewColumnodchylkaGorna.Name = "layoutViewField_layoutViewColumnodchylkaGorna";
            this.layoutViewField_layoutViewColumnodchylkaGorna.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumnodchylkaGorna.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumnkontrolaProgow
            // 
            this.layoutViewColumnkontrolaProgow.Caption = "kontrolaProgow";
            this.layoutViewColumnkontrolaProgow.ColumnEdit = this.repositoryItemLookUpEdit12;
            this.layoutViewColumnkontrolaProgow.CustomizationCaption = "kontrolaProgow";
            this.layoutViewColumnkontrolaProgow.FieldName = "kontrolaProgow";
            this.layoutViewColumnkontrolaProgow.LayoutViewField = this.layoutViewField_layoutViewColumnkontrolaProgow;
            this.layoutViewColumnkontrolaProgow.Name = "layoutViewColumnkontrolaProgow";
            // 
            // repositoryItemLookUpEdit12
            // 
            this.repositoryItemLookUpEdit12.AutoHeight = false;
            this.repositoryItemLookUpEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit12.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repositoryItemLookUpEdit12.Name = "repositoryItemLookUpEdit12";
            // 
            // layoutViewField_layoutViewColumnkontrolaProgow
            // 
            this.layoutViewField_layoutViewColumnkontrolaProgow.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumnkontrolaProgow.Location = new System.Drawing.Point(0, 960);
            this.layoutViewField_layoutViewColumnkontrolaProgow.Name = "layoutViewField_layoutViewColumnkontrolaProgow";
            this.layoutViewField_layoutViewColumnkontrolaProgow.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumnkontrolaProgow.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumntypOdchylki
            // 
            this.layoutViewColumntypOdchylki.Caption = "Typ odchyłki";
            this.layoutViewColumntypOdchylki.ColumnEdit = this.repositoryItemLookUpEdittypOdchylk;
            this.layoutViewColumntypOdchylki.CustomizationCaption = "typOdchylki";
            this.layoutViewColumntypOdchylki.FieldName = "typOdchylki";
            this.layoutViewColumntypOdchylki.LayoutViewField = this.layoutViewField_layoutViewColumntypOdchylki;
            this.layoutViewColumntypOdchylki.Name = "layoutViewColumntypOdchylki";
            // 
            // repositoryItemLookUpEdittypOdchylk
            // 
            this.repositoryItemLookUpEdittypOdchylk.AutoHeight = false;
            this.repositoryItemLookUpEdittypOdchylk.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdittypOdchylk.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repositoryItemLookUpEdittypOdchylk.Name = "repositoryItemLookUpEdittypOdchylk";
            // 
            // layoutViewField_layoutViewColumntypOdchylki
            // 
            this.layoutViewField_layoutViewColumntypOdchylki.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumntypOdchylki.Location = new System.Drawing.Point(0, 984);
            this.layoutViewField_layoutViewColumntypOdchylki.Name = "layoutViewField_layoutViewColumntypOdchylki";
            this.layoutViewField_layoutViewColumntypOdchylki.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumntypOdchylki.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumnodchylkaDolna
            // 
            this.layoutViewColumnodchylkaDolna.Caption = "Odchyłka dolna";
            this.layoutViewColumnodchylkaDolna.CustomizationCaption = "odchylkaDolna";
            this.layoutViewColumnodchylkaDolna.FieldName = "odchylkaDolna";
            this.layoutViewColumnodchylkaDolna.LayoutViewField = this.layoutViewField_layoutViewColumnodchylkaDolna;
            this.layoutViewColumnodchylkaDolna.Name = "layoutViewColumnodchylkaDolna";
            // 
            // layoutViewField_layoutViewColumnodchylkaDolna
            // 
            this.layoutViewField_layoutViewColumnodchylkaDolna.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumnodchylkaDolna.Location = new System.Drawing.Point(0, 1008);
            this.layoutViewField_layoutViewColumnodchylkaDolna.Name = "layoutViewField_layoutViewColumnodchylkaDolna";
            this.layoutViewField_layoutViewColumnodchylkaDolna.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumnodchylkaDolna.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn11
            // 
            this.layoutViewColumn11.Caption = "maskaWyjscDozowania";
            this.layoutViewColumn11.CustomizationCaption = "maskaWyjscDozowania";
            this.layoutViewColumn11.FieldName = "maskaWyjscDozowania";
            this.layoutViewColumn11.LayoutViewField = this.layoutViewField_layoutViewColumn11;
            this.layoutViewColumn11.Name = "layoutViewColumn11";
            // 
            // layoutViewField_layoutViewColumn11
            // 
            this.layoutViewField_layoutViewColumn11.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn11.Location = new System.Drawing.Point(0, 1032);
            this.layoutViewField_layoutViewColumn11.Name = "layoutViewField_layoutViewColumn11";
            this.layoutViewField_layoutViewColumn11.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn11.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn12
            // 
            this.layoutViewColumn12.Caption = "maskaWyjscDozowaniaSzybkiego";
            this.layoutViewColumn12.CustomizationCaption = "maskaWyjscDozowaniaSzybkiego";
            this.layoutViewColumn12.FieldName = "maskaWyjscDozowaniaSzybkiego";
            this.layoutViewColumn12.LayoutViewField = this.layoutViewField_layoutViewColumn12;
            this.layoutViewColumn12.Name = "layoutViewColumn12";
            // 
            // layoutViewField_layoutViewColumn12
            // 
            this.layoutViewField_layoutViewColumn12.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn12.Location = new System.Drawing.Point(0, 1056);
            this.layoutViewField_layoutViewColumn12.Name = "layoutViewField_layoutViewColumn12";
            this.layoutViewField_layoutViewColumn12.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn12.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn13
            // 
            this.layoutViewColumn13.Caption = "poprawkaMax";
            this.layoutViewColumn13.CustomizationCaption = "poprawkaMax";
            this.layoutViewColumn13.FieldName = "poprawkaMax";
            this.layoutViewColumn13.LayoutViewField = this.layoutViewField_layoutViewColumn13;
            this.layoutViewColumn13.Name = "layoutViewColumn13";
            // 
            // layoutViewField_layoutViewColumn13
            // 
            this.layoutViewField_layoutViewColumn13.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn13.Location = new System.Drawing.Point(0, 1080);
            this.layoutViewField_layoutViewColumn13.Name = "layoutViewField_layoutViewColumn13";
            this.layoutViewField_layoutViewColumn13.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn13.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn5
            // 
            this.layoutViewColumn5.Caption = "T1Min";
            this.layoutViewColumn5.CustomizationCaption = "T1Min";
            this.layoutViewColumn5.FieldName = "T1Min";
            this.layoutViewColumn5.LayoutViewField = this.layoutViewField_layoutViewColumn5;
            this.layoutViewColumn5.Name = "layoutViewColumn5";
            // 
            // layoutViewField_layoutViewColumn5
            // 
            this.layoutViewField_layoutViewColumn5.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn5.Location = new System.Drawing.Point(0, 1104);
            this.layoutViewField_layoutViewColumn5.Name = "layoutViewField_layoutViewColumn5";
            this.layoutViewField_layoutViewColumn5.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn5.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn6
            // 
            this.layoutViewColumn6.Caption = "T1Max";
            this.layoutViewColumn6.CustomizationCaption = "T1Max";
            this.layoutViewColumn6.FieldName = "T1Max";
            this.layoutViewColumn6.LayoutViewField = this.layoutViewField_layoutViewColumn6;
            this.layoutViewColumn6.Name = "layoutViewColumn6";
            // 
            // layoutViewField_layoutViewColumn6
            // 
            this.layoutViewField_layoutViewColumn6.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn6.Location = new System.Drawing.Point(0, 1128);
            this.layoutViewField_layoutViewColumn6.Name = "layoutViewField_layoutViewColumn6";
            this.layoutViewField_layoutViewColumn6.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn6.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn7
            // 
            this.layoutViewColumn7.Caption = "DisqualifyingCount2TMin";
            this.layoutViewColumn7.CustomizationCaption = "DisqualifyingCount2TMin";
            this.layoutViewColumn7.FieldName = "DisqualifyingCount2TMin";
            this.layoutViewColumn7.LayoutViewField = this.layoutViewField_layoutViewColumn7;
            this.layoutViewColumn7.Name = "layoutViewColumn7";
            // 
            // layoutViewField_layoutViewColumn7
            // 
            this.layoutViewField_layoutViewColumn7.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn7.Location = new System.Drawing.Point(0, 1152);
            this.layoutViewField_layoutViewColumn7.Name = "layoutViewField_layoutViewColumn7";
            this.layoutViewField_layoutViewColumn7.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn7.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn9
            // 
            this.layoutViewColumn9.Caption = "DisqualifyingCount2TMax";
            this.layoutViewColumn9.CustomizationCaption = "DisqualifyingCount2TMax";
            this.layoutViewColumn9.FieldName = "DisqualifyingCount2TMax";
            this.layoutViewColumn9.LayoutViewField = this.layoutViewField_layoutViewColumn9;
            this.layoutViewColumn9.Name = "layoutViewColumn9";
            // 
            // layoutViewField_layoutViewColumn9
            // 
            this.layoutViewField_layoutViewColumn9.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn9.Location = new System.Drawing.Point(0, 1176);
            this.layoutViewField_layoutViewColumn9.Name = "layoutViewField_layoutViewColumn9";
            this.layoutViewField_layoutViewColumn9.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn9.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn10
            // 
            this.layoutViewColumn10.Caption = "DisqualifyingCountTMin";
            this.layoutViewColumn10.CustomizationCaption = "DisqualifyingCountTMin";
            this.layoutViewColumn10.FieldName = "DisqualifyingCountTMin";
            this.layoutViewColumn10.LayoutViewField = this.layoutViewField_layoutViewColumn10;
            this.layoutViewColumn10.Name = "layoutViewColumn10";
            // 
            // layoutViewField_layoutViewColumn10
            // 
            this.layoutViewField_layoutViewColumn10.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn10.Location = new System.Drawing.Point(0, 1200);
            this.layoutViewField_layoutViewColumn10.Name = "layoutViewField_layoutViewColumn10";
            this.layoutViewField_layoutViewColumn10.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn10.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn22
            // 
            this.layoutViewColumn22.Caption = "DisqualifyingCountTMax";
            this.layoutViewColumn22.CustomizationCaption = "DisqualifyingCountTMax";
            this.layoutViewColumn22.FieldName = "DisqualifyingCountTMax";
            this.layoutViewColumn22.LayoutViewField = this.layoutViewField_layoutViewColumn22;
            this.layoutViewColumn22.Name = "layoutViewColumn22";
            // 
            // layoutViewField_layoutViewColumn22
            // 
            this.layoutViewField_layoutViewColumn22.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn22.Location = new System.Drawing.Point(0, 1224);
            this.layoutViewField_layoutViewColumn22.Name = "layoutViewField_layoutViewColumn22";
            this.layoutViewField_layoutViewColumn22.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn22.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn23
            // 
            this.layoutViewColumn23.Caption = "AverageMin";
            this.layoutViewColumn23.CustomizationCaption = "AverageMin";
            this.layoutViewColumn23.FieldName = "AverageMin";
            this.layoutViewColumn23.LayoutViewField = this.layoutViewField_layoutViewColumn23;
            this.layoutViewColumn23.Name = "layoutViewColumn23";
            // 
            // layoutViewField_layoutViewColumn23
            // 
            this.layoutViewField_layoutViewColumn23.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn23.Location = new System.Drawing.Point(0, 1248);
            this.layoutViewField_layoutViewColumn23.Name = "layoutViewField_layoutViewColumn23";
            this.layoutViewField_layoutViewColumn23.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn23.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn24
            // 
            this.layoutViewColumn24.Caption = "AverageMax";
            this.layoutViewColumn24.CustomizationCaption = "AverageMax";
            this.layoutViewColumn24.FieldName = "AverageMax";
            this.layoutViewColumn24.LayoutViewField = this.layoutViewField_layoutViewColumn24;
            this.layoutViewColumn24.Name = "layoutViewColumn24";
            // 
            // layoutViewField_layoutViewColumn24
            // 
            this.layoutViewField_layoutViewColumn24.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn24.Location = new System.Drawing.Point(0, 1272);
            this.layoutViewField_layoutViewColumn24.Name = "layoutViewField_layoutViewColumn24";
            this.layoutViewField_layoutViewColumn24.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn24.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn25
            // 
            this.layoutViewColumn25.Caption = "PackageCount";
            this.layoutViewColumn25.CustomizationCaption = "PackageCount";
            this.layoutViewColumn25.FieldName = "PackageCount";
            this.layoutViewColumn25.LayoutViewField = this.layoutViewField_layoutViewColumn25;
            this.layoutViewColumn25.Name = "layoutViewColumn25";
            // 
            // layoutViewField_layoutViewColumn25
            // 
            this.layoutViewField_layoutViewColumn25.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn25.Location = new System.Drawing.Point(0, 1296);
            this.layoutViewField_layoutViewColumn25.Name = "layoutViewField_layoutViewColumn25";
            this.layoutViewField_layoutViewColumn25.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn25.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn26
            // 
            this.layoutViewColumn26.Caption = "WkMin";
            this.layoutViewColumn26.CustomizationCaption = "WkMin";
            this.layoutViewColumn26.FieldName = "WkMin";
            this.layoutViewColumn26.LayoutViewField = this.layoutViewField_layoutViewColumn26;
            this.layoutViewColumn26.Name = "layoutViewColumn26";
            // 
            // layoutViewField_layoutViewColumn26
            // 
            this.layoutViewField_layoutViewColumn26.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn26.Location = new System.Drawing.Point(0, 1320);
            this.layoutViewField_layoutViewColumn26.Name = "layoutViewField_layoutViewColumn26";
            this.layoutViewField_layoutViewColumn26.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn26.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn27
            // 
            this.layoutViewColumn27.Caption = "WkMax";
            this.layoutViewColumn27.CustomizationCaption = "WkMax";
            this.layoutViewColumn27.FieldName = "WkMax";
            this.layoutViewColumn27.LayoutViewField = this.layoutViewField_layoutViewColumn27;
            this.layoutViewColumn27.Name = "layoutViewColumn27";
            // 
            // layoutViewField_layoutViewColumn27
            // 
            this.layoutViewField_layoutViewColumn27.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn27.Location = new System.Drawing.Point(0, 1344);
            this.layoutViewField_layoutViewColumn27.Name = "layoutViewField_layoutViewColumn27";
            this.layoutViewField_layoutViewColumn27.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn27.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn28
            // 
            this.layoutViewColumn28.Caption = "LicznoscProbki";
            this.layoutViewColumn28.CustomizationCaption = "LicznoscProbki";
            this.layoutViewColumn28.FieldName = "LicznoscProbki";
            this.layoutViewColumn28.LayoutViewField = this.layoutViewField_layoutViewColumn28;
            this.layoutViewColumn28.Name = "layoutViewColumn28";
            // 
            // layoutViewField_layoutViewColumn28
            // 
            this.layoutViewField_layoutViewColumn28.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn28.Location = new System.Drawing.Point(0, 1368);
            this.layoutViewField_layoutViewColumn28.Name = "layoutViewField_layoutViewColumn28";
            this.layoutViewField_layoutViewColumn28.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn28.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn29
            // 
            this.layoutViewColumn29.Caption = "KontrolaWewnetrzna";
            this.layoutViewColumn29.CustomizationCaption = "KontrolaWewnetrzna";
            this.layoutViewColumn29.FieldName = "KontrolaWewnetrzna";
            this.layoutViewColumn29.LayoutViewField = this.layoutViewField_layoutViewColumn29;
            this.layoutViewColumn29.Name = "layoutViewColumn29";
            // 
            // layoutViewField_layoutViewColumn29
            // 
            this.layoutViewField_layoutViewColumn29.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn29.Location = new System.Drawing.Point(0, 1392);
            this.layoutViewField_layoutViewColumn29.Name = "layoutViewField_layoutViewColumn29";
            this.layoutViewField_layoutViewColumn29.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn29.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn30
            // 
            this.layoutViewColumn30.Caption = "LicznoscPartii";
            this.layoutViewColumn30.CustomizationCaption = "LicznoscPartii";
            this.layoutViewColumn30.FieldName = "LicznoscPartii";
            this.layoutViewColumn30.LayoutViewField = this.layoutViewField_layoutViewColumn30;
            this.layoutViewColumn30.Name = "layoutViewColumn30";
            // 
            // layoutViewField_layoutViewColumn30
            // 
            this.layoutViewField_layoutViewColumn30.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn30.Location = new System.Drawing.Point(0, 1416);
            this.layoutViewField_layoutViewColumn30.Name = "layoutViewField_layoutViewColumn30";
            this.layoutViewField_layoutViewColumn30.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn30.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn31
            // 
            this.layoutViewColumn31.Caption = "WyliczanieSredniej";
            this.layoutViewColumn31.CustomizationCaption = "WyliczanieSredniej";
            this.layoutViewColumn31.FieldName = "WyliczanieSredniej";
            this.layoutViewColumn31.LayoutViewField = this.layoutViewField_layoutViewColumn31;
            this.layoutViewColumn31.Name = "layoutViewColumn31";
            // 
            // layoutViewField_layoutViewColumn31
            // 
            this.layoutViewField_layoutViewColumn31.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn31.Location = new System.Drawing.Point(0, 1440);
            this.layoutViewField_layoutViewColumn31.Name = "layoutViewField_layoutViewColumn31";
            this.layoutViewField_layoutViewColumn31.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn31.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn32
            // 
            this.layoutViewColumn32.Caption = "CzasowaSredniaTaraAktywna";
            this.layoutViewColumn32.CustomizationCaption = "CzasowaSredniaTaraAktywna";
            this.layoutViewColumn32.FieldName = "CzasowaSredniaTaraAktywna";
            this.layoutViewColumn32.LayoutViewField = this.layoutViewField_layoutViewColumn32;
            this.layoutViewColumn32.Name = "layoutViewColumn32";
            // 
            // layoutViewField_layoutViewColumn32
            // 
            this.layoutViewField_layoutViewColumn32.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn32.Location = new System.Drawing.Point(0, 1464);
            this.layoutViewField_layoutViewColumn32.Name = "layoutViewField_layoutViewColumn32";
            this.layoutViewField_layoutViewColumn32.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn32.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn33
            // 
            this.layoutViewColumn33.Caption = "CzasowaSredniaTaraGodziny";
            this.layoutViewColumn33.CustomizationCaption = "CzasowaSredniaTaraGodziny";
            this.layoutViewColumn33.FieldName = "CzasowaSredniaTaraGodziny";
            this.layoutViewColumn33.LayoutViewField = this.layoutViewField_layoutViewColumn33;
            this.layoutViewColumn33.Name = "layoutViewColumn33";
            // 
            // layoutViewField_layoutViewColumn33
            // 
            this.layoutViewField_layoutViewColumn33.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn33.Location = new System.Drawing.Point(0, 1488);
            this.layoutViewField_layoutViewColumn33.Name = "layoutViewField_layoutViewColumn33";
            this.layoutViewField_layoutViewColumn33.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn33.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumnidCategory
            // 
            this.layoutViewColumnidCategory.Caption = "Kategoria";
            this.layoutViewColumnidCategory.ColumnEdit = this.repositoryItemLookUpEditCategory;
            this.layoutViewColumnidCategory.CustomizationCaption = "Kategoria";
            this.layoutViewColumnidCategory.FieldName = "idCategory";
            this.layoutViewColumnidCategory.LayoutViewField = this.layoutViewField_layoutViewColumnidCategory;
            this.layoutViewColumnidCategory.Name = "layoutViewColumnidCategory";
            // 
            // repositoryItemLookUpEditCategory
            // 
            this.repositoryItemLookUpEditCategory.AutoHeight = false;
            this.repositoryItemLookUpEditCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditCategory.Name = "repositoryItemLookUpEditCategory";
            // 
            // layoutViewField_layoutViewColumnidCategory
            // 
            this.layoutViewField_layoutViewColumnidCategory.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumnidCategory.Location = new System.Drawing.Point(0, 1512);
            this.layoutViewField_layoutViewColumnidCategory.Name = "layoutViewField_layoutViewColumnidCategory";
            this.layoutViewField_layoutViewColumnidCategory.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumnidCategory.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn34
            // 
            this.layoutViewColumn34.Caption = "CzasowaSredniaTaraOstatnieWyznaczenie";
            this.layoutViewColumn34.CustomizationCaption = "CzasowaSredniaTaraOstatnieWyznaczenie";
            this.layoutViewColumn34.FieldName = "CzasowaSredniaTaraOstatnieWyznaczenie";
            this.layoutViewColumn34.LayoutViewField = this.layoutViewField_layoutViewColumn34;
            this.layoutViewColumn34.Name = "layoutViewColumn34";
            // 
            // layoutViewField_layoutViewColumn34
            // 
            this.layoutViewField_layoutViewColumn34.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn34.Location = new System.Drawing.Point(0, 1536);
            this.layoutViewField_layoutViewColumn34.Name = "layoutViewField_layoutViewColumn34";
            this.layoutViewField_layoutViewColumn34.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumn34.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumnCustomImage
            // 
            this.layoutViewColumnCustomImage.Caption = "Grafika";
            this.layoutViewColumnCustomImage.ColumnEdit = this.repositoryItemLookUpEditCustomImages;
            this.layoutViewColumnCustomImage.CustomizationCaption = "Obraz";
            this.layoutViewColumnCustomImage.FieldName = "idCustomImage";
            this.layoutViewColumnCustomImage.LayoutViewField = this.layoutViewField_layoutViewColumnCustomImage;
            this.layoutViewColumnCustomImage.Name = "layoutViewColumnCustomImage";
            // 
            // repositoryItemLookUpEditCustomImages
            // 
            this.repositoryItemLookUpEditCustomImages.AutoHeight = false;
            this.repositoryItemLookUpEditCustomImages.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditCustomImages.Name = "repositoryItemLookUpEditCustomImages";
            // 
            // layoutViewField_layoutViewColumnCustomImage
            // 
            this.layoutViewField_layoutViewColumnCustomImage.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumnCustomImage.Location = new System.Drawing.Point(0, 1560);
            this.layoutViewField_layoutViewColumnCustomImage.Name = "layoutViewField_layoutViewColumnCustomImage";
            this.layoutViewField_layoutViewColumnCustomImage.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumnCustomImage.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumnDodLDniWazn
            // 
            this.layoutViewColumnDodLDniWazn.Caption = "Dod. Liczba Dni Waznosci";
            this.layoutViewColumnDodLDniWazn.FieldName = "dodatkowaLiczbaDniWaznosci";
            this.layoutViewColumnDodLDniWazn.LayoutViewField = this.layoutViewField_layoutViewColumnDodLDniWazn;
            this.layoutViewColumnDodLDniWazn.Name = "layoutViewColumnDodLDniWazn";
            // 
            // layoutViewField_layoutViewColumnDodLDniWazn
            // 
            layoutViewField_layoutViewColumnDodLDniWazn.EditorPreferredWidth = 393;
            layoutViewField_layoutViewColumnDodLDniWazn.Location = new System.Drawing.Point(0, 1584);
            layoutViewField_layoutViewColumnDodLDniWazn.Name = "layoutViewField_layoutViewColumnDodLDniWazn";
            layoutViewField_layoutViewColumnDodLDniWazn.Size = new System.Drawing.Size(614, 24);
            layoutViewField_layoutViewColumnDodLDniWazn.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumnProcIdent
            // 
            this.layoutViewColumnProcIdent.Caption = "Proc. Identyfikacji";
            this.layoutViewColumnProcIdent.ColumnEdit = this.repositoryItemLookUpEditProcIdent;
            this.layoutViewColumnProcIdent.CustomizationCaption = "Proc.Ident.";
            this.layoutViewColumnProcIdent.FieldName = "idTraceability";
            this.layoutViewColumnProcIdent.LayoutViewField = this.layoutViewField_layoutViewColumnProcIdent;
            this.layoutViewColumnProcIdent.Name = "layoutViewColumnProcIdent";
            // 
            // repositoryItemLookUpEditProcIdent
            // 
            this.repositoryItemLookUpEditProcIdent.AutoHeight = false;
            this.repositoryItemLookUpEditProcIdent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditProcIdent.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "name")});
            this.repositoryItemLookUpEditProcIdent.Name = "repositoryItemLookUpEditProcIdent";
            // 
            // layoutViewField_layoutViewColumnProcIdent
            // 
            this.layoutViewField_layoutViewColumnProcIdent.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumnProcIdent.Location = new System.Drawing.Point(0, 1608);
            this.layoutViewField_layoutViewColumnProcIdent.Name = "layoutViewField_layoutViewColumnProcIdent";
            this.layoutViewField_layoutViewColumnProcIdent.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumnProcIdent.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumnWaluta
            // 
            this.layoutViewColumnWaluta.Caption = "Waluta";
            this.layoutViewColumnWaluta.ColumnEdit = this.repositoryItemLookUpEditWaluta;
            this.layoutViewColumnWaluta.CustomizationCaption = "Waluta";
            this.layoutViewColumnWaluta.FieldName = "Waluta";
            this.layoutViewColumnWaluta.LayoutViewField = this.layoutViewField_layoutViewColumnWaluta;
            this.layoutViewColumnWaluta.Name = "layoutViewColumnWaluta";
            // 
            // repositoryItemLookUpEditWaluta
            // 
            this.repositoryItemLookUpEditWaluta.AutoHeight = false;
            this.repositoryItemLookUpEditWaluta.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditWaluta.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", "DISP")});
            this.repositoryItemLookUpEditWaluta.Name = "repositoryItemLookUpEditWaluta";
            // 
            // layoutViewField_layoutViewColumnWaluta
            // 
            this.layoutViewField_layoutViewColumnWaluta.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumnWaluta.Location = new System.Drawing.Point(0, 1632);
            this.layoutViewField_layoutViewColumnWaluta.Name = "layoutViewField_layoutViewColumnWaluta";
            this.layoutViewField_layoutViewColumnWaluta.Size = new System.Drawing.Size(614, 24);
            this.layoutViewField_layoutViewColumnWaluta.TextSize = new System.Drawing.Size(209, 13);
            // 
            // item6
            // 
            this.item6.CustomizationFormText = "KTP";

        }
    }
}
