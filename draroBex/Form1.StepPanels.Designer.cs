namespace draroBex
 {
    partial class Form1
    {
        private void InitializeComponentPart9()
        {
            this.btnRecSklSave.Click += new System.EventHandler(this.btnRecSklSave_Click);
            // 
            // lookUpEdRecSklTowar2
            // 
            this.lookUpEdRecSklTowar2.Location = new System.Drawing.Point(115, 129);
            this.lookUpEdRecSklTowar2.Name = "lookUpEdRecSklTowar2";
            this.lookUpEdRecSklTowar2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdRecSklTowar2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.lookUpEdRecSklTowar2.Size = new System.Drawing.Size(150, 20);
            this.lookUpEdRecSklTowar2.StyleController = this.layoutRecSklDozujRecznie;
            this.lookUpEdRecSklTowar2.TabIndex = 0;
            // 
            // layoutRecDozujRecznie
            // 
            this.layoutRecDozujRecznie.CustomizationFormText = "layoutControlGroup2";
            this.layoutRecDozujRecznie.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRecDozujRecznie.GroupBordersVisible = false;
            this.layoutRecDozujRecznie.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem30,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.emptySpaceItem13,
            this.layoutControlItem69,
            this.layoutControlItem70,
            this.layoutControlItem68,
            this.emptySpaceItem9});
            this.layoutRecDozujRecznie.Location = new System.Drawing.Point(0, 0);
            this.layoutRecDozujRecznie.Name = "Root";
            this.layoutRecDozujRecznie.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutRecDozujRecznie.OptionsItemText.TextToControlDistance = 5;
            this.layoutRecDozujRecznie.Size = new System.Drawing.Size(307, 414);
            this.layoutRecDozujRecznie.Text = "Root";
            this.layoutRecDozujRecznie.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.cbxRecSklOdwazanie2;
            this.layoutControlItem30.CustomizationFormText = "Odważanie:    ";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 239);
            this.layoutControlItem30.Name = "layoutRecSklOdwazanie";
            this.layoutControlItem30.Size = new System.Drawing.Size(287, 25);
            this.layoutControlItem30.Text = "Odważanie:    ";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.txtRecSklMasaNominalna2;
            this.layoutControlItem39.CustomizationFormText = "Masa:";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItem39.Name = "layoutRecSklMasaNominalna";
            this.layoutControlItem39.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem39.Text = "Masa:";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.txtRecSklMin2;
            this.layoutControlItem40.CustomizationFormText = "Min:";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 167);
            this.layoutControlItem40.Name = "layoutRecSklMin";
            this.layoutControlItem40.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem40.Text = "Min:";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.txtRecSklMax2;
            this.layoutControlItem41.CustomizationFormText = "Max:";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem41.Name = "layoutRecSklMax";
            this.layoutControlItem41.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem41.Text = "Max:";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.txtRecSklName2;
            this.layoutControlItem42.CustomizationFormText = "Nazwa:";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(157, 24);
            this.layoutControlItem42.Name = "layoutRecSklName";
            this.layoutControlItem42.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "Nazwa:";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem42.TextToControlDistance = 5;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.txtRecSklCode2;
            this.layoutControlItem43.CustomizationFormText = "Kod:";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 93);
            this.layoutControlItem43.Name = "layoutRecSklCode";
            this.layoutControlItem43.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem43.Text = "Kod:";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem43.TextToControlDistance = 5;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.cbxRecSklPlatfDoc2;
            this.layoutControlItem44.CustomizationFormText = "Platforma docelowa:";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem44.Name = "layoutRecSklPlatformaDoc";
            this.layoutControlItem44.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem44.Text = "Platforma docelowa:";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.lookUpEdRecSklTowar2;
            this.layoutControlItem45.CustomizationFormText = "Towar:";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem45.Name = "layoutRecSklTowar";
            this.layoutControlItem45.Size = new System.Drawing.Size(257, 26);
            this.layoutControlItem45.Text = "Towar:";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.cbxRecSklTypOdchylki2;
            this.layoutControlItem66.CustomizationFormText = "Typ odchyłki:";
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 215);
            this.layoutControlItem66.Name = "layoutRecSklTypOdchylki";
            this.layoutControlItem66.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem66.Text = "Typ odchyłki:";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem66.TextToControlDistance = 5;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.pictureEdit15;
            this.layoutControlItem67.CustomizationFormText = "Douj ręcznie  ";
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem67.MaxSize = new System.Drawing.Size(172, 69);
            this.layoutControlItem67.MinSize = new System.Drawing.Size(172, 69);
            this.layoutControlItem67.Name = "layoutControlItem28";
            this.layoutControlItem67.Size = new System.Drawing.Size(172, 69);
            this.layoutControlItem67.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem67.Text = "Dozuj ręcznie";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem67.TextToControlDistance = 5;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 370);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem11.Name = "emptySpaceItem6";
            this.emptySpaceItem11.Size = new System.Drawing.Size(287, 24);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.Text = "emptySpaceItem6";
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "item0";
            this.emptySpaceItem12.Location = new System.Drawing.Point(172, 0);
            this.emptySpaceItem12.Name = "emptySpaceItem8";
            this.emptySpaceItem12.Size = new System.Drawing.Size(115, 69);
            this.emptySpaceItem12.Text = "emptySpaceItem8";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "item1";
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 305);
            this.emptySpaceItem13.MaxSize = new System.Drawing.Size(106, 65);
            this.emptySpaceItem13.MinSize = new System.Drawing.Size(106, 65);
            this.emptySpaceItem13.Name = "emptySpaceItem9";
            this.emptySpaceItem13.Size = new System.Drawing.Size(106, 65);
            this.emptySpaceItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem13.Text = "emptySpaceItem9";
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.btnRecSklTowarClearRec;
            this.layoutControlItem69.CustomizationFormText = "layoutButtonTowarClear";
            this.layoutControlItem69.Location = new System.Drawing.Point(257, 117);
            this.layoutControlItem69.Name = "layoutButtonTowarClear";
            this.layoutControlItem69.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem69.Text = "layoutButtonTowarClear";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextToControlDistance = 0;
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.lblSumaSklaRec;
            this.layoutControlItem70.CustomizationFormText = "Suma Skladnikow";
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem70.Name = "layoutSumaSkladnikow";
            this.layoutControlItem70.Size = new System.Drawing.Size(287, 17);
            this.layoutControlItem70.Text = "Suma Skladnikow";
            this.layoutControlItem70.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem70.TextToControlDistance = 5;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.btnRecSklSave;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem68.Location = new System.Drawing.Point(106, 305);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(79, 65);
            this.layoutControlItem68.Text = "layoutControlItem68";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextToControlDistance = 0;
            this.layoutControlItem68.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "item0";
            this.emptySpaceItem9.Location = new System.Drawing.Point(185, 305);
            this.emptySpaceItem9.Name = "item0";
            this.emptySpaceItem9.Size = new System.Drawing.Size(102, 65);
            this.emptySpaceItem9.Text = "item0";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panelPodajMase
            // 
            this.panelPodajMase.Controls.Add(this.layoutControl4);
            this.panelPodajMase.Location = new System.Drawing.Point(258, 3);
            this.panelPodajMase.Name = "panelPodajMase";
            this.panelPodajMase.Size = new System.Drawing.Size(316, 149);
            this.panelPodajMase.TabIndex = 23;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.pictureEdit2);
            this.layoutControl4.Controls.Add(this.button13);
            this.layoutControl4.Controls.Add(this.gridLookUpEditTowar1);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(312, 145);
            this.layoutControl4.TabIndex = 1;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = global::draroBex.Properties.Resources.podaj_mase;
            this.pictureEdit2.Location = new System.Drawing.Point(108, 50);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit2.Size = new System.Drawing.Size(192, 30);
            this.pictureEdit2.StyleController = this.layoutControl4;
            this.pictureEdit2.TabIndex = 23;
            // 
            // button13
            // 
            this.button13.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button13.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button13.Location = new System.Drawing.Point(12, 84);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(288, 49);
            this.button13.TabIndex = 15;
            this.button13.Text = "Zapisz";
            this.button13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button13.UseVisualStyleBackColor = true;
            // 
            // gridLookUpEditTowar1
            // 
            this.gridLookUpEditTowar1.Location = new System.Drawing.Point(108, 12);
            this.gridLookUpEditTowar1.Name = "gridLookUpEditTowar1";
            this.gridLookUpEditTowar1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditTowar1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.gridLookUpEditTowar1.Size = new System.Drawing.Size(192, 20);
            this.gridLookUpEditTowar1.StyleController = this.layoutControl4;
            this.gridLookUpEditTowar1.TabIndex = 0;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem24,
            this.emptySpaceItem1,
            this.layoutControlItem25});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup2";
            this.layoutControlGroup4.Size = new System.Drawing.Size(312, 145);
            this.layoutControlGroup4.Text = "layoutControlGroup2";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.gridLookUpEditTowar1;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem3";
            this.layoutControlItem22.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem22.Text = "layoutControlItem3";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.button13;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem24.Name = "layoutControlItem4";
            this.layoutControlItem24.Size = new System.Drawing.Size(292, 53);
            this.layoutControlItem24.Text = "layoutControlItem4";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(292, 14);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.pictureEdit2;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem25.Name = "layoutControlItem8";
            this.layoutControlItem25.Size = new System.Drawing.Size(292, 34);
            this.layoutControlItem25.Text = "PodajMase";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(93, 13);
            // 
            // panelWarunekMasy
            // 
            this.panelWarunekMasy.Controls.Add(this.layoutControl13);
            this.panelWarunekMasy.Location = new System.Drawing.Point(540, 2);
            this.panelWarunekMasy.Name = "panelWarunekMasy";
            this.panelWarunekMasy.Size = new System.Drawing.Size(148, 116);
            this.panelWarunekMasy.TabIndex = 28;
            // 
            // layoutControl13
            // 
            this.layoutControl13.Controls.Add(this.propertyGridControl5);
            this.layoutControl13.Controls.Add(this.pictureEdit11);
            this.layoutControl13.Controls.Add(this.button24);
            this.layoutControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl13.Location = new System.Drawing.Point(2, 2);
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup13;
            this.layoutControl13.Size = new System.Drawing.Size(144, 112);
            this.layoutControl13.TabIndex = 1;
            this.layoutControl13.Text = "layoutControl13";
            // 
            // propertyGridControl5
            // 
            this.propertyGridControl5.Location = new System.Drawing.Point(114, 12);
            this.propertyGridControl5.Name = "propertyGridControl5";
            this.propertyGridControl5.Size = new System.Drawing.Size(100, 23);
            this.propertyGridControl5.TabIndex = 26;
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.EditValue = global::draroBex.Properties.Resources.warunek_masy;
            this.pictureEdit11.Location = new System.Drawing.Point(114, 39);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit11.Size = new System.Drawing.Size(100, 20);
            this.pictureEdit11.StyleController = this.layoutControl13;
            this.pictureEdit11.TabIndex = 23;
            // 
            // button24
            // 
            this.button24.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button24.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button24.Location = new System.Drawing.Point(12, 63);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(202, 20);
            this.button24.TabIndex = 15;
            this.button24.Text = "Zapisz";
            this.button24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button24.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem63});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup2";
            this.layoutControlGroup13.Size = new System.Drawing.Size(226, 95);
            this.layoutControlGroup13.Text = "layoutControlGroup2";
            this.layoutControlGroup13.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.button24;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItem61.Name = "layoutControlItem4";
            this.layoutControlItem61.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem61.Text = "layoutControlItem4";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextToControlDistance = 0;
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.pictureEdit11;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 27);
            this.layoutControlItem62.Name = "layoutControlItem8";
            this.layoutControlItem62.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem62.Text = "WarunekMasy";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.propertyGridControl5;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem63.Name = "layoutControlItem31";
            this.layoutControlItem63.Size = new System.Drawing.Size(206, 27);
            this.layoutControlItem63.Text = "layoutControlItem31";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(99, 13);
            // 
            // panelActionZeroing
            // 
            this.panelActionZeroing.Controls.Add(this.layoutControl6);
            this.panelActionZeroing.Location = new System.Drawing.Point(540, 224);
            this.panelActionZeroing.Name = "panelActionZeroing";
            this.panelActionZeroing.Size = new System.Drawing.Size(146, 107);
            this.panelActionZeroing.TabIndex = 27;
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.pictureEdit4);
            this.layoutControl6.Controls.Add(this.button23);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(2, 2);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(142, 103);
            this.layoutControl6.TabIndex = 1;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = global::draroBex.Properties.Resources.zeruj;
            this.pictureEdit4.Location = new System.Drawing.Point(65, 26);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit4.Size = new System.Drawing.Size(65, 30);
            this.pictureEdit4.StyleController = this.layoutControl6;
            this.pictureEdit4.TabIndex = 23;
            // 
            // button23
            // 
            this.button23.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button23.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button23.Location = new System.Drawing.Point(12, 60);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(118, 31);
            this.button23.TabIndex = 15;
            this.button23.Text = "Zapisz";
            this.button23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button23.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem59,
            this.emptySpaceItem4,
            this.layoutControlItem60});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup2";
            this.layoutControlGroup6.Size = new System.Drawing.Size(142, 103);
            this.layoutControlGroup6.Text = "layoutControlGroup2";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.button23;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem59.Name = "layoutControlItem4";
            this.layoutControlItem59.Size = new System.Drawing.Size(122, 35);
            this.layoutControlItem59.Text = "layoutControlItem4";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextToControlDistance = 0;
            this.layoutControlItem59.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem1";
            this.emptySpaceItem4.Size = new System.Drawing.Size(122, 14);
            this.emptySpaceItem4.Text = "emptySpaceItem1";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.pictureEdit4;
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 14);
            this.layoutControlItem60.Name = "layoutControlItem8";
            this.layoutControlItem60.Size = new System.Drawing.Size(122, 34);
            this.layoutControlItem60.Text = "Tarowanie";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(50, 13);
            // 
            // panelWyjscia
            // 
            this.panelWyjscia.Controls.Add(this.layoutControl10);
            this.panelWyjscia.Location = new System.Drawing.Point(444, 198);
            this.panelWyjscia.Name = "panelWyjscia";
            this.panelWyjscia.Size = new System.Drawing.Size(92, 76);
            this.panelWyjscia.TabIndex = 26;
            // 
            // layoutControl10
            // 
            this.layoutControl10.Controls.Add(this.propertyGridControl3);
            this.layoutControl10.Controls.Add(this.pictureEdit8);
            this.layoutControl10.Controls.Add(this.button22);
            this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl10.Location = new System.Drawing.Point(2, 2);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.layoutControlGroup10;
            this.layoutControl10.Size = new System.Drawing.Size(88, 72);
            this.layoutControl10.TabIndex = 1;
            this.layoutControl10.Text = "layoutControl10";
            // 
            // propertyGridControl3
            // 
            this.propertyGridControl3.Location = new System.Drawing.Point(114, 12);
            this.propertyGridControl3.Name = "propertyGridControl3";
            this.propertyGridControl3.Size = new System.Drawing.Size(100, 20);
            this.propertyGridControl3.TabIndex = 26;
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = global::draroBex.Properties.Resources.wyjscia;
            this.pictureEdit8.Location = new System.Drawing.Point(114, 36);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit8.Size = new System.Drawing.Size(100, 20);
            this.pictureEdit8.StyleController = this.layoutControl10;
            this.pictureEdit8.TabIndex = 23;
            // 
            // button22
            // 
            this.button22.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button22.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button22.Location = new System.Drawing.Point(12, 60);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(202, 20);
            this.button22.TabIndex = 15;
            this.button22.Text = "Zapisz";
            this.button22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button22.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem58});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup2";
            this.layoutControlGroup10.Size = new System.Drawing.Size(226, 92);
            this.layoutControlGroup10.Text = "layoutControlGroup2";
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.button22;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem46.Name = "layoutControlItem4";
            this.layoutControlItem46.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem46.Text = "layoutControlItem4";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextToControlDistance = 0;
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.pictureEdit8;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem47.Name = "layoutControlItem8";
            this.layoutControlItem47.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem47.Text = "Wyjscia";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.propertyGridControl3;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem58.Name = "layoutControlItem31";
            this.layoutControlItem58.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem58.Text = "layoutControlItem31";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(99, 13);
            // 
            // panelUstawFlagi
            // 
            this.panelUstawFlagi.Controls.Add(this.layoutControl7);
            this.panelUstawFlagi.Location = new System.Drawing.Point(91, 177);
            this.panelUstawFlagi.Name = "panelUstawFlagi";
            this.panelUstawFlagi.Size = new System.Drawing.Size(443, 160);
            this.panelUstawFlagi.TabIndex = 24;
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.propertyGridControl1);
            this.layoutControl7.Controls.Add(this.pictureEdit5);
            this.layoutControl7.Controls.Add(this.button15);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(2, 2);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(439, 156);
            this.layoutControl7.TabIndex = 1;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // propertyGridControl1
            // 
            this.propertyGridControl1.Location = new System.Drawing.Point(114, 12);
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.Size = new System.Drawing.Size(313, 41);
            this.propertyGridControl1.TabIndex = 26;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = global::draroBex.Properties.Resources.ustaw_flagi;
            this.pictureEdit5.Location = new System.Drawing.Point(114, 57);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit5.Size = new System.Drawing.Size(313, 42);
            this.pictureEdit5.StyleController = this.layoutControl7;
            this.pictureEdit5.TabIndex = 23;
            // 
            // button15
            // 
            this.button15.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button15.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button15.Location = new System.Drawing.Point(12, 103);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(415, 41);
            this.button15.TabIndex = 15;
            this.button15.Text = "Zapisz";
            this.button15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button15.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem31});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup2";
            this.layoutControlGroup7.Size = new System.Drawing.Size(439, 156);
            this.layoutControlGroup7.Text = "layoutControlGroup2";
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.button15;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 91);
            this.layoutControlItem26.Name = "layoutControlItem4";
            this.layoutControlItem26.Size = new System.Drawing.Size(419, 45);
            this.layoutControlItem26.Text = "layoutControlItem4";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextToControlDistance = 0;
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.pictureEdit5;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 45);
            this.layoutControlItem27.Name = "layoutControlItem8";
            this.layoutControlItem27.Size = new System.Drawing.Size(419, 46);
            this.layoutControlItem27.Text = "UstawFlagi";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.propertyGridControl1;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(419, 45);
            this.layoutControlItem31.Text = "layoutControlItem31";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(99, 13);
            // 
            // panelPodajLiczbePorcji
            // 
            this.panelPodajLiczbePorcji.Controls.Add(this.layoutControl3);
            this.panelPodajLiczbePorcji.Location = new System.Drawing.Point(38, 159);
            this.panelPodajLiczbePorcji.Name = "panelPodajLiczbePorcji";
            this.panelPodajLiczbePorcji.Size = new System.Drawing.Size(74, 159);
            this.panelPodajLiczbePorcji.TabIndex = 22;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.button12);
            this.layoutControl3.Controls.Add(this.lookUpEdit1);
            this.layoutControl3.Controls.Add(this.pictureEdit1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(70, 155);
            this.layoutControl3.TabIndex = 1;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // button12
            // 
            this.button12.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button12.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button12.Location = new System.Drawing.Point(12, 70);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(146, 56);
            this.button12.TabIndex = 15;
            this.button12.Text = "Zapisz";
            this.button12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button12.UseVisualStyleBackColor = true;
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(108, 12);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.lookUpEdit1.Size = new System.Drawing.Size(50, 20);
            this.lookUpEdit1.StyleController = this.layoutControl3;
            this.lookUpEdit1.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::draroBex.Properties.Resources.podaj_liczbe_porcji_11;
            this.pictureEdit1.Location = new System.Drawing.Point(108, 36);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }
    }
}
