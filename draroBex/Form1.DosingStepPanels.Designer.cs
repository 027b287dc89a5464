using System;
namespace draroBex
{
    partial class Form1
    {
        private void InitializeComponentPart8()
        {
            this.layoutControlItem84.Control = this.textEditDozGrawProgNiecz;
            this.layoutControlItem84.CustomizationFormText = "Próg nieczuł.";
            this.layoutControlItem84.Location = new System.Drawing.Point(0, 183);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem84.Text = "Próg nieczuł.";
            this.layoutControlItem84.TextSize = new System.Drawing.Size(72, 13);
            this.layoutControlItem85.Control = this.textEditDozGrawMinPrzepl;
            this.layoutControlItem85.CustomizationFormText = "Min. przepływ";
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 207);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem85.Text = "Min. przepływ";
            this.layoutControlItem85.TextSize = new System.Drawing.Size(72, 13);

            
            #region PanelWarunekFlag
            
            this.panelWarunekFlag.Controls.Add(this.layoutControl9);
            this.panelWarunekFlag.Location = new System.Drawing.Point(0, 0);
            this.panelWarunekFlag.Name = "panelWarunekFlag";
            this.panelWarunekFlag.Size = new System.Drawing.Size(316, 193);
            this.panelWarunekFlag.TabIndex = 18;
            //
            // layoutControl9
            //
            this.layoutControl9.Controls.Add(this.propertyGridControl2);
            this.layoutControl9.Controls.Add(this.pictureEdit7);
            this.layoutControl9.Controls.Add(this.button14);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new System.Drawing.Point(2, 2);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup9;
            this.layoutControl9.Size = new System.Drawing.Size(312, 189);
            this.layoutControl9.TabIndex = 1;
            this.layoutControl9.Text = "layoutControl9";
            //
            // propertyGridControl2
            //
            this.propertyGridControl2.Location = new System.Drawing.Point(114, 12);
            this.propertyGridControl2.Name = "propertyGridControl2";
            this.propertyGridControl2.OptionsView.ShowFocusedFrame = false;
            this.propertyGridControl2.OptionsView.ShowHorzLines = false;
            this.propertyGridControl2.OptionsView.ShowRootCategories = false;
            this.propertyGridControl2.Size = new System.Drawing.Size(186, 52);
            this.propertyGridControl2.TabIndex = 26;
            //
            // pictureEdit7
            //
            this.pictureEdit7.EditValue = global::draroBex.Properties.Resources.warunek_flag;
            this.pictureEdit7.Location = new System.Drawing.Point(114, 68);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit7.Size = new System.Drawing.Size(186, 52);
            this.pictureEdit7.StyleController = this.layoutControl9;
            this.pictureEdit7.TabIndex = 23;
            //
            // button14
            //
            this.button14.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button14.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button14.Location = new System.Drawing.Point(12, 124);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(288, 53);
            this.button14.TabIndex = 15;
            this.button14.Text = "Zapisz";
            this.button14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button14.UseVisualStyleBackColor = true;
            //
            // layoutControlGroup9
            //
            this.layoutControlGroup9.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[3] {
                 this.layoutControlItem20, this.layoutControlItem23, this.layoutControlItem32 });
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup2";
            this.layoutControlGroup9.Size = new System.Drawing.Size(312, 189);
            this.layoutControlGroup9.Text = "layoutControlGroup2";
            this.layoutControlGroup9.TextVisible = false;
            //
            // layoutControlItem20
            //
            this.layoutControlItem20.Control = this.button14;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem20.Name = "layoutControlItem4";
            this.layoutControlItem20.Size = new System.Drawing.Size(292, 57);
            this.layoutControlItem20.Text = "layoutControlItem4";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            //
            // layoutControlItem23
            //
            this.layoutControlItem23.Control = this.pictureEdit7;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem23.Name = "layoutControlItem8";
            this.layoutControlItem23.Size = new System.Drawing.Size(292, 56);
            this.layoutControlItem23.Text = "WarunekFlag";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(99, 13);
            //
            // layoutControlItem32
            //
            this.layoutControlItem32.Control = this.propertyGridControl2;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.Name = "layoutControlItem31";
            this.layoutControlItem32.Size = new System.Drawing.Size(292, 56);
            this.layoutControlItem32.Text = "layoutControlItem31";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(99, 13);
            #endregion
            #region panelDozujAuto
            this.panelDozujAuto.Controls.Add(this.layoutControl12);
            this.panelDozujAuto.Location = new System.Drawing.Point(571, 1);
            this.panelDozujAuto.Name = "panelDozujAuto";
            this.panelDozujAuto.Size = new System.Drawing.Size(271, 270);
            this.panelDozujAuto.TabIndex = 21;
            //
            // layoutControl12
            //
            this.layoutControl12.Controls.Add(this.btnDozAutoTowarClear);
            this.layoutControl12.Controls.Add(this.comboBoxDozujAutoDowazanie);
            this.layoutControl12.Controls.Add(this.textEditDozujAutoFast);
            this.layoutControl12.Controls.Add(this.textEditDozujAutoSlow);
            this.layoutControl12.Controls.Add(this.pictureEdit10);
            this.layoutControl12.Controls.Add(this.lookUpEditDozujAutoTowar);
            this.layoutControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl12.Location = new System.Drawing.Point(2, 2);
            this.layoutControl12.Name = "layoutControl12";
            this.layoutControl12.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2606, 385, 250, 350);
            this.layoutControl12.Root = this.layoutControlGroup12;
            this.layoutControl12.Size = new System.Drawing.Size(267, 266);
            this.layoutControl12.TabIndex = 1;
            this.layoutControl12.Text = "layoutControl12";
            //
            // btnDozAutoTowarClear
            //
            this.btnDozAutoTowarClear.Image = global::draroBex.Properties.Resources.usun16;
            this.btnDozAutoTowarClear.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDozAutoTowarClear.Location = new System.Drawing.Point(229, 36);
            this.btnDozAutoTowarClear.Name = "btnDozAutoTowarClear";
            this.btnDozAutoTowarClear.Size = new System.Drawing.Size(26, 22);
            this.btnDozAutoTowarClear.StyleController = this.layoutControl12;
            this.btnDozAutoTowarClear.TabIndex = 33;
            this.btnDozAutoTowarClear.Click += new System.EventHandler(this.btnDozAutoTowarClear_Click);
            //
            // comboBoxDozujAutoDowazanie
            //
            this.comboBoxDozujAutoDowazanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDozujAutoDowazanie.FormattingEnabled = true;
            this.comboBoxDozujAutoDowazanie.Location = new System.Drawing.Point(67, 110);
            this.comboBoxDozujAutoDowazanie.Name = "comboBoxDozujAutoDowazanie";
            this.comboBoxDozujAutoDowazanie.Size = new System.Drawing.Size(188, 21);
            this.comboBoxDozujAutoDowazanie.TabIndex = 27;
            //
            // textEditDozujAutoFast
            //
            this.textEditDozujAutoFast.Location = new System.Drawing.Point(114, 234);
            this.textEditDozujAutoFast.Name = "textEditDozujAutoFast";
            this.textEditDozujAutoFast.Properties.Mask.EditMask = "n3";
            this.textEditDozujAutoFast.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDozujAutoFast.Size = new System.Drawing.Size(141, 20);
            this.textEditDozujAutoFast.StyleController = this.layoutControl12;
            this.textEditDozujAutoFast.TabIndex = 26;
            //
            // textEditDozujAutoSlow
            //
            this.textEditDozujAutoSlow.Location = new System.Drawing.Point(114, 36);
            this.textEditDozujAutoSlow.Name = "textEditDozujAutoSlow";
            this.textEditDozujAutoSlow.Properties.Mask.EditMask = "n3";
            this.textEditDozujAutoSlow.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDozujAutoSlow.Size = new System.Drawing.Size(141, 20);
            this.textEditDozujAutoSlow.StyleController = this.layoutControl12;
            this.textEditDozujAutoSlow.TabIndex = 25;
            //
            // pictureEdit10
            //
            this.pictureEdit10.EditValue = global::draroBex.Properties.Resources.dozuj_automatycznie;
            this.pictureEdit10.Location = new System.Drawing.Point(114, 60);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit10.Size = new System.Drawing.Size(141, 170);
            this.pictureEdit10.StyleController = this.layoutControl12;
            this.pictureEdit10.TabIndex = 23;
            //
            // lookUpEditDozujAutoTowar
            //
            this.lookUpEditDozujAutoTowar.Location = new System.Drawing.Point(114, 12);
            this.lookUpEditDozujAutoTowar.Name = "lookUpEditDozujAutoTowar";
            this.lookUpEditDozujAutoTowar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lookUpEditDozujAutoTowar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ") });
            this.lookUpEditDozujAutoTowar.Size = new System.Drawing.Size(141, 20);
            this.lookUpEditDozujAutoTowar.StyleController = this.layoutControl12;
            this.lookUpEditDozujAutoTowar.TabIndex = 0;
            //
            // layoutControlGroup12
            //
            this.layoutControlGroup12.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[4] {
                 this.layoutControlItem29, this.layoutControlItem33, this.layoutControlItem34,
                                                                                                   this.layoutControlItem35 });
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(267, 266);
            this.layoutControlGroup12.Text = "layoutControlGroup12";
            this.layoutControlGroup12.TextVisible = false;
            //
            // layoutControlItem29
            //
            this.layoutControlItem29.Control = this.lookUpEditDozujAutoTowar;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(151, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(247, 24);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "layoutControlItem29";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(99, 13);
            //
            // layoutControlItem33
            //
            this.layoutControlItem33.Control = this.pictureEdit10;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(247, 174);
            this.layoutControlItem33.Text = "DozujRecznie";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(99, 13);
            //
            // layoutControlItem34
            //
            this.layoutControlItem34.Control = this.textEditDozujAutoSlow;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(151, 24);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(247, 24);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "ProgWolny";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(99, 13);
            //
            // layoutControlItem35
            //
            this.layoutControlItem35.Control = this.textEditDozujAutoFast;
            this.layoutControlItem35.CustomizationFormText = "Max";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 222);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(247, 24);
            this.layoutControlItem35.Text = "ProgSzybki";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(99, 13);

            #endregion
            #region PanelDozujRecznie
            
            this.panelDozujRecznie.Controls.Add(this.layoutRecSkladnik);
            this.panelDozujRecznie.Location = new System.Drawing.Point(148, 5);
            this.panelDozujRecznie.Name = "panelDozujRecznie";
            this.panelDozujRecznie.Size = new System.Drawing.Size(292, 211);
            this.panelDozujRecznie.TabIndex = 25;
            //
            // layoutRecSkladnik
            //
            this.layoutRecSkladnik.Controls.Add(this.btnRecSklTowarClear);
            this.layoutRecSkladnik.Controls.Add(this.cbxRecSklTypOdchylki);
            this.layoutRecSkladnik.Controls.Add(this.cbxRecSklPlatfDoc);
            this.layoutRecSkladnik.Controls.Add(this.txtRecSklCode);
            this.layoutRecSkladnik.Controls.Add(this.txtRecSklName);
            this.layoutRecSkladnik.Controls.Add(this.cbxRecSklOdwazanie);
            this.layoutRecSkladnik.Controls.Add(this.txtRecSklMax);
            this.layoutRecSkladnik.Controls.Add(this.txtRecSklMin);
            this.layoutRecSkladnik.Controls.Add(this.txtRecSklMasaNominalna);
            this.layoutRecSkladnik.Controls.Add(this.pictureEdit6);
            this.layoutRecSkladnik.Controls.Add(this.lookUpEdRecSklTowar);
            this.layoutRecSkladnik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutRecSkladnik.Location = new System.Drawing.Point(2, 2);
            this.layoutRecSkladnik.Name = "layoutRecSkladnik";
            this.layoutRecSkladnik.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3297, 437, 250, 350);
            this.layoutRecSkladnik.Root = this.layoutControlGroup8;
            this.layoutRecSkladnik.Size = new System.Drawing.Size(288, 207);
            this.layoutRecSkladnik.TabIndex = 1;
            this.layoutRecSkladnik.Text = "layoutControl8";
            //
            // btnRecSklTowarClear
            //
            this.btnRecSklTowarClear.Image = global::draroBex.Properties.Resources.usun16;
            this.btnRecSklTowarClear.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRecSklTowarClear.Location = new System.Drawing.Point(233, 129);
            this.btnRecSklTowarClear.Name = "btnRecSklTowarClear";
            this.btnRecSklTowarClear.Size = new System.Drawing.Size(26, 22);
            this.btnRecSklTowarClear.StyleController = this.layoutRecSkladnik;
            this.btnRecSklTowarClear.TabIndex = 32;
            this.btnRecSklTowarClear.Click += new System.EventHandler(this.btnRecSklTowarClear_Click);
            //
            // cbxRecSklTypOdchylki
            //
            this.cbxRecSklTypOdchylki.Location = new System.Drawing.Point(115, 227);
            this.cbxRecSklTypOdchylki.MenuManager = this.barManager1;
            this.cbxRecSklTypOdchylki.Name = "cbxRecSklTypOdchylki";
            this.cbxRecSklTypOdchylki.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbxRecSklTypOdchylki.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxRecSklTypOdchylki.Size = new System.Drawing.Size(144, 20);
            this.cbxRecSklTypOdchylki.StyleController = this.layoutRecSkladnik;
            this.cbxRecSklTypOdchylki.TabIndex = 31;
            //
            // cbxRecSklPlatfDoc
            //
            this.cbxRecSklPlatfDoc.Location = new System.Drawing.Point(115, 276);
            this.cbxRecSklPlatfDoc.MenuManager = this.barManager1;
            this.cbxRecSklPlatfDoc.Name = "cbxRecSklPlatfDoc";
            this.cbxRecSklPlatfDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbxRecSklPlatfDoc.Properties.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.cbxRecSklPlatfDoc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxRecSklPlatfDoc.Size = new System.Drawing.Size(144, 20);
            this.cbxRecSklPlatfDoc.StyleController = this.layoutRecSkladnik;
            this.cbxRecSklPlatfDoc.TabIndex = 30;
            //
            // txtRecSklCode
            //
            this.txtRecSklCode.Location = new System.Drawing.Point(115, 105);
            this.txtRecSklCode.MenuManager = this.barManager1;
            this.txtRecSklCode.Name = "txtRecSklCode";
            this.txtRecSklCode.Size = new System.Drawing.Size(144, 20);
            this.txtRecSklCode.StyleController = this.layoutRecSkladnik;
            this.txtRecSklCode.TabIndex = 29;
            //
            // txtRecSklName
            //
            this.txtRecSklName.Location = new System.Drawing.Point(115, 81);
            this.txtRecSklName.MenuManager = this.barManager1;
            this.txtRecSklName.Name = "txtRecSklName";
            this.txtRecSklName.Size = new System.Drawing.Size(144, 20);
            this.txtRecSklName.StyleController = this.layoutRecSkladnik;
            this.txtRecSklName.TabIndex = 28;
            //
            // cbxRecSklOdwazanie
            //
            this.cbxRecSklOdwazanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRecSklOdwazanie.FormattingEnabled = true;
            this.cbxRecSklOdwazanie.Location = new System.Drawing.Point(115, 251);
            this.cbxRecSklOdwazanie.Name = "cbxRecSklOdwazanie";
            this.cbxRecSklOdwazanie.Size = new System.Drawing.Size(144, 21);
            this.cbxRecSklOdwazanie.TabIndex = 27;
            //
            // txtRecSklMax
            //
            this.txtRecSklMax.Location = new System.Drawing.Point(115, 203);
            this.txtRecSklMax.Name = "txtRecSklMax";
            this.txtRecSklMax.Properties.Mask.EditMask = "n3";
            this.txtRecSklMax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRecSklMax.Size = new System.Drawing.Size(144, 20);
            this.txtRecSklMax.StyleController = this.layoutRecSkladnik;
            this.txtRecSklMax.TabIndex = 26;
            //
            // txtRecSklMin
            //
            this.txtRecSklMin.Location = new System.Drawing.Point(115, 179);
            this.txtRecSklMin.Name = "txtRecSklMin";
            this.txtRecSklMin.Properties.Mask.EditMask = "n3";
            this.txtRecSklMin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRecSklMin.Size = new System.Drawing.Size(144, 20);
            this.txtRecSklMin.StyleController = this.layoutRecSkladnik;
            this.txtRecSklMin.TabIndex = 25;
            //
            // txtRecSklMasaNominalna
            //
            this.txtRecSklMasaNominalna.Location = new System.Drawing.Point(115, 155);
            this.txtRecSklMasaNominalna.Name = "txtRecSklMasaNominalna";
            this.txtRecSklMasaNominalna.Properties.Mask.EditMask = "n3";
            this.txtRecSklMasaNominalna.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRecSklMasaNominalna.Size = new System.Drawing.Size(144, 20);
            this.txtRecSklMasaNominalna.StyleController = this.layoutRecSkladnik;
            this.txtRecSklMasaNominalna.TabIndex = 24;
            //
            // pictureEdit6
            //
            this.pictureEdit6.EditValue = global::draroBex.Properties.Resources.dozuj_recznie;
            this.pictureEdit6.Location = new System.Drawing.Point(115, 12);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit6.Size = new System.Drawing.Size(65, 65);
            this.pictureEdit6.StyleController = this.layoutRecSkladnik;
            this.pictureEdit6.TabIndex = 23;
            //
            // lookUpEdRecSklTowar
            //
            this.lookUpEdRecSklTowar.Location = new System.Drawing.Point(115, 129);
            this.lookUpEdRecSklTowar.Name = "lookUpEdRecSklTowar";
            this.lookUpEdRecSklTowar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lookUpEdRecSklTowar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ") });
            this.lookUpEdRecSklTowar.Size = new System.Drawing.Size(114, 20);
            this.lookUpEdRecSklTowar.StyleController = this.layoutRecSkladnik;
            this.lookUpEdRecSklTowar.TabIndex = 0;
            //
            // layoutControlGroup8
            //
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[13]
            {
                this.layoutRecSklOdwazanie,
                this.layoutRecSklMasaNominalna,
                this.layoutRecSklMin,
                this.layoutRecSklMax,
                this.layoutRecSklName,
                this.layoutRecSklCode,
                this.layoutRecSklPlatformaDoc,
                this.layoutRecSklTowar,
                this.layoutRecSklTypOdchylki,
                this.layoutControlItem28,
                this.emptySpaceItem6,
                this.emptySpaceItem8,
                this.layoutButtonTowarClear
            });
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "Root";
            this.layoutControlGroup8.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup8.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup8.Size = new System.Drawing.Size(271, 332);
            this.layoutControlGroup8.Text = "Root";
            this.layoutControlGroup8.TextVisible = false;
            //
            // layoutRecSklOdwazanie
            //
            this.layoutRecSklOdwazanie.Control = this.cbxRecSklOdwazanie;
            this.layoutRecSklOdwazanie.CustomizationFormText = "Odważanie:    ";
            this.layoutRecSklOdwazanie.Location = new System.Drawing.Point(0, 239);
            this.layoutRecSklOdwazanie.Name = "layoutRecSklOdwazanie";
            this.layoutRecSklOdwazanie.Size = new System.Drawing.Size(251, 25);
            this.layoutRecSklOdwazanie.Text = "Odważanie:    ";
            this.layoutRecSklOdwazanie.TextSize = new System.Drawing.Size(98, 13);
            this.layoutRecSklOdwazanie.TextToControlDistance = 5;
            //
            // layoutRecSklMasaNominalna
            //
            this.layoutRecSklMasaNominalna.Control = this.txtRecSklMasaNominalna;
            this.layoutRecSklMasaNominalna.CustomizationFormText = "Masa:";
            this.layoutRecSklMasaNominalna.Location = new System.Drawing.Point(0, 143);
            this.layoutRecSklMasaNominalna.Name = "layoutRecSklMasaNominalna";
            this.layoutRecSklMasaNominalna.Size = new System.Drawing.Size(251, 24);
            this.layoutRecSklMasaNominalna.Text = "Masa:";
            this.layoutRecSklMasaNominalna.TextSize = new System.Drawing.Size(98, 13);
            this.layoutRecSklMasaNominalna.TextToControlDistance = 5;
            //
            // layoutRecSklMin
            //
            this.layoutRecSklMin.Control = this.txtRecSklMin;
            this.layoutRecSklMin.CustomizationFormText = "Min:";
            this.layoutRecSklMin.Location = new System.Drawing.Point(0, 167);
            this.layoutRecSklMin.Name = "layoutRecSklMin";
            this.layoutRecSklMin.Size = new System.Drawing.Size(251, 24);
            this.layoutRecSklMin.Text = "Min:";
            this.layoutRecSklMin.TextSize = new System.Drawing.Size(98, 13);
            this.layoutRecSklMin.TextToControlDistance = 5;
            //
            // layoutRecSklMax
            //
            this.layoutRecSklMax.Control = this.txtRecSklMax;
            this.layoutRecSklMax.CustomizationFormText = "Max:";
            this.layoutRecSklMax.Location = new System.Drawing.Point(0, 191);
            this.layoutRecSklMax.Name = "layoutRecSklMax";
            this.layoutRecSklMax.Size = new System.Drawing.Size(251, 24);
            this.layoutRecSklMax.Text = "Max:";
            this.layoutRecSklMax.TextSize = new System.Drawing.Size(98, 13);
            this.layoutRecSklMax.TextToControlDistance = 5;
            //
            // layoutRecSklName
            //
            this.layoutRecSklName.Control = this.txtRecSklName;
            this.layoutRecSklName.CustomizationFormText = "Nazwa:";
            this.layoutRecSklName.Location = new System.Drawing.Point(0, 69);
            this.layoutRecSklName.MinSize = new System.Drawing.Size(157, 24);
            this.layoutRecSklName.Name = "layoutRecSklName";
            this.layoutRecSklName.Size = new System.Drawing.Size(251, 24);
            this.layoutRecSklName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutRecSklName.Text = "Nazwa:";
            this.layoutRecSklName.TextSize = new System.Drawing.Size(98, 13);
            this.layoutRecSklName.TextToControlDistance = 5;
            //
            // layoutRecSklCode
            //
            this.layoutRecSklCode.Control = this.txtRecSklCode;
            this.layoutRecSklCode.CustomizationFormText = "Kod:";
            this.layoutRecSklCode.Location = new System.Drawing.Point(0, 93);
            this.layoutRecSklCode.Name = "layoutRecSklCode";
            this.layoutRecSklCode.Size = new System.Drawing.Size(251, 24);
            this.layoutRecSklCode.Text = "Kod:";
            this.layoutRecSklCode.TextSize = new System.Drawing.Size(98, 13);
            this.layoutRecSklCode.TextToControlDistance = 5;
            //
            // layoutRecSklPlatformaDoc
            //
            this.layoutRecSklPlatformaDoc.Control = this.cbxRecSklPlatfDoc;
            this.layoutRecSklPlatformaDoc.CustomizationFormText = "Platforma docelowa:";
            this.layoutRecSklPlatformaDoc.Location = new System.Drawing.Point(0, 264);
            this.layoutRecSklPlatformaDoc.Name = "layoutRecSklPlatformaDoc";
            this.layoutRecSklPlatformaDoc.Size = new System.Drawing.Size(251, 24);
            this.layoutRecSklPlatformaDoc.Text = "Platforma docelowa:";
            this.layoutRecSklPlatformaDoc.TextSize = new System.Drawing.Size(98, 13);
            this.layoutRecSklPlatformaDoc.TextToControlDistance = 5;
            //
            // layoutRecSklTowar
            //
            this.layoutRecSklTowar.Control = this.lookUpEdRecSklTowar;
            this.layoutRecSklTowar.CustomizationFormText = "Towar:";
            this.layoutRecSklTowar.Location = new System.Drawing.Point(0, 117);
            this.layoutRecSklTowar.Name = "layoutRecSklTowar";
            this.layoutRecSklTowar.Size = new System.Drawing.Size(221, 26);
            this.layoutRecSklTowar.Text = "Towar:";
            this.layoutRecSklTowar.TextSize = new System.Drawing.Size(98, 13);
            this.layoutRecSklTowar.TextToControlDistance = 5;
            //
            // layoutRecSklTypOdchylki
            //
            this.layoutRecSklTypOdchylki.Control = this.cbxRecSklTypOdchylki;
            this.layoutRecSklTypOdchylki.CustomizationFormText = "Typ odchyłki:";
            this.layoutRecSklTypOdchylki.Location = new System.Drawing.Point(0, 215);
            this.layoutRecSklTypOdchylki.Name = "layoutRecSklTypOdchylki";
            this.layoutRecSklTypOdchylki.Size = new System.Drawing.Size(251, 24);
            this.layoutRecSklTypOdchylki.Text = "Typ odchyłki:";
            this.layoutRecSklTypOdchylki.TextSize = new System.Drawing.Size(98, 13);
            this.layoutRecSklTypOdchylki.TextToControlDistance = 5;
            //
            // layoutControlItem28
            //
            this.layoutControlItem28.Control = this.pictureEdit6;
            this.layoutControlItem28.CustomizationFormText = "Douj ręcznie  ";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(172, 69);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(172, 69);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(172, 69);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Dozuj ręcznie";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem28.TextToControlDistance = 5;
            //
            // emptySpaceItem6
            //
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 288);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(251, 24);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem8
            //
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "item0";
            this.emptySpaceItem8.Location = new System.Drawing.Point(172, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(79, 69);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutButtonTowarClear
            //
            this.layoutButtonTowarClear.Control = this.btnRecSklTowarClear;
            this.layoutButtonTowarClear.CustomizationFormText = "layoutButtonTowarClear";
            this.layoutButtonTowarClear.Location = new System.Drawing.Point(221, 117);
            this.layoutButtonTowarClear.Name = "layoutButtonTowarClear";
            this.layoutButtonTowarClear.Size = new System.Drawing.Size(30, 26);
            this.layoutButtonTowarClear.Text = "layoutButtonTowarClear";
            this.layoutButtonTowarClear.TextSize = new System.Drawing.Size(0, 0);
            this.layoutButtonTowarClear.TextToControlDistance = 0;
            this.layoutButtonTowarClear.TextVisible = false;

            #endregion

            #region panelDozujRecznieRec

            this.panelDozujRecznieRec.Controls.Add(this.layoutRecSklDozujRecznie);
            this.panelDozujRecznieRec.Location = new System.Drawing.Point(563, 167);
            this.panelDozujRecznieRec.Name = "panelDozujRecznieRec";
            this.panelDozujRecznieRec.Size = new System.Drawing.Size(328, 174);
            this.panelDozujRecznieRec.TabIndex = 29;
            //
            // layoutRecSklDozujRecznie
            //
            this.layoutRecSklDozujRecznie.Controls.Add(this.lblSumaSklaRec);
            this.layoutRecSklDozujRecznie.Controls.Add(this.btnRecSklTowarClearRec);
            this.layoutRecSklDozujRecznie.Controls.Add(this.cbxRecSklTypOdchylki2);
            this.layoutRecSklDozujRecznie.Controls.Add(this.cbxRecSklPlatfDoc2);
            this.layoutRecSklDozujRecznie.Controls.Add(this.txtRecSklCode2);
            this.layoutRecSklDozujRecznie.Controls.Add(this.txtRecSklName2);
            this.layoutRecSklDozujRecznie.Controls.Add(this.cbxRecSklOdwazanie2);
            this.layoutRecSklDozujRecznie.Controls.Add(this.txtRecSklMax2);
            this.layoutRecSklDozujRecznie.Controls.Add(this.txtRecSklMin2);
            this.layoutRecSklDozujRecznie.Controls.Add(this.txtRecSklMasaNominalna2);
            this.layoutRecSklDozujRecznie.Controls.Add(this.pictureEdit15);
            this.layoutRecSklDozujRecznie.Controls.Add(this.btnRecSklSave);
            this.layoutRecSklDozujRecznie.Controls.Add(this.lookUpEdRecSklTowar2);
            this.layoutRecSklDozujRecznie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutRecSklDozujRecznie.Location = new System.Drawing.Point(2, 2);
            this.layoutRecSklDozujRecznie.Name = "layoutRecSklDozujRecznie";
            this.layoutRecSklDozujRecznie.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2704, 405, 250, 350);
            this.layoutRecSklDozujRecznie.Root = this.layoutRecDozujRecznie;
            this.layoutRecSklDozujRecznie.Size = new System.Drawing.Size(324, 170);
            this.layoutRecSklDozujRecznie.TabIndex = 1;
            this.layoutRecSklDozujRecznie.Text = "layoutControl8";
            //
            // lblSumaSklaRec
            //
            this.lblSumaSklaRec.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSumaSklaRec.Location = new System.Drawing.Point(115, 300);
            this.lblSumaSklaRec.Name = "lblSumaSklaRec";
            this.lblSumaSklaRec.Size = new System.Drawing.Size(180, 13);
            this.lblSumaSklaRec.StyleController = this.layoutRecSklDozujRecznie;
            this.lblSumaSklaRec.TabIndex = 33;
            //
            // btnRecSklTowarClearRec
            //
            this.btnRecSklTowarClearRec.Image = global::draroBex.Properties.Resources.usun16;
            this.btnRecSklTowarClearRec.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRecSklTowarClearRec.Location = new System.Drawing.Point(269, 129);
            this.btnRecSklTowarClearRec.Name = "btnRecSklTowarClearRec";
            this.btnRecSklTowarClearRec.Size = new System.Drawing.Size(26, 22);
            this.btnRecSklTowarClearRec.StyleController = this.layoutRecSklDozujRecznie;
            this.btnRecSklTowarClearRec.TabIndex = 32;
            this.btnRecSklTowarClearRec.Click += new System.EventHandler(this.btnRecSklTowarClearDos_Click);
            //
            // cbxRecSklTypOdchylki2
            //
            this.cbxRecSklTypOdchylki2.Location = new System.Drawing.Point(115, 227);
            this.cbxRecSklTypOdchylki2.MenuManager = this.barManager1;
            this.cbxRecSklTypOdchylki2.Name = "cbxRecSklTypOdchylki2";
            this.cbxRecSklTypOdchylki2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbxRecSklTypOdchylki2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxRecSklTypOdchylki2.Size = new System.Drawing.Size(180, 20);
            this.cbxRecSklTypOdchylki2.StyleController = this.layoutRecSklDozujRecznie;
            this.cbxRecSklTypOdchylki2.TabIndex = 31;
            //
            // cbxRecSklPlatfDoc2
            //
            this.cbxRecSklPlatfDoc2.Location = new System.Drawing.Point(115, 276);
            this.cbxRecSklPlatfDoc2.MenuManager = this.barManager1;
            this.cbxRecSklPlatfDoc2.Name = "cbxRecSklPlatfDoc2";
            this.cbxRecSklPlatfDoc2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbxRecSklPlatfDoc2.Properties.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.cbxRecSklPlatfDoc2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxRecSklPlatfDoc2.Size = new System.Drawing.Size(180, 20);
            this.cbxRecSklPlatfDoc2.StyleController = this.layoutRecSklDozujRecznie;
            this.cbxRecSklPlatfDoc2.TabIndex = 30;
            //
            // txtRecSklCode2
            //
            this.txtRecSklCode2.Location = new System.Drawing.Point(115, 105);
            this.txtRecSklCode2.MenuManager = this.barManager1;
            this.txtRecSklCode2.Name = "txtRecSklCode2";
            this.txtRecSklCode2.Size = new System.Drawing.Size(180, 20);
            this.txtRecSklCode2.StyleController = this.layoutRecSklDozujRecznie;
            this.txtRecSklCode2.TabIndex = 29;
            //
            // txtRecSklName2
            //
            this.txtRecSklName2.Location = new System.Drawing.Point(115, 81);
            this.txtRecSklName2.MenuManager = this.barManager1;
            this.txtRecSklName2.Name = "txtRecSklName2";
            this.txtRecSklName2.Size = new System.Drawing.Size(180, 20);
            this.txtRecSklName2.StyleController = this.layoutRecSklDozujRecznie;
            this.txtRecSklName2.TabIndex = 28;
            //
            // cbxRecSklOdwazanie2
            //
            this.cbxRecSklOdwazanie2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRecSklOdwazanie2.FormattingEnabled = true;
            this.cbxRecSklOdwazanie2.Location = new System.Drawing.Point(115, 251);
            this.cbxRecSklOdwazanie2.Name = "cbxRecSklOdwazanie2";
            this.cbxRecSklOdwazanie2.Size = new System.Drawing.Size(180, 21);
            this.cbxRecSklOdwazanie2.TabIndex = 27;
            //
            // txtRecSklMax2
            //
            this.txtRecSklMax2.Location = new System.Drawing.Point(115, 203);
            this.txtRecSklMax2.Name = "txtRecSklMax2";
            this.txtRecSklMax2.Properties.Mask.EditMask = "n3";
            this.txtRecSklMax2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRecSklMax2.Size = new System.Drawing.Size(180, 20);
            this.txtRecSklMax2.StyleController = this.layoutRecSklDozujRecznie;
            this.txtRecSklMax2.TabIndex = 26;
            //
            // txtRecSklMin2
            //
            this.txtRecSklMin2.Location = new System.Drawing.Point(115, 179);
            this.txtRecSklMin2.Name = "txtRecSklMin2";
            this.txtRecSklMin2.Properties.Mask.EditMask = "n3";
            this.txtRecSklMin2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRecSklMin2.Size = new System.Drawing.Size(180, 20);
            this.txtRecSklMin2.StyleController = this.layoutRecSklDozujRecznie;
            this.txtRecSklMin2.TabIndex = 25;
            //
            // txtRecSklMasaNominalna2
            //
            this.txtRecSklMasaNominalna2.Location = new System.Drawing.Point(115, 155);
            this.txtRecSklMasaNominalna2.Name = "txtRecSklMasaNominalna2";
            this.txtRecSklMasaNominalna2.Properties.Mask.EditMask = "n3";
            this.txtRecSklMasaNominalna2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRecSklMasaNominalna2.Size = new System.Drawing.Size(180, 20);
            this.txtRecSklMasaNominalna2.StyleController = this.layoutRecSklDozujRecznie;
            this.txtRecSklMasaNominalna2.TabIndex = 24;
            //
            // pictureEdit15
            //
            this.pictureEdit15.EditValue = global::draroBex.Properties.Resources.rec_skl57;
            this.pictureEdit15.Location = new System.Drawing.Point(115, 12);
            this.pictureEdit15.Name = "pictureEdit15";
            this.pictureEdit15.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit15.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit15.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit15.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit15.Size = new System.Drawing.Size(65, 65);
            this.pictureEdit15.StyleController = this.layoutRecSklDozujRecznie;
            this.pictureEdit15.TabIndex = 23;
            //
            // btnRecSklSave
            //
            this.btnRecSklSave.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.btnRecSklSave.Location = new System.Drawing.Point(118, 317);
            this.btnRecSklSave.Name = "btnRecSklSave";
            this.btnRecSklSave.Size = new System.Drawing.Size(75, 61);
            this.btnRecSklSave.TabIndex = 15;
            this.btnRecSklSave.Text = "Zapisz";
            this.btnRecSklSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRecSklSave.UseVisualStyleBackColor = true;
            this.btnRecSklSave.Visible = false;

            #endregion
        }
    }
}
