namespace draroBex.Recepturki
{
    public partial class frmRecipeMain
    {
        /// <summary>
        /// The recipe window: name and code on top; tabs with the step editor (platform, step
        /// list, one panel per step type), the recipe's property grids per platform, and a
        /// service view of the step lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.textEditNazwaReceptury = new DevExpress.XtraEditors.TextEdit();
            this.textEditKodReceptury = new DevExpress.XtraEditors.TextEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSerwis = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.propertyGrid2 = new System.Windows.Forms.PropertyGrid();
            this.propertyGrid3 = new System.Windows.Forms.PropertyGrid();
            this.propertyGrid4 = new System.Windows.Forms.PropertyGrid();
            this.propertyGrid5 = new System.Windows.Forms.PropertyGrid();
            this.propertyGrid6 = new System.Windows.Forms.PropertyGrid();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.imageListBoxControl1 = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TextNazwaReceprury = new DevExpress.XtraLayout.LayoutControlItem();
            this.TextCodReceptury = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelPodajMase = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.gridLookUpEditTowar1 = new DevExpress.XtraEditors.LookUpEdit();
            this.button8 = new System.Windows.Forms.Button();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelPodajLiczbePorcji = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.button9 = new System.Windows.Forms.Button();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelActionZeroing = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.button11 = new System.Windows.Forms.Button();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelActionTaring = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.button10 = new System.Windows.Forms.Button();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelUstawFlagi = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.button12 = new System.Windows.Forms.Button();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelDozujRecznie = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.lookUpEditDozujRecznieTowar = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditDozujRecznieMasaNominatlna = new DevExpress.XtraEditors.TextEdit();
            this.textEditDozujRecznieMax = new DevExpress.XtraEditors.TextEdit();
            this.textEditDozujRecznieMin = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxDozujRecznieDowazanie = new System.Windows.Forms.ComboBox();
            this.button13 = new System.Windows.Forms.Button();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelWarunekFlag = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.propertyGridControl2 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.button14 = new System.Windows.Forms.Button();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelWyjscia = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.propertyGridControl3 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.button15 = new System.Windows.Forms.Button();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelWarunekWejsc = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.propertyGridControl4 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.button16 = new System.Windows.Forms.Button();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelDozujAuto = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl12 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.lookUpEditDozujAutoTowar = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditDozujAutoSlow = new DevExpress.XtraEditors.TextEdit();
            this.textEditDozujAutoFast = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxDozujAutoDowazanie = new System.Windows.Forms.ComboBox();
            this.button17 = new System.Windows.Forms.Button();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelWarunekMasy = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.propertyGridControl5 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.button18 = new System.Windows.Forms.Button();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelOpoznienie = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl14 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.textEditOpoznienieOpis = new DevExpress.XtraEditors.TextEdit();
            this.textEditOpoznienieWartosc = new DevExpress.XtraEditors.TextEdit();
            this.button19 = new System.Windows.Forms.Button();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelSetTare = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl15 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit13 = new DevExpress.XtraEditors.PictureEdit();
            this.textEditsetTare = new DevExpress.XtraEditors.TextEdit();
            this.button20 = new System.Windows.Forms.Button();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaReceptury.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKodReceptury.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPageSerwis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            this.xtraTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPodajMase)).BeginInit();
            this.panelPodajMase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditTowar1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPodajLiczbePorcji)).BeginInit();
            this.panelPodajLiczbePorcji.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionZeroing)).BeginInit();
            this.panelActionZeroing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionTaring)).BeginInit();
            this.panelActionTaring.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelUstawFlagi)).BeginInit();
            this.panelUstawFlagi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDozujRecznie)).BeginInit();
            this.panelDozujRecznie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDozujRecznieTowar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDozujRecznieMasaNominatlna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDozujRecznieMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDozujRecznieMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWarunekFlag)).BeginInit();
            this.panelWarunekFlag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            this.layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWyjscia)).BeginInit();
            this.panelWyjscia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).BeginInit();
            this.layoutControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWarunekWejsc)).BeginInit();
            this.panelWarunekWejsc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDozujAuto)).BeginInit();
            this.panelDozujAuto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).BeginInit();
            this.layoutControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDozujAutoTowar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDozujAutoSlow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDozujAutoFast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWarunekMasy)).BeginInit();
            this.panelWarunekMasy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).BeginInit();
            this.layoutControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOpoznienie)).BeginInit();
            this.panelOpoznienie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).BeginInit();
            this.layoutControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOpoznienieOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOpoznienieWartosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSetTare)).BeginInit();
            this.panelSetTare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl15)).BeginInit();
            this.layoutControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditsetTare.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Name = "button1";
            this.button1.Text = "Zapisz";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Image = global::draroBex.Properties.Resources._13_zamknij_program;
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Name = "button3";
            this.button3.Text = "Zamknij";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Name = "comboBox1";
            // 
            // button5
            // 
            this.button5.Image = global::draroBex.Properties.Resources.dodaj1;
            this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button5.Name = "button5";
            this.button5.Text = "Dodaj";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button2
            // 
            this.button2.Image = global::draroBex.Properties.Resources.arrow_up1;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Name = "button2";
            this.button2.Text = "W górę";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button4
            // 
            this.button4.Image = global::draroBex.Properties.Resources.arrow_down1;
            this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.Name = "button4";
            this.button4.Text = "W dół";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button6
            // 
            this.button6.Image = global::draroBex.Properties.Resources.usun;
            this.button6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button6.Name = "button6";
            this.button6.Text = "Usuń";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Image = global::draroBex.Properties.Resources.rec_skl57;
            this.button7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button7.Name = "button7";
            this.button7.Text = "Właściwości";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Size = new System.Drawing.Size(884, 561);
            this.splitContainerControl1.SplitterPosition = 64;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditNazwaReceptury);
            this.layoutControl1.Controls.Add(this.textEditKodReceptury);
            this.layoutControl1.Controls.Add(this.button1);
            this.layoutControl1.Controls.Add(this.button3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(884, 64);
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditNazwaReceptury
            // 
            this.textEditNazwaReceptury.Name = "textEditNazwaReceptury";
            this.textEditNazwaReceptury.Size = new System.Drawing.Size(500, 20);
            // 
            // textEditKodReceptury
            // 
            this.textEditKodReceptury.Name = "textEditKodReceptury";
            this.textEditKodReceptury.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TextNazwaReceprury,
            this.TextCodReceptury,
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(884, 64);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // TextNazwaReceprury
            // 
            this.TextNazwaReceprury.Control = this.textEditNazwaReceptury;
            this.TextNazwaReceprury.Location = new System.Drawing.Point(0, 0);
            this.TextNazwaReceprury.Name = "TextNazwaReceprury";
            this.TextNazwaReceprury.Size = new System.Drawing.Size(620, 24);
            this.TextNazwaReceprury.Text = "Nazwa receptury:";
            this.TextNazwaReceprury.TextSize = new System.Drawing.Size(100, 13);
            // 
            // TextCodReceptury
            // 
            this.TextCodReceptury.Control = this.textEditKodReceptury;
            this.TextCodReceptury.Location = new System.Drawing.Point(0, 24);
            this.TextCodReceptury.Name = "TextCodReceptury";
            this.TextCodReceptury.Size = new System.Drawing.Size(620, 24);
            this.TextCodReceptury.Text = "Kod receptury:";
            this.TextCodReceptury.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.button1;
            this.layoutControlItem2.Location = new System.Drawing.Point(620, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(130, 48);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.button3;
            this.layoutControlItem1.Location = new System.Drawing.Point(750, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(130, 48);
            this.layoutControlItem1.TextVisible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Controls.Add(this.xtraTabPage1);
            this.xtraTabControl1.Controls.Add(this.xtraTabPage2);
            this.xtraTabControl1.Controls.Add(this.xtraTabPageSerwis);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(884, 492);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage1.Controls.Add(this.layoutControl4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "Składniki";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.comboBoxEdit1);
            this.layoutControl4.Controls.Add(this.comboBox1);
            this.layoutControl4.Controls.Add(this.button5);
            this.layoutControl4.Controls.Add(this.button2);
            this.layoutControl4.Controls.Add(this.button4);
            this.layoutControl4.Controls.Add(this.button6);
            this.layoutControl4.Controls.Add(this.button7);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(878, 36);
            this.layoutControl4.Text = "layoutControl4";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(120, 20);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(878, 36);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.comboBoxEdit1;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(200, 30);
            this.layoutControlItem15.Text = "Platforma:";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.comboBox1;
            this.layoutControlItem9.Location = new System.Drawing.Point(200, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(240, 30);
            this.layoutControlItem9.Text = "Składnik:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.button5;
            this.layoutControlItem10.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(86, 30);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.button2;
            this.layoutControlItem11.Location = new System.Drawing.Point(526, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(86, 30);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.button4;
            this.layoutControlItem12.Location = new System.Drawing.Point(612, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(86, 30);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.button6;
            this.layoutControlItem13.Location = new System.Drawing.Point(698, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(86, 30);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.button7;
            this.layoutControlItem14.Location = new System.Drawing.Point(784, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(86, 30);
            this.layoutControlItem14.TextVisible = false;
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.imageListBoxControl1);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelPodajMase);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelPodajLiczbePorcji);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelActionZeroing);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelActionTaring);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelUstawFlagi);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelDozujRecznie);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelWarunekFlag);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelWyjscia);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelWarunekWejsc);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelDozujAuto);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelWarunekMasy);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelOpoznienie);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelSetTare);
            this.splitContainerControl3.Panel2.Controls.Add(this.propertyGrid6);
            this.splitContainerControl3.Size = new System.Drawing.Size(878, 430);
            this.splitContainerControl3.SplitterPosition = 220;
            // 
            // imageListBoxControl1
            // 
            this.imageListBoxControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.imageListBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageListBoxControl1.ImageList = this.imageList1;
            this.imageListBoxControl1.Name = "imageListBoxControl1";
            this.imageListBoxControl1.Size = new System.Drawing.Size(220, 430);
            this.imageListBoxControl1.SelectedIndexChanged += new System.EventHandler(this.imageListBoxControl1_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.AddRange(new System.Drawing.Image[] {
            global::draroBex.Properties.Resources.dozuj_recznie,
            global::draroBex.Properties.Resources.dozuj_automatycznie,
            global::draroBex.Properties.Resources.wyjscia,
            global::draroBex.Properties.Resources.opoznienie,
            global::draroBex.Properties.Resources.zeruj,
            global::draroBex.Properties.Resources.taruj,
            global::draroBex.Properties.Resources.ustaw_tare,
            global::draroBex.Properties.Resources.warunek_masy,
            global::draroBex.Properties.Resources.warunek_wejsc,
            global::draroBex.Properties.Resources.podaj_mase,
            global::draroBex.Properties.Resources.podaj_liczbe_porcji_11,
            global::draroBex.Properties.Resources.ustaw_flagi,
            global::draroBex.Properties.Resources.warunek_flag,
            global::draroBex.Properties.Resources.dozuj_automatycznie});
            // 
            // propertyGrid6
            // 
            this.propertyGrid6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid6.Name = "propertyGrid6";
            this.propertyGrid6.Visible = false;
            // 
            // panelPodajMase
            // 
            this.panelPodajMase.Controls.Add(this.layoutControl2);
            this.panelPodajMase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPodajMase.Name = "panelPodajMase";
            this.panelPodajMase.Visible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.pictureEdit1);
            this.layoutControl2.Controls.Add(this.gridLookUpEditTowar1);
            this.layoutControl2.Controls.Add(this.button8);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(560, 300);
            this.layoutControl2.Text = "layoutControl2";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::draroBex.Properties.Resources.podaj_mase;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridLookUpEditTowar1
            // 
            this.gridLookUpEditTowar1.Name = "gridLookUpEditTowar1";
            this.gridLookUpEditTowar1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditTowar1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Nazwa")});
            // 
            // button8
            // 
            this.button8.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button8.Name = "button8";
            this.button8.Text = "Zapisz";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(560, 300);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.pictureEdit1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem7.Text = "Podaj masę";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridLookUpEditTowar1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem3.Text = "Towar";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.button8;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 118);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(360, 10);
            // 
            // panelPodajLiczbePorcji
            // 
            this.panelPodajLiczbePorcji.Controls.Add(this.layoutControl3);
            this.panelPodajLiczbePorcji.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPodajLiczbePorcji.Name = "panelPodajLiczbePorcji";
            this.panelPodajLiczbePorcji.Visible = false;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.pictureEdit2);
            this.layoutControl3.Controls.Add(this.lookUpEdit1);
            this.layoutControl3.Controls.Add(this.button9);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(560, 300);
            this.layoutControl3.Text = "layoutControl3";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = global::draroBex.Properties.Resources.podaj_liczbe_porcji_11;
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Nazwa")});
            // 
            // button9
            // 
            this.button9.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button9.Name = "button9";
            this.button9.Text = "Zapisz";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.emptySpaceItem2});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(560, 300);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.pictureEdit2;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem8.Text = "Podaj liczbę porcji";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lookUpEdit1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem6.Text = "Towar";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.button9;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 118);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(360, 10);
            // 
            // panelActionZeroing
            // 
            this.panelActionZeroing.Controls.Add(this.layoutControl6);
            this.panelActionZeroing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelActionZeroing.Name = "panelActionZeroing";
            this.panelActionZeroing.Visible = false;
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.pictureEdit4);
            this.layoutControl6.Controls.Add(this.button11);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(560, 300);
            this.layoutControl6.Text = "layoutControl6";
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = global::draroBex.Properties.Resources.zeruj;
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button11
            // 
            this.button11.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button11.Name = "button11";
            this.button11.Text = "Zapisz";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem19,
            this.emptySpaceItem4});
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new System.Drawing.Size(560, 300);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.pictureEdit4;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem16.Text = "Zeruj";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.button11;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 92);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(360, 10);
            // 
            // panelActionTaring
            // 
            this.panelActionTaring.Controls.Add(this.layoutControl5);
            this.panelActionTaring.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelActionTaring.Name = "panelActionTaring";
            this.panelActionTaring.Visible = false;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.pictureEdit3);
            this.layoutControl5.Controls.Add(this.button10);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(560, 300);
            this.layoutControl5.Text = "layoutControl5";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = global::draroBex.Properties.Resources.taruj;
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button10
            // 
            this.button10.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button10.Name = "button10";
            this.button10.Text = "Zapisz";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.emptySpaceItem3});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(560, 300);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.pictureEdit3;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem17.Text = "Taruj";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.button10;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 92);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(360, 10);
            // 
            // panelUstawFlagi
            // 
            this.panelUstawFlagi.Controls.Add(this.layoutControl7);
            this.panelUstawFlagi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUstawFlagi.Name = "panelUstawFlagi";
            this.panelUstawFlagi.Visible = false;
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.pictureEdit5);
            this.layoutControl7.Controls.Add(this.propertyGridControl1);
            this.layoutControl7.Controls.Add(this.button12);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(560, 300);
            this.layoutControl7.Text = "layoutControl7";
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = global::draroBex.Properties.Resources.ustaw_flagi;
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // propertyGridControl1
            // 
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.OptionsView.ShowRootCategories = false;
            // 
            // button12
            // 
            this.button12.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button12.Name = "button12";
            this.button12.Text = "Zapisz";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem31,
            this.layoutControlItem22});
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(560, 300);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.pictureEdit5;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem21.Text = "Ustaw flagi";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.propertyGridControl1;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(360, 180);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.button12;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem22.TextVisible = false;
            // 
            // panelDozujRecznie
            // 
            this.panelDozujRecznie.Controls.Add(this.layoutControl8);
            this.panelDozujRecznie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDozujRecznie.Name = "panelDozujRecznie";
            this.panelDozujRecznie.Visible = false;
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.pictureEdit6);
            this.layoutControl8.Controls.Add(this.lookUpEditDozujRecznieTowar);
            this.layoutControl8.Controls.Add(this.textEditDozujRecznieMasaNominatlna);
            this.layoutControl8.Controls.Add(this.textEditDozujRecznieMax);
            this.layoutControl8.Controls.Add(this.textEditDozujRecznieMin);
            this.layoutControl8.Controls.Add(this.comboBoxDozujRecznieDowazanie);
            this.layoutControl8.Controls.Add(this.button13);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup8;
            this.layoutControl8.Size = new System.Drawing.Size(560, 300);
            this.layoutControl8.Text = "layoutControl8";
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = global::draroBex.Properties.Resources.dozuj_recznie;
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lookUpEditDozujRecznieTowar
            // 
            this.lookUpEditDozujRecznieTowar.Name = "lookUpEditDozujRecznieTowar";
            this.lookUpEditDozujRecznieTowar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditDozujRecznieTowar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Nazwa")});
            // 
            // textEditDozujRecznieMasaNominatlna
            // 
            this.textEditDozujRecznieMasaNominatlna.Name = "textEditDozujRecznieMasaNominatlna";
            this.textEditDozujRecznieMasaNominatlna.Properties.Mask.EditMask = "n3";
            this.textEditDozujRecznieMasaNominatlna.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // textEditDozujRecznieMax
            // 
            this.textEditDozujRecznieMax.Name = "textEditDozujRecznieMax";
            this.textEditDozujRecznieMax.Properties.Mask.EditMask = "n3";
            this.textEditDozujRecznieMax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // textEditDozujRecznieMin
            // 
            this.textEditDozujRecznieMin.Name = "textEditDozujRecznieMin";
            this.textEditDozujRecznieMin.Properties.Mask.EditMask = "n3";
            this.textEditDozujRecznieMin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // comboBoxDozujRecznieDowazanie
            // 
            this.comboBoxDozujRecznieDowazanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDozujRecznieDowazanie.FormattingEnabled = true;
            this.comboBoxDozujRecznieDowazanie.Name = "comboBoxDozujRecznieDowazanie";
            // 
            // button13
            // 
            this.button13.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button13.Name = "button13";
            this.button13.Text = "Zapisz";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem26,
            this.layoutControlItem29,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem30,
            this.layoutControlItem25,
            this.emptySpaceItem6});
            this.layoutControlGroup8.Name = "Root";
            this.layoutControlGroup8.Size = new System.Drawing.Size(560, 300);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.pictureEdit6;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem24.Text = "Dozuj ręcznie";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.lookUpEditDozujRecznieTowar;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem26.Text = "Towar";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.textEditDozujRecznieMasaNominatlna;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem29.Text = "Masa nominalna";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.textEditDozujRecznieMax;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem27.Text = "Max";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.textEditDozujRecznieMin;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem28.Text = "Min";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.comboBoxDozujRecznieDowazanie;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 164);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem30.Text = "Odważanie";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.button13;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 190);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem25.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 222);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(360, 10);
            // 
            // panelWarunekFlag
            // 
            this.panelWarunekFlag.Controls.Add(this.layoutControl9);
            this.panelWarunekFlag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWarunekFlag.Name = "panelWarunekFlag";
            this.panelWarunekFlag.Visible = false;
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add(this.pictureEdit7);
            this.layoutControl9.Controls.Add(this.propertyGridControl2);
            this.layoutControl9.Controls.Add(this.button14);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup9;
            this.layoutControl9.Size = new System.Drawing.Size(560, 300);
            this.layoutControl9.Text = "layoutControl9";
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = global::draroBex.Properties.Resources.warunek_flag;
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // propertyGridControl2
            // 
            this.propertyGridControl2.Name = "propertyGridControl2";
            this.propertyGridControl2.OptionsView.ShowRootCategories = false;
            // 
            // button14
            // 
            this.button14.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button14.Name = "button14";
            this.button14.Text = "Zapisz";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem23,
            this.layoutControlItem32});
            this.layoutControlGroup9.Name = "Root";
            this.layoutControlGroup9.Size = new System.Drawing.Size(560, 300);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.pictureEdit7;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem20.Text = "Warunek flag";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.propertyGridControl2;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(360, 180);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.button14;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem32.TextVisible = false;
            // 
            // panelWyjscia
            // 
            this.panelWyjscia.Controls.Add(this.layoutControl10);
            this.panelWyjscia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWyjscia.Name = "panelWyjscia";
            this.panelWyjscia.Visible = false;
            // 
            // layoutControl10
            // 
            this.layoutControl10.Controls.Add(this.pictureEdit8);
            this.layoutControl10.Controls.Add(this.propertyGridControl3);
            this.layoutControl10.Controls.Add(this.button15);
            this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.layoutControlGroup10;
            this.layoutControl10.Size = new System.Drawing.Size(560, 300);
            this.layoutControl10.Text = "layoutControl10";
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = global::draroBex.Properties.Resources.wyjscia;
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // propertyGridControl3
            // 
            this.propertyGridControl3.Name = "propertyGridControl3";
            this.propertyGridControl3.OptionsView.ShowRootCategories = false;
            // 
            // button15
            // 
            this.button15.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button15.Name = "button15";
            this.button15.Text = "Zapisz";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35});
            this.layoutControlGroup10.Name = "Root";
            this.layoutControlGroup10.Size = new System.Drawing.Size(560, 300);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.pictureEdit8;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem33.Text = "Wyjścia";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.propertyGridControl3;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(360, 180);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.button15;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem35.TextVisible = false;
            // 
            // panelWarunekWejsc
            // 
            this.panelWarunekWejsc.Controls.Add(this.layoutControl11);
            this.panelWarunekWejsc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWarunekWejsc.Name = "panelWarunekWejsc";
            this.panelWarunekWejsc.Visible = false;
            // 
            // layoutControl11
            // 
            this.layoutControl11.Controls.Add(this.pictureEdit9);
            this.layoutControl11.Controls.Add(this.propertyGridControl4);
            this.layoutControl11.Controls.Add(this.button16);
            this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup11;
            this.layoutControl11.Size = new System.Drawing.Size(560, 300);
            this.layoutControl11.Text = "layoutControl11";
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = global::draroBex.Properties.Resources.warunek_wejsc;
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // propertyGridControl4
            // 
            this.propertyGridControl4.Name = "propertyGridControl4";
            this.propertyGridControl4.OptionsView.ShowRootCategories = false;
            // 
            // button16
            // 
            this.button16.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button16.Name = "button16";
            this.button16.Text = "Zapisz";
            this.button16.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38});
            this.layoutControlGroup11.Name = "Root";
            this.layoutControlGroup11.Size = new System.Drawing.Size(560, 300);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.pictureEdit9;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem36.Text = "Warunek wejść";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.propertyGridControl4;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(360, 180);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.button16;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem38.TextVisible = false;
            // 
            // panelDozujAuto
            // 
            this.panelDozujAuto.Controls.Add(this.layoutControl12);
            this.panelDozujAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDozujAuto.Name = "panelDozujAuto";
            this.panelDozujAuto.Visible = false;
            // 
            // layoutControl12
            // 
            this.layoutControl12.Controls.Add(this.pictureEdit10);
            this.layoutControl12.Controls.Add(this.lookUpEditDozujAutoTowar);
            this.layoutControl12.Controls.Add(this.textEditDozujAutoSlow);
            this.layoutControl12.Controls.Add(this.textEditDozujAutoFast);
            this.layoutControl12.Controls.Add(this.comboBoxDozujAutoDowazanie);
            this.layoutControl12.Controls.Add(this.button17);
            this.layoutControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl12.Name = "layoutControl12";
            this.layoutControl12.Root = this.layoutControlGroup12;
            this.layoutControl12.Size = new System.Drawing.Size(560, 300);
            this.layoutControl12.Text = "layoutControl12";
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = global::draroBex.Properties.Resources.dozuj_automatycznie;
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lookUpEditDozujAutoTowar
            // 
            this.lookUpEditDozujAutoTowar.Name = "lookUpEditDozujAutoTowar";
            this.lookUpEditDozujAutoTowar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditDozujAutoTowar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Nazwa")});
            // 
            // textEditDozujAutoSlow
            // 
            this.textEditDozujAutoSlow.Name = "textEditDozujAutoSlow";
            this.textEditDozujAutoSlow.Properties.Mask.EditMask = "n3";
            this.textEditDozujAutoSlow.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // textEditDozujAutoFast
            // 
            this.textEditDozujAutoFast.Name = "textEditDozujAutoFast";
            this.textEditDozujAutoFast.Properties.Mask.EditMask = "n3";
            this.textEditDozujAutoFast.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // comboBoxDozujAutoDowazanie
            // 
            this.comboBoxDozujAutoDowazanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDozujAutoDowazanie.FormattingEnabled = true;
            this.comboBoxDozujAutoDowazanie.Name = "comboBoxDozujAutoDowazanie";
            // 
            // button17
            // 
            this.button17.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button17.Name = "button17";
            this.button17.Text = "Zapisz";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.emptySpaceItem5});
            this.layoutControlGroup12.Name = "Root";
            this.layoutControlGroup12.Size = new System.Drawing.Size(560, 300);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.pictureEdit10;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem39.Text = "Dozuj automatycznie";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.lookUpEditDozujAutoTowar;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem40.Text = "Towar";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.textEditDozujAutoSlow;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem41.Text = "Próg";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.textEditDozujAutoFast;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem43.Text = "Próg szybki";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.comboBoxDozujAutoDowazanie;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem44.Text = "Odważanie";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.button17;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 164);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem45.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 196);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(360, 10);
            // 
            // panelWarunekMasy
            // 
            this.panelWarunekMasy.Controls.Add(this.layoutControl13);
            this.panelWarunekMasy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWarunekMasy.Name = "panelWarunekMasy";
            this.panelWarunekMasy.Visible = false;
            // 
            // layoutControl13
            // 
            this.layoutControl13.Controls.Add(this.pictureEdit11);
            this.layoutControl13.Controls.Add(this.propertyGridControl5);
            this.layoutControl13.Controls.Add(this.button18);
            this.layoutControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup13;
            this.layoutControl13.Size = new System.Drawing.Size(560, 300);
            this.layoutControl13.Text = "layoutControl13";
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.EditValue = global::draroBex.Properties.Resources.warunek_masy;
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // propertyGridControl5
            // 
            this.propertyGridControl5.Name = "propertyGridControl5";
            this.propertyGridControl5.OptionsView.ShowRootCategories = false;
            // 
            // button18
            // 
            this.button18.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button18.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button18.Name = "button18";
            this.button18.Text = "Zapisz";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem42,
            this.layoutControlItem46,
            this.layoutControlItem47});
            this.layoutControlGroup13.Name = "Root";
            this.layoutControlGroup13.Size = new System.Drawing.Size(560, 300);
            this.layoutControlGroup13.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.pictureEdit11;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem42.Text = "Warunek masy";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.propertyGridControl5;
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(360, 180);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.button18;
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem47.TextVisible = false;
            // 
            // panelOpoznienie
            // 
            this.panelOpoznienie.Controls.Add(this.layoutControl14);
            this.panelOpoznienie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOpoznienie.Name = "panelOpoznienie";
            this.panelOpoznienie.Visible = false;
            // 
            // layoutControl14
            // 
            this.layoutControl14.Controls.Add(this.pictureEdit12);
            this.layoutControl14.Controls.Add(this.textEditOpoznienieOpis);
            this.layoutControl14.Controls.Add(this.textEditOpoznienieWartosc);
            this.layoutControl14.Controls.Add(this.button19);
            this.layoutControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup14;
            this.layoutControl14.Size = new System.Drawing.Size(560, 300);
            this.layoutControl14.Text = "layoutControl14";
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.EditValue = global::draroBex.Properties.Resources.opoznienie;
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textEditOpoznienieOpis
            // 
            this.textEditOpoznienieOpis.Name = "textEditOpoznienieOpis";
            // 
            // textEditOpoznienieWartosc
            // 
            this.textEditOpoznienieWartosc.Name = "textEditOpoznienieWartosc";
            this.textEditOpoznienieWartosc.Properties.Mask.EditMask = "n0";
            this.textEditOpoznienieWartosc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // button19
            // 
            this.button19.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button19.Name = "button19";
            this.button19.Text = "Zapisz";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51});
            this.layoutControlGroup14.Name = "Root";
            this.layoutControlGroup14.Size = new System.Drawing.Size(560, 300);
            this.layoutControlGroup14.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.pictureEdit12;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem48.Text = "Opóźnienie";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.textEditOpoznienieOpis;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem49.Text = "Opis";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.textEditOpoznienieWartosc;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem50.Text = "Czas";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.button19;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem51.TextVisible = false;
            // 
            // panelSetTare
            // 
            this.panelSetTare.Controls.Add(this.layoutControl15);
            this.panelSetTare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSetTare.Name = "panelSetTare";
            this.panelSetTare.Visible = false;
            // 
            // layoutControl15
            // 
            this.layoutControl15.Controls.Add(this.pictureEdit13);
            this.layoutControl15.Controls.Add(this.textEditsetTare);
            this.layoutControl15.Controls.Add(this.button20);
            this.layoutControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl15.Name = "layoutControl15";
            this.layoutControl15.Root = this.layoutControlGroup15;
            this.layoutControl15.Size = new System.Drawing.Size(560, 300);
            this.layoutControl15.Text = "layoutControl15";
            // 
            // pictureEdit13
            // 
            this.pictureEdit13.EditValue = global::draroBex.Properties.Resources.ustaw_tare;
            this.pictureEdit13.Name = "pictureEdit13";
            this.pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit13.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textEditsetTare
            // 
            this.textEditsetTare.Name = "textEditsetTare";
            this.textEditsetTare.Properties.Mask.EditMask = "n3";
            this.textEditsetTare.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // button20
            // 
            this.button20.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button20.Name = "button20";
            this.button20.Text = "Zapisz";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem55});
            this.layoutControlGroup15.Name = "Root";
            this.layoutControlGroup15.Size = new System.Drawing.Size(560, 300);
            this.layoutControlGroup15.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.pictureEdit13;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem52.Text = "Ustaw tarę";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.textEditsetTare;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem53.Text = "Tara";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.button20;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem55.TextVisible = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "Receptura";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Controls.Add(this.xtraTabPage5);
            this.xtraTabControl2.Controls.Add(this.xtraTabPage6);
            this.xtraTabControl2.Controls.Add(this.xtraTabPage7);
            this.xtraTabControl2.Controls.Add(this.xtraTabPage8);
            this.xtraTabControl2.Controls.Add(this.xtraTabPage9);
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage5;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.propertyGrid1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Text = "Receptura";
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Name = "propertyGrid1";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.propertyGrid2);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Text = "Platforma 1";
            // 
            // propertyGrid2
            // 
            this.propertyGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid2.Name = "propertyGrid2";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.propertyGrid3);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Text = "Platforma 2";
            // 
            // propertyGrid3
            // 
            this.propertyGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid3.Name = "propertyGrid3";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.propertyGrid4);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Text = "Platforma 3";
            // 
            // propertyGrid4
            // 
            this.propertyGrid4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid4.Name = "propertyGrid4";
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.propertyGrid5);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Text = "Platforma 4";
            // 
            // propertyGrid5
            // 
            this.propertyGrid5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid5.Name = "propertyGrid5";
            // 
            // xtraTabPageSerwis
            // 
            this.xtraTabPageSerwis.Controls.Add(this.splitContainerControl2);
            this.xtraTabPageSerwis.Name = "xtraTabPageSerwis";
            this.xtraTabPageSerwis.Text = "Serwis";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.listBoxControl1);
            this.splitContainerControl2.Panel2.Controls.Add(this.listBox1);
            this.splitContainerControl2.SplitterPosition = 300;
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.SelectedIndexChanged += new System.EventHandler(this.listBoxControl1_SelectedIndexChanged);
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Name = "listBox1";
            // 
            // frmRecipeMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "frmRecipeMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Receptura";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRecipeMain_FormClosing);
            this.Load += new System.EventHandler(this.frmRecipeMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditsetTare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSetTare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOpoznienieWartosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOpoznienieOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOpoznienie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWarunekMasy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDozujAutoFast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDozujAutoSlow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDozujAutoTowar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDozujAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWarunekWejsc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWyjscia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWarunekFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDozujRecznieMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDozujRecznieMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDozujRecznieMasaNominatlna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDozujRecznieTowar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDozujRecznie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelUstawFlagi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionTaring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionZeroing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPodajLiczbePorcji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditTowar1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPodajMase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKodReceptury.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaReceptury.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPageSerwis.ResumeLayout(false);
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage9.ResumeLayout(false);
            this.splitContainerControl3.ResumeLayout(false);
            this.splitContainerControl2.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.layoutControl4.ResumeLayout(false);
            this.panelPodajMase.ResumeLayout(false);
            this.layoutControl2.ResumeLayout(false);
            this.panelPodajLiczbePorcji.ResumeLayout(false);
            this.layoutControl3.ResumeLayout(false);
            this.panelActionZeroing.ResumeLayout(false);
            this.layoutControl6.ResumeLayout(false);
            this.panelActionTaring.ResumeLayout(false);
            this.layoutControl5.ResumeLayout(false);
            this.panelUstawFlagi.ResumeLayout(false);
            this.layoutControl7.ResumeLayout(false);
            this.panelDozujRecznie.ResumeLayout(false);
            this.layoutControl8.ResumeLayout(false);
            this.panelWarunekFlag.ResumeLayout(false);
            this.layoutControl9.ResumeLayout(false);
            this.panelWyjscia.ResumeLayout(false);
            this.layoutControl10.ResumeLayout(false);
            this.panelWarunekWejsc.ResumeLayout(false);
            this.layoutControl11.ResumeLayout(false);
            this.panelDozujAuto.ResumeLayout(false);
            this.layoutControl12.ResumeLayout(false);
            this.panelWarunekMasy.ResumeLayout(false);
            this.layoutControl13.ResumeLayout(false);
            this.panelOpoznienie.ResumeLayout(false);
            this.layoutControl14.ResumeLayout(false);
            this.panelSetTare.ResumeLayout(false);
            this.layoutControl15.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
