namespace draroBex
{
    partial class Form1
    {
        /// <summary>
        /// Settings of the first components InitializeComponent creates, navBarControl1 to
        /// barDockControlTop: the navigation bar, the button panel, the split containers with the
        /// list grids (splitContainerControl3.Panel1) and card grids (Panel2), and the goods list grid.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup4,
            this.navBarGroup2,
            this.navBarGroup3});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2,
            this.navBarItem3,
            this.navBarItem5,
            this.navBarItem10,
            this.navBarItem6,
            this.navBarItemDozowanie,
            this.navBarItemRecSimple,
            this.navBarItem11,
            this.navBarItem12,
            this.navBarItem14,
            this.navBarItem8,
            this.navBarItem7,
            this.navBarItemRaportyDozowan,
            this.navBarItemRecSimpleReports,
            this.navBarItem15,
            this.navBarItem9,
            this.navBarItem4});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.Size = new System.Drawing.Size(209, 495);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Bazy danych";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem5),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem10),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem6),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDozowanie),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRecSimple),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem11),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem12),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem14)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "Towary";
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem1_LinkClicked);
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "Operatorzy";
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem2_LinkClicked);
            // 
            // navBarItem3
            // 
            this.navBarItem3.Caption = "Kontrahenci";
            this.navBarItem3.Name = "navBarItem3";
            this.navBarItem3.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem3_LinkClicked);
            // 
            // navBarItem5
            // 
            this.navBarItem5.Caption = "Opakowania";
            this.navBarItem5.Name = "navBarItem5";
            this.navBarItem5.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem5_LinkClicked);
            // 
            // navBarItem10
            // 
            this.navBarItem10.Caption = "Magazyny";
            this.navBarItem10.Name = "navBarItem10";
            this.navBarItem10.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem10_LinkClicked);
            // 
            // navBarItem6
            // 
            this.navBarItem6.Caption = "Etykiety";
            this.navBarItem6.Name = "navBarItem6";
            this.navBarItem6.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem6_LinkClicked);
            // 
            // navBarItemDozowanie
            // 
            this.navBarItemDozowanie.Caption = "Receptury dozowania";
            this.navBarItemDozowanie.Name = "navBarItemDozowanie";
            this.navBarItemDozowanie.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDozowanie_LinkClicked);
            // 
            // navBarItemRecSimple
            // 
            this.navBarItemRecSimple.Caption = "Receptury proste";
            this.navBarItemRecSimple.Name = "navBarItemRecSimple";
            this.navBarItemRecSimple.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRecSimple_LinkClicked);
            // 
            // navBarItem11
            // 
            this.navBarItem11.Caption = "Zmienne dodatkowe";
            this.navBarItem11.Name = "navBarItem11";
            this.navBarItem11.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem11_LinkClicked);
            // 
            // navBarItem12
            // 
            this.navBarItem12.Caption = "Zmienne uniwersalne";
            this.navBarItem12.Name = "navBarItem12";
            this.navBarItem12.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem12_LinkClicked);
            // 
            // navBarItem14
            // 
            this.navBarItem14.Caption = "Samochody";
            this.navBarItem14.Name = "navBarItem14";
            this.navBarItem14.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem14_LinkClicked);
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Caption = "Raporty";
            this.navBarGroup4.Expanded = true;
            this.navBarGroup4.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem7),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem8),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRaportyDozowan),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRecSimpleReports),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem15)});
            this.navBarGroup4.Name = "navBarGroup4";
            // 
            // navBarItem7
            // 
            this.navBarItem7.Caption = "Wazenia";
            this.navBarItem7.Name = "navBarItem7";
            this.navBarItem7.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem7_LinkClicked);
            // 
            // navBarItem8
            // 
            this.navBarItem8.Caption = "Kontrole KTP";
            this.navBarItem8.Name = "navBarItem8";
            this.navBarItem8.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem8_LinkClicked);
            // 
            // navBarItemRaportyDozowan
            // 
            this.navBarItemRaportyDozowan.Caption = "Raporty dozowania";
            this.navBarItemRaportyDozowan.Name = "navBarItemRaportyDozowan";
            this.navBarItemRaportyDozowan.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRaportyDozowan_LinkClicked);
            // 
            // navBarItemRecSimpleReports
            // 
            this.navBarItemRecSimpleReports.Caption = "Raporty receptur prostych";
            this.navBarItemRecSimpleReports.Name = "navBarItemRecSimpleReports";
            this.navBarItemRecSimpleReports.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRecSimpleReports_LinkClicked);
            // 
            // navBarItem15
            // 
            this.navBarItem15.Caption = "Raporty samochodowe";
            this.navBarItem15.Name = "navBarItem15";
            this.navBarItem15.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem15_LinkClicked);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Ustawienia";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem9)});
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarItem9
            // 
            this.navBarItem9.Caption = "Ustawienia";
            this.navBarItem9.Name = "navBarItem9";
            this.navBarItem9.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem9_LinkClicked);
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "Pomoc";
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem4)});
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // navBarItem4
            // 
            this.navBarItem4.Caption = "Pomoc";
            this.navBarItem4.Name = "navBarItem4";
            this.navBarItem4.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem4_LinkClicked);
            // 
            // txtDebug
            // 
            this.txtDebug.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtDebug.Location = new System.Drawing.Point(0, 527);
            this.txtDebug.Multiline = true;
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ReadOnly = true;
            this.txtDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDebug.Size = new System.Drawing.Size(1510, 78);
            this.txtDebug.TabIndex = 5;
            this.txtDebug.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 676);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1510, 23);
            this.progressBar1.TabIndex = 6;
            this.progressBar1.Visible = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.txtDebug);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblTitle);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1510, 699);
            this.splitContainerControl1.SplitterPosition = 88;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 32);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1510, 495);
            this.splitContainerControl2.SplitterPosition = 209;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.button26);
            this.layoutControl1.Controls.Add(this.button25);
            this.layoutControl1.Controls.Add(this.button5);
            this.layoutControl1.Controls.Add(this.button4);
            this.layoutControl1.Controls.Add(this.pictureBox1);
            this.layoutControl1.Controls.Add(this.button3);
            this.layoutControl1.Controls.Add(this.btnTableUpload);
            this.layoutControl1.Controls.Add(this.btnTableDownloadAll);
            this.layoutControl1.Controls.Add(this.button1);
            this.layoutControl1.Controls.Add(this.button2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1510, 88);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(734, 14);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(86, 64);
            this.button26.TabIndex = 8;
            this.button26.Text = "button26";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Visible = false;
            // 
            // button25
            // 
            this.button25.Image = global::draroBex.Properties.Resources.import_export;
            this.button25.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button25.Location = new System.Drawing.Point(374, 14);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(86, 64);
            this.button25.TabIndex = 4;
            this.button25.Text = "Import";
            this.button25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button5
            // 
            this.button5.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button5.Location = new System.Drawing.Point(464, 14);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(86, 64);
            this.button5.TabIndex = 5;
            this.button5.Text = "Eksport";
            this.button5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Image = global::draroBex.Properties.Resources.menuBazaReceptur_32x32;
            this.button4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button4.Location = new System.Drawing.Point(644, 14);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(86, 64);
            this.button4.TabIndex = 7;
            this.button4.Text = "Receptura";
            this.button4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(824, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(672, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // button3
            // 
            this.button3.Image = global::draroBex.Properties.Resources._13_zamknij_program;
            this.button3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button3.Location = new System.Drawing.Point(554, 14);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(86, 64);
            this.button3.TabIndex = 6;
            this.button3.Text = "Zamknij";
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnTableUpload
            // 
            this.btnTableUpload.Image = global::draroBex.Properties.Resources.status_export;
            this.btnTableUpload.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTableUpload.Location = new System.Drawing.Point(104, 14);
            this.btnTableUpload.Name = "btnTableUpload";
            this.btnTableUpload.Size = new System.Drawing.Size(86, 64);
            this.btnTableUpload.TabIndex = 1;
            this.btnTableUpload.Text = "Wyslij do wagi";
            this.btnTableUpload.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTableUpload.UseVisualStyleBackColor = true;
            this.btnTableUpload.Click += new System.EventHandler(this.btnTableUpload_Click);
            // 
            // btnTableDownloadAll
            // 
            this.btnTableDownloadAll.Image = global::draroBex.Properties.Resources.status_import;
            this.btnTableDownloadAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTableDownloadAll.Location = new System.Drawing.Point(14, 14);
            this.btnTableDownloadAll.Name = "btnTableDownloadAll";
            this.btnTableDownloadAll.Size = new System.Drawing.Size(86, 64);
            this.btnTableDownloadAll.TabIndex = 0;
            this.btnTableDownloadAll.Text = "Pobierz z wagi";
            this.btnTableDownloadAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTableDownloadAll.UseVisualStyleBackColor = true;
            this.btnTableDownloadAll.Click += new System.EventHandler(this.btnTableDownloadAll_Click);
            // 
            // button1
            // 
            this.button1.Image = global::draroBex.Properties.Resources.dodaj1;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1.Location = new System.Drawing.Point(194, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(86, 64);
            this.button1.TabIndex = 2;
            this.button1.Text = "Dodaj";
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Image = global::draroBex.Properties.Resources.usun;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button2.Location = new System.Drawing.Point(284, 14);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(86, 64);
            this.button2.TabIndex = 3;
            this.button2.Text = "Usun";
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem64,
            this.layoutControlItem65});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1510, 88);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnTableUpload;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(90, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(90, 68);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(90, 68);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.button1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(90, 68);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(90, 68);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.button5;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(450, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(90, 68);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(90, 68);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.button2;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(270, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(90, 68);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(90, 68);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnTableDownloadAll;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(90, 68);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(90, 68);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.button3;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(540, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(90, 68);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(90, 68);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.button4;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(630, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(90, 68);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(90, 68);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.pictureBox1;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(810, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(64, 68);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(676, 68);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.button25;
            this.layoutControlItem64.CustomizationFormText = "layoutControlItem64";
            this.layoutControlItem64.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(90, 68);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(90, 68);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.Text = "layoutControlItem64";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextToControlDistance = 0;
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.button26;
            this.layoutControlItem65.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItem65.Location = new System.Drawing.Point(720, 0);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(90, 68);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(90, 68);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.Text = "layoutControlItem65";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextToControlDistance = 0;
            this.layoutControlItem65.TextVisible = false;
            this.layoutControlItem65.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            // 
            // splitContainerControl3.Panel1
            // 
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlGoods);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlOperators);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlContractors);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlPackages);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlMags);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlLabels);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlRecipes);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlRecipesCard);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlRecipes2);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlAdditional);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlUniversal);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlCar);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlCar1);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlWeightings);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlKTP);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlRecipesReports);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlRecipesReports2);
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControlCarRaport);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlGoodsCard);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlOperatorsCard);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlContarctorsCard);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlpackagesCard);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlMagsCard);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControllabelsCard);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelControlReceptury);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlAdditionalCard);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlUniversalCard);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlCarCard);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlCarCard1);
            this.splitContainerControl3.Panel2.Controls.Add(this.powie);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlKTPCard);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlRecipesReportsCard);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlRecipesReportsCard2);
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControlCarRaportCard);
            this.splitContainerControl3.Panel2.Controls.Add(this.popupContainerControl1);
            this.splitContainerControl3.Panel2.Controls.Add(this.popupContainerControl2);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(1295, 495);
            this.splitContainerControl3.SplitterPosition = 193;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // gridControlGoods
            // 
            this.gridControlGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGoods.Location = new System.Drawing.Point(0, 0);
            this.gridControlGoods.MainView = this.gridView1;
            this.gridControlGoods.MenuManager = this.barManager1;
            this.gridControlGoods.Name = "gridControlGoods";
            this.gridControlGoods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTowarExpTrybKtp,
            this.repositoryItemTowaryEtyk});
            this.gridControlGoods.Size = new System.Drawing.Size(193, 495);
            this.gridControlGoods.TabIndex = 2;
            this.gridControlGoods.UseEmbeddedNavigator = true;
            this.gridControlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControlGoods.Visible = false;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn93,
            this.gridColumn94,
            this.gridColumn95,
            this.gridColumn96,
            this.gridColumn97,
            this.gridColumn98,
            this.gridColumn99,
            this.colWyjscDozowania,
            this.colWyjscDozowaniaFast});
            this.gridView1.GridControl = this.gridControlGoods;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.FieldName = "id";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Nazwa";
            this.gridColumn17.FieldName = "name";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "name", "{0}")});
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 120;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Kod";
            this.gridColumn18.FieldName = "code";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            this.gridColumn18.Width = 55;
            // 
            // gridColumn19
            // 
            this.gridColumn19.FieldName = "codeEan13";
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn20
            // 
            this.gridColumn20.FieldName = "masa";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            this.gridColumn21.FieldName = "massFast";
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn22
            // 
            this.gridColumn22.FieldName = "power";
            this.gridColumn22.Name = "gridColumn22";
            // 
            // gridColumn23
            // 
            this.gridColumn23.FieldName = "powerFast";
            this.gridColumn23.Name = "gridColumn23";
            // 
            // gridColumn24
            // 
            this.gridColumn24.FieldName = "chuteTime";
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn25
            // 
            this.gridColumn25.FieldName = "tara";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn26
            // 
            this.gridColumn26.ColumnEdit = this.repositoryItemTowarExpTrybKtp;
            this.gridColumn26.FieldName = "trybKtp";
            this.gridColumn26.Name = "gridColumn26";
            // 
            // repositoryItemTowarExpTrybKtp
            // 
            this.repositoryItemTowarExpTrybKtp.AutoHeight = false;
            this.repositoryItemTowarExpTrybKtp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTowarExpTrybKtp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repositoryItemTowarExpTrybKtp.Name = "repositoryItemTowarExpTrybKtp";
            // 
            // gridColumn27
            // 
            this.gridColumn27.FieldName = "szarza";
            this.gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn28
            // 
            this.gridColumn28.FieldName = "cena";
            this.gridColumn28.Name = "gridColumn28";
            // 
            // gridColumn29
            // 
            this.gridColumn29.FieldName = "Progi_Min";
            this.gridColumn29.Name = "gridColumn29";
            // 
            // gridColumn30
            // 
            this.gridColumn30.FieldName = "Progi_Max";
            this.gridColumn30.Name = "gridColumn30";
            // 
            // gridColumn31
            // 
            this.gridColumn31.ColumnEdit = this.repositoryItemTowaryEtyk;
            this.gridColumn31.FieldName = "idEtyk";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // repositoryItemTowaryEtyk
            // 
            this.repositoryItemTowaryEtyk.AutoHeight = false;
            this.repositoryItemTowaryEtyk.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTowaryEtyk.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", " ")});
            this.repositoryItemTowaryEtyk.Name = "repositoryItemTowaryEtyk";
            // 
            // gridColumn32
            // 
            this.gridColumn32.ColumnEdit = this.repositoryItemTowaryEtyk;
            this.gridColumn32.FieldName = "idEtykZ";
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn33
            // 
            this.gridColumn33.ColumnEdit = this.repositoryItemTowaryEtyk;
            this.gridColumn33.FieldName = "idEtykZZ";
            this.gridColumn33.Name = "gridColumn33";
            // 
            // gridColumn34
            // 
            this.gridColumn34.FieldName = "gestosc";
            this.gridColumn34.Name = "gridColumn34";
            // 
            // gridColumn35
            // 
            this.gridColumn35.FieldName = "unitKtp";
            this.gridColumn35.Name = "gridColumn35";
            // 
            // gridColumn36
            // 
            this.gridColumn36.FieldName = "liczbaDniWaznosci";
            this.gridColumn36.Name = "gridColumn36";
            // 
            // gridColumn37
            // 
            this.gridColumn37.FieldName = "vat";
            this.gridColumn37.Name = "gridColumn37";
            // 
            // gridColumn38
            // 
            this.gridColumn38.FieldName = "dateTime";
            this.gridColumn38.Name = "gridColumn38";
            // 
            // gridColumn39
            // 
            this.gridColumn39.FieldName = "description";
            this.gridColumn39.Name = "gridColumn39";
            // 
            // gridColumn93
            // 
            this.gridColumn93.FieldName = "ingredients";
            this.gridColumn93.Name = "gridColumn93";
            // 
            // gridColumn94
            // 
            this.gridColumn94.FieldName = "liczbaPorcji";
            this.gridColumn94.Name = "gridColumn94";
            // 
            // gridColumn95
            // 
            this.gridColumn95.FieldName = "poprawkaKanal1";
            this.gridColumn95.Name = "gridColumn95";
            // 
            // gridColumn96
            // 
            this.gridColumn96.FieldName = "poprawkaKanal2";
            this.gridColumn96.Name = "gridColumn96";
            // 
            // gridColumn97
            // 
            this.gridColumn97.FieldName = "poprawkaKanal3";
            this.gridColumn97.Name = "gridColumn97";
            // 
            // gridColumn98
            // 
            this.gridColumn98.FieldName = "poprawkaKanal4";
            this.gridColumn98.Name = "gridColumn98";
            // 
            // gridColumn99
            // 
            this.gridColumn99.FieldName = "poprawkaMax";
            this.gridColumn99.Name = "gridColumn99";
            // 
            // colWyjscDozowania
            // 
            this.colWyjscDozowania.FieldName = "WyjscDozowania";
            this.colWyjscDozowania.Name = "colWyjscDozowania";
            // 
            // colWyjscDozowaniaFast
            // 
            this.colWyjscDozowaniaFast.FieldName = "WyjscDozowaniaFast";
            this.colWyjscDozowaniaFast.Name = "colWyjscDozowaniaFast";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem2,
            this.barLargeButtonItem3});
            this.barManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1510, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        }
    }
}
