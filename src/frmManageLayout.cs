/*
 * Lets the operator edit the saved document layouts. Picking a document lists its fields, and
 * picking a field puts that same LayoutField object in the property grid. Edits therefore change
 * the loaded collection directly, and they reach the file only when Save writes the whole
 * collection.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using OcrTools.Library.Common;
using OcrTools.Library.DocumentsLayout;

namespace OcrTools
{
    /// <summary>
    /// Gestione dei layout di default.lad: tipi di documento, loro campi e proprietà dei campi.
    /// </summary>
    public partial class frmManageLayout : Form
    {
        private LayoutsManager _layoutsManager = new LayoutsManager();

        public frmManageLayout()
        {
            InitializeComponent();
            // Without the file, the built-in defaults from the LayoutsManager constructor stay in
            // place. A read error from Load isn't caught here.
            if (File.Exists(Utils.GetLayoutPathFilename()))
                _layoutsManager.Load(Utils.GetLayoutPathFilename());
            // The items come in Hashtable order.
            foreach (DictionaryEntry item in _layoutsManager.LayoutsCollection)
                lstLayouts.Items.Add(item.Value);
        }

        private void lstLayouts_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstFields.Items.Clear();
            // The grid is cleared first so it never keeps a field of the previously selected
            // document.
            pgrField.SelectedObject = null;
            LayoutBase layout = (LayoutBase)lstLayouts.SelectedItem;
            if (layout == null)
                return;
            foreach (DictionaryEntry item in layout.LayoutsFields)
                lstFields.Items.Add(item.Value);
        }

        private void lstFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            pgrField.SelectedObject = lstFields.SelectedItem;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                _layoutsManager.Save(Utils.GetLayoutPathFilename());
                Dialogs.ShowMessage("Salvataggio effettuato.");
            }
            catch (Exception ex)
            {
                Dialogs.ShowError(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
