namespace draroBex
{
    partial class Form1
    {
        private void InitializeComponentPart4()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 717);
            this.barDockControlBottom.Size = new System.Drawing.Size(1510, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 717);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1510, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 717);
            // 
            // gridControlCar1
            // 
            this.gridControlCar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCar1.Location = new System.Drawing.Point(0, 0);
            this.gridControlCar1.MainView = this.gridView22;
            this.gridControlCar1.MenuManager = this.barManager1;
            this.gridControlCar1.Name = "gridControlCar1";
            this.gridControlCar1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit24});
            this.gridControlCar1.Size = new System.Drawing.Size(193, 495);
            this.gridControlCar1.TabIndex = 20;
            this.gridControlCar1.UseEmbeddedNavigator = true;
            this.gridControlCar1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView22});
            this.gridControlCar1.Visible = false;
            // 
            // gridView22
            // 
            this.gridView22.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn133,
            this.gridColumn134,
            this.gridColumn135,
            this.gridColumn136,
            this.gridColumn137,
            this.gridColumn138});
            this.gridView22.GridControl = this.gridControlCar1;
            this.gridView22.Name = "gridView22";
            this.gridView22.OptionsBehavior.Editable = false;
            this.gridView22.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView22.OptionsView.ColumnAutoWidth = false;
            this.gridView22.OptionsView.ShowAutoFilterRow = true;
            this.gridView22.OptionsView.ShowFooter = true;
            this.gridView22.OptionsView.ShowGroupPanel = false;
            this.gridView22.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn134, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn133
            // 
            this.gridColumn133.DisplayFormat.FormatString = "F3";
            this.gridColumn133.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn133.FieldName = "id";
            this.gridColumn133.Name = "gridColumn133";
            this.gridColumn133.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn134
            // 
            this.gridColumn134.Caption = "Nazwa";
            this.gridColumn134.FieldName = "name";
            this.gridColumn134.Name = "gridColumn134";
            this.gridColumn134.Visible = true;
            this.gridColumn134.VisibleIndex = 1;
            this.gridColumn134.Width = 146;
            // 
            // gridColumn135
            // 
            this.gridColumn135.Caption = "Kod";
            this.gridColumn135.FieldName = "code";
            this.gridColumn135.Name = "gridColumn135";
            this.gridColumn135.Visible = true;
            this.gridColumn135.VisibleIndex = 0;
            this.gridColumn135.Width = 51;
            // 
            // gridColumn136
            // 
            this.gridColumn136.Caption = "Numer karty";
            this.gridColumn136.FieldName = "cardIdString";
            this.gridColumn136.Name = "gridColumn136";
            this.gridColumn136.Visible = true;
            this.gridColumn136.VisibleIndex = 2;
            // 
            // gridColumn137
            // 
            this.gridColumn137.Caption = "Opis";
            this.gridColumn137.FieldName = "description";
            this.gridColumn137.Name = "gridColumn137";
            this.gridColumn137.Visible = true;
            this.gridColumn137.VisibleIndex = 3;
            // 
            // gridColumn138
            // 
            this.gridColumn138.Caption = "Tara";
            this.gridColumn138.FieldName = "tara";
            this.gridColumn138.Name = "gridColumn138";
            this.gridColumn138.Visible = true;
            this.gridColumn138.VisibleIndex = 4;
            // 
            // repositoryItemLookUpEdit24
            // 
            this.repositoryItemLookUpEdit24.AutoHeight = false;
            this.repositoryItemLookUpEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit24.Name = "repositoryItemLookUpEdit24";
            // 
            // gridControlOperators
            // 
            this.gridControlOperators.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOperators.Location = new System.Drawing.Point(0, 0);
            this.gridControlOperators.MainView = this.gridView2;
            this.gridControlOperators.MenuManager = this.barManager1;
            this.gridControlOperators.Name = "gridControlOperators";
            this.gridControlOperators.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemOperatorsExport});
            this.gridControlOperators.Size = new System.Drawing.Size(193, 495);
            this.gridControlOperators.TabIndex = 3;
            this.gridControlOperators.UseEmbeddedNavigator = true;
            this.gridControlOperators.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridControlOperators.Visible = false;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn100,
            this.gridColumn101,
            this.gridColumn102,
            this.gridColumn103,
            this.gridColumn104,
            this.gridColumn105});
            this.gridView2.GridControl = this.gridControlOperators;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn101, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn100
            // 
            this.gridColumn100.Caption = "Nazwa";
            this.gridColumn100.DisplayFormat.FormatString = "F3";
            this.gridColumn100.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn100.FieldName = "name";
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.Visible = true;
            this.gridColumn100.VisibleIndex = 1;
            this.gridColumn100.Width = 102;
            // 
            // gridColumn101
            // 
            this.gridColumn101.Caption = "Kod";
            this.gridColumn101.DisplayFormat.FormatString = "F3";
            this.gridColumn101.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn101.FieldName = "code";
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 0;
            this.gridColumn101.Width = 55;
            // 
            // gridColumn102
            // 
            this.gridColumn102.FieldName = "password";
            this.gridColumn102.Name = "gridColumn102";
            // 
            // gridColumn103
            // 
            this.gridColumn103.FieldName = "id";
            this.gridColumn103.Name = "gridColumn103";
            // 
            // gridColumn104
            // 
            this.gridColumn104.Caption = "Uprawnienia";
            this.gridColumn104.ColumnEdit = this.repositoryItemOperatorsExport;
            this.gridColumn104.DisplayFormat.FormatString = "F3";
            this.gridColumn104.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn104.FieldName = "permission";
            this.gridColumn104.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.Visible = true;
            this.gridColumn104.VisibleIndex = 2;
            this.gridColumn104.Width = 83;
            // 
            // repositoryItemOperatorsExport
            // 
            this.repositoryItemOperatorsExport.AutoHeight = false;
            this.repositoryItemOperatorsExport.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemOperatorsExport.Name = "repositoryItemOperatorsExport";
            // 
            // gridColumn105
            // 
            this.gridColumn105.Caption = "Numer karty";
            this.gridColumn105.FieldName = "cardIdString";
            this.gridColumn105.Name = "gridColumn105";
            this.gridColumn105.Visible = true;
            this.gridColumn105.VisibleIndex = 3;
            this.gridColumn105.Width = 89;
            // 
            // gridControlRecipesCard
            // 
            this.gridControlRecipesCard.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlRecipesCard.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlRecipesCard.Location = new System.Drawing.Point(0, 0);
            this.gridControlRecipesCard.MainView = this.gridView16;
            this.gridControlRecipesCard.MenuManager = this.barManager1;
            this.gridControlRecipesCard.Name = "gridControlRecipesCard";
            this.gridControlRecipesCard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit6,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4,
            this.repositoryItemLookUpEdit5});
            this.gridControlRecipesCard.Size = new System.Drawing.Size(193, 495);
            this.gridControlRecipesCard.TabIndex = 14;
            this.gridControlRecipesCard.UseEmbeddedNavigator = true;
            this.gridControlRecipesCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView16,
            this.gridView13});
            this.gridControlRecipesCard.Visible = false;
            // 
            // gridView16
            // 
            this.gridView16.GridControl = this.gridControlRecipesCard;
            this.gridView16.Name = "gridView16";
            this.gridView16.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView16.OptionsView.ColumnAutoWidth = false;
            this.gridView16.OptionsView.ShowAutoFilterRow = true;
            this.gridView16.OptionsView.ShowGroupPanel = false;
            this.gridView16.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView16_FocusedRowChanged);
            // 
            // repositoryItemLookUpEdit6
            // 
            this.repositoryItemLookUpEdit6.AutoHeight = false;
            this.repositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit6.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repositoryItemLookUpEdit6.Name = "repositoryItemLookUpEdit6";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            // 
            // repositoryItemLookUpEdit5
            // 
            this.repositoryItemLookUpEdit5.AutoHeight = false;
            this.repositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit5.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemLookUpEdit5.Name = "repositoryItemLookUpEdit5";
            // 
            // gridView13
            // 
            this.gridView13.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn77,
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80,
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn83,
            this.gridColumn84,
            this.gridColumn85,
            this.gridColumn86,
            this.gridColumn87,
            this.gridColumn88,
            this.gridColumn89,
            this.gridColumn90,
            this.gridColumn91,
            this.gridColumn92});
            this.gridView13.GridControl = this.gridControlRecipesCard;
            this.gridView13.Name = "gridView13";
            this.gridView13.OptionsBehavior.Editable = false;
            this.gridView13.OptionsBehavior.ReadOnly = true;
            this.gridView13.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView13.OptionsView.ColumnAutoWidth = false;
            this.gridView13.OptionsView.ShowAutoFilterRow = true;
            this.gridView13.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn70
            // 
            this.gridColumn70.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.gridColumn70.FieldName = "id";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 0;
            // 
            // gridColumn71
            // 
            this.gridColumn71.FieldName = "TimeStart";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 1;
            // 
            // gridColumn72
            // 
            this.gridColumn72.FieldName = "TimeStop";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 2;
            // 
            // gridColumn73
            // 
            this.gridColumn73.ColumnEdit = this.repositoryItemLookUpEdit4;
            this.gridColumn73.FieldName = "idOper";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 3;
            // 
            // gridColumn74
            // 
            this.gridColumn74.ColumnEdit = this.repositoryItemLookUpEdit5;
            this.gridColumn74.FieldName = "idTowar";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 4;
            // 
            // gridColumn75
            // 
            this.gridColumn75.FieldName = "licznoscPartii";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 5;
            // 
            // gridColumn76
            // 
            this.gridColumn76.FieldName = "liczbaPomiarow";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 6;
            // 
            // gridColumn77
            // 
            this.gridColumn77.FieldName = "suma";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 7;
            // 
            // gridColumn78
            // 
            this.gridColumn78.FieldName = "srednia";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 8;
            // 
            // gridColumn79
            // 
            this.gridColumn79.FieldName = "grSredniej";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 9;
            // 
            // gridColumn80
            // 
            this.gridColumn80.FieldName = "odchStand";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 10;
            // 
            // gridColumn81
            // 
            this.gridColumn81.FieldName = "min";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 11;
            // 
            // gridColumn82
            // 
            this.gridColumn82.FieldName = "max";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 12;
            // 
            // gridColumn83
            // 
            this.gridColumn83.FieldName = "T1";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 13;
            // 
            // gridColumn84
            // 
            this.gridColumn84.FieldName = "liczbaT1";
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.Visible = true;
            this.gridColumn84.VisibleIndex = 14;
            // 
            // gridColumn85
            // 
            this.gridColumn85.FieldName = "liczba2T1";
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 15;
            // 
            // gridColumn86
            // 
            this.gridColumn86.FieldName = "liczbaDyskwalifikujacaT1";
            this.gridColumn86.Name = "gridColumn86";
            this.gridColumn86.Visible = true;
            this.gridColumn86.VisibleIndex = 16;
            // 
            // gridColumn87
            // 
            this.gridColumn87.FieldName = "ilosc";
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.Visible = true;
            this.gridColumn87.VisibleIndex = 17;
            // 
            // gridColumn88
            // 
            this.gridColumn88.FieldName = "tare";
            this.gridColumn88.Name = "gridColumn88";
            this.gridColumn88.Visible = true;
            this.gridColumn88.VisibleIndex = 18;
            // 
            // gridColumn89
            // 
            this.gridColumn89.FieldName = "nr_partii";
            this.gridColumn89.Name = "gridColumn89";
            this.gridColumn89.Visible = true;
            this.gridColumn89.VisibleIndex = 19;
            this.gridColumn89.Width = 135;
            // 
            // gridColumn90
            // 
            this.gridColumn90.ColumnEdit = this.repositoryItemLookUpEdit6;
            this.gridColumn90.FieldName = "typKontroli";
            this.gridColumn90.Name = "gridColumn90";
            this.gridColumn90.Visible = true;
            this.gridColumn90.VisibleIndex = 20;
            // 
            // gridColumn91
            // 
            this.gridColumn91.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.gridColumn91.FieldName = "status";
            this.gridColumn91.Name = "gridColumn91";
            this.gridColumn91.Visible = true;
            this.gridColumn91.VisibleIndex = 21;
            // 
            // gridColumn92
            // 
            this.gridColumn92.FieldName = "unit";
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.Visible = true;
            this.gridColumn92.VisibleIndex = 22;
            // 
            // gridControlWeightings
            // 
            this.gridControlWeightings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWeightings.Location = new System.Drawing.Point(0, 0);
            this.gridControlWeightings.MainView = this.gridView8;
            this.gridControlWeightings.MenuManager = this.barManager1;
            this.gridControlWeightings.Name = "gridControlWeightings";
            this.gridControlWeightings.Size = new System.Drawing.Size(193, 495);
            this.gridControlWeightings.TabIndex = 7;
            this.gridControlWeightings.UseEmbeddedNavigator = true;
            this.gridControlWeightings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
            this.gridControlWeightings.Visible = false;
            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn60,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn106,
            this.gridColumn107,
            this.gridColumn108,
            this.gridColumn109,
            this.gridColumn110,
            this.gridColumn111,
            this.gridColumn112,
            this.gridColumn113,
            this.gridColumn114,
            this.gridColumn115,
            this.gridColumn116,
            this.gridColumn117,
            this.gridColumn118,
            this.gridColumn185,
            this.gridColumn186,
            this.gridColumn187});
            this.gridView8.GridControl = this.gridControlWeightings;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsBehavior.Editable = false;
            this.gridView8.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView8.OptionsView.ColumnAutoWidth = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn60
            // 
            this.gridColumn60.DisplayFormat.FormatString = "F3";
            this.gridColumn60.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn60.FieldName = "ID";
            this.gridColumn60.Name = "gridColumn60";
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "Data i czas";
            this.gridColumn63.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn63.FieldName = "DateTime";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 0;
            this.gridColumn63.Width = 113;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "Masa aktualna";
            this.gridColumn64.DisplayFormat.FormatString = "F3";
            this.gridColumn64.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn64.FieldName = "NettoAct_Value";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 1;
            this.gridColumn64.Width = 66;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "Jednostka aktualna";
            this.gridColumn65.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn65.FieldName = "NettoAct_Unit";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 2;
            // 
            // gridColumn66
            // 
            this.gridColumn66.FieldName = "NettoAct_Precision";
            this.gridColumn66.Name = "gridColumn66";
            // 
            // gridColumn67
            // 
            this.gridColumn67.FieldName = "NettoCal_Value";
            this.gridColumn67.Name = "gridColumn67";
            // 
            // gridColumn68
            // 
            this.gridColumn68.FieldName = "NettoCal_Unit";
            this.gridColumn68.Name = "gridColumn68";
            // 
            // gridColumn69
            // 
            this.gridColumn69.FieldName = "NettoCal_Precision";
            this.gridColumn69.Name = "gridColumn69";
            // 
            // gridColumn106
            // 
            this.gridColumn106.FieldName = "Tare";
            this.gridColumn106.Name = "gridColumn106";
            // 
            // gridColumn107
            // 
            this.gridColumn107.FieldName = "PlatformNo";
            this.gridColumn107.Name = "gridColumn107";
            // 
            // gridColumn108
            // 
            this.gridColumn108.FieldName = "landrynki";
            this.gridColumn108.Name = "gridColumn108";
            // 
            // gridColumn109
            // 
            this.gridColumn109.FieldName = "idOper";
            this.gridColumn109.Name = "gridColumn109";
            // 
            // gridColumn110
            // 
            this.gridColumn110.FieldName = "idTowar";
            this.gridColumn110.Name = "gridColumn110";
            // 
            // gridColumn111
            // 
            this.gridColumn111.FieldName = "idKontrola";
            this.gridColumn111.Name = "gridColumn111";
            // 
            // gridColumn112
            // 
            this.gridColumn112.FieldName = "idKontrah";
            this.gridColumn112.Name = "gridColumn112";
            // 
            // gridColumn113
            // 
            this.gridColumn113.FieldName = "idOpak";
            this.gridColumn113.Name = "gridColumn113";
            // 
            // gridColumn114
            // 
            this.gridColumn114.FieldName = "idMagazSource";
            this.gridColumn114.Name = "gridColumn114";
            // 
            // gridColumn115
            // 
            this.gridColumn115.FieldName = "idMagazDest";
            this.gridColumn115.Name = "gridColumn115";
            // 
            // gridColumn116
            // 
            this.gridColumn116.FieldName = "idSredniaTara";
            this.gridColumn116.Name = "gridColumn116";
            // 
            // gridColumn117
            // 
            this.gridColumn117.FieldName = "NrSerii";
            this.gridColumn117.Name = "gridColumn117";
            // 
            // gridColumn118
            // 
            this.gridColumn118.FieldName = "idZlecenia";
            this.gridColumn118.Name = "gridColumn118";
            // 
            // gridColumn185
            // 
            this.gridColumn185.Caption = "zmUniwWart1";
            this.gridColumn185.FieldName = "zmUniwWart1";
            this.gridColumn185.Name = "gridColumn185";
            this.gridColumn185.Visible = true;
            this.gridColumn185.VisibleIndex = 3;
            // 
            // gridColumn186
            // 
            this.gridColumn186.Caption = "zmUniwWart2";
            this.gridColumn186.FieldName = "zmUniwWart2";
            this.gridColumn186.Name = "gridColumn186";
            this.gridColumn186.Visible = true;
            this.gridColumn186.VisibleIndex = 4;
            // 
            // gridColumn187
            // 
            this.gridColumn187.Caption = "zmUniwWart3";
            this.gridColumn187.FieldName = "zmUniwWart3";
            this.gridColumn187.Name = "gridColumn187";
            this.gridColumn187.Visible = true;
            this.gridColumn187.VisibleIndex = 5;
            // 
            // gridControlRecipesReports2
            // 
            this.gridControlRecipesReports2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRecipesReports2.Location = new System.Drawing.Point(0, 0);
            this.gridControlRecipesReports2.MainView = this.gridViewRecipeReports2;
            this.gridControlRecipesReports2.MenuManager = this.barManager1;
            this.gridControlRecipesReports2.Name = "gridControlRecipesReports2";
            this.gridControlRecipesReports2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryRecRepOperator,
            this.repositoryItemGridLookUpEditRecRapKontrah});
            this.gridControlRecipesReports2.Size = new System.Drawing.Size(193, 495);
            this.gridControlRecipesReports2.TabIndex = 22;
            this.gridControlRecipesReports2.UseEmbeddedNavigator = true;
            this.gridControlRecipesReports2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecipeReports2});
            this.gridControlRecipesReports2.Visible = false;
            // 
            // gridViewRecipeReports2
            // 
            this.gridViewRecipeReports2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumnRecRapKontrah,
            this.gridColumn61,
            this.gridColumn62,
            this.colLiczbaSkladnikow,
            this.gridColumn119,
            this.gridColumn120});
            this.gridViewRecipeReports2.GridControl = this.gridControlRecipesReports2;
            this.gridViewRecipeReports2.Name = "gridViewRecipeReports2";
            this.gridViewRecipeReports2.OptionsBehavior.Editable = false;
            this.gridViewRecipeReports2.OptionsView.ColumnAutoWidth = false;
            this.gridViewRecipeReports2.OptionsView.ShowAutoFilterRow = true;
            this.gridViewRecipeReports2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn55
            // 
            this.gridColumn55.FieldName = "ID";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 0;
            this.gridColumn55.Width = 29;
            // 
            // gridColumn56
            // 
            this.gridColumn56.FieldName = "TimeStart";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 1;
            this.gridColumn56.Width = 101;
            // 
            // gridColumn57
            // 
            this.gridColumn57.FieldName = "TimeStop";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 2;
            this.gridColumn57.Width = 103;
            // 
            // gridColumn58
            // 
            this.gridColumn58.FieldName = "IdReceptury";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 3;
            this.gridColumn58.Width = 79;
            // 
            // gridColumn59
            // 
            this.gridColumn59.ColumnEdit = this.repositoryRecRepOperator;
            this.gridColumn59.FieldName = "IdOper";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 4;
            this.gridColumn59.Width = 80;
            // 
            // repositoryRecRepOperator
            // 
            this.repositoryRecRepOperator.AutoHeight = false;
            this.repositoryRecRepOperator.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryRecRepOperator.Name = "repositoryRecRepOperator";
            this.repositoryRecRepOperator.View = this.gridView23;
            // 
            // gridView23
            // 
            this.gridView23.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView23.Name = "gridView23";
            this.gridView23.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView23.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnRecRapKontrah
            // 
            this.gridColumnRecRapKontrah.FieldName = "IdKontrah";
            this.gridColumnRecRapKontrah.Name = "gridColumnRecRapKontrah";
            this.gridColumnRecRapKontrah.Visible = true;
            this.gridColumnRecRapKontrah.VisibleIndex = 5;
            this.gridColumnRecRapKontrah.Width = 91;
            // 
            // gridColumn61
            // 
            this.gridColumn61.FieldName = "Status";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 6;
            this.gridColumn61.Width = 50;
            // 
            // gridColumn62
            // 
            this.gridColumn62.FieldName = "LiczbaWazen";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 7;
            this.gridColumn62.Width = 82;
            // 
            // colLiczbaSkladnikow
            // 
            this.colLiczbaSkladnikow.FieldName = "LiczbaSkladnikow";
            this.colLiczbaSkladnikow.Name = "colLiczbaSkladnikow";
            this.colLiczbaSkladnikow.Visible = true;
            this.colLiczbaSkladnikow.VisibleIndex = 8;
            this.colLiczbaSkladnikow.Width = 103;
            // 
            // gridColumn119
            // 
            this.gridColumn119.Caption = "Kontrahent";
            this.gridColumn119.FieldName = "KontrahName";
            this.gridColumn119.Name = "gridColumn119";
            this.gridColumn119.Visible = true;
            this.gridColumn119.VisibleIndex = 9;
            // 
            // gridColumn120
            // 
            this.gridColumn120.Caption = "Operator";
            this.gridColumn120.FieldName = "OperName";
            this.gridColumn120.Name = "gridColumn120";
            this.gridColumn120.Visible = true;
            this.gridColumn120.VisibleIndex = 10;
            // 
            // repositoryItemGridLookUpEditRecRapKontrah
            // 
            this.repositoryItemGridLookUpEditRecRapKontrah.AutoHeight = false;
            this.repositoryItemGridLookUpEditRecRapKontrah.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEditRecRapKontrah.Name = "repositoryItemGridLookUpEditRecRapKontrah";
            this.repositoryItemGridLookUpEditRecRapKontrah.View = this.gridView24;
            // 
            // gridView24
            // 
            this.gridView24.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView24.Name = "gridView24";
            this.gridView24.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView24.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlRecipes
            // 
            this.gridControlRecipes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRecipes.Location = new System.Drawing.Point(0, 0);
            this.gridControlRecipes.MainView = this.gridView5;
            this.gridControlRecipes.MenuManager = this.barManager1;
            this.gridControlRecipes.Name = "gridControlRecipes";
            this.gridControlRecipes.Size = new System.Drawing.Size(193, 495);
            this.gridControlRecipes.TabIndex = 11;
            this.gridControlRecipes.UseEmbeddedNavigator = true;
            this.gridControlRecipes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            this.gridControlRecipes.Visible = false;
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn182,
            this.gridColumn183,
            this.gridColumn184,
            this.colPlatform1Recipe,
            this.colPlatform2Recipe,
            this.colPlatform3Recipe,
            this.colPlatform4Recipe});
            this.gridView5.GridControl = this.gridControlRecipes;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsBehavior.ReadOnly = true;
            this.gridView5.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowAutoFilterRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn183, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView5.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDozowanie_FocusedRowChanged);
            // 
            // gridColumn182
            // 
            this.gridColumn182.FieldName = "ID";
            this.gridColumn182.Name = "gridColumn182";
            this.gridColumn182.Width = 97;
            // 
            // gridColumn183
            // 
            this.gridColumn183.DisplayFormat.FormatString = "F3";
            this.gridColumn183.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn183.FieldName = "Name";
            this.gridColumn183.Name = "gridColumn183";
            this.gridColumn183.Visible = true;
            this.gridColumn183.VisibleIndex = 1;
            this.gridColumn183.Width = 142;
            // 
            // gridColumn184
            // 
            this.gridColumn184.FieldName = "Code";
            this.gridColumn184.Name = "gridColumn184";
            this.gridColumn184.Visible = true;
            this.gridColumn184.VisibleIndex = 0;
            this.gridColumn184.Width = 55;
            // 
            // colPlatform1Recipe
            // 
            this.colPlatform1Recipe.FieldName = "Platform1Recipe";
            this.colPlatform1Recipe.Name = "colPlatform1Recipe";
            this.colPlatform1Recipe.OptionsColumn.ReadOnly = true;
            // 
            // colPlatform2Recipe
            // 
            this.colPlatform2Recipe.FieldName = "Platform2Recipe";
            this.colPlatform2Recipe.Name = "colPlatform2Recipe";
            this.colPlatform2Recipe.OptionsColumn.ReadOnly = true;
            // 
            // colPlatform3Recipe
            // 
            this.colPlatform3Recipe.FieldName = "Platform3Recipe";
            this.colPlatform3Recipe.Name = "colPlatform3Recipe";
            this.colPlatform3Recipe.OptionsColumn.ReadOnly = true;
            // 
            // colPlatform4Recipe
            // 
            this.colPlatform4Recipe.FieldName = "Platform4Recipe";
            this.colPlatform4Recipe.Name = "colPlatform4Recipe";
            this.colPlatform4Recipe.OptionsColumn.ReadOnly = true;
            // 
            // gridControlRecipes2
            // 
            this.gridControlRecipes2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRecipes2.Location = new System.Drawing.Point(0, 0);
            this.gridControlRecipes2.MainView = this.gridViewRecipes2;
            this.gridControlRecipes2.MenuManager = this.barManager1;
            this.gridControlRecipes2.Name = "gridControlRecipes2";
            this.gridControlRecipes2.Size = new System.Drawing.Size(193, 495);
            this.gridControlRecipes2.TabIndex = 21;
            this.gridControlRecipes2.UseEmbeddedNavigator = true;
            this.gridControlRecipes2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecipes2});
            this.gridControlRecipes2.Visible = false;
            // 
            // gridViewRecipes2
            // 
            this.gridViewRecipes2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn50,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColTypSzarzy,
            this.gridColumn54});
            this.gridViewRecipes2.GridControl = this.gridControlRecipes2;
            this.gridViewRecipes2.Name = "gridViewRecipes2";
            this.gridViewRecipes2.OptionsView.ColumnAutoWidth = false;
            this.gridViewRecipes2.OptionsView.ShowGroupPanel = false;
            this.gridViewRecipes2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewRecipes2_FocusedRowChanged);
            // 
            // gridColumn50
            // 
            this.gridColumn50.FieldName = "ID";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 0;
            // 
            // gridColumn52
            // 
            this.gridColumn52.FieldName = "Name";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 1;
            // 
            // gridColumn53
            // 
            this.gridColumn53.FieldName = "Code";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 2;
            // 
            // gridColTypSzarzy
            // 
            this.gridColTypSzarzy.FieldName = "TypSzarzy";
            this.gridColTypSzarzy.Name = "gridColTypSzarzy";
            this.gridColTypSzarzy.Visible = true;
            this.gridColTypSzarzy.VisibleIndex = 3;
            this.gridColTypSzarzy.Width = 160;
            // 
            // gridColumn54
            // 
            this.gridColumn54.FieldName = "Szarza";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 4;
            // 
            // gridControlContractors
            // 
            this.gridControlContractors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlContractors.Location = new System.Drawing.Point(0, 0);
            this.gridControlContractors.MainView = this.gridView3;
            this.gridControlContractors.MenuManager = this.barManager1;
            this.gridControlContractors.Name = "gridControlContractors";
            this.gridControlContractors.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemKontrachExp});
            this.gridControlContractors.Size = new System.Drawing.Size(193, 495);
            this.gridControlContractors.TabIndex = 4;
            this.gridControlContractors.UseEmbeddedNavigator = true;
            this.gridControlContractors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.gridControlContractors.Visible = false;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48});
            this.gridView3.GridControl = this.gridControlContractors;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "Nazwa";
            this.gridColumn40.DisplayFormat.FormatString = "F3";
            this.gridColumn40.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn40.FieldName = "name";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "name", "{0}")});
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 1;
            this.gridColumn40.Width = 252;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "Kod";
            this.gridColumn41.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn41.FieldName = "code";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 0;
            this.gridColumn41.Width = 40;
            // 
            // gridColumn42
            // 
            this.gridColumn42.FieldName = "id";
            this.gridColumn42.Name = "gridColumn42";
            // 
            // gridColumn43
            // 
            this.gridColumn43.FieldName = "nip";
            this.gridColumn43.Name = "gridColumn43";
            // 
            // gridColumn44
            // 
            this.gridColumn44.FieldName = "adres";
            this.gridColumn44.Name = "gridColumn44";
            // 
            // gridColumn45
            // 
            this.gridColumn45.FieldName = "kodPocztowy";
            this.gridColumn45.Name = "gridColumn45";
            // 
            // gridColumn46
            // 
            this.gridColumn46.FieldName = "miejsowosc";
            this.gridColumn46.Name = "gridColumn46";
            // 
            // gridColumn47
            // 
            this.gridColumn47.FieldName = "rabat";
            this.gridColumn47.Name = "gridColumn47";
            // 
            // gridColumn48
            // 
            this.gridColumn48.ColumnEdit = this.repositoryItemKontrachExp;
            this.gridColumn48.FieldName = "idEtyk";
            this.gridColumn48.Name = "gridColumn48";
            // 
            // repositoryItemKontrachExp
            // 
            this.repositoryItemKontrachExp.AutoHeight = false;
            this.repositoryItemKontrachExp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemKontrachExp.Name = "repositoryItemKontrachExp";
            // 
            // gridControlPackages
            // 
            this.gridControlPackages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPackages.Location = new System.Drawing.Point(0, 0);
            this.gridControlPackages.MainView = this.gridView4;
            this.gridControlPackages.MenuManager = this.barManager1;
            this.gridControlPackages.Name = "gridControlPackages";
            this.gridControlPackages.Size = new System.Drawing.Size(193, 495);
            this.gridControlPackages.TabIndex = 5;
            this.gridControlPackages.UseEmbeddedNavigator = true;
            this.gridControlPackages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            this.gridControlPackages.Visible = false;
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn178,
            this.gridColumn179,
            this.gridColumn180,
            this.gridColumn181});
            this.gridView4.GridControl = this.gridControlPackages;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowAutoFilterRow = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn181, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn178
            // 
            this.gridColumn178.Caption = "Nazwa";
            this.gridColumn178.DisplayFormat.FormatString = "F3";
            this.gridColumn178.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn178.FieldName = "name";
            this.gridColumn178.Name = "gridColumn178";
            this.gridColumn178.Visible = true;
            this.gridColumn178.VisibleIndex = 1;
            this.gridColumn178.Width = 142;
            // 
            // gridColumn179
            // 
            this.gridColumn179.Caption = "Kod";
            this.gridColumn179.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn179.FieldName = "code";
            this.gridColumn179.Name = "gridColumn179";
            this.gridColumn179.Visible = true;
            this.gridColumn179.VisibleIndex = 0;
            this.gridColumn179.Width = 55;
            // 
            // gridColumn180
            // 
            this.gridColumn180.FieldName = "id";
            this.gridColumn180.Name = "gridColumn180";
            // 
            // gridColumn181
            // 
            this.gridColumn181.FieldName = "masa";
            this.gridColumn181.Name = "gridColumn181";
            this.gridColumn181.Visible = true;
            this.gridColumn181.VisibleIndex = 2;
            // 
            // gridControlLabels
            // 
            this.gridControlLabels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLabels.Location = new System.Drawing.Point(0, 0);
            this.gridControlLabels.MainView = this.gridView6;
            this.gridControlLabels.MenuManager = this.barManager1;
            this.gridControlLabels.Name = "gridControlLabels";
            this.gridControlLabels.Size = new System.Drawing.Size(193, 495);
            this.gridControlLabels.TabIndex = 6;
            this.gridControlLabels.UseEmbeddedNavigator = true;
            this.gridControlLabels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            this.gridControlLabels.Visible = false;
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn174,
            this.gridColumn175,
            this.gridColumn176,
            this.gridColumn177});
            this.gridView6.GridControl = this.gridControlLabels;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn174
            // 
            this.gridColumn174.Caption = "Nazwa";
            this.gridColumn174.DisplayFormat.FormatString = "F3";
            this.gridColumn174.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn174.FieldName = "name";
            this.gridColumn174.Name = "gridColumn174";
            this.gridColumn174.Visible = true;
            this.gridColumn174.VisibleIndex = 0;
            this.gridColumn174.Width = 267;
            // 
            // gridColumn175
            // 
            this.gridColumn175.FieldName = "code";
            this.gridColumn175.Name = "gridColumn175";
            // 
            // gridColumn176
            // 
            this.gridColumn176.FieldName = "id";
            this.gridColumn176.Name = "gridColumn176";
            // 
            // gridColumn177
            // 
            this.gridColumn177.FieldName = "wzorzec";
            this.gridColumn177.Name = "gridColumn177";
            // 
            // gridControlMags
            // 
            this.gridControlMags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMags.Location = new System.Drawing.Point(0, 0);
            this.gridControlMags.MainView = this.gridView12;
            this.gridControlMags.MenuManager = this.barManager1;
            this.gridControlMags.Name = "gridControlMags";
            this.gridControlMags.Size = new System.Drawing.Size(193, 495);
            this.gridControlMags.TabIndex = 9;
            this.gridControlMags.UseEmbeddedNavigator = true;
            this.gridControlMags.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView12});
            this.gridControlMags.Visible = false;
            // 
            // gridView12
            // 
            this.gridView12.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn171,
            this.gridColumn172,
            this.gridColumn173,
            this.colopis});
            this.gridView12.GridControl = this.gridControlMags;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsBehavior.Editable = false;
            this.gridView12.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView12.OptionsView.ColumnAutoWidth = false;
            this.gridView12.OptionsView.ShowAutoFilterRow = true;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            this.gridView12.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn172, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn171
            // 
            this.gridColumn171.Caption = "Nazwa";
            this.gridColumn171.DisplayFormat.FormatString = "F3";
            this.gridColumn171.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn171.FieldName = "name";
            this.gridColumn171.Name = "gridColumn171";
            this.gridColumn171.Visible = true;
            this.gridColumn171.VisibleIndex = 1;
            this.gridColumn171.Width = 141;
            // 
            // gridColumn172
            // 
            this.gridColumn172.Caption = "Kod";
            this.gridColumn172.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn172.FieldName = "code";
            this.gridColumn172.Name = "gridColumn172";
            this.gridColumn172.Visible = true;
            this.gridColumn172.VisibleIndex = 0;
            this.gridColumn172.Width = 56;
            // 
            // gridColumn173
            // 
            this.gridColumn173.FieldName = "id";
            this.gridColumn173.Name = "gridColumn173";
            this.gridColumn173.Width = 20;
            // 
            // colopis
            // 
            this.colopis.FieldName = "opis";
            this.colopis.Name = "colopis";
            this.colopis.Visible = true;
            this.colopis.VisibleIndex = 2;
            this.colopis.Width = 166;
            // 
            // gridControlKTP
            // 
            this.gridControlKTP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKTP.Location = new System.Drawing.Point(0, 0);
        }
    }
}
