namespace draroBex
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart11()
        {
            // 
            // gridControlOperatorsCard
            // 
            this.gridControlOperatorsCard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repOperPermision,
            this.repositoryItemTextEdit2,
            this.repositoryItemLookUpEdit13,
            this.repositoryItemLookUpEditProcIdent1});
            this.gridControlOperatorsCard.Size = new System.Drawing.Size(1096, 495);
            this.gridControlOperatorsCard.TabIndex = 4;
            this.gridControlOperatorsCard.UseEmbeddedNavigator = true;
            this.gridControlOperatorsCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView2,
            this.layoutView8});
            this.gridControlOperatorsCard.Visible = false;
            // 
            // layoutView2
            // 
            this.layoutView2.Appearance.Card.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutView2.Appearance.Card.Options.UseFont = true;
            this.layoutView2.Appearance.CardCaption.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView2.Appearance.CardCaption.Options.UseFont = true;
            this.layoutView2.Appearance.FieldCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.layoutView2.Appearance.FieldCaption.Options.UseBackColor = true;
            this.layoutView2.Appearance.FieldEditingValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView2.Appearance.FieldEditingValue.Options.UseFont = true;
            this.layoutView2.Appearance.FieldEditingValue.Options.UseTextOptions = true;
            this.layoutView2.Appearance.FieldEditingValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutView2.Appearance.FieldValue.BackColor = System.Drawing.Color.White;
            this.layoutView2.Appearance.FieldValue.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.layoutView2.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView2.Appearance.FieldValue.Options.UseBackColor = true;
            this.layoutView2.Appearance.FieldValue.Options.UseBorderColor = true;
            this.layoutView2.Appearance.FieldValue.Options.UseFont = true;
            this.layoutView2.Appearance.FieldValue.Options.UseTextOptions = true;
            this.layoutView2.Appearance.FieldValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutView2.CardMinSize = new System.Drawing.Size(679, 257);
            this.layoutView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumn8,
            this.layoutViewColumn14,
            this.colpassword,
            this.layoutViewColumn15,
            this.colpermission,
            this.colcardId,
            this.layoutViewColumnautomatModeNOYES,
            this.layoutViewColumn16,
            this.layoutViewColumn17,
            this.colIdTraceability,
            this.colCardIdString,
            this.colIdTowar1});
            this.layoutView2.GridControl = this.gridControlOperatorsCard;
            this.layoutView2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colautomatMode1,
            this.layoutViewField_colid1,
            this.layoutViewField_colidTowar1});
            this.layoutView2.Name = "layoutView2";
            this.layoutView2.OptionsCustomization.AllowFilter = false;
            this.layoutView2.OptionsCustomization.AllowSort = false;
            this.layoutView2.OptionsCustomization.UseAdvancedRuntimeCustomization = true;
            this.layoutView2.OptionsItemText.AlignMode = DevExpress.XtraGrid.Views.Layout.FieldTextAlignMode.AutoSize;
            this.layoutView2.OptionsItemText.TextToControlDistance = 10;
            this.layoutView2.OptionsView.ShowCardCaption = false;
            this.layoutView2.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Carousel;
            this.layoutView2.TemplateCard = this.layoutViewCard2;
            // 
            // layoutViewColumn8
            // 
            this.layoutViewColumn8.CustomizationCaption = "Nazwa";
            this.layoutViewColumn8.FieldName = "name";
            this.layoutViewColumn8.LayoutViewField = this.layoutViewField_colname1;
            this.layoutViewColumn8.Name = "layoutViewColumn8";
            // 
            // layoutViewField_colname1
            // 
            this.layoutViewField_colname1.EditorPreferredWidth = 557;
            this.layoutViewField_colname1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colname1.Name = "layoutViewField_colname1";
            this.layoutViewField_colname1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colname1.Size = new System.Drawing.Size(687, 30);
            this.layoutViewField_colname1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colname1.TextSize = new System.Drawing.Size(96, 13);
            this.layoutViewField_colname1.TextToControlDistance = 10;
            // 
            // layoutViewColumn14
            // 
            this.layoutViewColumn14.CustomizationCaption = "Kod";
            this.layoutViewColumn14.FieldName = "code";
            this.layoutViewColumn14.LayoutViewField = this.layoutViewField_colcode1;
            this.layoutViewColumn14.Name = "layoutViewColumn14";
            // 
            // layoutViewField_colcode1
            // 
            this.layoutViewField_colcode1.EditorPreferredWidth = 557;
            this.layoutViewField_colcode1.Location = new System.Drawing.Point(0, 30);
            this.layoutViewField_colcode1.Name = "layoutViewField_colcode1";
            this.layoutViewField_colcode1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colcode1.Size = new System.Drawing.Size(687, 30);
            this.layoutViewField_colcode1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colcode1.TextSize = new System.Drawing.Size(96, 13);
            this.layoutViewField_colcode1.TextToControlDistance = 10;
            // 
            // colpassword
            // 
            this.colpassword.Caption = "Hasło";
            this.colpassword.ColumnEdit = this.repositoryItemTextEdit2;
            this.colpassword.CustomizationCaption = "Hasło";
            this.colpassword.FieldName = "password";
            this.colpassword.LayoutViewField = this.layoutViewField_colpassword2;
            this.colpassword.Name = "colpassword";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.PasswordChar = '*';
            // 
            // layoutViewField_colpassword2
            // 
            this.layoutViewField_colpassword2.EditorPreferredWidth = 557;
            this.layoutViewField_colpassword2.Location = new System.Drawing.Point(0, 60);
            this.layoutViewField_colpassword2.Name = "layoutViewField_colpassword2";
            this.layoutViewField_colpassword2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colpassword2.Size = new System.Drawing.Size(687, 30);
            this.layoutViewField_colpassword2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colpassword2.TextSize = new System.Drawing.Size(96, 13);
            this.layoutViewField_colpassword2.TextToControlDistance = 10;
            // 
            // layoutViewColumn15
            // 
            this.layoutViewColumn15.CustomizationCaption = "Id";
            this.layoutViewColumn15.FieldName = "id";
            this.layoutViewColumn15.LayoutViewField = this.layoutViewField_colid1;
            this.layoutViewColumn15.Name = "layoutViewColumn15";
            // 
            // layoutViewField_colid1
            // 
            this.layoutViewField_colid1.EditorPreferredWidth = 20;
            this.layoutViewField_colid1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colid1.Name = "layoutViewField_colid1";
            this.layoutViewField_colid1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colid1.Size = new System.Drawing.Size(673, 334);
            this.layoutViewField_colid1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colid1.TextSize = new System.Drawing.Size(85, 13);
            this.layoutViewField_colid1.TextToControlDistance = 10;
            // 
            // colpermission
            // 
            this.colpermission.Caption = "Uprawnienia";
            this.colpermission.ColumnEdit = this.repOperPermision;
            this.colpermission.CustomizationCaption = "Uprawnienia";
            this.colpermission.FieldName = "permission";
            this.colpermission.LayoutViewField = this.layoutViewField_colpermission2;
            this.colpermission.Name = "colpermission";
            // 
            // repOperPermision
            // 
            this.repOperPermision.AutoHeight = false;
            this.repOperPermision.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repOperPermision.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repOperPermision.Name = "repOperPermision";
            // 
            // layoutViewField_colpermission2
            // 
            this.layoutViewField_colpermission2.EditorPreferredWidth = 557;
            this.layoutViewField_colpermission2.Location = new System.Drawing.Point(0, 90);
            this.layoutViewField_colpermission2.Name = "layoutViewField_colpermission2";
            this.layoutViewField_colpermission2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colpermission2.Size = new System.Drawing.Size(687, 30);
            this.layoutViewField_colpermission2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colpermission2.TextSize = new System.Drawing.Size(96, 13);
            this.layoutViewField_colpermission2.TextToControlDistance = 10;
            // 
            // colcardId
            // 
            this.colcardId.Caption = "Numer karty1";
            this.colcardId.CustomizationCaption = "Numer karty";
            this.colcardId.FieldName = "cardId";
            this.colcardId.LayoutViewField = this.layoutViewField_colcardId3;
            this.colcardId.Name = "colcardId";
            // 
            // layoutViewField_colcardId3
            // 
            this.layoutViewField_colcardId3.EditorPreferredWidth = 557;
            this.layoutViewField_colcardId3.Location = new System.Drawing.Point(0, 120);
            this.layoutViewField_colcardId3.Name = "layoutViewField_colcardId3";
            this.layoutViewField_colcardId3.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colcardId3.Size = new System.Drawing.Size(687, 30);
            this.layoutViewField_colcardId3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colcardId3.TextSize = new System.Drawing.Size(96, 13);
            this.layoutViewField_colcardId3.TextToControlDistance = 10;
            // 
            // layoutViewColumnautomatModeNOYES
            // 
            this.layoutViewColumnautomatModeNOYES.Caption = "Automatycznie";
            this.layoutViewColumnautomatModeNOYES.CustomizationCaption = "Automatycznie";
            this.layoutViewColumnautomatModeNOYES.FieldName = "automatModeNOYES";
            this.layoutViewColumnautomatModeNOYES.LayoutViewField = this.layoutViewField_colautomatModeNOYES2;
            this.layoutViewColumnautomatModeNOYES.Name = "layoutViewColumnautomatModeNOYES";
            // 
            // layoutViewField_colautomatModeNOYES2
            // 
            this.layoutViewField_colautomatModeNOYES2.EditorPreferredWidth = 533;
            this.layoutViewField_colautomatModeNOYES2.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colautomatModeNOYES2.Name = "layoutViewField_colautomatModeNOYES2";
            this.layoutViewField_colautomatModeNOYES2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colautomatModeNOYES2.Size = new System.Drawing.Size(663, 30);
            this.layoutViewField_colautomatModeNOYES2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colautomatModeNOYES2.TextSize = new System.Drawing.Size(96, 13);
            this.layoutViewField_colautomatModeNOYES2.TextToControlDistance = 10;
            // 
            // layoutViewColumn16
            // 
            this.layoutViewColumn16.Caption = "Zmień mod pracy";
            this.layoutViewColumn16.ColumnEdit = this.repositoryItemLookUpEdit13;
            this.layoutViewColumn16.CustomizationCaption = "mode";
            this.layoutViewColumn16.FieldName = "mode";
            this.layoutViewColumn16.LayoutViewField = this.layoutViewField_colmode1;
            this.layoutViewColumn16.Name = "layoutViewColumn16";
            // 
            // repositoryItemLookUpEdit13
            // 
            this.repositoryItemLookUpEdit13.AutoHeight = false;
            this.repositoryItemLookUpEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit13.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repositoryItemLookUpEdit13.Name = "repositoryItemLookUpEdit13";
            // 
            // layoutViewField_colmode1
            // 
            this.layoutViewField_colmode1.EditorPreferredWidth = 533;
            this.layoutViewField_colmode1.Location = new System.Drawing.Point(0, 30);
            this.layoutViewField_colmode1.Name = "layoutViewField_colmode1";
            this.layoutViewField_colmode1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colmode1.Size = new System.Drawing.Size(663, 63);
            this.layoutViewField_colmode1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colmode1.TextSize = new System.Drawing.Size(96, 13);
            this.layoutViewField_colmode1.TextToControlDistance = 10;
            // 
            // layoutViewColumn17
            // 
            this.layoutViewColumn17.Caption = "automatMode";
            this.layoutViewColumn17.ColumnEdit = this.repositoryItemLookUpEdit13;
            this.layoutViewColumn17.CustomizationCaption = "automatMode";
            this.layoutViewColumn17.FieldName = "automatMode";
            this.layoutViewColumn17.LayoutViewField = this.layoutViewField_colautomatMode1;
            this.layoutViewColumn17.Name = "layoutViewColumn17";
            // 
            // layoutViewField_colautomatMode1
            // 
            this.layoutViewField_colautomatMode1.EditorPreferredWidth = 20;
            this.layoutViewField_colautomatMode1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colautomatMode1.Name = "layoutViewField_colautomatMode1";
            this.layoutViewField_colautomatMode1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colautomatMode1.Size = new System.Drawing.Size(673, 334);
            this.layoutViewField_colautomatMode1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewField_colautomatMode1.TextSize = new System.Drawing.Size(103, 13);
            this.layoutViewField_colautomatMode1.TextToControlDistance = 10;
            // 
            // colIdTraceability
            // 
            this.colIdTraceability.Caption = "Proces identyfikacji";
            this.colIdTraceability.ColumnEdit = this.repositoryItemLookUpEditProcIdent1;
            this.colIdTraceability.CustomizationCaption = "Proces identyfikacji";
            this.colIdTraceability.FieldName = "idTraceability";
            this.colIdTraceability.LayoutViewField = this.layoutViewField_colidTraceability1;
            this.colIdTraceability.Name = "colIdTraceability";
            // 
            // repositoryItemLookUpEditProcIdent1
            // 
            this.repositoryItemLookUpEditProcIdent1.AutoHeight = false;
            this.repositoryItemLookUpEditProcIdent1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditProcIdent1.Name = "repositoryItemLookUpEditProcIdent1";
            // 
            // layoutViewField_colidTraceability1
            // 
            this.layoutViewField_colidTraceability1.EditorPreferredWidth = 563;
            this.layoutViewField_colidTraceability1.Location = new System.Drawing.Point(0, 174);
            this.layoutViewField_colidTraceability1.Name = "layoutViewField_colidTraceability1";
            this.layoutViewField_colidTraceability1.Size = new System.Drawing.Size(687, 24);
            this.layoutViewField_colidTraceability1.TextSize = new System.Drawing.Size(96, 13);
            this.layoutViewField_colidTraceability1.TextToControlDistance = 10;
            // 
            // colCardIdString
            // 
            this.colCardIdString.Caption = "Numer karty";
            this.colCardIdString.CustomizationCaption = "Numer karty";
            this.colCardIdString.FieldName = "cardIdString";
            this.colCardIdString.LayoutViewField = this.layoutViewField_colcardIdString1;
            this.colCardIdString.Name = "colCardIdString";
            // 
            // layoutViewField_colcardIdString1
            // 
            this.layoutViewField_colcardIdString1.EditorPreferredWidth = 563;
            this.layoutViewField_colcardIdString1.Location = new System.Drawing.Point(0, 150);
            this.layoutViewField_colcardIdString1.Name = "layoutViewField_colcardIdString1";
            this.layoutViewField_colcardIdString1.Size = new System.Drawing.Size(687, 24);
            this.layoutViewField_colcardIdString1.TextSize = new System.Drawing.Size(96, 13);
            this.layoutViewField_colcardIdString1.TextToControlDistance = 10;
            // 
            // colIdTowar1
            // 
            this.colIdTowar1.Caption = "Towar";
            this.colIdTowar1.CustomizationCaption = "Towar";
            this.colIdTowar1.FieldName = "idTowar";
            this.colIdTowar1.LayoutViewField = this.layoutViewField_colidTowar1;
            this.colIdTowar1.Name = "colIdTowar1";
            // 
            // layoutViewField_colidTowar1
            // 
            this.layoutViewField_colidTowar1.EditorPreferredWidth = 20;
            this.layoutViewField_colidTowar1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colidTowar1.Name = "layoutViewField_colidTowar1";
            this.layoutViewField_colidTowar1.Size = new System.Drawing.Size(673, 334);
            this.layoutViewField_colidTowar1.TextSize = new System.Drawing.Size(96, 13);
            this.layoutViewField_colidTowar1.TextToControlDistance = 10;
            // 
            // layoutViewCard2
            // 
            this.layoutViewCard2.CustomizationFormText = "TemplateCard";
            this.layoutViewCard2.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard2.GroupBordersVisible = false;
            this.layoutViewCard2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colname1,
            this.layoutViewField_colcode1,
            this.layoutViewField_colpassword2,
            this.layoutViewField_colpermission2,
            this.layoutViewField_colcardId3,
            this.item5,
            this.layoutViewField_colcardIdString1,
            this.layoutViewField_colidTraceability1});
            this.layoutViewCard2.Name = "layoutViewCard2";
            this.layoutViewCard2.OptionsItemText.TextToControlDistance = 10;
            this.layoutViewCard2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewCard2.Text = "TemplateCard";
            // 
            // item5
            // 
            this.item5.CustomizationFormText = "Mody pracy";
            this.item5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colautomatModeNOYES2,
            this.layoutViewField_colmode1});
            this.item5.Location = new System.Drawing.Point(0, 198);
            this.item5.Name = "item5";
            this.item5.Size = new System.Drawing.Size(687, 136);
            this.item5.Text = "Mody pracy";
            // 
            // layoutView8
            // 
            this.layoutView8.Appearance.Card.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutView8.Appearance.Card.Options.UseFont = true;
            this.layoutView8.Appearance.CardCaption.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView8.Appearance.CardCaption.Options.UseFont = true;
            this.layoutView8.Appearance.FieldCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.layoutView8.Appearance.FieldCaption.Options.UseBackColor = true;
            this.layoutView8.Appearance.FieldEditingValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView8.Appearance.FieldEditingValue.Options.UseFont = true;
            this.layoutView8.Appearance.FieldValue.BackColor = System.Drawing.Color.White;
            this.layoutView8.Appearance.FieldValue.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.layoutView8.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView8.Appearance.FieldValue.Options.UseBackColor = true;
            this.layoutView8.Appearance.FieldValue.Options.UseBorderColor = true;
            this.layoutView8.Appearance.FieldValue.Options.UseFont = true;
            this.layoutView8.GridControl = this.gridControlOperatorsCard;
            this.layoutView8.Name = "layoutView8";
            this.layoutView8.OptionsCustomization.UseAdvancedRuntimeCustomization = true;
            this.layoutView8.OptionsView.ShowCardCaption = false;
            this.layoutView8.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Carousel;
            this.layoutView8.TemplateCard = this.layoutViewCard8;
            // 
            // layoutViewCard8
            // 
            this.layoutViewCard8.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard8.GroupBordersVisible = false;
            this.layoutViewCard8.Name = "layoutViewCard8";
            // 
            // gridControlCarCard
            // 
            this.gridControlCarCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCarCard.Location = new System.Drawing.Point(0, 0);
            this.gridControlCarCard.MainView = this.layoutView6;
            this.gridControlCarCard.MenuManager = this.barManager1;
            this.gridControlCarCard.Name = "gridControlCarCard";
            this.gridControlCarCard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit15,
            this.repositoryItemTextEdit3,
            this.repositoryItemLookUpEdit16});
            this.gridControlCarCard.Size = new System.Drawing.Size(1096, 495);
            this.gridControlCarCard.TabIndex = 17;
            this.gridControlCarCard.UseEmbeddedNavigator = true;
            this.gridControlCarCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView6});
            this.gridControlCarCard.Visible = false;
            // 
            // layoutView6
            // 
            this.layoutView6.Appearance.Card.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutView6.Appearance.Card.Options.UseFont = true;
            this.layoutView6.Appearance.CardCaption.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView6.Appearance.CardCaption.Options.UseFont = true;
            this.layoutView6.Appearance.FieldCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.layoutView6.Appearance.FieldCaption.Options.UseBackColor = true;
            this.layoutView6.Appearance.FieldEditingValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView6.Appearance.FieldEditingValue.Options.UseFont = true;
            this.layoutView6.Appearance.FieldValue.BackColor = System.Drawing.Color.White;
            this.layoutView6.Appearance.FieldValue.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.layoutView6.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView6.Appearance.FieldValue.Options.UseBackColor = true;
            this.layoutView6.Appearance.FieldValue.Options.UseBorderColor = true;
            this.layoutView6.Appearance.FieldValue.Options.UseFont = true;
            this.layoutView6.GridControl = this.gridControlCarCard;
            this.layoutView6.Name = "layoutView6";
            this.layoutView6.OptionsCustomization.UseAdvancedRuntimeCustomization = true;
            this.layoutView6.OptionsView.ShowCardCaption = false;
            this.layoutView6.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Carousel;
            this.layoutView6.TemplateCard = this.layoutViewCard6;
            // 
            // layoutViewCard6
            // 
            this.layoutViewCard6.CustomizationFormText = "TemplateCard";
            this.layoutViewCard6.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard6.GroupBordersVisible = false;
            this.layoutViewCard6.Name = "layoutViewCard2";
            this.layoutViewCard6.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard6.Text = "TemplateCard";
            // 
            // repositoryItemLookUpEdit15
            // 
            this.repositoryItemLookUpEdit15.AutoHeight = false;
            this.repositoryItemLookUpEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit15.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repositoryItemLookUpEdit15.Name = "repositoryItemLookUpEdit15";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit3.PasswordChar = '*';
            // 
            // repositoryItemLookUpEdit16
            // 
            this.repositoryItemLookUpEdit16.AutoHeight = false;
            this.repositoryItemLookUpEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit16.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repositoryItemLookUpEdit16.Name = "repositoryItemLookUpEdit16";
            // 
            // gridControlUniversalCard
            // 
            this.gridControlUniversalCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUniversalCard.Location = new System.Drawing.Point(0, 0);
            this.gridControlUniversalCard.MainView = this.gridView25;
            this.gridControlUniversalCard.MenuManager = this.barManager1;
            this.gridControlUniversalCard.Name = "gridControlUniversalCard";
            this.gridControlUniversalCard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit2});
            this.gridControlUniversalCard.Size = new System.Drawing.Size(1096, 495);
            this.gridControlUniversalCard.TabIndex = 21;
            this.gridControlUniversalCard.UseEmbeddedNavigator = true;
            this.gridControlUniversalCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView25});
            this.gridControlUniversalCard.Visible = false;
            // 
            // gridView25
            // 
            this.gridView25.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn122,
            this.gridColumn123,
            this.gridColumn124,
            this.gridColumn125});
            this.gridView25.GridControl = this.gridControlUniversalCard;
            this.gridView25.Name = "gridView25";
            this.gridView25.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView25.OptionsView.ColumnAutoWidth = false;
            this.gridView25.OptionsView.ShowAutoFilterRow = true;
            this.gridView25.OptionsView.ShowGroupPanel = false;
            this.gridView25.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn123, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn122
            // 
            this.gridColumn122.Caption = "Wartość";
            this.gridColumn122.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn122.FieldName = "wartosc";
            this.gridColumn122.Name = "gridColumn122";
            this.gridColumn122.Visible = true;
            this.gridColumn122.VisibleIndex = 2;
            this.gridColumn122.Width = 595;
            // 
            // gridColumn123
            // 
            this.gridColumn123.Caption = "Kod";
            this.gridColumn123.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn123.FieldName = "numer";
            this.gridColumn123.Name = "gridColumn123";
            this.gridColumn123.Visible = true;
            this.gridColumn123.VisibleIndex = 0;
            this.gridColumn123.Width = 116;
            // 
            // gridColumn124
            // 
            this.gridColumn124.FieldName = "id";
            this.gridColumn124.Name = "gridColumn124";
            // 
            // gridColumn125
            // 
            this.gridColumn125.Caption = "Nazwa";
            this.gridColumn125.FieldName = "name";
            this.gridColumn125.Name = "gridColumn125";
            this.gridColumn125.Visible = true;
            this.gridColumn125.VisibleIndex = 1;
            // 
            // repositoryItemMemoExEdit2
            // 
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            // 
            // gridControlAdditionalCard
            // 
            this.gridControlAdditionalCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAdditionalCard.Location = new System.Drawing.Point(0, 0);
            this.gridControlAdditionalCard.MainView = this.gridView15;
            this.gridControlAdditionalCard.MenuManager = this.barManager1;
            this.gridControlAdditionalCard.Name = "gridControlAdditionalCard";
            this.gridControlAdditionalCard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit3});
            this.gridControlAdditionalCard.Size = new System.Drawing.Size(1096, 495);
            this.gridControlAdditionalCard.TabIndex = 11;
            this.gridControlAdditionalCard.UseEmbeddedNavigator = true;
            this.gridControlAdditionalCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView15});
            this.gridControlAdditionalCard.Visible = false;
            // 
            // gridView15
            // 
            this.gridView15.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colwartosc,
            this.colnumer,
            this.gridColumn121});
            this.gridView15.GridControl = this.gridControlAdditionalCard;
            this.gridView15.Name = "gridView15";
            this.gridView15.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView15.OptionsView.ColumnAutoWidth = false;
            this.gridView15.OptionsView.ShowAutoFilterRow = true;
            this.gridView15.OptionsView.ShowGroupPanel = false;
            this.gridView15.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colnumer, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colwartosc
            // 
            this.colwartosc.Caption = "Wartość";
            this.colwartosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colwartosc.FieldName = "wartosc";
            this.colwartosc.Name = "colwartosc";
            this.colwartosc.Visible = true;
            this.colwartosc.VisibleIndex = 1;
            this.colwartosc.Width = 595;
            // 
            // colnumer
            // 
            this.colnumer.Caption = "Kod";
            this.colnumer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colnumer.FieldName = "numer";
            this.colnumer.Name = "colnumer";
            this.colnumer.Visible = true;
            this.colnumer.VisibleIndex = 0;
            this.colnumer.Width = 116;
            // 
            // gridColumn121
            // 
            this.gridColumn121.FieldName = "id";
            this.gridColumn121.Name = "gridColumn121";
            // 
            // repositoryItemMemoExEdit3
            // 
            this.repositoryItemMemoExEdit3.AutoHeight = false;
            this.repositoryItemMemoExEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit3.Name = "repositoryItemMemoExEdit3";
            // 
            // gridControlRecipesReportsCard2
            // 
            this.gridControlRecipesReportsCard2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRecipesReportsCard2.Location = new System.Drawing.Point(0, 0);
            this.gridControlRecipesReportsCard2.MainView = this.gridViewgridControlRecipesReportsCard;
            this.gridControlRecipesReportsCard2.MenuManager = this.barManager1;
            this.gridControlRecipesReportsCard2.Name = "gridControlRecipesReportsCard2";
            this.gridControlRecipesReportsCard2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit29,
            this.repositoryItemLookUpEdit30,
            this.repositoryItemLookUpEdit31,
            this.repositoryItemLookUpEdit32,
            this.repositoryItemLookUpEdit33,
            this.repositoryItemLookUpEdit26,
            this.repositoryItemLookUpEdit27,
            this.repositoryItemLookUpEdit28,
            this.repositoryItemLookUpEdit25});
            this.gridControlRecipesReportsCard2.Size = new System.Drawing.Size(1096, 495);
            this.gridControlRecipesReportsCard2.TabIndex = 20;
            this.gridControlRecipesReportsCard2.UseEmbeddedNavigator = true;
            this.gridControlRecipesReportsCard2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewgridControlRecipesReportsCard});
            this.gridControlRecipesReportsCard2.Visible = false;
            // 
            // gridViewgridControlRecipesReportsCard
            // 
            this.gridViewgridControlRecipesReportsCard.GridControl = this.gridControlRecipesReportsCard2;
            this.gridViewgridControlRecipesReportsCard.Name = "gridViewgridControlRecipesReportsCard";
            this.gridViewgridControlRecipesReportsCard.OptionsBehavior.Editable = false;
            this.gridViewgridControlRecipesReportsCard.OptionsView.ColumnAutoWidth = false;
            this.gridViewgridControlRecipesReportsCard.OptionsView.ShowAutoFilterRow = true;
            // 
            // repositoryItemLookUpEdit29
            // 
            this.repositoryItemLookUpEdit29.AutoHeight = false;
            this.repositoryItemLookUpEdit29.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit29.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemLookUpEdit29.Name = "repositoryItemLookUpEdit29";
            // 
            // repositoryItemLookUpEdit30
            // 
            this.repositoryItemLookUpEdit30.AutoHeight = false;
            this.repositoryItemLookUpEdit30.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit30.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemLookUpEdit30.Name = "repositoryItemLookUpEdit30";
            // 
            // repositoryItemLookUpEdit31
            // 
            this.repositoryItemLookUpEdit31.AutoHeight = false;
            this.repositoryItemLookUpEdit31.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit31.Name = "repositoryItemLookUpEdit31";
            // 
            // repositoryItemLookUpEdit32
            // 
            this.repositoryItemLookUpEdit32.AutoHeight = false;
            this.repositoryItemLookUpEdit32.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit32.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "name")});
            this.repositoryItemLookUpEdit32.Name = "repositoryItemLookUpEdit32";
            // 
            // repositoryItemLookUpEdit33
            // 
            this.repositoryItemLookUpEdit33.AutoHeight = false;
            this.repositoryItemLookUpEdit33.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit33.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "name")});
            this.repositoryItemLookUpEdit33.Name = "repositoryItemLookUpEdit33";
            // 
            // repositoryItemLookUpEdit26
            // 
            this.repositoryItemLookUpEdit26.AutoHeight = false;
            this.repositoryItemLookUpEdit26.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit26.Name = "repositoryItemLookUpEdit26";
            this.repositoryItemLookUpEdit26.NullText = " ";
            // 
            // repositoryItemLookUpEdit27
            // 
            this.repositoryItemLookUpEdit27.AutoHeight = false;
            this.repositoryItemLookUpEdit27.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit27.Name = "repositoryItemLookUpEdit27";
            this.repositoryItemLookUpEdit27.NullText = " ";
            // 
            // repositoryItemLookUpEdit28
            // 
            this.repositoryItemLookUpEdit28.AutoHeight = false;
            this.repositoryItemLookUpEdit28.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit28.Name = "repositoryItemLookUpEdit28";
            // 
            // repositoryItemLookUpEdit25
            // 
            this.repositoryItemLookUpEdit25.AutoHeight = false;
            this.repositoryItemLookUpEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit25.Name = "repositoryItemLookUpEdit25";
            // 
            // gridControlRecipesReportsCard
            // 
            this.gridControlRecipesReportsCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRecipesReportsCard.Location = new System.Drawing.Point(0, 0);
            this.gridControlRecipesReportsCard.MainView = this.gridView18;
            this.gridControlRecipesReportsCard.MenuManager = this.barManager1;
            this.gridControlRecipesReportsCard.Name = "gridControlRecipesReportsCard";
            this.gridControlRecipesReportsCard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit8,
            this.repositoryItemLookUpEdit7,
            this.repositoryItemLookUpEdit9,
            this.repositoryItemLookUpEdit10,
            this.repositoryItemLookUpEdit11,
            this.repositoryItemRecRapOper,
            this.repositoryItemRecRapKon,
            this.repositoryItemRecRapStatusy,
            this.repositoryItemRecRapRec});
            this.gridControlRecipesReportsCard.Size = new System.Drawing.Size(1096, 495);
            this.gridControlRecipesReportsCard.TabIndex = 16;
            this.gridControlRecipesReportsCard.UseEmbeddedNavigator = true;
            this.gridControlRecipesReportsCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView18});
            this.gridControlRecipesReportsCard.Visible = false;
            // 
            // gridView18
            // 
            this.gridView18.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.colIdReceptury,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.colLiczbaWazen});
            this.gridView18.GridControl = this.gridControlRecipesReportsCard;
            this.gridView18.Name = "gridView18";
            this.gridView18.OptionsBehavior.Editable = false;
            this.gridView18.OptionsView.ColumnAutoWidth = false;
            this.gridView18.OptionsView.ShowAutoFilterRow = true;
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "ID";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "TimeStart";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            // 
            // gridColumn12
            // 
            this.gridColumn12.FieldName = "TimeStop";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            // 
            // colIdReceptury
            // 
            this.colIdReceptury.ColumnEdit = this.repositoryItemRecRapRec;
            this.colIdReceptury.FieldName = "IdReceptury";
            this.colIdReceptury.Name = "colIdReceptury";
            this.colIdReceptury.Visible = true;
            this.colIdReceptury.VisibleIndex = 3;
            // 
            // repositoryItemRecRapRec
            // 
            this.repositoryItemRecRapRec.AutoHeight = false;
            this.repositoryItemRecRapRec.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemRecRapRec.Name = "repositoryItemRecRapRec";
            // 
            // gridColumn13
            // 
            this.gridColumn13.ColumnEdit = this.repositoryItemRecRapOper;
            this.gridColumn13.FieldName = "IdOper";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            // 
            // repositoryItemRecRapOper
            // 
            this.repositoryItemRecRapOper.AutoHeight = false;
            this.repositoryItemRecRapOper.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemRecRapOper.Name = "repositoryItemRecRapOper";
            this.repositoryItemRecRapOper.NullText = " ";
            // 
            // gridColumn14
            // 
            this.gridColumn14.ColumnEdit = this.repositoryItemRecRapKon;
            this.gridColumn14.FieldName = "IdKontrah";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 5;
            // 
            // repositoryItemRecRapKon
            // 
            this.repositoryItemRecRapKon.AutoHeight = false;
            this.repositoryItemRecRapKon.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemRecRapKon.Name = "repositoryItemRecRapKon";
            this.repositoryItemRecRapKon.NullText = " ";
            // 
            // gridColumn15
            // 
            this.gridColumn15.ColumnEdit = this.repositoryItemRecRapStatusy;
            this.gridColumn15.FieldName = "Status";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 6;
            this.gridColumn15.Width = 256;
            // 
            // repositoryItemRecRapStatusy
            // 
            this.repositoryItemRecRapStatusy.AutoHeight = false;
        }
    }
}
