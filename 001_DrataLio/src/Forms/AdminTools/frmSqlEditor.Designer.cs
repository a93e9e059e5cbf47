namespace DrataLio.Forms.AdminTools
{
    partial class frmSqlEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSqlEditor));
            this.pnlEditor = new DevExpress.XtraEditors.PanelControl();
            this.recEditor = new DevExpress.XtraRichEdit.RichEditControl();
            this.pnlFooter = new DevExpress.XtraEditors.PanelControl();
            this.recResult = new DevExpress.XtraRichEdit.RichEditControl();
            this.img_coll = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEditor)).BeginInit();
            this.pnlEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_coll)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEditor
            // 
            this.pnlEditor.Controls.Add(this.recEditor);
            this.pnlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditor.Location = new System.Drawing.Point(0, 0);
            this.pnlEditor.Name = "pnlEditor";
            this.pnlEditor.Size = new System.Drawing.Size(1175, 777);
            this.pnlEditor.TabIndex = 1;
            // 
            // recEditor
            // 
            this.recEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recEditor.Location = new System.Drawing.Point(2, 2);
            this.recEditor.Name = "recEditor";
            this.recEditor.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
            this.recEditor.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.recEditor.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.recEditor.Options.VerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Visible;
            this.recEditor.Size = new System.Drawing.Size(1171, 773);
            this.recEditor.TabIndex = 1;
            this.recEditor.Text = "SqlEditor";
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.recResult);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 639);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(1175, 138);
            this.pnlFooter.TabIndex = 2;
            // 
            // recResult
            // 
            this.recResult.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.recResult.Appearance.Text.Font = new System.Drawing.Font("Courier New", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recResult.Appearance.Text.Options.UseFont = true;
            this.recResult.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.recResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recResult.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.recResult.Location = new System.Drawing.Point(2, 2);
            this.recResult.Name = "recResult";
            this.recResult.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
            this.recResult.Size = new System.Drawing.Size(1171, 134);
            this.recResult.TabIndex = 2;
            this.recResult.Text = "Resut";
            // 
            // img_coll
            // 
            this.img_coll.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("img_coll.ImageStream")));
            this.img_coll.Images.SetKeyName(0, "tb_Run.png");
            this.img_coll.Images.SetKeyName(1, "tb_Copy.png");
            this.img_coll.Images.SetKeyName(2, "tb_Save.png");
            this.img_coll.Images.SetKeyName(3, "tb_Reset.png");
            this.img_coll.Images.SetKeyName(4, "tb_Settings.png");
            // 
            // frmSqlEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1175, 777);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlEditor);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmSqlEditor.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSqlEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "I-Connect POS Sql Editor";
            this.Load += new System.EventHandler(this.frmSqlEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEditor)).EndInit();
            this.pnlEditor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.img_coll)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlEditor;
        private DevExpress.XtraEditors.PanelControl pnlFooter;
        private DevExpress.XtraRichEdit.RichEditControl recEditor;
        private DevExpress.Utils.ImageCollection img_coll;
        private DevExpress.XtraRichEdit.RichEditControl recResult;
    }
}
