using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.SqlClient;
using RsLib;

using DevExpress.XtraGrid.Views.Grid;

using Rendatro.Communication;

namespace draroBex
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        #region InitializeComponent
        /// <summary>
        /// Every grid set up here docks to fill the same area and starts hidden.
        /// </summary>
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemRecRapStatusy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemRecRapStatusy.Name = "repositoryItemRecRapStatusy";
            // 
            // colLiczbaWazen
            // 
            this.colLiczbaWazen.FieldName = "LiczbaWazen";
            this.colLiczbaWazen.Name = "colLiczbaWazen";
            this.colLiczbaWazen.Visible = true;
            this.colLiczbaWazen.VisibleIndex = 7;
            this.colLiczbaWazen.Width = 166;
            // 
            // repositoryItemLookUpEdit8
            // 
            this.repositoryItemLookUpEdit8.AutoHeight = false;
            this.repositoryItemLookUpEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit8.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemLookUpEdit8.Name = "repositoryItemLookUpEdit8";
            // 
            // repositoryItemLookUpEdit7
            // 
            this.repositoryItemLookUpEdit7.AutoHeight = false;
            this.repositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit7.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemLookUpEdit7.Name = "repositoryItemLookUpEdit7";
            // 
            // repositoryItemLookUpEdit9
            // 
            this.repositoryItemLookUpEdit9.AutoHeight = false;
            this.repositoryItemLookUpEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit9.Name = "repositoryItemLookUpEdit9";
            // 
            // repositoryItemLookUpEdit10
            // 
            this.repositoryItemLookUpEdit10.AutoHeight = false;
            this.repositoryItemLookUpEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit10.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "name")});
            this.repositoryItemLookUpEdit10.Name = "repositoryItemLookUpEdit10";
            // 
            // repositoryItemLookUpEdit11
            // 
            this.repositoryItemLookUpEdit11.AutoHeight = false;
            this.repositoryItemLookUpEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit11.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "name")});
            this.repositoryItemLookUpEdit11.Name = "repositoryItemLookUpEdit11";
            //
            // powie
            //
            this.powie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powie.Location = new System.Drawing.Point(0, 0);
            this.powie.MainView = this.gridView9;
            this.powie.MenuManager = this.barManager1;
            this.powie.Name = "powie";
            this.powie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemKtpTowar,
            this.repositoryItemKtpOper,
            this.repositoryItemKtpKontr,
            this.repositoryItemKtpPackages,
            this.repositoryItemKtpMags});
            this.powie.Size = new System.Drawing.Size(1096, 495);
            this.powie.TabIndex = 8;
            this.powie.UseEmbeddedNavigator = true;
            this.powie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9});
            this.powie.Visible = false;
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.colNettoAct_Value,
            this.colNettoAct_Unit,
            this.colNettoAct_Precision,
            this.colNettoCal_Value,
            this.colNettoCal_Unit,
            this.colNettoCal_Precision,
            this.gridColumn7,
            this.colPlatformNo,
            this.collandrynki,
            this.gridColumn8,
            this.gridColumn9,
            this.colidKontrola,
            this.colidKontrah,
            this.colidOpak,
            this.colidMagazSource,
            this.colidMagazDest,
            this.colidSredniaTara,
            this.colNrSerii,
            this.colidZlecenia,
            this.colNrPartii});
            this.gridView9.GridControl = this.powie;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsView.ColumnAutoWidth = false;
            this.gridView9.OptionsView.ShowAutoFilterRow = true;
            this.gridColumn5.FieldName = "ID";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn6.FieldName = "DateTime";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.colNettoAct_Value.FieldName = "NettoAct_Value";
            this.colNettoAct_Value.Name = "colNettoAct_Value";
            this.colNettoAct_Value.Visible = true;
            this.colNettoAct_Value.VisibleIndex = 2;
            this.colNettoAct_Unit.FieldName = "NettoAct_Unit";
            this.colNettoAct_Unit.Name = "colNettoAct_Unit";
            this.colNettoAct_Unit.Visible = true;
            this.colNettoAct_Unit.VisibleIndex = 3;
            this.colNettoAct_Precision.FieldName = "NettoAct_Precision";
            this.colNettoAct_Precision.Name = "colNettoAct_Precision";
            this.colNettoAct_Precision.Visible = true;
            this.colNettoAct_Precision.VisibleIndex = 4;
            this.colNettoCal_Value.FieldName = "NettoCal_Value";
            this.colNettoCal_Value.Name = "colNettoCal_Value";
            this.colNettoCal_Value.Visible = true;
            this.colNettoCal_Value.VisibleIndex = 5;
            this.colNettoCal_Unit.FieldName = "NettoCal_Unit";
            this.colNettoCal_Unit.Name = "colNettoCal_Unit";
            this.colNettoCal_Unit.Visible = true;
            this.colNettoCal_Unit.VisibleIndex = 6;
            this.colNettoCal_Precision.FieldName = "NettoCal_Precision";
            this.colNettoCal_Precision.Name = "colNettoCal_Precision";
            this.colNettoCal_Precision.Visible = true;
            this.colNettoCal_Precision.VisibleIndex = 7;
            
            this.gridColumn7.FieldName = "Tare";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 8;
            this.colPlatformNo.FieldName = "PlatformNo";
            this.colPlatformNo.Name = "colPlatformNo";
            this.colPlatformNo.Visible = true;
            this.colPlatformNo.VisibleIndex = 9;
            this.collandrynki.FieldName = "landrynki";
            this.collandrynki.Name = "collandrynki";
            this.collandrynki.Visible = true;
            this.collandrynki.VisibleIndex = 10;
            this.gridColumn8.ColumnEdit = this.repositoryItemKtpOper;
            this.gridColumn8.FieldName = "idOper";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 11;
            this.repositoryItemKtpOper.AutoHeight = false;
            this.repositoryItemKtpOper.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemKtpOper.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemKtpOper.Name = "repositoryItemKtpOper";
            this.gridColumn9.ColumnEdit = this.repositoryItemKtpTowar;
            this.gridColumn9.FieldName = "idTowar";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 12;
            this.repositoryItemKtpTowar.AutoHeight = false;
            this.repositoryItemKtpTowar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemKtpTowar.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemKtpTowar.Name = "repositoryItemKtpTowar";
            this.colidKontrola.FieldName = "idKontrola";
            this.colidKontrola.Name = "colidKontrola";
            this.colidKontrola.OptionsColumn.AllowEdit = false;
            this.colidKontrola.Visible = true;
            this.colidKontrola.VisibleIndex = 13;
            this.colidKontrah.ColumnEdit = this.repositoryItemKtpKontr;
            this.colidKontrah.FieldName = "idKontrah";
            this.colidKontrah.Name = "colidKontrah";
            this.colidKontrah.OptionsColumn.AllowEdit = false;
            this.colidKontrah.Visible = true;
            this.colidKontrah.VisibleIndex = 14;
            this.repositoryItemKtpKontr.AutoHeight = false;
            this.repositoryItemKtpKontr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemKtpKontr.Name = "repositoryItemKtpKontr";
            this.colidOpak.ColumnEdit = this.repositoryItemKtpPackages;
            this.colidOpak.FieldName = "idOpak";
            this.colidOpak.Name = "colidOpak";
            this.colidOpak.Visible = true;
            this.colidOpak.VisibleIndex = 15;
            this.repositoryItemKtpPackages.AutoHeight = false;
            this.repositoryItemKtpPackages.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemKtpPackages.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "name")});
            this.repositoryItemKtpPackages.Name = "repositoryItemKtpPackages";
            this.colidMagazSource.ColumnEdit = this.repositoryItemKtpMags;
            this.colidMagazSource.FieldName = "idMagazSource";
            this.colidMagazSource.Name = "colidMagazSource";
            this.colidMagazSource.Visible = true;
            this.colidMagazSource.VisibleIndex = 16;
            this.repositoryItemKtpMags.AutoHeight = false;
            this.repositoryItemKtpMags.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemKtpMags.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "name")});
            this.repositoryItemKtpMags.Name = "repositoryItemKtpMags";
            this.colidMagazDest.ColumnEdit = this.repositoryItemKtpMags;
            this.colidMagazDest.FieldName = "idMagazDest";
            this.colidMagazDest.Name = "colidMagazDest";
            this.colidMagazDest.Visible = true;
            this.colidMagazDest.VisibleIndex = 17;
            this.colidSredniaTara.FieldName = "idSredniaTara";
            this.colidSredniaTara.Name = "colidSredniaTara";
            this.colidSredniaTara.Visible = true;
            this.colidSredniaTara.VisibleIndex = 18;
            this.colNrSerii.FieldName = "NrSerii";
            this.colNrSerii.Name = "colNrSerii";
            this.colNrSerii.Visible = true;
            this.colNrSerii.VisibleIndex = 19;
            this.colidZlecenia.FieldName = "idZlecenia";
            this.colidZlecenia.Name = "colidZlecenia";
            this.colidZlecenia.Visible = true;
            this.colidZlecenia.VisibleIndex = 20;
            this.colNrPartii.Caption = "NrPartii";
            this.colNrPartii.FieldName = "NrPartii";
            this.colNrPartii.Name = "colNrPartii";
            this.colNrPartii.Visible = true;
            this.colNrPartii.VisibleIndex = 21;
            //
            // gridControllabelsCard
            //
            this.gridControllabelsCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControllabelsCard.Location = new System.Drawing.Point(0, 0);
            this.gridControllabelsCard.MainView = this.gridView7;
            this.gridControllabelsCard.MenuManager = this.barManager1;
            this.gridControllabelsCard.Name = "gridControllabelsCard";
            this.gridControllabelsCard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemPopupContainerEdit3});
            this.gridControllabelsCard.Size = new System.Drawing.Size(1096, 495);
            this.gridControllabelsCard.TabIndex = 7;
            this.gridControllabelsCard.UseEmbeddedNavigator = true;
            this.gridControllabelsCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            this.gridControllabelsCard.Visible = false;
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.colwzorzec});
            this.gridView7.GridControl = this.gridControllabelsCard;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsView.ColumnAutoWidth = false;
            this.gridView7.OptionsView.ShowAutoFilterRow = true;
            this.gridColumn2.FieldName = "name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn3.FieldName = "code";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn4.FieldName = "id";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 104;
            //
            // colwzorzec
            //
            this.colwzorzec.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colwzorzec.FieldName = "wzorzec";
            this.colwzorzec.Name = "colwzorzec";
            this.colwzorzec.Visible = true;
            this.colwzorzec.VisibleIndex = 3;
            this.colwzorzec.Width = 406;
            //
            // repositoryItemMemoExEdit1
            //
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Open11", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemMemoExEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemMemoExEdit1_ButtonClick);
            //
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "vvvvvvvvvvvvvvvv", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemPopupContainerEdit3.AutoHeight = false;
            this.repositoryItemPopupContainerEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit3.Name = "repositoryItemPopupContainerEdit3";
            //
            // gridControlpackagesCard
            //
            this.gridControlpackagesCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlpackagesCard.Location = new System.Drawing.Point(0, 0);
            this.gridControlpackagesCard.MainView = this.layoutView5;
            this.gridControlpackagesCard.MenuManager = this.barManager1;
            this.gridControlpackagesCard.Name = "gridControlpackagesCard";
            this.gridControlpackagesCard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit2});
            this.gridControlpackagesCard.Size = new System.Drawing.Size(1096, 495);
            this.gridControlpackagesCard.TabIndex = 13;
            this.gridControlpackagesCard.UseEmbeddedNavigator = true;
            this.gridControlpackagesCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView5});
            this.gridControlpackagesCard.Visible = false;
            //
            // layoutView5
            //
            this.layoutView5.Appearance.Card.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutView5.Appearance.Card.Options.UseFont = true;
            this.layoutView5.Appearance.CardCaption.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView5.Appearance.CardCaption.Options.UseFont = true;
            this.layoutView5.Appearance.FieldCaption.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.layoutView5.Appearance.FieldCaption.Options.UseBackColor = true;
            this.layoutView5.Appearance.FieldEditingValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView5.Appearance.FieldEditingValue.Options.UseFont = true;
            this.layoutView5.Appearance.FieldEditingValue.Options.UseTextOptions = true;
            this.layoutView5.Appearance.FieldEditingValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutView5.Appearance.FieldValue.BackColor = System.Drawing.Color.White;
            this.layoutView5.Appearance.FieldValue.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.layoutView5.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView5.Appearance.FieldValue.Options.UseBackColor = true;
            this.layoutView5.Appearance.FieldValue.Options.UseBorderColor = true;
            this.layoutView5.Appearance.FieldValue.Options.UseFont = true;
            this.layoutView5.Appearance.FieldValue.Options.UseTextOptions = true;
            this.layoutView5.Appearance.FieldValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutView5.CardMinSize = new System.Drawing.Size(700, 110);
            this.layoutView5.GridControl = this.gridControlpackagesCard;
            this.layoutView5.Name = "layoutView5";
            this.layoutView5.OptionsCustomization.AllowFilter = false;
            this.layoutView5.OptionsCustomization.AllowSort = false;
            this.layoutView5.OptionsCustomization.UseAdvancedRuntimeCustomization = true;
            this.layoutView5.OptionsView.ShowCardCaption = false;
            this.layoutView5.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Carousel;
            this.layoutView5.TemplateCard = this.layoutViewCard5;
            //
            // layoutViewCard5
            //
            this.layoutViewCard5.CustomizationFormText = "TemplateCard";
            this.layoutViewCard5.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard5.GroupBordersVisible = false;
            this.layoutViewCard5.Name = "layoutViewCard3";
            this.layoutViewCard5.Text = "TemplateCard";
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // gridControlMagsCard
            // 
            this.gridControlMagsCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMagsCard.Location = new System.Drawing.Point(0, 0);
            this.gridControlMagsCard.MainView = this.layoutView4;
            this.gridControlMagsCard.MenuManager = this.barManager1;
            this.gridControlMagsCard.Name = "gridControlMagsCard";
            this.gridControlMagsCard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControlMagsCard.Size = new System.Drawing.Size(1096, 495);
            this.gridControlMagsCard.TabIndex = 12;
            this.gridControlMagsCard.UseEmbeddedNavigator = true;
            this.gridControlMagsCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView4});
            this.gridControlMagsCard.Visible = false;
            // 
            // layoutView4
            // 
            this.layoutView4.Appearance.Card.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutView4.Appearance.Card.Options.UseFont = true;
            this.layoutView4.Appearance.CardCaption.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView4.Appearance.CardCaption.Options.UseFont = true;
            this.layoutView4.Appearance.FieldCaption.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.layoutView4.Appearance.FieldCaption.Options.UseBackColor = true;
            this.layoutView4.Appearance.FieldEditingValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView4.Appearance.FieldEditingValue.Options.UseFont = true;
            this.layoutView4.Appearance.FieldEditingValue.Options.UseTextOptions = true;
            this.layoutView4.Appearance.FieldEditingValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutView4.Appearance.FieldValue.BackColor = System.Drawing.Color.White;
            this.layoutView4.Appearance.FieldValue.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.layoutView4.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView4.Appearance.FieldValue.Options.UseBackColor = true;
            this.layoutView4.Appearance.FieldValue.Options.UseBorderColor = true;
            this.layoutView4.Appearance.FieldValue.Options.UseFont = true;
            this.layoutView4.Appearance.FieldValue.Options.UseTextOptions = true;
            this.layoutView4.Appearance.FieldValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutView4.CardMinSize = new System.Drawing.Size(700, 110);
            this.layoutView4.GridControl = this.gridControlMagsCard;
            this.layoutView4.Name = "layoutView4";
            this.layoutView4.OptionsCustomization.AllowFilter = false;
            this.layoutView4.OptionsCustomization.AllowSort = false;
            this.layoutView4.OptionsCustomization.UseAdvancedRuntimeCustomization = true;
            this.layoutView4.OptionsView.ShowCardCaption = false;
            this.layoutView4.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Carousel;
            this.layoutView4.TemplateCard = this.layoutViewCard4;
            // 
            // layoutViewCard4
            //
            this.layoutViewCard4.CustomizationFormText = "TemplateCard";
            this.layoutViewCard4.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard4.GroupBordersVisible = false;
            this.layoutViewCard4.Name = "layoutViewCard3";
            this.layoutViewCard4.Text = "TemplateCard";
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridControlContarctorsCard
            // 
            this.gridControlContarctorsCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlContarctorsCard.Location = new System.Drawing.Point(0, 0);
            this.gridControlContarctorsCard.MainView = this.layoutView3;
            this.gridControlContarctorsCard.MenuManager = this.barManager1;
            this.gridControlContarctorsCard.Name = "gridControlContarctorsCard";
            this.gridControlContarctorsCard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItemEtykKontr});
            this.gridControlContarctorsCard.Size = new System.Drawing.Size(1096, 495);
            this.gridControlContarctorsCard.TabIndex = 5;
            this.gridControlContarctorsCard.UseEmbeddedNavigator = true;
            this.gridControlContarctorsCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView3});
            this.gridControlContarctorsCard.Visible = false;
            // 
            // layoutView3
            // 
            this.layoutView3.Appearance.Card.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutView3.Appearance.Card.Options.UseFont = true;
            this.layoutView3.Appearance.CardCaption.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView3.Appearance.CardCaption.Options.UseFont = true;
            this.layoutView3.Appearance.FieldCaption.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.layoutView3.Appearance.FieldCaption.Options.UseBackColor = true;
            this.layoutView3.Appearance.FieldEditingValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView3.Appearance.FieldEditingValue.Options.UseFont = true;
            this.layoutView3.Appearance.FieldEditingValue.Options.UseTextOptions = true;
            this.layoutView3.Appearance.FieldEditingValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutView3.Appearance.FieldValue.BackColor = System.Drawing.Color.White;
            this.layoutView3.Appearance.FieldValue.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.layoutView3.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView3.Appearance.FieldValue.Options.UseBackColor = true;
            this.layoutView3.Appearance.FieldValue.Options.UseBorderColor = true;
            this.layoutView3.Appearance.FieldValue.Options.UseFont = true;
            this.layoutView3.Appearance.FieldValue.Options.UseTextOptions = true;
            this.layoutView3.Appearance.FieldValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutView3.CardMinSize = new System.Drawing.Size(700, 110);
            this.layoutView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colname,
            this.colcode,
            this.colid,
            this.colnip,
            this.coladres,
            this.colkodPocztowy,
            this.colmiejsowosc,
            this.colrabat,
            this.colidEtyk});
            this.layoutView3.GridControl = this.gridControlContarctorsCard;
            this.layoutView3.Name = "layoutView3";
            this.layoutView3.OptionsCustomization.AllowFilter = false;
            this.layoutView3.OptionsCustomization.AllowSort = false;
            this.layoutView3.OptionsCustomization.UseAdvancedRuntimeCustomization = true;
            this.layoutView3.OptionsView.ShowCardCaption = false;
            this.layoutView3.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Carousel;
            this.layoutView3.TemplateCard = this.layoutViewCard3;
            // 
            // colname
            // 
            this.colname.CustomizationCaption = "name";
            this.colname.FieldName = "name";
            this.colname.LayoutViewField = this.layoutViewField_colname_1;
            this.colname.Name = "colname";
            // 
            // layoutViewField_colname_1
            // 
            this.layoutViewField_colname_1.EditorPreferredWidth = 625;
            this.layoutViewField_colname_1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colname_1.Name = "layoutViewField_colname_1";
            this.layoutViewField_colname_1.Size = new System.Drawing.Size(703, 20);
            this.layoutViewField_colname_1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // colcode
            // 
            this.colcode.CustomizationCaption = "code";
            this.colcode.FieldName = "code";
            this.colcode.LayoutViewField = this.layoutViewField_colcode_1;
            this.colcode.Name = "colcode";
            // 
            // layoutViewField_colcode_1
            // 
            this.layoutViewField_colcode_1.EditorPreferredWidth = 625;
            this.layoutViewField_colcode_1.Location = new System.Drawing.Point(0, 20);
            this.layoutViewField_colcode_1.Name = "layoutViewField_colcode_1";
            this.layoutViewField_colcode_1.Size = new System.Drawing.Size(703, 20);
            this.layoutViewField_colcode_1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // colid
            // 
            this.colid.CustomizationCaption = "id";
            this.colid.FieldName = "id";
            this.colid.LayoutViewField = this.layoutViewField_colid_1;
            this.colid.Name = "colid";
            // 
            // layoutViewField_colid_1
            // 
            this.layoutViewField_colid_1.EditorPreferredWidth = 625;
            this.layoutViewField_colid_1.Location = new System.Drawing.Point(0, 40);
            this.layoutViewField_colid_1.Name = "layoutViewField_colid_1";
            this.layoutViewField_colid_1.Size = new System.Drawing.Size(703, 20);
            this.layoutViewField_colid_1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // colnip
            // 
            this.colnip.CustomizationCaption = "nip";
            this.colnip.FieldName = "nip";
            this.colnip.LayoutViewField = this.layoutViewField_colnip_1;
            this.colnip.Name = "colnip";
            // 
            // layoutViewField_colnip_1
            // 
            this.layoutViewField_colnip_1.EditorPreferredWidth = 625;
            this.layoutViewField_colnip_1.Location = new System.Drawing.Point(0, 60);
            this.layoutViewField_colnip_1.Name = "layoutViewField_colnip_1";
            this.layoutViewField_colnip_1.Size = new System.Drawing.Size(703, 20);
            this.layoutViewField_colnip_1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // coladres
            // 
            this.coladres.CustomizationCaption = "adres";
            this.coladres.FieldName = "adres";
            this.coladres.LayoutViewField = this.layoutViewField_coladres_1;
            this.coladres.Name = "coladres";
            // 
            // layoutViewField_coladres_1
            // 
            this.layoutViewField_coladres_1.EditorPreferredWidth = 625;
            this.layoutViewField_coladres_1.Location = new System.Drawing.Point(0, 80);
            this.layoutViewField_coladres_1.Name = "layoutViewField_coladres_1";
            this.layoutViewField_coladres_1.Size = new System.Drawing.Size(703, 20);
            this.layoutViewField_coladres_1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // colkodPocztowy
            // 
            this.colkodPocztowy.CustomizationCaption = "kod Pocztowy";
            this.colkodPocztowy.FieldName = "kodPocztowy";
            this.colkodPocztowy.LayoutViewField = this.layoutViewField_colkodPocztowy_1;
            this.colkodPocztowy.Name = "colkodPocztowy";
            // 
            // layoutViewField_colkodPocztowy_1
            // 
            this.layoutViewField_colkodPocztowy_1.EditorPreferredWidth = 625;
            this.layoutViewField_colkodPocztowy_1.Location = new System.Drawing.Point(0, 100);
            this.layoutViewField_colkodPocztowy_1.Name = "layoutViewField_colkodPocztowy_1";
            this.layoutViewField_colkodPocztowy_1.Size = new System.Drawing.Size(703, 20);
            this.layoutViewField_colkodPocztowy_1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // colmiejsowosc
            // 
            this.colmiejsowosc.CustomizationCaption = "miejsowosc";
            this.colmiejsowosc.FieldName = "miejsowosc";
            this.colmiejsowosc.LayoutViewField = this.layoutViewField_colmiejsowosc_1;
            this.colmiejsowosc.Name = "colmiejsowosc";
            // 
            // layoutViewField_colmiejsowosc_1
            // 
            this.layoutViewField_colmiejsowosc_1.EditorPreferredWidth = 625;
            this.layoutViewField_colmiejsowosc_1.Location = new System.Drawing.Point(0, 120);
            this.layoutViewField_colmiejsowosc_1.Name = "layoutViewField_colmiejsowosc_1";
            this.layoutViewField_colmiejsowosc_1.Size = new System.Drawing.Size(703, 20);
            this.layoutViewField_colmiejsowosc_1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // colrabat
            // 
            this.colrabat.CustomizationCaption = "rabat";
            this.colrabat.FieldName = "rabat";
            this.colrabat.LayoutViewField = this.layoutViewField_colrabat_1;
            this.colrabat.Name = "colrabat";
            // 
            // layoutViewField_colrabat_1
            // 
            this.layoutViewField_colrabat_1.EditorPreferredWidth = 625;
            this.layoutViewField_colrabat_1.Location = new System.Drawing.Point(0, 140);
            this.layoutViewField_colrabat_1.Name = "layoutViewField_colrabat_1";
            this.layoutViewField_colrabat_1.Size = new System.Drawing.Size(703, 20);
            this.layoutViewField_colrabat_1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // colidEtyk
            // 
            this.colidEtyk.ColumnEdit = this.repItemEtykKontr;
            this.colidEtyk.CustomizationCaption = "id Etyk";
            this.colidEtyk.FieldName = "idEtyk";
            this.colidEtyk.LayoutViewField = this.layoutViewField_colidEtyk_1;
            this.colidEtyk.Name = "colidEtyk";
            this.repItemEtykKontr.AutoHeight = false;
            this.repItemEtykKontr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItemEtykKontr.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repItemEtykKontr.Name = "repItemEtykKontr";
            // 
            // layoutViewField_colidEtyk_1
            // 
            this.layoutViewField_colidEtyk_1.EditorPreferredWidth = 625;
            this.layoutViewField_colidEtyk_1.Location = new System.Drawing.Point(0, 160);
            this.layoutViewField_colidEtyk_1.Name = "layoutViewField_colidEtyk_1";
            this.layoutViewField_colidEtyk_1.Size = new System.Drawing.Size(703, 20);
            this.layoutViewField_colidEtyk_1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // layoutViewCard3
            // 
            this.layoutViewCard3.CustomizationFormText = "TemplateCard";
            this.layoutViewCard3.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard3.GroupBordersVisible = false;
            this.layoutViewCard3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colname_1,
            this.layoutViewField_colcode_1,
            this.layoutViewField_colid_1,
            this.layoutViewField_colnip_1,
            this.layoutViewField_coladres_1,
            this.layoutViewField_colkodPocztowy_1,
            this.layoutViewField_colmiejsowosc_1,
            this.layoutViewField_colrabat_1,
            this.layoutViewField_colidEtyk_1});
            this.layoutViewCard3.Name = "layoutViewCard3";
            this.layoutViewCard3.Text = "TemplateCard";
            // 
            // gridControlCarRaportCard
            // 
            this.gridControlCarRaportCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCarRaportCard.Location = new System.Drawing.Point(0, 0);
            this.gridControlCarRaportCard.MainView = this.gridView20;
            this.gridControlCarRaportCard.MenuManager = this.barManager1;
            this.gridControlCarRaportCard.Name = "gridControlCarRaportCard";
            this.gridControlCarRaportCard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit20,
            this.repositoryItemLookUpEdit17,
            this.repositoryItemLookUpEdit18,
            this.repositoryItemLookUpEdit19,
            this.repositoryItemLookUpEdit21});
            this.gridControlCarRaportCard.Size = new System.Drawing.Size(1096, 495);
            this.gridControlCarRaportCard.TabIndex = 18;
            this.gridControlCarRaportCard.UseEmbeddedNavigator = true;
            this.gridControlCarRaportCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView20});
            this.gridControlCarRaportCard.Visible = false;
            // 
            // gridView20
            // 
            this.gridView20.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn49,
            this.colidSamochodu,
            this.colidTowaru,
            this.gridColumnRapSamKon,
            this.colidWazeniaWjazdowego,
            this.colidWazeniaWyjazdowego,
            this.colkierunek,
            this.colstatusMasy,
            this.gridColumn51,
            this.colstatusTransakcji,
            this.colidOperWjazdowy,
            this.colidOperWyjazdowy,
            this.colmasaWjazdowego,
            this.colmasaWyjazdowego,
            this.coldataWjazdowego,
            this.coldataWyjazdowego});
            this.gridView20.GridControl = this.gridControlCarRaportCard;
            this.gridView20.Name = "gridView20";
            this.gridView20.OptionsBehavior.Editable = false;
            this.gridView20.OptionsBehavior.ReadOnly = true;
            this.gridView20.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView20.OptionsView.ColumnAutoWidth = false;
            this.gridView20.OptionsView.ShowAutoFilterRow = true;
            this.gridView20.OptionsView.ShowGroupPanel = false;
            this.gridColumn49.FieldName = "id";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 0;
            this.colidSamochodu.ColumnEdit = this.repositoryItemLookUpEdit21;
            this.colidSamochodu.FieldName = "idSamochodu";
            this.colidSamochodu.Name = "colidSamochodu";
            this.colidSamochodu.Visible = true;
            this.colidSamochodu.VisibleIndex = 1;
            this.repositoryItemLookUpEdit21.AutoHeight = false;
            this.repositoryItemLookUpEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit21.Name = "repositoryItemLookUpEdit21";
            this.colidTowaru.FieldName = "idTowaru";
            this.colidTowaru.Name = "colidTowaru";
            this.colidTowaru.Visible = true;
            this.colidTowaru.VisibleIndex = 2;
            this.gridColumnRapSamKon.ColumnEdit = this.repositoryItemLookUpEdit20;
            this.gridColumnRapSamKon.FieldName = "idKontrah";
            this.gridColumnRapSamKon.Name = "gridColumnRapSamKon";
            this.gridColumnRapSamKon.Visible = true;
            this.gridColumnRapSamKon.VisibleIndex = 3;
            this.repositoryItemLookUpEdit20.AutoHeight = false;
            this.repositoryItemLookUpEdit20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit20.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repositoryItemLookUpEdit20.Name = "repositoryItemLookUpEdit20";
            this.colidWazeniaWjazdowego.FieldName = "idWazeniaWjazdowego";
            this.colidWazeniaWjazdowego.Name = "colidWazeniaWjazdowego";
            this.colidWazeniaWjazdowego.Visible = true;
            this.colidWazeniaWjazdowego.VisibleIndex = 4;
            this.colidWazeniaWyjazdowego.FieldName = "idWazeniaWyjazdowego";
            this.colidWazeniaWyjazdowego.Name = "colidWazeniaWyjazdowego";
            this.colidWazeniaWyjazdowego.Visible = true;
            this.colidWazeniaWyjazdowego.VisibleIndex = 5;
            this.colkierunek.FieldName = "kierunek";
            this.colkierunek.Name = "colkierunek";
            this.colkierunek.Visible = true;
            this.colkierunek.VisibleIndex = 6;
            this.colstatusMasy.FieldName = "statusMasy";
            this.colstatusMasy.Name = "colstatusMasy";
            this.colstatusMasy.Visible = true;
            this.colstatusMasy.VisibleIndex = 7;
            this.gridColumn51.FieldName = "masa";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 8;
            this.colstatusTransakcji.FieldName = "statusTransakcji";
            this.colstatusTransakcji.Name = "colstatusTransakcji";
            this.colstatusTransakcji.Visible = true;
            this.colstatusTransakcji.VisibleIndex = 9;
            this.colidOperWjazdowy.FieldName = "idOperWjazdowy";
            this.colidOperWjazdowy.Name = "colidOperWjazdowy";
            this.colidOperWjazdowy.Visible = true;
            this.colidOperWjazdowy.VisibleIndex = 10;
            this.colidOperWyjazdowy.FieldName = "idOperWyjazdowy";
            this.colidOperWyjazdowy.Name = "colidOperWyjazdowy";
            this.colidOperWyjazdowy.Visible = true;
            this.colidOperWyjazdowy.VisibleIndex = 11;
            this.colmasaWjazdowego.FieldName = "masaWjazdowego";
            this.colmasaWjazdowego.Name = "colmasaWjazdowego";
            this.colmasaWjazdowego.Visible = true;
            this.colmasaWjazdowego.VisibleIndex = 12;
            this.colmasaWyjazdowego.FieldName = "masaWyjazdowego";
            this.colmasaWyjazdowego.Name = "colmasaWyjazdowego";
            this.colmasaWyjazdowego.Visible = true;
            this.colmasaWyjazdowego.VisibleIndex = 13;
            this.coldataWjazdowego.FieldName = "dataWjazdowego";
            this.coldataWjazdowego.Name = "coldataWjazdowego";
            this.coldataWjazdowego.Visible = true;
            this.coldataWjazdowego.VisibleIndex = 14;
            this.coldataWyjazdowego.FieldName = "dataWyjazdowego";
            this.coldataWyjazdowego.Name = "coldataWyjazdowego";
            this.coldataWyjazdowego.Visible = true;
            this.coldataWyjazdowego.VisibleIndex = 15;
            this.repositoryItemLookUpEdit17.AutoHeight = false;
            this.repositoryItemLookUpEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit17.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repositoryItemLookUpEdit17.Name = "repositoryItemLookUpEdit17";
            this.repositoryItemLookUpEdit18.AutoHeight = false;
            this.repositoryItemLookUpEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit18.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemLookUpEdit18.Name = "repositoryItemLookUpEdit18";
            this.repositoryItemLookUpEdit19.AutoHeight = false;
        }
        #endregion
    }
}
