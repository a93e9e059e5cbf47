/*
 * Lists products whose name, barcode or reference occurs more than once and lets the user correct
 * those three fields in place. On load the filter lookup is filled with the three field choices
 * and given a default, which raises its change event. That event runs GetDuplicatedProductsByField
 * for the chosen field and binds the result to the grid. Each row saved from the grid's edit form
 * is written back by its ID, then the list is reloaded for the current field.
 */
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DrataLio.Forms.AdminTools
{
    // Form to check duplicate products by different fields (name, barcode, reference)
    // Supports editing for name, barcode, reference
    public partial class frmCheckProdDuplicates : Form
    {
        /// <summary>
        /// One Database and one Alert instance are shared by every handler in the form.
        /// </summary>
        private Database db = new Database();
        private Alert alert = new Alert();

        #region "" Constructor ""
        public frmCheckProdDuplicates()
        {
            InitializeComponent();
        }
        #endregion

        #region "" Fill Combobox ""

        // Fill the combo box with filter options
        private void Fillcbx()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("Display", typeof(string));
                dt.Columns.Add("Value", typeof(string));
                // Each Value is a column name later sent as @FieldName, while Display is the label
                // shown in the lookup.
                dt.Rows.Add("اسم المنتج", "Prod_Name");
                dt.Rows.Add("الباركود", "Prod_Barcode");
                dt.Rows.Add("المرجع", "Prod_Ref");

                cbxFilter.Properties.DataSource = dt;
                cbxFilter.Properties.DisplayMember = "Display";
                cbxFilter.Properties.ValueMember = "Value";
                cbxFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                // Setting EditValue raises cbxFilter_EditValueChanged, which performs the first
                // load; the Load handler only calls Fillcbx and never loads products itself.
                cbxFilter.EditValue = "Prod_Name";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "Fillcbx", ex);
                alert.goAlert("حدث خطأ أثناء تحميل البيانات", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region "" Load Duplicated Products ""

        // Load duplicated products based on selected field
        private void LoadDuplicatedProducts()
        {
            try
            {
                string fieldName = cbxFilter.EditValue?.ToString();
                // A null or blank selection returns early and leaves the grid showing whatever it
                // had before.
                if (string.IsNullOrWhiteSpace(fieldName)) return;

                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@FieldName", fieldName }
                };

                List<CLS_CheckProdDuplicates> products = db
                    .readDataV2("GetDuplicatedProductsByField", parameters, true)
                    .ToList<CLS_CheckProdDuplicates>();

                // Assigning the list directly replaces the designer's binding source as the grid's
                // data.
                gcProducts.DataSource = products;

                // Clears the designer's ascending sort on quantity, so rows appear in the order
                // the query returned them.
                gvProducts.ClearSorting();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "LoadDuplicatedProducts", ex);
                alert.goAlert("حدث خطأ أثناء تحميل المنتجات المكررة", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region "" Form Load Event ""
        private void frmCheckProdDuplicates_Load(object sender, EventArgs e)
        {
            Fillcbx();
        }
        #endregion

        #region "" Filter Change Event ""

        // When filter changes → reload duplicated products
        private void cbxFilter_EditValueChanged(object sender, EventArgs e)
        {
            try
            {

                LoadDuplicatedProducts();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "cbxFilter_EditValueChanged", ex);
                alert.goAlert("حدث خطأ أثناء تغيير الفلتر", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion

        #region "" Row Updated Event ""

        // When a row is updated → save changes
        private void gvProducts_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Rows arrive from the edit form, where only name, barcode and reference can be
            // changed; the ID, quantity and price columns are read-only and hidden there.
            var row = e.Row as CLS_CheckProdDuplicates;
            if (row == null) return;

            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@Prod_ID", row.Prod_ID },
                { "@Prod_Name", row.Prod_Name },
                { "@Prod_Barcode", row.Prod_Barcode },
                { "@Prod_Ref", row.Prod_Ref }
            };

            try
            {
                // Prod_ID identifies the product, and the other three values are written as
                // edited. On success the whole list is reloaded for the current field instead of
                // just updating this row, so the grid shows what the query returns after the
                // change.
                if (db.excuteDataV2("UpdateDuplicatedProductFields", parameters, true))
                {
                    LoadDuplicatedProducts(); // Refresh data
                }
                else
                {
                    alert.goAlert("فشل تحديث المنتج", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "gvProducts_RowUpdated", ex);
                alert.goAlert("حدث خطأ أثناء حفظ التعديلات", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion
    }
}
