/*
 * Gives the Salesman table its own EditorForm page: the base form calls FillTable to load the data
 * set's Salesman table and UpdateTable to write its changes back, both through the adapter below.
 */
namespace GARLETOR.App
{
    /// <summary>Editor of the Salesman table.</summary>
    public class SalesmanForm : EditorForm
    {
        /// <summary>
        /// FillTable and UpdateTable both use this one adapter, so loading and saving always target
        /// the same table.
        /// </summary>
        private GARLETORDataSetTableAdapters.SalesmanTableAdapter salesmanTableAdapter = new GARLETORDataSetTableAdapters.SalesmanTableAdapter();

        public SalesmanForm()
            : base("Salesmen", "Salesman", true, "SalesmanID", "ID", "Name", "Name")
        {
            this.Name = "SalesmanForm";
        }

        protected override void FillTable()
        {
            this.salesmanTableAdapter.Fill(this.garletorDataSet.Salesman);
        }

        protected override void UpdateTable()
        {
            this.salesmanTableAdapter.Update(this.garletorDataSet.Salesman);
        }
    }
}
