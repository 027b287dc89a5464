namespace draroBex {
    public partial class Form1 : DevExpress.XtraEditors.XtraForm {
        private void InitializeComponentPart5() {
            gridControlKTP.MainView = gridView10;
            gridControlKTP.MenuManager = barManager1;
            gridControlKTP.Name = "gridControlKTP";
            gridControlKTP.Size = new System.Drawing.Size(193, 495);
            gridControlKTP.TabIndex = 8;
            gridControlKTP.UseEmbeddedNavigator = true;
            gridControlKTP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView10});
            gridControlKTP.Visible = false;
            // 
            // gridView10
            // 
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn149,
            this.gridColumn150,
            this.gridColumn151,
            this.gridColumn152,
            this.gridColumn153,
            this.gridColumn154,
            this.gridColumn155,
            this.gridColumn156,
            this.gridColumn157,
            this.gridColumn158,
            this.gridColumn159,
            this.gridColumn160,
            this.gridColumn161,
            this.gridColumn162,
            this.gridColumn163,
            this.gridColumn164,
            this.gridColumn165,
            this.gridColumn166,
            this.gridColumn167,
            this.gridColumn168,
            this.gridColumn169,
            this.gridColumn170,
            this.colTypKontroliText});
            this.gridView10.GridControl = gridControlKTP;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsBehavior.Editable = false;
            this.gridView10.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView10.OptionsView.ColumnAutoWidth = false;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn149
            // 
            this.gridColumn149.DisplayFormat.FormatString = "F3";
            this.gridColumn149.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn149.FieldName = "id";
            this.gridColumn149.Name = "gridColumn149";
            this.gridColumn149.Width = 56;
            // 
            // gridColumn150
            // 
            this.gridColumn150.FieldName = "TimeStart";
            this.gridColumn150.Name = "gridColumn150";
            // 
            // gridColumn151
            // 
            this.gridColumn151.FieldName = "TimeStop";
            this.gridColumn151.Name = "gridColumn151";
            // 
            // gridColumn152
            // 
            this.gridColumn152.FieldName = "idOper";
            this.gridColumn152.Name = "gridColumn152";
            // 
            // gridColumn153
            // 
            this.gridColumn153.FieldName = "idTowar";
            this.gridColumn153.Name = "gridColumn153";
            // 
            // gridColumn154
            // 
            this.gridColumn154.FieldName = "licznoscPartii";
            this.gridColumn154.Name = "gridColumn154";
            // 
            // gridColumn155
            // 
            this.gridColumn155.FieldName = "liczbaPomiarow";
            this.gridColumn155.Name = "gridColumn155";
            // 
            // gridColumn156
            // 
            this.gridColumn156.FieldName = "suma";
            this.gridColumn156.Name = "gridColumn156";
            // 
            // gridColumn157
            // 
            this.gridColumn157.FieldName = "srednia";
            this.gridColumn157.Name = "gridColumn157";
            // 
            // gridColumn158
            // 
            this.gridColumn158.FieldName = "grSredniej";
            this.gridColumn158.Name = "gridColumn158";
            // 
            // gridColumn159
            // 
            this.gridColumn159.FieldName = "odchStand";
            this.gridColumn159.Name = "gridColumn159";
            // 
            // gridColumn160
            // 
            this.gridColumn160.FieldName = "min";
            this.gridColumn160.Name = "gridColumn160";
            // 
            // gridColumn161
            // 
            this.gridColumn161.FieldName = "max";
            this.gridColumn161.Name = "gridColumn161";
            // 
            // gridColumn162
            // 
            this.gridColumn162.FieldName = "T1";
            this.gridColumn162.Name = "gridColumn162";
            // 
            // gridColumn163
            // 
            this.gridColumn163.FieldName = "liczbaT1";
            this.gridColumn163.Name = "gridColumn163";
            // 
            // gridColumn164
            // 
            this.gridColumn164.FieldName = "liczba2T1";
            this.gridColumn164.Name = "gridColumn164";
            // 
            // gridColumn165
            // 
            this.gridColumn165.FieldName = "liczbaDyskwalifikujacaT1";
            this.gridColumn165.Name = "gridColumn165";
            // 
            // gridColumn166
            // 
            this.gridColumn166.FieldName = "ilosc";
            this.gridColumn166.Name = "gridColumn166";
            // 
            // gridColumn167
            // 
            this.gridColumn167.FieldName = "tare";
            this.gridColumn167.Name = "gridColumn167";
            // 
            // gridColumn168
            // 
            this.gridColumn168.FieldName = "nr_partii";
            this.gridColumn168.Name = "gridColumn168";
            this.gridColumn168.Visible = true;
            this.gridColumn168.VisibleIndex = 0;
            this.gridColumn168.Width = 316;
            // 
            // gridColumn169
            // 
            this.gridColumn169.FieldName = "status";
            this.gridColumn169.Name = "gridColumn169";
            // 
            // gridColumn170
            // 
            this.gridColumn170.FieldName = "unit";
            this.gridColumn170.Name = "gridColumn170";
            // 
            // colTypKontroliText
            // 
            this.colTypKontroliText.FieldName = "TypKontroliText";
            this.colTypKontroliText.Name = "colTypKontroliText";
            this.colTypKontroliText.OptionsColumn.ReadOnly = true;
            // 
            // gridControlCarRaport
            // 
            this.gridControlCarRaport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCarRaport.Location = new System.Drawing.Point(0, 0);
            this.gridControlCarRaport.MainView = this.gridView21;
            this.gridControlCarRaport.MenuManager = this.barManager1;
            this.gridControlCarRaport.Name = "gridControlCarRaport";
            this.gridControlCarRaport.Size = new System.Drawing.Size(193, 495);
            this.gridControlCarRaport.TabIndex = 19;
            this.gridControlCarRaport.UseEmbeddedNavigator = true;
            this.gridControlCarRaport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView21});
            this.gridControlCarRaport.Visible = false;
            // 
            // gridView21
            // 
            this.gridView21.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn139,
            this.gridColumn140,
            this.gridColumn141,
            this.gridColumn142,
            this.gridColumn143,
            this.gridColumn144,
            this.gridColumn145,
            this.gridColumn146,
            this.gridColumn147,
            this.gridColumn148});
            this.gridView21.GridControl = this.gridControlCarRaport;
            this.gridView21.Name = "gridView21";
            this.gridView21.OptionsBehavior.Editable = false;
            this.gridView21.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView21.OptionsView.ColumnAutoWidth = false;
            this.gridView21.OptionsView.ShowAutoFilterRow = true;
            // 
            // gridColumn139
            // 
            this.gridColumn139.FieldName = "id";
            this.gridColumn139.Name = "gridColumn139";
            this.gridColumn139.Visible = true;
            this.gridColumn139.VisibleIndex = 0;
            // 
            // gridColumn140
            // 
            this.gridColumn140.FieldName = "idSamochodu";
            this.gridColumn140.Name = "gridColumn140";
            this.gridColumn140.Visible = true;
            this.gridColumn140.VisibleIndex = 2;
            // 
            // gridColumn141
            // 
            this.gridColumn141.FieldName = "idTowaru";
            this.gridColumn141.Name = "gridColumn141";
            this.gridColumn141.Visible = true;
            this.gridColumn141.VisibleIndex = 1;
            this.gridColumn141.Width = 82;
            // 
            // gridColumn142
            // 
            this.gridColumn142.FieldName = "idKontrah";
            this.gridColumn142.Name = "gridColumn142";
            this.gridColumn142.Visible = true;
            this.gridColumn142.VisibleIndex = 3;
            // 
            // gridColumn143
            // 
            this.gridColumn143.FieldName = "idWazeniaWjazdowego";
            this.gridColumn143.Name = "gridColumn143";
            this.gridColumn143.Visible = true;
            this.gridColumn143.VisibleIndex = 4;
            // 
            // gridColumn144
            // 
            this.gridColumn144.FieldName = "idWazeniaWyjazdowego";
            this.gridColumn144.Name = "gridColumn144";
            this.gridColumn144.Visible = true;
            this.gridColumn144.VisibleIndex = 5;
            // 
            // gridColumn145
            // 
            this.gridColumn145.FieldName = "kierunek";
            this.gridColumn145.Name = "gridColumn145";
            this.gridColumn145.Visible = true;
            this.gridColumn145.VisibleIndex = 6;
            // 
            // gridColumn146
            // 
            this.gridColumn146.FieldName = "statusMasy";
            this.gridColumn146.Name = "gridColumn146";
            this.gridColumn146.Visible = true;
            this.gridColumn146.VisibleIndex = 7;
            // 
            // gridColumn147
            // 
            this.gridColumn147.FieldName = "masa";
            this.gridColumn147.Name = "gridColumn147";
            this.gridColumn147.Visible = true;
            this.gridColumn147.VisibleIndex = 8;
            // 
            // gridColumn148
            // 
            this.gridColumn148.FieldName = "statusTransakcji";
            this.gridColumn148.Name = "gridColumn148";
            this.gridColumn148.Visible = true;
            this.gridColumn148.VisibleIndex = 9;
            // 
            // gridControlAdditional
            // 
            this.gridControlAdditional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAdditional.Location = new System.Drawing.Point(0, 0);
            this.gridControlAdditional.MainView = this.gridView14;
            this.gridControlAdditional.MenuManager = this.barManager1;
            this.gridControlAdditional.Name = "gridControlAdditional";
            this.gridControlAdditional.Size = new System.Drawing.Size(193, 495);
            this.gridControlAdditional.TabIndex = 10;
            this.gridControlAdditional.UseEmbeddedNavigator = true;
            this.gridControlAdditional.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView14});
            this.gridControlAdditional.Visible = false;
            // 
            // gridView14
            // 
            this.gridView14.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn126,
            this.gridColumn127,
            this.gridColumn128});
            this.gridView14.GridControl = this.gridControlAdditional;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsBehavior.Editable = false;
            this.gridView14.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView14.OptionsView.ColumnAutoWidth = false;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn126
            // 
            this.gridColumn126.FieldName = "wartosc";
            this.gridColumn126.Name = "gridColumn126";
            this.gridColumn126.Width = 222;
            // 
            // gridColumn127
            // 
            this.gridColumn127.Caption = "Kod";
            this.gridColumn127.DisplayFormat.FormatString = "F3";
            this.gridColumn127.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn127.FieldName = "numer";
            this.gridColumn127.Name = "gridColumn127";
            this.gridColumn127.Visible = true;
            this.gridColumn127.VisibleIndex = 0;
            this.gridColumn127.Width = 258;
            // 
            // gridColumn128
            // 
            this.gridColumn128.DisplayFormat.FormatString = "F3";
            this.gridColumn128.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn128.FieldName = "id";
            this.gridColumn128.Name = "gridColumn128";
            // 
            // gridControlUniversal
            // 
            this.gridControlUniversal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUniversal.Location = new System.Drawing.Point(0, 0);
            this.gridControlUniversal.MainView = this.gridView26;
            this.gridControlUniversal.MenuManager = this.barManager1;
            this.gridControlUniversal.Name = "gridControlUniversal";
            this.gridControlUniversal.Size = new System.Drawing.Size(193, 495);
            this.gridControlUniversal.TabIndex = 23;
            this.gridControlUniversal.UseEmbeddedNavigator = true;
            this.gridControlUniversal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView26});
            this.gridControlUniversal.Visible = false;
            this.gridControlUniversal.Click += new System.EventHandler(this.gridControlUniversal_Click);
            // 
            // gridView26
            // 
            this.gridView26.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn129,
            this.gridColumn130,
            this.gridColumn131,
            this.gridColumn132});
            this.gridView26.GridControl = this.gridControlUniversal;
            this.gridView26.Name = "gridView26";
            this.gridView26.OptionsBehavior.Editable = false;
            this.gridView26.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView26.OptionsView.ColumnAutoWidth = false;
            this.gridView26.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn129
            // 
            this.gridColumn129.Caption = "Wartość";
            this.gridColumn129.FieldName = "wartosc";
            this.gridColumn129.Name = "gridColumn129";
            this.gridColumn129.Visible = true;
            this.gridColumn129.VisibleIndex = 2;
            this.gridColumn129.Width = 222;
            // 
            // gridColumn130
            // 
            this.gridColumn130.Caption = "Kod";
            this.gridColumn130.DisplayFormat.FormatString = "F3";
            this.gridColumn130.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn130.FieldName = "numer";
            this.gridColumn130.Name = "gridColumn130";
            this.gridColumn130.Visible = true;
            this.gridColumn130.VisibleIndex = 0;
            this.gridColumn130.Width = 110;
            // 
            // gridColumn131
            // 
            this.gridColumn131.DisplayFormat.FormatString = "F3";
            this.gridColumn131.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn131.FieldName = "id";
            this.gridColumn131.Name = "gridColumn131";
            // 
            // gridColumn132
            // 
            this.gridColumn132.Caption = "Nazwa";
            this.gridColumn132.FieldName = "nazwa";
            this.gridColumn132.Name = "gridColumn132";
            this.gridColumn132.Visible = true;
            this.gridColumn132.VisibleIndex = 1;
            // 
            // popupContainerControl2
            // 
            this.popupContainerControl2.Controls.Add(this.propertyGridControl8);
            this.popupContainerControl2.Location = new System.Drawing.Point(24, 96);
            this.popupContainerControl2.Name = "popupContainerControl2";
            this.popupContainerControl2.Size = new System.Drawing.Size(233, 193);
            this.popupContainerControl2.TabIndex = 17;
            // 
            // propertyGridControl8
            // 
            this.propertyGridControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl8.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControl8.Name = "propertyGridControl8";
            this.propertyGridControl8.OptionsView.ShowRootCategories = false;
            this.propertyGridControl8.Size = new System.Drawing.Size(233, 193);
            this.propertyGridControl8.TabIndex = 0;
            // 
            // gridControlCar
            // 
            this.gridControlCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCar.Location = new System.Drawing.Point(0, 0);
            this.gridControlCar.MainView = this.gridView19;
            this.gridControlCar.MenuManager = this.barManager1;
            this.gridControlCar.Name = "gridControlCar";
            this.gridControlCar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit14});
            this.gridControlCar.Size = new System.Drawing.Size(193, 495);
            this.gridControlCar.TabIndex = 18;
            this.gridControlCar.UseEmbeddedNavigator = true;
            this.gridControlCar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView19});
            this.gridControlCar.Visible = false;
            // 
            // gridView19
            // 
            this.gridView19.GridControl = this.gridControlCar;
            this.gridView19.Name = "gridView19";
            this.gridView19.OptionsBehavior.Editable = false;
            this.gridView19.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView19.OptionsView.ColumnAutoWidth = false;
            this.gridView19.OptionsView.ShowAutoFilterRow = true;
            this.gridView19.OptionsView.ShowFooter = true;
            this.gridView19.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemLookUpEdit14
            // 
            this.repositoryItemLookUpEdit14.AutoHeight = false;
            this.repositoryItemLookUpEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit14.Name = "repositoryItemLookUpEdit14";
            // 
            // gridControlRecipesReports
            // 
            this.gridControlRecipesReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRecipesReports.Location = new System.Drawing.Point(0, 0);
            this.gridControlRecipesReports.MainView = this.gridView17;
            this.gridControlRecipesReports.MenuManager = this.barManager1;
            this.gridControlRecipesReports.Name = "gridControlRecipesReports";
            this.gridControlRecipesReports.Size = new System.Drawing.Size(193, 495);
            this.gridControlRecipesReports.TabIndex = 15;
            this.gridControlRecipesReports.UseEmbeddedNavigator = true;
            this.gridControlRecipesReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView17});
            this.gridControlRecipesReports.Visible = false;
            // 
            // gridView17
            // 
            this.gridView17.GridControl = this.gridControlRecipesReports;
            this.gridView17.Name = "gridView17";
            this.gridView17.OptionsBehavior.Editable = false;
            this.gridView17.OptionsView.ColumnAutoWidth = false;
            this.gridView17.OptionsView.ShowAutoFilterRow = true;
            // 
            // gridControlGoodsCard
            // 
            this.gridControlGoodsCard.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControlGoodsCard.EmbeddedNavigator
            // 
            this.gridControlGoodsCard.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlGoodsCard.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlGoodsCard.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlGoodsCard.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlGoodsCard.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlGoodsCard.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControlGoodsCard.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControlGoodsCard.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControlGoodsCard.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlGoodsCard.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControlGoodsCard.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlGoodsCard.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlGoodsCard.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.gridControlGoodsCard.Location = new System.Drawing.Point(0, 0);
            this.gridControlGoodsCard.MainView = this.layoutView1;
            this.gridControlGoodsCard.MenuManager = this.barManager1;
            this.gridControlGoodsCard.Name = "gridControlGoodsCard";
            this.gridControlGoodsCard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repitemKONTROLE,
            this.repitemEtykiety,
            this.repositoryItemDateEdit1,
            this.repositoryItemPopupContainerEdit2,
            this.repositoryItemPopupContainerEdit4,
            this.repositoryItemTextEdit1,
            this.repositoryItemLookUpEdit12,
            this.repositoryItemLookUpEdittypOdchylk,
            this.repositoryItemComboBox3,
            this.repositoryItemLookUpEditCategory,
            this.repositoryItemLookUpEditCustomImages,
            this.repositoryItemLookUpEditWaluta,
            this.repositoryItemLookUpEditProcIdent});
            this.gridControlGoodsCard.Size = new System.Drawing.Size(1096, 495);
            this.gridControlGoodsCard.TabIndex = 3;
            this.gridControlGoodsCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView1});
            this.gridControlGoodsCard.Visible = false;
            // 
            // layoutView1
            // 
            this.layoutView1.ActiveFilterEnabled = false;
            this.layoutView1.Appearance.Card.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutView1.Appearance.Card.Options.UseFont = true;
            this.layoutView1.Appearance.CardCaption.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView1.Appearance.CardCaption.Options.UseFont = true;
            this.layoutView1.Appearance.FieldCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.layoutView1.Appearance.FieldCaption.Options.UseBackColor = true;
            this.layoutView1.Appearance.FieldEditingValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView1.Appearance.FieldEditingValue.Options.UseFont = true;
            this.layoutView1.Appearance.FieldEditingValue.Options.UseTextOptions = true;
            this.layoutView1.Appearance.FieldEditingValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutView1.Appearance.FieldValue.BackColor = System.Drawing.Color.White;
            this.layoutView1.Appearance.FieldValue.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.layoutView1.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView1.Appearance.FieldValue.Options.UseBackColor = true;
            this.layoutView1.Appearance.FieldValue.Options.UseBorderColor = true;
            this.layoutView1.Appearance.FieldValue.Options.UseFont = true;
            this.layoutView1.Appearance.FieldValue.Options.UseTextOptions = true;
            this.layoutView1.Appearance.FieldValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutView1.CardHorzInterval = 1;
            this.layoutView1.CardMinSize = new System.Drawing.Size(612, 598);
            this.layoutView1.CardVertInterval = 1;
            this.layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumn1,
            this.layoutViewColumn2,
            this.colcodeEan13,
            this.layoutViewColumn3,
            this.colmasa,
            this.colmassFast,
            this.colpower,
            this.colpowerFast,
            this.colchuteTime,
            this.coltara,
            this.coltrybKtp,
            this.colszarza,
            this.colcena,
            this.colProgi_Min,
            this.colProgi_Max,
            this.layoutViewColumn4,
            this.colidEtykZ,
            this.colidEtykZZ,
            this.colgestosc,
            this.colunitKtp,
            this.colliczbaDniWaznosci,
            this.colvat,
            this.coldateTime,
            this.coldescription,
            this.colingredients,
            this.colliczbaPorcji,
            this.colpoprawkaKanal1,
            this.colpoprawkaKanal2,
            this.colpoprawkaKanal3,
            this.colpoprawkaKanal4,
            this.colmaskaWyjscDozowania,
            this.colmaskaWyjscDozowaniaSzybkiego,
            this.colpoprawkaMax,
            this.layoutViewColumnodchylkaGorna,
            this.layoutViewColumnkontrolaProgow,
            this.layoutViewColumntypOdchylki,
            this.layoutViewColumnodchylkaDolna,
            this.layoutViewColumn11,
            this.layoutViewColumn12,
            this.layoutViewColumn13,
            this.layoutViewColumn5,
            this.layoutViewColumn6,
            this.layoutViewColumn7,
            this.layoutViewColumn9,
            this.layoutViewColumn10,
            this.layoutViewColumn22,
            this.layoutViewColumn23,
            this.layoutViewColumn24,
            this.layoutViewColumn25,
            this.layoutViewColumn26,
            this.layoutViewColumn27,
            this.layoutViewColumn28,
            this.layoutViewColumn29,
            this.layoutViewColumn30,
            this.layoutViewColumn31,
            this.layoutViewColumn32,
            this.layoutViewColumn33,
            this.layoutViewColumnidCategory,
            this.layoutViewColumn34,
            this.layoutViewColumnCustomImage,
            this.layoutViewColumnDodLDniWazn,
            this.layoutViewColumnProcIdent,
            this.layoutViewColumnWaluta});
            this.layoutView1.GridControl = this.gridControlGoodsCard;
            this.layoutView1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.item6});
            this.layoutView1.Name = "layoutView1";
            this.layoutView1.OptionsCustomization.AllowFilter = false;
            this.layoutView1.OptionsCustomization.AllowSort = false;
            this.layoutView1.OptionsCustomization.UseAdvancedRuntimeCustomization = true;
            this.layoutView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.layoutView1.OptionsFilter.AllowFilterEditor = false;
            this.layoutView1.OptionsFilter.AllowMRUFilterList = false;
            this.layoutView1.OptionsItemText.TextToControlDistance = 10;
            this.layoutView1.OptionsLayout.StoreAllOptions = true;
            this.layoutView1.OptionsLayout.StoreAppearance = true;
            this.layoutView1.OptionsView.CardArrangeRule = DevExpress.XtraGrid.Views.Layout.LayoutCardArrangeRule.AllowPartialCards;
            this.layoutView1.OptionsView.CardsAlignment = DevExpress.XtraGrid.Views.Layout.CardsAlignment.Near;
            this.layoutView1.OptionsView.ShowCardCaption = false;
            this.layoutView1.OptionsView.ShowCardExpandButton = false;
            this.layoutView1.OptionsView.ShowCardFieldBorders = true;
            this.layoutView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.layoutView1.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Carousel;
            this.layoutView1.TemplateCard = this.layoutViewCard7;
            // 
            // layoutViewColumn1
            // 
            this.layoutViewColumn1.Caption = "Nazwa";
            this.layoutViewColumn1.CustomizationCaption = "Nazwa";
            this.layoutViewColumn1.FieldName = "name";
            this.layoutViewColumn1.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_layoutViewColumn1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn2
            // 
            this.layoutViewColumn2.Caption = "Kod";
            this.layoutViewColumn2.CustomizationCaption = "Kod";
            this.layoutViewColumn2.FieldName = "code";
            this.layoutViewColumn2.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumn2.Name = "layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 28);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_layoutViewColumn2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colcodeEan13
            // 
            this.colcodeEan13.Caption = "Kod EAN";
            this.colcodeEan13.CustomizationCaption = "Kod EAN";
            this.colcodeEan13.FieldName = "codeEan13";
            this.colcodeEan13.LayoutViewField = this.layoutViewField_colcodeEan13;
            this.colcodeEan13.Name = "colcodeEan13";
            this.layoutViewField_colcodeEan13.EditorPreferredWidth = 393;
            this.layoutViewField_colcodeEan13.Location = new System.Drawing.Point(0, 56);
            this.layoutViewField_colcodeEan13.Name = "layoutViewField_colcodeEan13";
            this.layoutViewField_colcodeEan13.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colcodeEan13.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colcodeEan13.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn3
            // 
            this.layoutViewColumn3.Caption = "id";
            this.layoutViewColumn3.CustomizationCaption = "id";
            this.layoutViewColumn3.FieldName = "id";
            this.layoutViewColumn3.LayoutViewField = this.layoutViewField_layoutViewColumn3;
            this.layoutViewColumn3.Name = "layoutViewColumn3";
            this.layoutViewField_layoutViewColumn3.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn3.Location = new System.Drawing.Point(0, 84);
            this.layoutViewField_layoutViewColumn3.Name = "layoutViewField_layoutViewColumn3";
            this.layoutViewField_layoutViewColumn3.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_layoutViewColumn3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_layoutViewColumn3.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colmasa
            // 
            this.colmasa.Caption = "Masa";
            this.colmasa.CustomizationCaption = "Masa";
            this.colmasa.FieldName = "masa";
            this.colmasa.LayoutViewField = this.layoutViewField_colmasa;
            this.colmasa.Name = "colmasa";
            this.layoutViewField_colmasa.EditorPreferredWidth = 393;
            this.layoutViewField_colmasa.Location = new System.Drawing.Point(0, 112);
            this.layoutViewField_colmasa.Name = "layoutViewField_colmasa";
            this.layoutViewField_colmasa.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colmasa.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colmasa.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colmassFast
            // 
            this.colmassFast.CustomizationCaption = "mass Fast";
            this.colmassFast.FieldName = "massFast";
            this.colmassFast.LayoutViewField = this.layoutViewField_colmassFast;
            this.colmassFast.Name = "colmassFast";
            this.layoutViewField_colmassFast.EditorPreferredWidth = 393;
            this.layoutViewField_colmassFast.Location = new System.Drawing.Point(0, 140);
            this.layoutViewField_colmassFast.Name = "layoutViewField_colmassFast";
            this.layoutViewField_colmassFast.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colmassFast.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colmassFast.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colpower
            // 
            this.colpower.CustomizationCaption = "power";
            this.colpower.FieldName = "power";
            this.colpower.LayoutViewField = this.layoutViewField_colpower;
            this.colpower.Name = "colpower";
            this.layoutViewField_colpower.EditorPreferredWidth = 393;
            this.layoutViewField_colpower.Location = new System.Drawing.Point(0, 168);
            this.layoutViewField_colpower.Name = "layoutViewField_colpower";
            this.layoutViewField_colpower.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colpower.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colpower.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colpowerFast
            // 
            this.colpowerFast.CustomizationCaption = "power Fast";
            this.colpowerFast.FieldName = "powerFast";
            this.colpowerFast.LayoutViewField = this.layoutViewField_colpowerFast;
            this.colpowerFast.Name = "colpowerFast";
            this.layoutViewField_colpowerFast.EditorPreferredWidth = 393;
            this.layoutViewField_colpowerFast.Location = new System.Drawing.Point(0, 196);
            this.layoutViewField_colpowerFast.Name = "layoutViewField_colpowerFast";
            this.layoutViewField_colpowerFast.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colpowerFast.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colpowerFast.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colchuteTime
            // 
            this.colchuteTime.CustomizationCaption = "chute Time";
            this.colchuteTime.FieldName = "chuteTime";
            this.colchuteTime.LayoutViewField = this.layoutViewField_colchuteTime;
            this.colchuteTime.Name = "colchuteTime";
            this.layoutViewField_colchuteTime.EditorPreferredWidth = 393;
            this.layoutViewField_colchuteTime.Location = new System.Drawing.Point(0, 224);
            this.layoutViewField_colchuteTime.Name = "layoutViewField_colchuteTime";
            this.layoutViewField_colchuteTime.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colchuteTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colchuteTime.TextSize = new System.Drawing.Size(209, 13);
            // 
            // coltara
            // 
            this.coltara.Caption = "Tara";
            this.coltara.CustomizationCaption = "Tara";
            this.coltara.FieldName = "tara";
            this.coltara.LayoutViewField = this.layoutViewField_coltara;
            this.coltara.Name = "coltara";
            this.layoutViewField_coltara.EditorPreferredWidth = 393;
            this.layoutViewField_coltara.Location = new System.Drawing.Point(0, 252);
            this.layoutViewField_coltara.Name = "layoutViewField_coltara";
            this.layoutViewField_coltara.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_coltara.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_coltara.TextSize = new System.Drawing.Size(209, 13);
            // 
            // coltrybKtp
            // 
            this.coltrybKtp.ColumnEdit = this.repitemKONTROLE;
            this.coltrybKtp.CustomizationCaption = "tryb Ktp";
            this.coltrybKtp.FieldName = "trybKtp";
            this.coltrybKtp.LayoutViewField = this.layoutViewField_coltrybKtp;
            this.coltrybKtp.Name = "coltrybKtp";
            // 
            // repitemKONTROLE
            // 
            this.repitemKONTROLE.AutoHeight = false;
            this.repitemKONTROLE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repitemKONTROLE.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repitemKONTROLE.Name = "repitemKONTROLE";
            this.layoutViewField_coltrybKtp.EditorPreferredWidth = 393;
            this.layoutViewField_coltrybKtp.Location = new System.Drawing.Point(0, 280);
            this.layoutViewField_coltrybKtp.Name = "layoutViewField_coltrybKtp";
            this.layoutViewField_coltrybKtp.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_coltrybKtp.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_coltrybKtp.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colszarza
            // 
            this.colszarza.CustomizationCaption = "szarza";
            this.colszarza.FieldName = "szarza";
            this.colszarza.LayoutViewField = this.layoutViewField_colszarza;
            this.colszarza.Name = "colszarza";
            this.layoutViewField_colszarza.EditorPreferredWidth = 393;
            this.layoutViewField_colszarza.Location = new System.Drawing.Point(0, 308);
            this.layoutViewField_colszarza.Name = "layoutViewField_colszarza";
            this.layoutViewField_colszarza.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colszarza.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colszarza.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colcena
            // 
            this.colcena.CustomizationCaption = "cena";
            this.colcena.FieldName = "cena";
            this.colcena.LayoutViewField = this.layoutViewField_colcena;
            this.colcena.Name = "colcena";
            this.layoutViewField_colcena.EditorPreferredWidth = 393;
            this.layoutViewField_colcena.Location = new System.Drawing.Point(0, 336);
            this.layoutViewField_colcena.Name = "layoutViewField_colcena";
            this.layoutViewField_colcena.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colcena.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colcena.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colProgi_Min
            // 
            this.colProgi_Min.CustomizationCaption = "Progi_Min";
            this.colProgi_Min.FieldName = "Progi_Min";
            this.colProgi_Min.LayoutViewField = this.layoutViewField_colProgi_Min;
            this.colProgi_Min.Name = "colProgi_Min";
            this.layoutViewField_colProgi_Min.EditorPreferredWidth = 393;
            this.layoutViewField_colProgi_Min.Location = new System.Drawing.Point(0, 364);
            this.layoutViewField_colProgi_Min.Name = "layoutViewField_colProgi_Min";
            this.layoutViewField_colProgi_Min.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colProgi_Min.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colProgi_Min.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colProgi_Max
            // 
            this.colProgi_Max.CustomizationCaption = "Progi_Max";
            this.colProgi_Max.FieldName = "Progi_Max";
            this.colProgi_Max.LayoutViewField = this.layoutViewField_colProgi_Max;
            this.colProgi_Max.Name = "colProgi_Max";
            this.layoutViewField_colProgi_Max.EditorPreferredWidth = 393;
            this.layoutViewField_colProgi_Max.Location = new System.Drawing.Point(0, 392);
            this.layoutViewField_colProgi_Max.Name = "layoutViewField_colProgi_Max";
            this.layoutViewField_colProgi_Max.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colProgi_Max.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colProgi_Max.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutViewColumn4
            // 
            this.layoutViewColumn4.ColumnEdit = this.repitemEtykiety;
            this.layoutViewColumn4.CustomizationCaption = "Label";
            this.layoutViewColumn4.FieldName = "idEtyk";
            this.layoutViewColumn4.LayoutViewField = this.layoutViewField_layoutViewColumn4;
            this.layoutViewColumn4.Name = "layoutViewColumn4";
            // 
            // repitemEtykiety
            // 
            this.repitemEtykiety.AutoHeight = false;
            this.repitemEtykiety.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repitemEtykiety.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repitemEtykiety.Name = "repitemEtykiety";
            this.layoutViewField_layoutViewColumn4.EditorPreferredWidth = 393;
            this.layoutViewField_layoutViewColumn4.Location = new System.Drawing.Point(0, 420);
            this.layoutViewField_layoutViewColumn4.Name = "layoutViewField_layoutViewColumn4";
            this.layoutViewField_layoutViewColumn4.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_layoutViewColumn4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_layoutViewColumn4.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colidEtykZ
            // 
            this.colidEtykZ.ColumnEdit = this.repitemEtykiety;
            this.colidEtykZ.CustomizationCaption = "id Etyk Z";
            this.colidEtykZ.FieldName = "idEtykZ";
            this.colidEtykZ.LayoutViewField = this.layoutViewField_colidEtykZ;
            this.colidEtykZ.Name = "colidEtykZ";
            this.layoutViewField_colidEtykZ.EditorPreferredWidth = 393;
            this.layoutViewField_colidEtykZ.Location = new System.Drawing.Point(0, 448);
            this.layoutViewField_colidEtykZ.Name = "layoutViewField_colidEtykZ";
            this.layoutViewField_colidEtykZ.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colidEtykZ.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colidEtykZ.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colidEtykZZ
            // 
            this.colidEtykZZ.ColumnEdit = this.repitemEtykiety;
            this.colidEtykZZ.CustomizationCaption = "id Etyk ZZ";
            this.colidEtykZZ.FieldName = "idEtykZZ";
            this.colidEtykZZ.LayoutViewField = this.layoutViewField_colidEtykZZ;
            this.colidEtykZZ.Name = "colidEtykZZ";
            this.layoutViewField_colidEtykZZ.EditorPreferredWidth = 393;
            this.layoutViewField_colidEtykZZ.Location = new System.Drawing.Point(0, 476);
            this.layoutViewField_colidEtykZZ.Name = "layoutViewField_colidEtykZZ";
            this.layoutViewField_colidEtykZZ.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colidEtykZZ.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colidEtykZZ.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colgestosc
            // 
            this.colgestosc.CustomizationCaption = "gestosc";
            this.colgestosc.FieldName = "gestosc";
            this.colgestosc.LayoutViewField = this.layoutViewField_colgestosc;
            this.colgestosc.Name = "colgestosc";
            this.layoutViewField_colgestosc.EditorPreferredWidth = 393;
            this.layoutViewField_colgestosc.Location = new System.Drawing.Point(0, 504);
            this.layoutViewField_colgestosc.Name = "layoutViewField_colgestosc";
            this.layoutViewField_colgestosc.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colgestosc.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colgestosc.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colunitKtp
            // 
            this.colunitKtp.ColumnEdit = this.repositoryItemComboBox1;
            this.colunitKtp.CustomizationCaption = "unit Ktp";
            this.colunitKtp.FieldName = "unitKtp";
            this.colunitKtp.LayoutViewField = this.layoutViewField_colunitKtp;
            this.colunitKtp.Name = "colunitKtp";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "g",
            "ml"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.layoutViewField_colunitKtp.EditorPreferredWidth = 393;
            this.layoutViewField_colunitKtp.Location = new System.Drawing.Point(0, 532);
            this.layoutViewField_colunitKtp.Name = "layoutViewField_colunitKtp";
            this.layoutViewField_colunitKtp.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colunitKtp.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colunitKtp.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colliczbaDniWaznosci
            // 
            this.colliczbaDniWaznosci.CustomizationCaption = "liczba Dni Waznosci";
            this.colliczbaDniWaznosci.FieldName = "liczbaDniWaznosci";
            this.colliczbaDniWaznosci.LayoutViewField = this.layoutViewField_colliczbaDniWaznosci;
            this.colliczbaDniWaznosci.Name = "colliczbaDniWaznosci";
            this.layoutViewField_colliczbaDniWaznosci.EditorPreferredWidth = 393;
            this.layoutViewField_colliczbaDniWaznosci.Location = new System.Drawing.Point(0, 560);
            this.layoutViewField_colliczbaDniWaznosci.Name = "layoutViewField_colliczbaDniWaznosci";
            this.layoutViewField_colliczbaDniWaznosci.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colliczbaDniWaznosci.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colliczbaDniWaznosci.TextSize = new System.Drawing.Size(209, 13);
            // 
            // colvat
            // 
            this.colvat.CustomizationCaption = "vat";
            this.colvat.FieldName = "vat";
            this.colvat.LayoutViewField = this.layoutViewField_colvat;
            this.colvat.Name = "colvat";
            this.layoutViewField_colvat.EditorPreferredWidth = 393;
            this.layoutViewField_colvat.Location = new System.Drawing.Point(0, 588);
            this.layoutViewField_colvat.Name = "layoutViewField_colvat";
            this.layoutViewField_colvat.Size = new System.Drawing.Size(614, 28);
            this.layoutViewField_colvat.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colvat.TextSize = new System.Drawing.Size(209, 13);
            // 
            // coldateTime
            // 
            this.coldateTime.ColumnEdit = this.repositoryItemDateEdit1;
            this.coldateTime.CustomizationCaption = "date Time";
            this.coldateTime.FieldName = "dateTime";
            this.coldateTime.LayoutViewField = this.layoutViewField_coldateTime;
            this.coldateTime.Name = "coldateTime";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        }
    }
}
