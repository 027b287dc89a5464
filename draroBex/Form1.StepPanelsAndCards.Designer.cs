using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using draroBex.Properties;
using DevExpress.XtraBars;
using System.Xml.Serialization;
using Rendatro.Communication;
using System.Drawing.Printing;
using System.Drawing;
using RsLib;

namespace draroBex
{
    public partial class Form1 : XtraForm
    {
        /// <summary>
        /// Lays out the set-tare, entry-condition, taring and delay panels; the card carousel grid
        /// starts hidden.
        /// </summary>
        private void InitializeComponentPart10()
        {
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(20, 30);
            this.pictureEdit1.StyleController = this.layoutControl3;
            this.pictureEdit1.TabIndex = 22;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem19,
            this.emptySpaceItem2,
            this.layoutControlItem21});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup2";
            this.layoutControlGroup3.Size = new System.Drawing.Size(170, 138);
            this.layoutControlGroup3.Text = "layoutControlGroup2";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lookUpEdit1;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem3";
            this.layoutControlItem16.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem16.Text = "layoutControlItem3";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.button12;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem19.Name = "layoutControlItem4";
            this.layoutControlItem19.Size = new System.Drawing.Size(150, 60);
            this.layoutControlItem19.Text = "layoutControlItem4";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem2.Location = new System.Drawing.Point(120, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(30, 34);
            this.emptySpaceItem2.Text = "emptySpaceItem1";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.pictureEdit1;
            this.layoutControlItem21.CustomizationFormText = "LiczbaPorcj";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem21.Name = "layoutControlItem7";
            this.layoutControlItem21.Size = new System.Drawing.Size(120, 34);
            this.layoutControlItem21.Text = "LiczbaPorcji";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(93, 13);
            // 
            // panelSetTare
            // 
            this.panelSetTare.Controls.Add(this.layoutControl15);
            this.panelSetTare.Location = new System.Drawing.Point(154, 22);
            this.panelSetTare.Name = "panelSetTare";
            this.panelSetTare.Size = new System.Drawing.Size(100, 156);
            this.panelSetTare.TabIndex = 15;
            // 
            // layoutControl15
            // 
            this.layoutControl15.Controls.Add(this.textEditsetTare);
            this.layoutControl15.Controls.Add(this.pictureEdit13);
            this.layoutControl15.Controls.Add(this.button20);
            this.layoutControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl15.Location = new System.Drawing.Point(2, 2);
            this.layoutControl15.Name = "layoutControl15";
            this.layoutControl15.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
                new System.Drawing.Rectangle(2971, 367, 250, 350);
            this.layoutControl15.Root = this.layoutControlGroup15;
            this.layoutControl15.Size = new System.Drawing.Size(96, 152);
            this.layoutControl15.TabIndex = 1;
            this.layoutControl15.Text = "layoutControl15";
            // 
            // textEditsetTare
            // 
            this.textEditsetTare.Location = new System.Drawing.Point(68, 12);
            this.textEditsetTare.Name = "textEditsetTare";
            this.textEditsetTare.Properties.Mask.EditMask = "n3";
            this.textEditsetTare.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditsetTare.Size = new System.Drawing.Size(50, 20);
            this.textEditsetTare.StyleController = this.layoutControl15;
            this.textEditsetTare.TabIndex = 25;
            // 
            // pictureEdit13
            // 
            this.pictureEdit13.EditValue = global::draroBex.Properties.Resources.ustaw_tare;
            this.pictureEdit13.Location = new System.Drawing.Point(68, 36);
            this.pictureEdit13.Name = "pictureEdit13";
            this.pictureEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit13.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit13.Size = new System.Drawing.Size(50, 44);
            this.pictureEdit13.StyleController = this.layoutControl15;
            this.pictureEdit13.TabIndex = 23;
            // 
            // button20
            // 
            this.button20.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button20.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button20.Location = new System.Drawing.Point(12, 84);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(106, 39);
            this.button20.TabIndex = 15;
            this.button20.Text = "Zapisz";
            this.button20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button20.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup15.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem55});
            this.layoutControlGroup15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup15.Name = "layoutControlGroup2";
            this.layoutControlGroup15.Size = new System.Drawing.Size(130, 135);
            this.layoutControlGroup15.Text = "layoutControlGroup2";
            this.layoutControlGroup15.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.button20;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem52.Name = "layoutControlItem4";
            this.layoutControlItem52.Size = new System.Drawing.Size(110, 43);
            this.layoutControlItem52.Text = "layoutControlItem4";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextToControlDistance = 0;
            this.layoutControlItem52.TextVisible = false;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.pictureEdit13;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem53.Name = "layoutControlItem8";
            this.layoutControlItem53.Size = new System.Drawing.Size(110, 48);
            this.layoutControlItem53.Text = "Opoznienie";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.textEditsetTare;
            this.layoutControlItem55.CustomizationFormText = "Wartosc";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem55.Name = "layoutControlItem51";
            this.layoutControlItem55.Size = new System.Drawing.Size(110, 24);
            this.layoutControlItem55.Text = "Wartosc";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(53, 13);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl16);
            this.panelControl1.Location = new System.Drawing.Point(273, 253);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(131, 78);
            this.panelControl1.TabIndex = 20;
            // 
            // layoutControl16
            // 
            this.layoutControl16.Controls.Add(this.propertyGridControl6);
            this.layoutControl16.Controls.Add(this.pictureEdit14);
            this.layoutControl16.Controls.Add(this.button21);
            this.layoutControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl16.Location = new System.Drawing.Point(2, 2);
            this.layoutControl16.Name = "layoutControl16";
            this.layoutControl16.Root = this.layoutControlGroup16;
            this.layoutControl16.Size = new System.Drawing.Size(127, 74);
            this.layoutControl16.TabIndex = 1;
            this.layoutControl16.Text = "layoutControl16";
            // 
            // propertyGridControl6
            // 
            this.propertyGridControl6.Location = new System.Drawing.Point(114, 12);
            this.propertyGridControl6.Name = "propertyGridControl6";
            this.propertyGridControl6.Size = new System.Drawing.Size(100, 20);
            this.propertyGridControl6.TabIndex = 26;
            // 
            // pictureEdit14
            // 
            this.pictureEdit14.EditValue = global::draroBex.Properties.Resources.warunek_wejsc;
            this.pictureEdit14.Location = new System.Drawing.Point(114, 36);
            this.pictureEdit14.Name = "pictureEdit14";
            this.pictureEdit14.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit14.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit14.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit14.Size = new System.Drawing.Size(100, 20);
            this.pictureEdit14.StyleController = this.layoutControl16;
            this.pictureEdit14.TabIndex = 23;
            // 
            // button21
            // 
            this.button21.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button21.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button21.Location = new System.Drawing.Point(12, 60);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(202, 20);
            this.button21.TabIndex = 15;
            this.button21.Text = "Zapisz";
            this.button21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button21.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup16.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup16.GroupBordersVisible = false;
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem54,
            this.layoutControlItem56,
            this.layoutControlItem57});
            this.layoutControlGroup16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup16.Name = "layoutControlGroup2";
            this.layoutControlGroup16.Size = new System.Drawing.Size(226, 92);
            this.layoutControlGroup16.Text = "layoutControlGroup2";
            this.layoutControlGroup16.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.button21;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem54.Name = "layoutControlItem4";
            this.layoutControlItem54.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem54.Text = "layoutControlItem4";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextToControlDistance = 0;
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.pictureEdit14;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem56.Name = "layoutControlItem8";
            this.layoutControlItem56.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem56.Text = "WarunekWejsc";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.propertyGridControl6;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem57.Name = "layoutControlItem31";
            this.layoutControlItem57.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem57.Text = "layoutControlItem31";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(99, 13);
            // 
            // panelActionTaring
            // 
            this.panelActionTaring.Controls.Add(this.layoutControl5);
            this.panelActionTaring.Location = new System.Drawing.Point(341, 220);
            this.panelActionTaring.Name = "panelActionTaring";
            this.panelActionTaring.Size = new System.Drawing.Size(99, 63);
            this.panelActionTaring.TabIndex = 19;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.pictureEdit3);
            this.layoutControl5.Controls.Add(this.button11);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(2, 2);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(95, 59);
            this.layoutControl5.TabIndex = 1;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = global::draroBex.Properties.Resources.taruj;
            this.pictureEdit3.Location = new System.Drawing.Point(65, 22);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit3.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit3.StyleController = this.layoutControl5;
            this.pictureEdit3.TabIndex = 23;
            // 
            // button11
            // 
            this.button11.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button11.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button11.Location = new System.Drawing.Point(12, 46);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(73, 20);
            this.button11.TabIndex = 15;
            this.button11.Text = "Zapisz";
            this.button11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button11.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.emptySpaceItem3,
            this.layoutControlItem18});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup2";
            this.layoutControlGroup5.Size = new System.Drawing.Size(97, 78);
            this.layoutControlGroup5.Text = "layoutControlGroup2";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.button11;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem17.Name = "layoutControlItem4";
            this.layoutControlItem17.Size = new System.Drawing.Size(77, 24);
            this.layoutControlItem17.Text = "layoutControlItem4";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem1";
            this.emptySpaceItem3.Size = new System.Drawing.Size(77, 10);
            this.emptySpaceItem3.Text = "emptySpaceItem1";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.pictureEdit3;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 10);
            this.layoutControlItem18.Name = "layoutControlItem8";
            this.layoutControlItem18.Size = new System.Drawing.Size(77, 24);
            this.layoutControlItem18.Text = "Tarowanie";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(50, 13);
            // 
            // panelOpoznienie
            // 
            this.panelOpoznienie.Controls.Add(this.layoutControl14);
            this.panelOpoznienie.Location = new System.Drawing.Point(298, 5);
            this.panelOpoznienie.Name = "panelOpoznienie";
            this.panelOpoznienie.Size = new System.Drawing.Size(99, 197);
            this.panelOpoznienie.TabIndex = 17;
            // 
            // layoutControl14
            // 
            this.layoutControl14.Controls.Add(this.textEditOpoznienieWartosc);
            this.layoutControl14.Controls.Add(this.textEditOpoznienieOpis);
            this.layoutControl14.Controls.Add(this.pictureEdit12);
            this.layoutControl14.Controls.Add(this.button19);
            this.layoutControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl14.Location = new System.Drawing.Point(2, 2);
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup14;
            this.layoutControl14.Size = new System.Drawing.Size(95, 193);
            this.layoutControl14.TabIndex = 1;
            this.layoutControl14.Text = "layoutControl14";
            // 
            // textEditOpoznienieWartosc
            // 
            this.textEditOpoznienieWartosc.Location = new System.Drawing.Point(68, 36);
            this.textEditOpoznienieWartosc.Name = "textEditOpoznienieWartosc";
            this.textEditOpoznienieWartosc.Properties.Mask.EditMask = "d";
            this.textEditOpoznienieWartosc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOpoznienieWartosc.Size = new System.Drawing.Size(50, 20);
            this.textEditOpoznienieWartosc.StyleController = this.layoutControl14;
            this.textEditOpoznienieWartosc.TabIndex = 25;
            // 
            // textEditOpoznienieOpis
            // 
            this.textEditOpoznienieOpis.Location = new System.Drawing.Point(68, 12);
            this.textEditOpoznienieOpis.Name = "textEditOpoznienieOpis";
            this.textEditOpoznienieOpis.Size = new System.Drawing.Size(50, 20);
            this.textEditOpoznienieOpis.StyleController = this.layoutControl14;
            this.textEditOpoznienieOpis.TabIndex = 24;
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.EditValue = global::draroBex.Properties.Resources.opoznienie;
            this.pictureEdit12.Location = new System.Drawing.Point(68, 60);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit12.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit12.StyleController = this.layoutControl14;
            this.pictureEdit12.TabIndex = 23;
            // 
            // button19
            // 
            this.button19.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button19.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button19.Location = new System.Drawing.Point(12, 114);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(106, 50);
            this.button19.TabIndex = 15;
            this.button19.Text = "Zapisz";
            this.button19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button19.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51});
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup14.Name = "layoutControlGroup2";
            this.layoutControlGroup14.Size = new System.Drawing.Size(130, 176);
            this.layoutControlGroup14.Text = "layoutControlGroup2";
            this.layoutControlGroup14.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.button19;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem48.Name = "layoutControlItem4";
            this.layoutControlItem48.Size = new System.Drawing.Size(110, 54);
            this.layoutControlItem48.Text = "layoutControlItem4";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextToControlDistance = 0;
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.pictureEdit12;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem49.Name = "layoutControlItem8";
            this.layoutControlItem49.Size = new System.Drawing.Size(110, 54);
            this.layoutControlItem49.Text = "Opoznienie";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.textEditOpoznienieOpis;
            this.layoutControlItem50.CustomizationFormText = "Opis";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(110, 24);
            this.layoutControlItem50.Text = "Opis";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.textEditOpoznienieWartosc;
            this.layoutControlItem51.CustomizationFormText = "Wartosc";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(110, 24);
            this.layoutControlItem51.Text = "Wartosc";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(53, 13);
            // 
            // panelWarunekWejsc
            // 
            this.panelWarunekWejsc.Controls.Add(this.layoutControl11);
            this.panelWarunekWejsc.Location = new System.Drawing.Point(15, 3);
            this.panelWarunekWejsc.Name = "panelWarunekWejsc";
            this.panelWarunekWejsc.Size = new System.Drawing.Size(114, 115);
            this.panelWarunekWejsc.TabIndex = 16;
            this.panelWarunekWejsc.Leave += new System.EventHandler(this.panelWarunekWejsc_Leave_1);
            // 
            // layoutControl11
            // 
            this.layoutControl11.Controls.Add(this.propertyGridControl4);
            this.layoutControl11.Controls.Add(this.pictureEdit9);
            this.layoutControl11.Controls.Add(this.button16);
            this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl11.Location = new System.Drawing.Point(2, 2);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup11;
            this.layoutControl11.Size = new System.Drawing.Size(110, 111);
            this.layoutControl11.TabIndex = 1;
            this.layoutControl11.Text = "layoutControl11";
            // 
            // propertyGridControl4
            // 
            this.propertyGridControl4.Location = new System.Drawing.Point(114, 12);
            this.propertyGridControl4.Name = "propertyGridControl4";
            this.propertyGridControl4.Size = new System.Drawing.Size(100, 20);
            this.propertyGridControl4.TabIndex = 26;
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = global::draroBex.Properties.Resources.warunek_wejsc;
            this.pictureEdit9.Location = new System.Drawing.Point(114, 36);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit9.Size = new System.Drawing.Size(100, 20);
            this.pictureEdit9.StyleController = this.layoutControl11;
            this.pictureEdit9.TabIndex = 23;
            // 
            // button16
            // 
            this.button16.Image = global::draroBex.Properties.Resources._14_zapisz;
            this.button16.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button16.Location = new System.Drawing.Point(12, 60);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(202, 22);
            this.button16.TabIndex = 15;
            this.button16.Text = "Zapisz";
            this.button16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button16.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup2";
            this.layoutControlGroup11.Size = new System.Drawing.Size(226, 94);
            this.layoutControlGroup11.Text = "layoutControlGroup2";
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.button16;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem36.Name = "layoutControlItem4";
            this.layoutControlItem36.Size = new System.Drawing.Size(206, 26);
            this.layoutControlItem36.Text = "layoutControlItem4";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextToControlDistance = 0;
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.pictureEdit9;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem37.Name = "layoutControlItem8";
            this.layoutControlItem37.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem37.Text = "WarunekWejsc";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.propertyGridControl4;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem38.Name = "layoutControlItem31";
            this.layoutControlItem38.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem38.Text = "layoutControlItem31";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(99, 13);
            // 
            // gridControlCarCard1
            // 
            this.gridControlCarCard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCarCard1.Location = new System.Drawing.Point(0, 0);
            this.gridControlCarCard1.MainView = this.layoutView7;
            this.gridControlCarCard1.MenuManager = this.barManager1;
            this.gridControlCarCard1.Name = "gridControlCarCard1";
            this.gridControlCarCard1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit22,
            this.repositoryItemTextEdit4,
            this.repositoryItemLookUpEdit23});
            this.gridControlCarCard1.Size = new System.Drawing.Size(1096, 495);
            this.gridControlCarCard1.TabIndex = 19;
            this.gridControlCarCard1.UseEmbeddedNavigator = true;
            this.gridControlCarCard1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView7});
            this.gridControlCarCard1.Visible = false;
            // 
            // layoutView7
            // 
            this.layoutView7.Appearance.Card.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutView7.Appearance.Card.Options.UseFont = true;
            this.layoutView7.Appearance.CardCaption.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView7.Appearance.CardCaption.Options.UseFont = true;
            this.layoutView7.Appearance.FieldCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.layoutView7.Appearance.FieldCaption.Options.UseBackColor = true;
            this.layoutView7.Appearance.FieldEditingValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView7.Appearance.FieldEditingValue.Options.UseFont = true;
            this.layoutView7.Appearance.FieldEditingValue.Options.UseTextOptions = true;
            this.layoutView7.Appearance.FieldEditingValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutView7.Appearance.FieldValue.BackColor = System.Drawing.Color.White;
            this.layoutView7.Appearance.FieldValue.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.layoutView7.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutView7.Appearance.FieldValue.Options.UseBackColor = true;
            this.layoutView7.Appearance.FieldValue.Options.UseBorderColor = true;
            this.layoutView7.Appearance.FieldValue.Options.UseFont = true;
            this.layoutView7.Appearance.FieldValue.Options.UseTextOptions = true;
            this.layoutView7.Appearance.FieldValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutView7.CardMinSize = new System.Drawing.Size(693, 120);
            this.layoutView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumn18,
            this.layoutViewColumn19,
            this.layoutViewColumn20,
            this.layoutViewColumn21,
            this.layoutViewColumn35,
            this.layoutViewColumn36,
            this.layoutViewColumn37});
            this.layoutView7.GridControl = this.gridControlCarCard1;
            this.layoutView7.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colid2});
            this.layoutView7.Name = "layoutView7";
            this.layoutView7.OptionsCustomization.AllowFilter = false;
            this.layoutView7.OptionsCustomization.AllowSort = false;
            this.layoutView7.OptionsCustomization.UseAdvancedRuntimeCustomization = true;
            this.layoutView7.OptionsView.ShowCardCaption = false;
            this.layoutView7.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Carousel;
            this.layoutView7.TemplateCard = this.layoutViewCard1;
            // 
            // layoutViewColumn18
            // 
            this.layoutViewColumn18.CustomizationCaption = "id";
            this.layoutViewColumn18.FieldName = "id";
            this.layoutViewColumn18.LayoutViewField = this.layoutViewField_colid2;
            this.layoutViewColumn18.Name = "layoutViewColumn18";
            this.layoutViewColumn18.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_colid2
            // 
            this.layoutViewField_colid2.EditorPreferredWidth = 20;
            this.layoutViewField_colid2.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colid2.Name = "layoutViewField_colid2";
            this.layoutViewField_colid2.Size = new System.Drawing.Size(685, 144);
            this.layoutViewField_colid2.TextSize = new System.Drawing.Size(63, 13);
            this.layoutViewField_colid2.TextToControlDistance = 5;
            // 
            // layoutViewColumn19
            // 
            this.layoutViewColumn19.Caption = "Nazwa xxx";
            this.layoutViewColumn19.CustomizationCaption = "name";
            this.layoutViewColumn19.FieldName = "name";
            this.layoutViewColumn19.LayoutViewField = this.layoutViewField_colname2;
            this.layoutViewColumn19.Name = "layoutViewColumn19";
            // 
            // layoutViewField_colname2
            // 
            this.layoutViewField_colname2.EditorPreferredWidth = 592;
            this.layoutViewField_colname2.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colname2.Name = "layoutViewField_colname2";
            this.layoutViewField_colname2.Size = new System.Drawing.Size(685, 24);
            this.layoutViewField_colname2.TextSize = new System.Drawing.Size(84, 13);
            this.layoutViewField_colname2.TextToControlDistance = 5;
            // 
            // layoutViewColumn20
            // 
            this.layoutViewColumn20.Caption = "Kod xxx";
            this.layoutViewColumn20.CustomizationCaption = "code";
            this.layoutViewColumn20.FieldName = "code";
            this.layoutViewColumn20.LayoutViewField = this.layoutViewField_colcode2;
            this.layoutViewColumn20.Name = "layoutViewColumn20";
            // 
            // layoutViewField_colcode2
            // 
            this.layoutViewField_colcode2.EditorPreferredWidth = 592;
            this.layoutViewField_colcode2.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_colcode2.Name = "layoutViewField_colcode2";
            this.layoutViewField_colcode2.Size = new System.Drawing.Size(685, 24);
            this.layoutViewField_colcode2.TextSize = new System.Drawing.Size(84, 13);
            this.layoutViewField_colcode2.TextToControlDistance = 5;
            // 
            // layoutViewColumn21
            // 
            this.layoutViewColumn21.Caption = "Numer karty xxx";
            this.layoutViewColumn21.CustomizationCaption = "card Id";
            this.layoutViewColumn21.FieldName = "cardId";
            this.layoutViewColumn21.LayoutViewField = this.layoutViewField_colcardId2;
            this.layoutViewColumn21.Name = "layoutViewColumn21";
            // 
            // layoutViewField_colcardId2
            // 
            this.layoutViewField_colcardId2.EditorPreferredWidth = 592;
            this.layoutViewField_colcardId2.Location = new System.Drawing.Point(0, 72);
            this.layoutViewField_colcardId2.Name = "layoutViewField_colcardId2";
            this.layoutViewField_colcardId2.Size = new System.Drawing.Size(685, 24);
            this.layoutViewField_colcardId2.TextSize = new System.Drawing.Size(84, 13);
            this.layoutViewField_colcardId2.TextToControlDistance = 5;
            // 
            // layoutViewColumn35
            // 
            this.layoutViewColumn35.Caption = "Opis xxx";
            this.layoutViewColumn35.CustomizationCaption = "description";
            this.layoutViewColumn35.FieldName = "description";
            this.layoutViewColumn35.LayoutViewField = this.layoutViewField_coldescription1;
            this.layoutViewColumn35.Name = "layoutViewColumn35";
            // 
            // layoutViewField_coldescription1
            // 
            this.layoutViewField_coldescription1.EditorPreferredWidth = 592;
            this.layoutViewField_coldescription1.Location = new System.Drawing.Point(0, 96);
            this.layoutViewField_coldescription1.Name = "layoutViewField_coldescription1";
            this.layoutViewField_coldescription1.Size = new System.Drawing.Size(685, 24);
            this.layoutViewField_coldescription1.TextSize = new System.Drawing.Size(84, 13);
            this.layoutViewField_coldescription1.TextToControlDistance = 5;
            // 
            // layoutViewColumn36
            // 
            this.layoutViewColumn36.Caption = "Tara xxx ";
            this.layoutViewColumn36.CustomizationCaption = "tara";
            this.layoutViewColumn36.FieldName = "tara";
            this.layoutViewColumn36.LayoutViewField = this.layoutViewField_coltara1;
            this.layoutViewColumn36.Name = "layoutViewColumn36";
            // 
            // layoutViewField_coltara1
            // 
            this.layoutViewField_coltara1.EditorPreferredWidth = 592;
            this.layoutViewField_coltara1.Location = new System.Drawing.Point(0, 48);
            this.layoutViewField_coltara1.Name = "layoutViewField_coltara1";
            this.layoutViewField_coltara1.Size = new System.Drawing.Size(685, 24);
            this.layoutViewField_coltara1.TextSize = new System.Drawing.Size(84, 13);
            this.layoutViewField_coltara1.TextToControlDistance = 5;
            // 
            // layoutViewColumn37
            // 
            this.layoutViewColumn37.Caption = "numer karty str";
            this.layoutViewColumn37.CustomizationCaption = "numer karty str";
            this.layoutViewColumn37.FieldName = "cardIdString";
            this.layoutViewColumn37.LayoutViewField = this.layoutViewField_colCardIdStr;
            this.layoutViewColumn37.Name = "layoutViewColumn37";
            // 
            // layoutViewField_colCardIdStr
            // 
            this.layoutViewField_colCardIdStr.EditorPreferredWidth = 592;
            this.layoutViewField_colCardIdStr.Location = new System.Drawing.Point(0, 120);
            this.layoutViewField_colCardIdStr.Name = "layoutViewField_colCardIdStr";
            this.layoutViewField_colCardIdStr.Size = new System.Drawing.Size(685, 24);
            this.layoutViewField_colCardIdStr.TextSize = new System.Drawing.Size(84, 13);
            this.layoutViewField_colCardIdStr.TextToControlDistance = 5;
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colname2,
            this.layoutViewField_colcode2,
            this.layoutViewField_colcardId2,
            this.layoutViewField_coldescription1,
            this.layoutViewField_coltara1,
            this.layoutViewField_colCardIdStr});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // repositoryItemLookUpEdit22
            // 
            this.repositoryItemLookUpEdit22.AutoHeight = false;
            this.repositoryItemLookUpEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit22.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repositoryItemLookUpEdit22.Name = "repositoryItemLookUpEdit22";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            this.repositoryItemTextEdit4.PasswordChar = '*';
            // 
            // repositoryItemLookUpEdit23
            // 
            this.repositoryItemLookUpEdit23.AutoHeight = false;
            this.repositoryItemLookUpEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit23.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISP", " ")});
            this.repositoryItemLookUpEdit23.Name = "repositoryItemLookUpEdit23";
            // 
            // gridControlOperatorsCard
            // 
            this.gridControlOperatorsCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOperatorsCard.Location = new System.Drawing.Point(0, 0);
            this.gridControlOperatorsCard.MainView = this.layoutView2;
            this.gridControlOperatorsCard.MenuManager = this.barManager1;
            this.gridControlOperatorsCard.Name = "gridControlOperatorsCard";
        }
    }
}
