namespace draroBex {
    using System.ComponentModel;
    using System.Windows.Forms;
    public partial class Form1 : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Builds the dosing-process screen, hidden at start; step icons load from form resources.
        /// </summary>
        private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            item6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            item7});
            item6.Location = new System.Drawing.Point(0, 0);
            item6.Name = "item6";
            item6.Size = new System.Drawing.Size(714, 618);
            item6.Text = "KTP";
            // 
            // item7
            // 
            item7.CustomizationFormText = "Kontrola wewnętrzna";
            item7.Location = new System.Drawing.Point(0, 108);
            item7.Name = "item7";
            item7.Size = new System.Drawing.Size(498, 235);
            item7.Text = "Kontrola wewnętrzna";
            // 
            // layoutViewCard7
            // 
            layoutViewCard7.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutViewCard7.GroupBordersVisible = false;
            layoutViewCard7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutViewField_layoutViewColumn1,
            layoutViewField_layoutViewColumn2,
            layoutViewField_colcodeEan13,
            layoutViewField_layoutViewColumn3,
            layoutViewField_colmasa,
            layoutViewField_colmassFast,
            layoutViewField_colpower,
            layoutViewField_colpowerFast,
            layoutViewField_colchuteTime,
            layoutViewField_coltara,
            layoutViewField_coltrybKtp,
            layoutViewField_colszarza,
            layoutViewField_colcena,
            layoutViewField_colProgi_Min,
            layoutViewField_colProgi_Max,
            layoutViewField_layoutViewColumn4,
            layoutViewField_colidEtykZ,
            layoutViewField_colidEtykZZ,
            layoutViewField_colgestosc,
            layoutViewField_colunitKtp,
            layoutViewField_colliczbaDniWaznosci,
            layoutViewField_colvat,
            layoutViewField_coldateTime,
            layoutViewField_coldescription,
            layoutViewField_colingredients,
            layoutViewField_colliczbaPorcji,
            layoutViewField_colpoprawkaKanal1,
            layoutViewField_colpoprawkaKanal2,
            layoutViewField_colpoprawkaKanal3,
            layoutViewField_colpoprawkaKanal4,
            layoutViewField_colmaskaWyjscDozowania,
            layoutViewField_colmaskaWyjscDozowaniaSzybkiego,
            layoutViewField_colpoprawkaMax,
            layoutViewField_layoutViewColumnodchylkaGorna,
            layoutViewField_layoutViewColumnkontrolaProgow,
            layoutViewField_layoutViewColumntypOdchylki,
            layoutViewField_layoutViewColumnodchylkaDolna,
            layoutViewField_layoutViewColumn11,
            layoutViewField_layoutViewColumn12,
            layoutViewField_layoutViewColumn13,
            layoutViewField_layoutViewColumn5,
            layoutViewField_layoutViewColumn6,
            layoutViewField_layoutViewColumn7,
            layoutViewField_layoutViewColumn9,
            layoutViewField_layoutViewColumn10,
            layoutViewField_layoutViewColumn22,
            layoutViewField_layoutViewColumn23,
            layoutViewField_layoutViewColumn24,
            layoutViewField_layoutViewColumn25,
            layoutViewField_layoutViewColumn26,
            layoutViewField_layoutViewColumn27,
            layoutViewField_layoutViewColumn28,
            layoutViewField_layoutViewColumn29,
            layoutViewField_layoutViewColumn30,
            layoutViewField_layoutViewColumn31,
            layoutViewField_layoutViewColumn32,
            layoutViewField_layoutViewColumn33,
            layoutViewField_layoutViewColumnidCategory,
            layoutViewField_layoutViewColumn34,
            layoutViewField_layoutViewColumnCustomImage,
            layoutViewField_layoutViewColumnDodLDniWazn,
            layoutViewField_layoutViewColumnProcIdent,
            layoutViewField_layoutViewColumnWaluta});
            layoutViewCard7.Name = "layoutViewTemplateCard";
            // 
            // repositoryItemComboBox2
            // 
            repositoryItemComboBox2.AutoHeight = false;
            repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemComboBox3
            // 
            repositoryItemComboBox3.AutoHeight = false;
            repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // panelControlReceptury
            // 
            this.panelControlReceptury.Controls.Add(splitContainerControl4);
            this.panelControlReceptury.Dock = DockStyle.Fill;
            this.panelControlReceptury.Location = new System.Drawing.Point(0, 0);
            this.panelControlReceptury.Name = "panelControlReceptury";
            this.panelControlReceptury.Size = new System.Drawing.Size(1096, 495);
            this.panelControlReceptury.TabIndex = 15;
            this.panelControlReceptury.Visible = false;
            this.panelControlReceptury.Leave += new System.EventHandler(this.panelControlReceptury_Leave);
            // 
            // splitContainerControl4
            // 
            splitContainerControl4.Dock = DockStyle.Fill;
            splitContainerControl4.Horizontal = false;
            splitContainerControl4.Location = new System.Drawing.Point(2, 2);
            splitContainerControl4.Name = "splitContainerControl4";
            // 
            // splitContainerControl4.Panel1
            // 
            splitContainerControl4.Panel1.Controls.Add(layoutControl2);
            splitContainerControl4.Panel1.Text = "Panel1";
            // 
            // splitContainerControl4.Panel2
            // 
            splitContainerControl4.Panel2.Controls.Add(splitContainerControl5);
            splitContainerControl4.Panel2.Text = "Panel2";
            splitContainerControl4.Size = new System.Drawing.Size(1092, 491);
            splitContainerControl4.SplitterPosition = 234;
            splitContainerControl4.TabIndex = 0;
            splitContainerControl4.Text = "splitContainerControl4";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(this.txtRecSzarza);
            layoutControl2.Controls.Add(this.cmbRecTypSzarzy);
            layoutControl2.Controls.Add(this.button10);
            layoutControl2.Controls.Add(this.button8);
            layoutControl2.Controls.Add(this.button7);
            layoutControl2.Controls.Add(this.button9);
            layoutControl2.Controls.Add(this.comboBox1);
            layoutControl2.Controls.Add(this.button6);
            layoutControl2.Controls.Add(this.comboBoxEdit1);
            layoutControl2.Controls.Add(this.textEditKodReceptury);
            layoutControl2.Controls.Add(this.textEditNazwaReceptury);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem9});
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2038, 257, 387, 513);
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new System.Drawing.Size(1092, 234);
            layoutControl2.TabIndex = 15;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtRecSzarza
            // 
            this.txtRecSzarza.Location = new System.Drawing.Point(155, 84);
            this.txtRecSzarza.MenuManager = barManager1;
            this.txtRecSzarza.Name = "txtRecSzarza";
            this.txtRecSzarza.Size = new System.Drawing.Size(544, 20);
            this.txtRecSzarza.StyleController = layoutControl2;
            this.txtRecSzarza.TabIndex = 25;
            this.txtRecSzarza.Leave += new System.EventHandler(this.txtRecSzarza_Leave);
            // 
            // cmbRecTypSzarzy
            // 
            this.cmbRecTypSzarzy.Location = new System.Drawing.Point(155, 60);
            this.cmbRecTypSzarzy.MenuManager = barManager1;
            this.cmbRecTypSzarzy.Name = "cmbRecTypSzarzy";
            this.cmbRecTypSzarzy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRecTypSzarzy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRecTypSzarzy.Size = new System.Drawing.Size(544, 20);
            this.cmbRecTypSzarzy.StyleController = layoutControl2;
            this.cmbRecTypSzarzy.TabIndex = 24;
            this.cmbRecTypSzarzy.SelectedIndexChanged += new System.EventHandler(this.cmbRecTypSzarzy_SelectedIndexChanged);
            // 
            // button10
            // 
            this.button10.Image = global::draroBex.Properties.Resources.dodaj1;
            this.button10.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button10.Location = new System.Drawing.Point(218, 158);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(65, 64);
            this.button10.TabIndex = 22;
            this.button10.Text = "Dodaj";
            this.button10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button8
            // 
            this.button8.Image = global::draroBex.Properties.Resources.usun;
            this.button8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button8.Location = new System.Drawing.Point(152, 158);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(62, 64);
            this.button8.TabIndex = 23;
            this.button8.Text = "Usun";
            this.button8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Image = global::draroBex.Properties.Resources.arrow_up1;
            this.button7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button7.Location = new System.Drawing.Point(12, 158);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(67, 64);
            this.button7.TabIndex = 20;
            this.button7.Text = "GORA";
            this.button7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button9
            // 
            this.button9.Image = global::draroBex.Properties.Resources.arrow_down1;
            this.button9.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button9.Location = new System.Drawing.Point(83, 158);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(65, 64);
            this.button9.TabIndex = 21;
            this.button9.Text = "DOL";
            this.button9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(489, 108);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(210, 21);
            this.comboBox1.TabIndex = 21;
            // 
            // button6
            // 
            this.button6.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button6.Location = new System.Drawing.Point(773, 85);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(134, 25);
            this.button6.TabIndex = 15;
            this.button6.Text = "Zapisz";
            this.button6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(155, 108);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(187, 20);
            this.comboBoxEdit1.StyleController = layoutControl2;
            this.comboBoxEdit1.TabIndex = 16;
            // 
            // textEditKodReceptury
            // 
            this.textEditKodReceptury.Location = new System.Drawing.Point(155, 36);
            this.textEditKodReceptury.Name = "textEditKodReceptury";
            this.textEditKodReceptury.Size = new System.Drawing.Size(544, 20);
            this.textEditKodReceptury.StyleController = layoutControl2;
            this.textEditKodReceptury.TabIndex = 15;
            this.textEditKodReceptury.Leave += new System.EventHandler(this.textEditKodReceptury_Leave);
            // 
            // textEditNazwaReceptury
            // 
            this.textEditNazwaReceptury.Location = new System.Drawing.Point(155, 12);
            this.textEditNazwaReceptury.Name = "textEditNazwaReceptury";
            this.textEditNazwaReceptury.Size = new System.Drawing.Size(544, 20);
            this.textEditNazwaReceptury.StyleController = layoutControl2;
            this.textEditNazwaReceptury.TabIndex = 14;
            this.textEditNazwaReceptury.Leave += new System.EventHandler(this.textEditNazwaReceptury_Leave);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = this.button6;
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new System.Drawing.Point(706, 62);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(128, 90);
            layoutControlItem9.Text = "layoutControlItem9";
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextToControlDistance = 0;
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            TextNazwaReceprury,
            layoutControlItem15,
            layoutControlItem11,
            layoutControlItem12,
            layoutControlItem13,
            layoutControlItem14,
            TextCodReceptury,
            item2,
            layoutControlItem10,
            emptySpaceItem7,
            item1,
            layoutSzarzaReceptury,
            layoutTypSzarzaReceptury});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "Root";
            layoutControlGroup2.Size = new System.Drawing.Size(1092, 234);
            layoutControlGroup2.Text = "Root";
            layoutControlGroup2.TextVisible = false;
            // 
            // TextNazwaReceprury
            // 
            TextNazwaReceprury.Control = this.textEditNazwaReceptury;
            TextNazwaReceprury.CustomizationFormText = "TextNazwaReceprury";
            TextNazwaReceprury.Location = new System.Drawing.Point(0, 0);
            TextNazwaReceprury.MaxSize = new System.Drawing.Size(691, 24);
            TextNazwaReceprury.MinSize = new System.Drawing.Size(691, 24);
            TextNazwaReceprury.Name = "TextNazwaReceprury";
            TextNazwaReceprury.Size = new System.Drawing.Size(691, 24);
            TextNazwaReceprury.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TextNazwaReceprury.Text = "Nazwa procesu dozowania:   ";
            TextNazwaReceprury.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = this.comboBoxEdit1;
            layoutControlItem15.CustomizationFormText = "Platforma";
            layoutControlItem15.Location = new System.Drawing.Point(0, 96);
            layoutControlItem15.MaxSize = new System.Drawing.Size(334, 25);
            layoutControlItem15.MinSize = new System.Drawing.Size(334, 25);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(334, 25);
            layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem15.Text = "Platforma: ";
            layoutControlItem15.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = this.button7;
            layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            layoutControlItem11.Location = new System.Drawing.Point(0, 146);
            layoutControlItem11.MaxSize = new System.Drawing.Size(71, 68);
            layoutControlItem11.MinSize = new System.Drawing.Size(71, 68);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(71, 68);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.Text = "gora";
            layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextToControlDistance = 0;
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = this.button9;
            layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            layoutControlItem12.Location = new System.Drawing.Point(71, 146);
            layoutControlItem12.MaxSize = new System.Drawing.Size(69, 68);
            layoutControlItem12.MinSize = new System.Drawing.Size(69, 68);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(69, 68);
            layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem12.Text = "layoutControlItem12";
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextToControlDistance = 0;
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = this.button8;
            layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            layoutControlItem13.Location = new System.Drawing.Point(140, 146);
            layoutControlItem13.MaxSize = new System.Drawing.Size(66, 68);
            layoutControlItem13.MinSize = new System.Drawing.Size(66, 68);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(66, 68);
            layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem13.Text = "layoutControlItem13";
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextToControlDistance = 0;
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = this.button10;
            layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            layoutControlItem14.Location = new System.Drawing.Point(206, 146);
            layoutControlItem14.MaxSize = new System.Drawing.Size(69, 68);
            layoutControlItem14.MinSize = new System.Drawing.Size(69, 68);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(69, 68);
            layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem14.Text = "layoutControlItem14";
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextToControlDistance = 0;
            layoutControlItem14.TextVisible = false;
            // 
            // TextCodReceptury
            // 
            TextCodReceptury.Control = this.textEditKodReceptury;
            TextCodReceptury.CustomizationFormText = "TextCodReceptury";
            TextCodReceptury.Location = new System.Drawing.Point(0, 24);
            TextCodReceptury.MaxSize = new System.Drawing.Size(691, 24);
            TextCodReceptury.MinSize = new System.Drawing.Size(691, 24);
            TextCodReceptury.Name = "TextCodReceptury";
            TextCodReceptury.Size = new System.Drawing.Size(691, 24);
            TextCodReceptury.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TextCodReceptury.Text = "Kod procesu dozowania:";
            TextCodReceptury.TextSize = new System.Drawing.Size(140, 13);
            // 
            // item2
            // 
            item2.AllowHotTrack = false;
            item2.CustomizationFormText = "item2";
            item2.Location = new System.Drawing.Point(275, 146);
            item2.MaxSize = new System.Drawing.Size(426, 68);
            item2.MinSize = new System.Drawing.Size(426, 68);
            item2.Name = "item2";
            item2.Size = new System.Drawing.Size(797, 68);
            item2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            item2.Text = "item2";
            item2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = this.comboBox1;
            layoutControlItem10.CustomizationFormText = "Dodaj Składnik";
            layoutControlItem10.Location = new System.Drawing.Point(334, 96);
            layoutControlItem10.MaxSize = new System.Drawing.Size(357, 25);
            layoutControlItem10.MinSize = new System.Drawing.Size(357, 25);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(357, 25);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.Text = "Dodaj składnik:";
            layoutControlItem10.TextSize = new System.Drawing.Size(140, 13);
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.CustomizationFormText = "item0";
            emptySpaceItem7.Location = new System.Drawing.Point(691, 0);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(381, 121);
            emptySpaceItem7.Text = "emptySpaceItem7";
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // item1
            // 
            item1.AllowHotTrack = false;
            item1.CustomizationFormText = "item1";
            item1.Location = new System.Drawing.Point(0, 121);
            item1.Name = "item1";
            item1.Size = new System.Drawing.Size(1072, 25);
            item1.Text = "item1";
            item1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutSzarzaReceptury
            // 
            layoutSzarzaReceptury.Control = this.txtRecSzarza;
            layoutSzarzaReceptury.CustomizationFormText = "TextSzarzaReceptury";
            layoutSzarzaReceptury.Location = new System.Drawing.Point(0, 72);
            layoutSzarzaReceptury.Name = "layoutSzarzaReceptury";
            layoutSzarzaReceptury.Size = new System.Drawing.Size(691, 24);
            layoutSzarzaReceptury.Text = "layoutSzarzaReceptury";
            layoutSzarzaReceptury.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutTypSzarzaReceptury
            // 
            layoutTypSzarzaReceptury.Control = this.cmbRecTypSzarzy;
            layoutTypSzarzaReceptury.CustomizationFormText = "TextTypSzarzaReceptury";
            layoutTypSzarzaReceptury.Location = new System.Drawing.Point(0, 48);
            layoutTypSzarzaReceptury.Name = "layoutTypSzarzaReceptury";
            layoutTypSzarzaReceptury.Size = new System.Drawing.Size(691, 24);
            layoutTypSzarzaReceptury.Text = "layoutTypSzarzaReceptury";
            layoutTypSzarzaReceptury.TextSize = new System.Drawing.Size(140, 13);
            // 
            // splitContainerControl5
            // 
            splitContainerControl5.Dock = DockStyle.Fill;
            splitContainerControl5.Location = new System.Drawing.Point(0, 0);
            splitContainerControl5.Name = "splitContainerControl5";
            // 
            // splitContainerControl5.Panel1
            // 
            splitContainerControl5.Panel1.Controls.Add(imageListBoxControl1);
            splitContainerControl5.Panel1.Text = "Panel1";
            // 
            // splitContainerControl5.Panel2
            // 
            splitContainerControl5.Panel2.Controls.Add(this.panelDozujGrawit);
            splitContainerControl5.Panel2.Controls.Add(this.panelWarunekFlag);
            splitContainerControl5.Panel2.Controls.Add(this.panelDozujAuto);
            splitContainerControl5.Panel2.Controls.Add(this.panelDozujRecznie);
            splitContainerControl5.Panel2.Controls.Add(this.panelDozujRecznieRec);
            splitContainerControl5.Panel2.Controls.Add(this.panelPodajMase);
            splitContainerControl5.Panel2.Controls.Add(this.panelWarunekMasy);
            splitContainerControl5.Panel2.Controls.Add(this.panelActionZeroing);
            splitContainerControl5.Panel2.Controls.Add(this.panelWyjscia);
            splitContainerControl5.Panel2.Controls.Add(this.panelUstawFlagi);
            splitContainerControl5.Panel2.Controls.Add(this.panelPodajLiczbePorcji);
            splitContainerControl5.Panel2.Controls.Add(this.panelSetTare);
            splitContainerControl5.Panel2.Controls.Add(this.panelControl1);
            splitContainerControl5.Panel2.Controls.Add(this.panelActionTaring);
            splitContainerControl5.Panel2.Controls.Add(this.panelOpoznienie);
            splitContainerControl5.Panel2.Controls.Add(this.panelWarunekWejsc);
            splitContainerControl5.Panel2.Text = "Panel2";
            splitContainerControl5.Size = new System.Drawing.Size(1092, 252);
            splitContainerControl5.SplitterPosition = 67;
            splitContainerControl5.TabIndex = 0;
            splitContainerControl5.Text = "splitContainerControl5";
            // 
            // imageListBoxControl1
            // 
            imageListBoxControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            imageListBoxControl1.Appearance.Options.UseFont = true;
            imageListBoxControl1.Dock = DockStyle.Fill;
            imageListBoxControl1.ImageList = this.imageList2;
            imageListBoxControl1.Location = new System.Drawing.Point(0, 0);
            imageListBoxControl1.Name = "imageListBoxControl1";
            imageListBoxControl1.Size = new System.Drawing.Size(67, 252);
            imageListBoxControl1.TabIndex = 19;
            imageListBoxControl1.SelectedIndexChanged += new System.EventHandler(this.imageListBoxControl1_SelectedIndexChanged);
            // 
            // imageList2
            // 
            imageList2.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            imageList2.TransparentColor = System.Drawing.Color.Transparent;
            imageList2.Images.SetKeyName(0, "dozuj_recznie.png");
            imageList2.Images.SetKeyName(1, "dozuj_automatycznie.png");
            imageList2.Images.SetKeyName(2, "wyjscia.png");
            imageList2.Images.SetKeyName(3, "opoznienie.png");
            imageList2.Images.SetKeyName(4, "zeruj.png");
            imageList2.Images.SetKeyName(5, "taruj.png");
            imageList2.Images.SetKeyName(6, "ustaw_tare.png");
            imageList2.Images.SetKeyName(7, "warunek_masy.png");
            imageList2.Images.SetKeyName(8, "warunek_wejsc.png");
            imageList2.Images.SetKeyName(9, "podaj_mase.png");
            imageList2.Images.SetKeyName(10, "podaj_liczbe_porcji_1.png");
            imageList2.Images.SetKeyName(11, "ustaw_flagi.png");
            imageList2.Images.SetKeyName(12, "warunek_flag.png");
            imageList2.Images.SetKeyName(13, "dozuj_automatycznie.png");
            // 
            // panelDozujGrawit
            // 
            this.panelDozujGrawit.Controls.Add(layoutControl17);
            this.panelDozujGrawit.Dock = DockStyle.Left;
            this.panelDozujGrawit.Location = new System.Drawing.Point(0, 0);
            this.panelDozujGrawit.Name = "panelDozujGrawit";
            this.panelDozujGrawit.Size = new System.Drawing.Size(602, 252);
            this.panelDozujGrawit.TabIndex = 30;
            // 
            // layoutControl17
            // 
            layoutControl17.Controls.Add(this.textEditDozGrawMinPrzepl);
            layoutControl17.Controls.Add(this.textEditDozGrawProgNiecz);
            layoutControl17.Controls.Add(this.textEditDozGrawCzOtw);
            layoutControl17.Controls.Add(this.comboBoxDozGrawOdwaz);
            layoutControl17.Controls.Add(this.simpleButton3);
            layoutControl17.Controls.Add(this.lookUpEditDozGrawTowar);
            layoutControl17.Controls.Add(this.textEditDozGrawProcent);
            layoutControl17.Controls.Add(this.pictureEdit18);
            layoutControl17.Controls.Add(this.textEditDozGrawMasa);
            layoutControl17.Dock = DockStyle.Fill;
            layoutControl17.Location = new System.Drawing.Point(2, 2);
            layoutControl17.Name = "layoutControl17";
            layoutControl17.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2184, 385, 250, 350);
            layoutControl17.Root = layoutControlGroup18;
            layoutControl17.Size = new System.Drawing.Size(598, 248);
            layoutControl17.TabIndex = 1;
            layoutControl17.Text = "layoutControl17";
            // 
            // textEditDozGrawMinPrzepl
            // 
            this.textEditDozGrawMinPrzepl.Location = new System.Drawing.Point(87, 219);
            this.textEditDozGrawMinPrzepl.MenuManager = barManager1;
            this.textEditDozGrawMinPrzepl.Name = "textEditDozGrawMinPrzepl";
            this.textEditDozGrawMinPrzepl.Properties.Mask.EditMask = "n3";
            this.textEditDozGrawMinPrzepl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDozGrawMinPrzepl.Size = new System.Drawing.Size(219, 20);
            this.textEditDozGrawMinPrzepl.StyleController = layoutControl17;
            this.textEditDozGrawMinPrzepl.TabIndex = 43;
            // 
            // textEditDozGrawProgNiecz
            // 
            this.textEditDozGrawProgNiecz.Location = new System.Drawing.Point(87, 195);
            this.textEditDozGrawProgNiecz.MenuManager = barManager1;
            this.textEditDozGrawProgNiecz.Name = "textEditDozGrawProgNiecz";
            this.textEditDozGrawProgNiecz.Properties.Mask.EditMask = "n3";
            this.textEditDozGrawProgNiecz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDozGrawProgNiecz.Size = new System.Drawing.Size(219, 20);
            this.textEditDozGrawProgNiecz.StyleController = layoutControl17;
            this.textEditDozGrawProgNiecz.TabIndex = 42;
            // 
            // textEditDozGrawCzOtw
            // 
            this.textEditDozGrawCzOtw.Location = new System.Drawing.Point(87, 171);
            this.textEditDozGrawCzOtw.MenuManager = barManager1;
            this.textEditDozGrawCzOtw.Name = "textEditDozGrawCzOtw";
            this.textEditDozGrawCzOtw.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDozGrawCzOtw.Size = new System.Drawing.Size(219, 20);
            this.textEditDozGrawCzOtw.StyleController = layoutControl17;
            this.textEditDozGrawCzOtw.TabIndex = 41;
            // 
            // comboBoxDozGrawOdwaz
            // 
            this.comboBoxDozGrawOdwaz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDozGrawOdwaz.FormattingEnabled = true;
            this.comboBoxDozGrawOdwaz.Location = new System.Drawing.Point(87, 146);
            this.comboBoxDozGrawOdwaz.Name = "comboBoxDozGrawOdwaz";
            this.comboBoxDozGrawOdwaz.Size = new System.Drawing.Size(219, 21);
            this.comboBoxDozGrawOdwaz.TabIndex = 40;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Image = global::draroBex.Properties.Resources.usun16;
            this.simpleButton3.Location = new System.Drawing.Point(283, 120);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(23, 22);
            this.simpleButton3.StyleController = layoutControl17;
            this.simpleButton3.TabIndex = 38;
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // lookUpEditDozGrawTowar
            // 
            this.lookUpEditDozGrawTowar.Location = new System.Drawing.Point(87, 120);
            this.lookUpEditDozGrawTowar.MenuManager = barManager1;
            this.lookUpEditDozGrawTowar.Name = "lookUpEditDozGrawTowar";
            this.lookUpEditDozGrawTowar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditDozGrawTowar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "name")});
            this.lookUpEditDozGrawTowar.Size = new System.Drawing.Size(192, 20);
            this.lookUpEditDozGrawTowar.StyleController = layoutControl17;
            this.lookUpEditDozGrawTowar.TabIndex = 37;
            // 
            // textEditDozGrawProcent
            // 
            this.textEditDozGrawProcent.Location = new System.Drawing.Point(87, 96);
            this.textEditDozGrawProcent.MenuManager = barManager1;
            this.textEditDozGrawProcent.Name = "textEditDozGrawProcent";
            this.textEditDozGrawProcent.Properties.Mask.EditMask = "n3";
            this.textEditDozGrawProcent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDozGrawProcent.Size = new System.Drawing.Size(219, 20);
            this.textEditDozGrawProcent.StyleController = layoutControl17;
            this.textEditDozGrawProcent.TabIndex = 36;
            // 
            // pictureEdit18
            // 
            this.pictureEdit18.EditValue = global::draroBex.Properties.Resources.dozuj_automatycznie;
            this.pictureEdit18.Location = new System.Drawing.Point(87, 12);
            this.pictureEdit18.MenuManager = barManager1;
            this.pictureEdit18.Name = "pictureEdit18";
            this.pictureEdit18.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit18.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit18.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit18.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            this.pictureEdit18.Size = new System.Drawing.Size(219, 56);
            this.pictureEdit18.StyleController = layoutControl17;
            this.pictureEdit18.TabIndex = 35;
            // 
            // textEditDozGrawMasa
            // 
            this.textEditDozGrawMasa.Location = new System.Drawing.Point(87, 72);
            this.textEditDozGrawMasa.MenuManager = barManager1;
            this.textEditDozGrawMasa.Name = "textEditDozGrawMasa";
            this.textEditDozGrawMasa.Properties.Mask.EditMask = "n3";
            this.textEditDozGrawMasa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDozGrawMasa.Size = new System.Drawing.Size(219, 20);
            this.textEditDozGrawMasa.StyleController = layoutControl17;
            this.textEditDozGrawMasa.TabIndex = 34;
            // 
            // layoutControlGroup18
            // 
            layoutControlGroup18.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup18.GroupBordersVisible = false;
            layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            emptySpaceItem10,
            emptySpaceItem15,
            layoutControlItem77,
            layoutControlItem78,
            layoutControlItem79,
            layoutControlItem80,
            layoutControlItem81,
            layoutControlItem83,
            layoutControlItem82,
            layoutControlItem84,
            layoutControlItem85});
            layoutControlGroup18.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup18.Name = "Root";
            layoutControlGroup18.Size = new System.Drawing.Size(581, 261);
            layoutControlGroup18.Text = "Root";
            layoutControlGroup18.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            emptySpaceItem10.AllowHotTrack = false;
            emptySpaceItem10.CustomizationFormText = "item1";
            emptySpaceItem10.Location = new System.Drawing.Point(0, 231);
            emptySpaceItem10.Name = "emptySpaceItem10";
            emptySpaceItem10.Size = new System.Drawing.Size(298, 10);
            emptySpaceItem10.Text = "emptySpaceItem10";
            emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem15
            // 
            emptySpaceItem15.AllowHotTrack = false;
            emptySpaceItem15.CustomizationFormText = "item3";
            emptySpaceItem15.Location = new System.Drawing.Point(298, 0);
            emptySpaceItem15.MaxSize = new System.Drawing.Size(263, 0);
            emptySpaceItem15.MinSize = new System.Drawing.Size(263, 10);
            emptySpaceItem15.Name = "emptySpaceItem15";
            emptySpaceItem15.Size = new System.Drawing.Size(263, 241);
            emptySpaceItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem15.Text = "emptySpaceItem15";
            emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem77
            // 
            layoutControlItem77.Control = this.textEditDozGrawMasa;
            layoutControlItem77.CustomizationFormText = "layoutControlItem77";
            layoutControlItem77.Location = new System.Drawing.Point(0, 60);
            layoutControlItem77.Name = "layoutControlItem77";
            layoutControlItem77.Size = new System.Drawing.Size(298, 24);
            layoutControlItem77.Text = "Masa";
            layoutControlItem77.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem78
            // 
            layoutControlItem78.Control = this.pictureEdit18;
            layoutControlItem78.CustomizationFormText = "layoutControlItem78";
            layoutControlItem78.Location = new System.Drawing.Point(0, 0);
            layoutControlItem78.MaxSize = new System.Drawing.Size(0, 60);
            layoutControlItem78.MinSize = new System.Drawing.Size(127, 60);
            layoutControlItem78.Name = "layoutControlItem78";
            layoutControlItem78.Size = new System.Drawing.Size(298, 60);
            layoutControlItem78.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem78.Text = "Doz. Grawit";
            layoutControlItem78.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem79
            // 
            layoutControlItem79.Control = this.textEditDozGrawProcent;
            layoutControlItem79.CustomizationFormText = "Procent";
            layoutControlItem79.Location = new System.Drawing.Point(0, 84);
            layoutControlItem79.Name = "layoutControlItem79";
            layoutControlItem79.Size = new System.Drawing.Size(298, 24);
            layoutControlItem79.Text = "Procent";
            layoutControlItem79.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem80
            // 
            layoutControlItem80.Control = this.lookUpEditDozGrawTowar;
            layoutControlItem80.CustomizationFormText = "Towar";
            layoutControlItem80.Location = new System.Drawing.Point(0, 108);
            layoutControlItem80.Name = "layoutControlItem80";
            layoutControlItem80.Size = new System.Drawing.Size(271, 26);
            layoutControlItem80.Text = "Towar";
            layoutControlItem80.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem81
            // 
            layoutControlItem81.Control = this.simpleButton3;
            layoutControlItem81.CustomizationFormText = "layoutControlItem81";
            layoutControlItem81.Location = new System.Drawing.Point(271, 108);
            layoutControlItem81.MinSize = new System.Drawing.Size(26, 26);
            layoutControlItem81.Name = "layoutControlItem81";
            layoutControlItem81.Size = new System.Drawing.Size(27, 26);
            layoutControlItem81.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem81.Text = "layoutControlItem81";
            layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem81.TextToControlDistance = 0;
            layoutControlItem81.TextVisible = false;
            // 
            // layoutControlItem83
            // 
            layoutControlItem83.Control = this.comboBoxDozGrawOdwaz;
            layoutControlItem83.CustomizationFormText = "Odważanie";
            layoutControlItem83.Location = new System.Drawing.Point(0, 134);
            layoutControlItem83.Name = "layoutControlItem83";
            layoutControlItem83.Size = new System.Drawing.Size(298, 25);
            layoutControlItem83.Text = "Odważanie";
            layoutControlItem83.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem82
            // 
            layoutControlItem82.Control = this.textEditDozGrawCzOtw;
            layoutControlItem82.CustomizationFormText = "Dod. czas otw.";
            layoutControlItem82.Location = new System.Drawing.Point(0, 159);
            layoutControlItem82.Name = "layoutControlItem82";
            layoutControlItem82.Size = new System.Drawing.Size(298, 24);
            layoutControlItem82.Text = "Dod. czas otw.";
            layoutControlItem82.TextSize = new System.Drawing.Size(72, 13);
        }
    }
}
