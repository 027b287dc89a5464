namespace draroBex {
   
   public partial class Form1 : DevExpress.XtraEditors.XtraForm {
      
      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponentPart13() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // repositoryItemLookUpEdit19
            // 
            this.repositoryItemLookUpEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit19.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemLookUpEdit19.Name = "repositoryItemLookUpEdit19";
            // 
            // gridControlKTPCard
            // 
            this.gridControlKTPCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKTPCard.Location = new System.Drawing.Point(0, 0);
            this.gridControlKTPCard.MainView = this.gridView11;
            this.gridControlKTPCard.MenuManager = this.barManager1;
            this.gridControlKTPCard.Name = "gridControlKTPCard";
            this.gridControlKTPCard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repKontroleKtpPanel,
            this.repWynikKontroli,
            this.repositoryItemktp1Oper,
            this.repositoryItemktp1Towar});
            this.gridControlKTPCard.Size = new System.Drawing.Size(1096, 495);
            this.gridControlKTPCard.TabIndex = 9;
            this.gridControlKTPCard.UseEmbeddedNavigator = true;
            this.gridControlKTPCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView11});
            this.gridControlKTPCard.Visible = false;
            // 
            // gridView11
            // 
            this.gridView11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colTimeStart,
            this.colTimeStop,
            this.colidOper,
            this.colidTowar,
            this.collicznoscPartii,
            this.colliczbaPomiarow,
            this.colsuma,
            this.colsrednia,
            this.colgrSredniej,
            this.colodchStand,
            this.colmin,
            this.colmax,
            this.colT1,
            this.colliczbaT1,
            this.colliczba2T1,
            this.colliczbaDyskwalifikujacaT1,
            this.colilosc,
            this.coltare,
            this.colnr_partii,
            this.coltypKontroli,
            this.colstatus,
            this.colunit});
            this.gridView11.GridControl = this.gridControlKTPCard;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsBehavior.Editable = false;
            this.gridView11.OptionsBehavior.ReadOnly = true;
            this.gridView11.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView11.OptionsView.ColumnAutoWidth = false;
            this.gridView11.OptionsView.ShowAutoFilterRow = true;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.repWynikKontroli;
            this.gridColumn1.FieldName = "id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // repWynikKontroli
            // 
            this.repWynikKontroli.AutoHeight = false;
            this.repWynikKontroli.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repWynikKontroli.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repWynikKontroli.Name = "repWynikKontroli";
            // 
            // colTimeStart
            // 
            this.colTimeStart.FieldName = "TimeStart";
            this.colTimeStart.Name = "colTimeStart";
            this.colTimeStart.Visible = true;
            this.colTimeStart.VisibleIndex = 1;
            // 
            // colTimeStop
            // 
            this.colTimeStop.FieldName = "TimeStop";
            this.colTimeStop.Name = "colTimeStop";
            this.colTimeStop.Visible = true;
            this.colTimeStop.VisibleIndex = 2;
            // 
            // colidOper
            // 
            this.colidOper.ColumnEdit = this.repositoryItemktp1Oper;
            this.colidOper.FieldName = "idOper";
            this.colidOper.Name = "colidOper";
            this.colidOper.Visible = true;
            this.colidOper.VisibleIndex = 3;
            // 
            // repositoryItemktp1Oper
            // 
            this.repositoryItemktp1Oper.AutoHeight = false;
            this.repositoryItemktp1Oper.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemktp1Oper.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemktp1Oper.Name = "repositoryItemktp1Oper";
            // 
            // colidTowar
            // 
            this.colidTowar.ColumnEdit = this.repositoryItemktp1Towar;
            this.colidTowar.FieldName = "idTowar";
            this.colidTowar.Name = "colidTowar";
            this.colidTowar.Visible = true;
            this.colidTowar.VisibleIndex = 4;
            // 
            // repositoryItemktp1Towar
            // 
            this.repositoryItemktp1Towar.AutoHeight = false;
            this.repositoryItemktp1Towar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemktp1Towar.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemktp1Towar.Name = "repositoryItemktp1Towar";
            // 
            // collicznoscPartii
            // 
            this.collicznoscPartii.FieldName = "licznoscPartii";
            this.collicznoscPartii.Name = "collicznoscPartii";
            this.collicznoscPartii.Visible = true;
            this.collicznoscPartii.VisibleIndex = 5;
            // 
            // colliczbaPomiarow
            // 
            this.colliczbaPomiarow.FieldName = "liczbaPomiarow";
            this.colliczbaPomiarow.Name = "colliczbaPomiarow";
            this.colliczbaPomiarow.Visible = true;
            this.colliczbaPomiarow.VisibleIndex = 6;
            // 
            // colsuma
            // 
            this.colsuma.FieldName = "suma";
            this.colsuma.Name = "colsuma";
            this.colsuma.Visible = true;
            this.colsuma.VisibleIndex = 7;
            // 
            // colsrednia
            // 
            this.colsrednia.FieldName = "srednia";
            this.colsrednia.Name = "colsrednia";
            this.colsrednia.Visible = true;
            this.colsrednia.VisibleIndex = 8;
            // 
            // colgrSredniej
            // 
            this.colgrSredniej.FieldName = "grSredniej";
            this.colgrSredniej.Name = "colgrSredniej";
            this.colgrSredniej.Visible = true;
            this.colgrSredniej.VisibleIndex = 9;
            // 
            // colodchStand
            // 
            this.colodchStand.FieldName = "odchStand";
            this.colodchStand.Name = "colodchStand";
            this.colodchStand.Visible = true;
            this.colodchStand.VisibleIndex = 10;
            // 
            // colmin
            // 
            this.colmin.FieldName = "min";
            this.colmin.Name = "colmin";
            this.colmin.Visible = true;
            this.colmin.VisibleIndex = 11;
            // 
            // colmax
            // 
            this.colmax.FieldName = "max";
            this.colmax.Name = "colmax";
            this.colmax.Visible = true;
            this.colmax.VisibleIndex = 12;
            // 
            // colT1
            // 
            this.colT1.FieldName = "T1";
            this.colT1.Name = "colT1";
            this.colT1.Visible = true;
            this.colT1.VisibleIndex = 13;
            // 
            // colliczbaT1
            // 
            this.colliczbaT1.FieldName = "liczbaT1";
            this.colliczbaT1.Name = "colliczbaT1";
            this.colliczbaT1.Visible = true;
            this.colliczbaT1.VisibleIndex = 14;
            // 
            // colliczba2T1
            // 
            this.colliczba2T1.FieldName = "liczba2T1";
            this.colliczba2T1.Name = "colliczba2T1";
            this.colliczba2T1.Visible = true;
            this.colliczba2T1.VisibleIndex = 15;
            // 
            // colliczbaDyskwalifikujacaT1
            // 
            this.colliczbaDyskwalifikujacaT1.FieldName = "liczbaDyskwalifikujacaT1";
            this.colliczbaDyskwalifikujacaT1.Name = "colliczbaDyskwalifikujacaT1";
            this.colliczbaDyskwalifikujacaT1.Visible = true;
            this.colliczbaDyskwalifikujacaT1.VisibleIndex = 16;
            // 
            // colilosc
            // 
            this.colilosc.FieldName = "ilosc";
            this.colilosc.Name = "colilosc";
            this.colilosc.Visible = true;
            this.colilosc.VisibleIndex = 17;
            // 
            // coltare
            // 
            this.coltare.FieldName = "tare";
            this.coltare.Name = "coltare";
            this.coltare.Visible = true;
            this.coltare.VisibleIndex = 18;
            // 
            // colnr_partii
            // 
            this.colnr_partii.FieldName = "nr_partii";
            this.colnr_partii.Name = "colnr_partii";
            this.colnr_partii.Visible = true;
            this.colnr_partii.VisibleIndex = 19;
            this.colnr_partii.Width = 135;
            // 
            // coltypKontroli
            // 
            this.coltypKontroli.ColumnEdit = this.repKontroleKtpPanel;
            this.coltypKontroli.FieldName = "typKontroli";
            this.coltypKontroli.Name = "coltypKontroli";
            this.coltypKontroli.Visible = true;
            this.coltypKontroli.VisibleIndex = 20;
            // 
            // repKontroleKtpPanel
            // 
            this.repKontroleKtpPanel.AutoHeight = false;
            this.repKontroleKtpPanel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repKontroleKtpPanel.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repKontroleKtpPanel.Name = "repKontroleKtpPanel";
            // 
            // colstatus
            // 
            this.colstatus.ColumnEdit = this.repWynikKontroli;
            this.colstatus.FieldName = "status";
            this.colstatus.Name = "colstatus";
            this.colstatus.Visible = true;
            this.colstatus.VisibleIndex = 21;
            // 
            // colunit
            // 
            this.colunit.FieldName = "unit";
            this.colunit.Name = "colunit";
            this.colunit.Visible = true;
            this.colunit.VisibleIndex = 22;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitle.Appearance.Image = global::draroBex.Properties.Resources.menuBazaReceptur_32x32;
            this.lblTitle.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTitle.LineVisible = true;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1510, 32);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "Title";
            // 
            // item3
            // 
            this.item3.CustomizationFormText = "Dozowanie";
            this.item3.Location = new System.Drawing.Point(0, 371);
            this.item3.Name = "item3";
            this.item3.OptionsItemText.TextToControlDistance = 5;
            this.item3.Size = new System.Drawing.Size(1330, 59);
            this.item3.Text = "Dozowanie";
            // 
            // item4
            // 
            this.item4.CustomizationFormText = "Receptury";
            this.item4.Location = new System.Drawing.Point(0, 526);
            this.item4.Name = "item4";
            this.item4.OptionsItemText.TextToControlDistance = 5;
            this.item4.Size = new System.Drawing.Size(1252, 55);
            this.item4.Text = "Receptury";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "czerwona.png");
            this.imageList1.Images.SetKeyName(1, "zolta.png");
            this.imageList1.Images.SetKeyName(2, "zielona.png");
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barLargeButtonItem1,
            this.barLargeButtonItem4});
            this.barManager2.MaxItemId = 6;
            this.barManager2.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonItem4, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "barStaticItem2";
            this.barStaticItem2.Id = 1;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "barStaticItem3";
            this.barStaticItem3.Id = 2;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "vvvvvvvvvv";
            this.barLargeButtonItem1.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
            this.barLargeButtonItem1.Glyph = global::draroBex.Properties.Resources.transfer;
            this.barLargeButtonItem1.Id = 3;
            this.barLargeButtonItem1.ItemAppearance.Normal.Options.UseImage = true;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barLargeButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem4
            // 
            this.barLargeButtonItem4.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
            this.barLargeButtonItem4.Glyph = global::draroBex.Properties.Resources.disconnected;
            this.barLargeButtonItem4.Id = 5;
            this.barLargeButtonItem4.Name = "barLargeButtonItem4";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(1510, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 717);
            this.barDockControl2.Size = new System.Drawing.Size(1510, 43);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 717);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1510, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 717);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Labels|*.lb|All files|*.*";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 699);
            this.marqueeProgressBarControl1.MenuManager = this.barManager1;
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(1510, 18);
            this.marqueeProgressBarControl1.TabIndex = 21;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "vvvvvvvvvv";
            this.barLargeButtonItem2.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
            this.barLargeButtonItem2.Glyph = global::draroBex.Properties.Resources.czerwona;
            this.barLargeButtonItem2.Id = 3;
            this.barLargeButtonItem2.ItemAppearance.Normal.Options.UseImage = true;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Caption = "vvvvvvvvvv";
            this.barLargeButtonItem3.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
            this.barLargeButtonItem3.Glyph = global::draroBex.Properties.Resources.czerwona;
            this.barLargeButtonItem3.Id = 3;
            this.barLargeButtonItem3.ItemAppearance.Normal.Options.UseImage = true;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            this.barLargeButtonItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "rec.skl32.png");
            this.imageList3.Images.SetKeyName(1, "dozuj_automatycznie.png");
            this.imageList3.Images.SetKeyName(2, "wyjscia.png");
            this.imageList3.Images.SetKeyName(3, "opoznienie.png");
            this.imageList3.Images.SetKeyName(4, "zeruj.png");
            this.imageList3.Images.SetKeyName(5, "taruj.png");
            this.imageList3.Images.SetKeyName(6, "ustaw_tare.png");
            this.imageList3.Images.SetKeyName(7, "warunek_masy.png");
            this.imageList3.Images.SetKeyName(8, "warunek_wejsc.png");
            this.imageList3.Images.SetKeyName(9, "podaj_mase.png");
            this.imageList3.Images.SetKeyName(10, "podaj_liczbe_porcji_1.png");
            this.imageList3.Images.SetKeyName(11, "ustaw_flagi.png");
            this.imageList3.Images.SetKeyName(12, "warunek_flag.png");
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(247, 15);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panelControl2
            // 
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(200, 100);
            this.panelControl2.TabIndex = 0;
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.simpleButton1);
            this.layoutControl8.Controls.Add(this.comboBox2);
            this.layoutControl8.Controls.Add(this.textEdit1);
            this.layoutControl8.Controls.Add(this.textEdit2);
            this.layoutControl8.Controls.Add(this.pictureEdit16);
            this.layoutControl8.Controls.Add(this.lookUpEdit2);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(2, 2);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2606, 385, 250, 350);
            this.layoutControl8.Root = this.layoutControlGroup17;
            this.layoutControl8.Size = new System.Drawing.Size(267, 266);
            this.layoutControl8.TabIndex = 1;
            this.layoutControl8.Text = "layoutControl12";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = global::draroBex.Properties.Resources.usun16;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(229, 36);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(26, 22);
            this.simpleButton1.StyleController = this.layoutControl8;
            this.simpleButton1.TabIndex = 33;
            this.simpleButton1.Click += new System.EventHandler(this.btnDozAutoTowarClear_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(67, 110);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(188, 21);
            this.comboBox2.TabIndex = 27;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(114, 234);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Mask.EditMask = "n3";
            this.textEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit1.Size = new System.Drawing.Size(141, 20);
            this.textEdit1.StyleController = this.layoutControl8;
            this.textEdit1.TabIndex = 26;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(114, 74);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Mask.EditMask = "n3";
            this.textEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit2.Size = new System.Drawing.Size(141, 20);
            this.textEdit2.StyleController = this.layoutControl8;
            this.textEdit2.TabIndex = 25;
            // 
            // pictureEdit16
            // 
            this.pictureEdit16.EditValue = global::draroBex.Properties.Resources.dozuj_automatycznie;
            this.pictureEdit16.Location = new System.Drawing.Point(114, 135);
            this.pictureEdit16.Name = "pictureEdit16";
            this.pictureEdit16.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit16.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit16.Size = new System.Drawing.Size(141, 95);
            this.pictureEdit16.StyleController = this.layoutControl8;
            this.pictureEdit16.TabIndex = 23;
            // 
            // lookUpEdit2
            // 
            this.lookUpEdit2.Location = new System.Drawing.Point(114, 12);
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.lookUpEdit2.Size = new System.Drawing.Size(141, 20);
            this.lookUpEdit2.StyleController = this.layoutControl8;
            this.lookUpEdit2.TabIndex = 0;
            // 
            // layoutControlGroup17
            // 
            this.layoutControlGroup17.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup17.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup17.GroupBordersVisible = false;
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem71,
            this.layoutControlItem72,
            this.layoutControlItem73,
            this.layoutControlItem74});
            this.layoutControlGroup17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup17.Name = "layoutControlGroup12";
            this.layoutControlGroup17.Size = new System.Drawing.Size(267, 266);
            this.layoutControlGroup17.Text = "layoutControlGroup12";
            this.layoutControlGroup17.TextVisible = false;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.lookUpEdit2;
            this.layoutControlItem71.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem71.MinSize = new System.Drawing.Size(151, 24);
            this.layoutControlItem71.Name = "layoutControlItem29";
            this.layoutControlItem71.Size = new System.Drawing.Size(247, 62);
            this.layoutControlItem71.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem71.Text = "layoutControlItem29";
            this.layoutControlItem71.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.pictureEdit16;
            this.layoutControlItem72.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem72.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem72.Name = "layoutControlItem33";
            this.layoutControlItem72.Size = new System.Drawing.Size(247, 99);
            this.layoutControlItem72.Text = "DozujRecznie";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.textEdit2;
            this.layoutControlItem73.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem73.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem73.MinSize = new System.Drawing.Size(151, 24);
            this.layoutControlItem73.Name = "layoutControlItem34";
            this.layoutControlItem73.Size = new System.Drawing.Size(247, 61);
            this.layoutControlItem73.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem73.Text = "ProgWolny";
            this.layoutControlItem73.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.textEdit1;
            this.layoutControlItem74.CustomizationFormText = "Max";
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 222);
            this.layoutControlItem74.Name = "layoutControlItem35";
            this.layoutControlItem74.Size = new System.Drawing.Size(247, 24);
            this.layoutControlItem74.Text = "ProgSzybki";
            this.layoutControlItem74.TextSize = new System.Drawing.Size(99, 13);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 17);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(972, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem18";
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 19);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(972, 10);
            this.emptySpaceItem18.Text = "emptySpaceItem18";
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem17";
            this.emptySpaceItem17.Location = new System.Drawing.Point(0, 29);
            this.emptySpaceItem17.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(972, 24);
            this.emptySpaceItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem17.Text = "emptySpaceItem17";
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.CustomizationFormText = "LabelsimpleLabelItem2";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(111, 17);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(972, 17);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "LabelsimpleLabelItem2";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.textEditKodReceptury;
            this.layoutControlItem75.CustomizationFormText = "TextCodReceptury";
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem75.MaxSize = new System.Drawing.Size(691, 24);
            this.layoutControlItem75.MinSize = new System.Drawing.Size(691, 24);
            this.layoutControlItem75.Name = "TextCodReceptury";
            this.layoutControlItem75.Size = new System.Drawing.Size(691, 24);
            this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem75.Text = "Kod procesu dozowania:";
            this.layoutControlItem75.TextSize = new System.Drawing.Size(140, 13);
            this.layoutControlItem75.TextToControlDistance = 5;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.textEditKodReceptury;
            this.layoutControlItem76.CustomizationFormText = "TextCodReceptury";
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem76.MaxSize = new System.Drawing.Size(691, 24);
            this.layoutControlItem76.MinSize = new System.Drawing.Size(691, 24);
            this.layoutControlItem76.Name = "TextCodReceptury";
            this.layoutControlItem76.Size = new System.Drawing.Size(691, 24);
            this.layoutControlItem76.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem76.Text = "Kod procesu dozowania:";
            this.layoutControlItem76.TextSize = new System.Drawing.Size(140, 13);
            this.layoutControlItem76.TextToControlDistance = 5;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1510, 760);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTowarExpTrybKtp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTowaryEtyk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOperators)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOperatorsExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecipesCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWeightings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecipesReports2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecipeReports2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRecRepOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditRecRapKontrah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecipes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecipes2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecipes2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContractors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKontrachExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCarRaport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAdditional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUniversal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl2)).EndInit();
            this.popupContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecipesReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoodsCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colcodeEan13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colmasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colmassFast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colpower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colpowerFast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colchuteTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repitemKONTROLE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coltrybKtp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colszarza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colcena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colProgi_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colProgi_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repitemEtykiety)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colidEtykZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colidEtykZZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colgestosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colunitKtp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colliczbaDniWaznosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colvat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coldateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coldescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colingredients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colliczbaPorcji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colpoprawkaKanal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colpoprawkaKanal2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colpoprawkaKanal3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colpoprawkaKanal4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colmaskaWyjscDozowania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colmaskaWyjscDozowaniaSzybkiego)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colpoprawkaMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnodchylkaGorna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnkontrolaProgow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdittypOdchylk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumntypOdchylki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnodchylkaDolna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnidCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCustomImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnCustomImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnDodLDniWazn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditProcIdent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnProcIdent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWaluta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnWaluta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.item6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.item7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlReceptury)).EndInit();
            this.panelControlReceptury.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRecSzarza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRecTypSzarzy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKodReceptury.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaReceptury.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextNazwaReceprury)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();

      }
      #endregion
   }
}
