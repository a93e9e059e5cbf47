#pragma warning disable 1591

namespace DrataLio {
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Must run last: its EndInit and ResumeLayout calls complete the form's initialization.
        /// </summary>
        private void InitializeComponentPart11() {
            System.ComponentModel.ComponentResourceManager rb = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions tb = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject tx = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject up = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject xs = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject @add = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions @and = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject cbx = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject cmb = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject cmd = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject col = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbonPageGroup41.AllowTextClipping = false;
            this.ribbonPageGroup41.ItemLinks.Add(this.btnOpen_frmEmployeePayMosta7aqat);
            this.ribbonPageGroup41.Name = "ribbonPageGroup41";
            this.ribbonPageGroup38.ItemLinks.Add(this.btnOpen_frmSalaryCashout);
            this.ribbonPageGroup38.Name = "ribbonPageGroup38";
            this.ribbonPageGroup40.ItemLinks.Add(this.barSubItem2);
            this.ribbonPageGroup40.Name = "ribbonPageGroup40";
            this.ribbonPage14.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.ribbonPage14.Appearance.Options.UseFont = true;
            this.ribbonPage14.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup53});
            this.ribbonPage14.Name = "ribbonPage14";
            this.ribbonPage14.Text = "تحديث";
            this.ribbonPageGroup53.ItemLinks.Add(this.barButtonItem144_Misc);
            this.ribbonPageGroup53.Name = "ribbonPageGroup53";
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem4);
            this.ribbonStatusBar1.ItemLinks.Add(this.barBtnLogOut);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem2);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem3);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem5);
            this.ribbonStatusBar1.ItemLinks.Add(this.barButtonItem119_Misc);
            this.ribbonStatusBar1.ItemLinks.Add(this.bstVer);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 659);
            this.ribbonStatusBar1.Margin = new System.Windows.Forms.Padding(8);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1407, 28);
            this.ribbonPageGroup35.ItemLinks.Add(this.barSubItem1);
            this.ribbonPageGroup35.Name = "ribbonPageGroup35";
            this.documentManager1.MdiParent = this;
            this.documentManager1.MenuManager = this.ribbonControl1;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            this.tabbedView1.AppearancePage.Header.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.tabbedView1.AppearancePage.Header.Options.UseFont = true;
            this.tabbedView1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.tabbedView1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabbedView1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.tabbedView1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tabbedView1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.tabbedView1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabbedView1.AppearancePage.HeaderSelected.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.tabbedView1.AppearancePage.HeaderSelected.Options.UseFont = true;
            this.ribbonPageGroup48.ImageOptions.Image = ((System.Drawing.Image)(rb.GetObject("ribbonPageGroup48.ImageOptions.Image")));
            this.ribbonPageGroup48.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup48.Name = "ribbonPageGroup48";
            this.ribbonPageGroup48.Text = "الرئيسية";
            this.ribbonPage13.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.ribbonPage13.Appearance.Options.UseFont = true;
            this.ribbonPage13.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup48});
            this.ribbonPage13.Name = "ribbonPage13";
            this.ribbonPage13.Text = "الصفحة الرئيسية";
            this.backstageViewTabItem1.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            this.backstageViewTabItem1.Appearance.Options.UseFont = true;
            this.backstageViewTabItem1.Appearance.Options.UseTextOptions = true;
            this.backstageViewTabItem1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.backstageViewTabItem1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.backstageViewTabItem1.AppearanceDisabled.Options.UseTextOptions = true;
            this.backstageViewTabItem1.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.backstageViewTabItem1.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.backstageViewTabItem1.AppearanceHover.Font = new System.Drawing.Font("29LT Bukra Regular", 11F);
            this.backstageViewTabItem1.AppearanceHover.Options.UseFont = true;
            this.backstageViewTabItem1.AppearanceHover.Options.UseTextOptions = true;
            this.backstageViewTabItem1.AppearanceHover.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.backstageViewTabItem1.AppearanceHover.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.backstageViewTabItem1.AppearanceSelected.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            this.backstageViewTabItem1.AppearanceSelected.Options.UseFont = true;
            this.backstageViewTabItem1.AppearanceSelected.Options.UseTextOptions = true;
            this.backstageViewTabItem1.AppearanceSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.backstageViewTabItem1.AppearanceSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.backstageViewTabItem1.Caption = "حول البرنامج";
            this.backstageViewTabItem1.ImageOptions.ItemNormal.Image = global::DrataLio.Properties.Resources.about_32px;
            this.backstageViewTabItem1.Name = "backstageViewTabItem1";
            this.backstageViewClientControl1.Location = new System.Drawing.Point(1, 63);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(494, 260);
            this.backstageViewClientControl1.TabIndex = 1;
            this.repositoryItemRibbonSearchEdit1.AllowFocused = false;
            this.repositoryItemRibbonSearchEdit1.AutoHeight = false;
            this.repositoryItemRibbonSearchEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tb.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemRibbonSearchEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, tb, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), tx, up, xs, @add, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, @and, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), cbx, cmb, cmd, col, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemRibbonSearchEdit1.Name = "repositoryItemRibbonSearchEdit1";
            this.repositoryItemRibbonSearchEdit1.NullText = "Search";
            this.AllowMdiBar = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1407, 687);
            this.Controls.Add(this.backstageViewControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IconOptions.Image = ((System.Drawing.Image)(rb.GetObject("frmMain.IconOptions.Image")));
            this.IsMdiContainer = true;
            this.Name = "frmMain";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).EndInit();
            this.backstageViewControl1.ResumeLayout(false);
            this.backstageViewClientControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
