/*
 * Edits the VIP table the same way: FillTable loads rows into the inherited dataset and
 * UpdateTable writes them back through a single adapter.
 */
namespace GARLETOR.App
{
    /// <summary>Editor of the VIP table.</summary>
    public class VIPForm : EditorForm
    {
        private GARLETORDataSetTableAdapters.VIPTableAdapter vIPTableAdapter = new GARLETORDataSetTableAdapters.VIPTableAdapter();

        public VIPForm()
            : base("VIP customers", "VIP", true, "VIPID", "ID", "Name", "Name")
        {
            this.Name = "VIPForm";
        }

        protected override void FillTable()
        {
            this.vIPTableAdapter.Fill(this.garletorDataSet.VIP);
        }

        protected override void UpdateTable()
        {
            // Saves inserted, edited and deleted VIP rows.
            this.vIPTableAdapter.Update(this.garletorDataSet.VIP);
        }
    }
}
